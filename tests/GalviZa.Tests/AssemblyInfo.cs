using Xunit;

// The tests share the stand-ins' databases and drive WinForms controls: run them one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
