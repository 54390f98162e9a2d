namespace MelvinixDataLib
{
    /// <summary>
    /// Stands where the stored branch connection strings would be revealed. It decodes nothing:
    /// the connection string is returned as it is stored, and the central BranchConnections rows
    /// hold connection strings as they are.
    /// </summary>
    public static class BranchSecret
    {
        public static string Reveal(string Stored)
        {
            return Stored;
        }
    }
}
