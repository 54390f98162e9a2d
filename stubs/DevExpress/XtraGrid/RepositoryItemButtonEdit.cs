// Stand-in for the DevExpress WinForms controls: the button editor's settings, also used as a grid column's button cell.
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();

        public event ButtonPressedEventHandler ButtonClick;

        internal void RaiseButtonClick() => ButtonClick?.Invoke(this, new ButtonPressedEventArgs());
    }
}
