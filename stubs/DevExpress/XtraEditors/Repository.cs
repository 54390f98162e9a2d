// Stand-in for the DevExpress WinForms controls: editor settings (repository items), editor buttons, items, masks and format rules.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder }
    public enum ButtonPredefines { Combo, Ellipsis }
    public enum TextEditStyles { Standard, DisableTextEditor }

    public class EditorButton
    {
        /// <summary>
        /// The kind is dropped and no Kind is kept, unlike DevExpress, where the button takes the
        /// given predefined kind.
        /// </summary>
        public EditorButton(ButtonPredefines kind) { }
    }

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName, string caption) { FieldName = fieldName; Caption = caption; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
    }

    public class RadioGroupItem
    {
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get; set; }
    }

    // Held only: the grid shows a column's values as they are.
    public class ImageComboBoxItem
    {
        /// <summary>
        /// All three arguments are dropped, unlike DevExpress, which keeps Description, Value and
        /// ImageIndex on the item.
        /// </summary>
        public ImageComboBoxItem(string description, object value, int imageIndex) { }
    }

    public class ClosedEventArgs : EventArgs { }
    public delegate void ClosedEventHandler(object sender, ClosedEventArgs e);

    /// <summary>
    /// Carries no Button, unlike DevExpress, whose arguments name the pressed button.
    /// </summary>
    public class ButtonPressedEventArgs : EventArgs { }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);
}

namespace DevExpress.XtraEditors.Mask
{
    /// <summary>
    /// RegEx is the only member, so a new MaskProperties starts as RegEx, unlike DevExpress, whose
    /// mask type defaults to None.
    /// </summary>
    public enum MaskType { RegEx }

    // Stored only: the masked editors in the source are read-only.
    public class MaskProperties
    {
        public bool BeepOnError { get; set; }
        public string EditMask { get; set; } = "";
        public MaskType MaskType { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
    }
}

namespace DevExpress.XtraEditors
{
    public abstract class FormatConditionRuleBase { }

    // Evaluated by the grid: an expression such as "[OnHand] > 0" and the appearance applied where it holds.
    public class FormatConditionRuleExpression : FormatConditionRuleBase
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public string Expression { get; set; } = "";
    }
}

namespace DevExpress.XtraEditors.Repository
{
    // The settings of an editor; an editor listens to Changed to apply them.
    public class RepositoryItem : Component, ISupportInitialize
    {
        bool readOnly;
        internal event Action Changed;
        protected void OnChanged() => Changed?.Invoke();

        public string Name { get; set; }
        public bool ReadOnly { get => readOnly; set { readOnly = value; OnChanged(); } }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public void BeginInit() { }
        public void EndInit() => OnChanged();
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        CharacterCasing casing;
        int maxLength;
        public CharacterCasing CharacterCasing { get => casing; set { casing = value; OnChanged(); } }
        public int MaxLength { get => maxLength; set { maxLength = value; OnChanged(); } }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public MaskProperties Mask { get; } = new MaskProperties();
        public bool ValidateOnEnterKey { get; set; }
    }

    // RepositoryItemButtonEdit (Buttons, ButtonClick) lives with the grid, which shows it as a button cell.
    public class EditorButtonCollection : DxCollection<EditorButton> { }
    public class RepositoryItemCollection : DxCollection<RepositoryItem> { }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "Check";
        public string Caption { get => caption; set { caption = value; OnChanged(); } }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        TextEditStyles textEditStyle;
        public RepositoryItemComboBox() { Items.Changed += OnChanged; }
        public DxCollection<object> Items { get; } = new DxCollection<object>();
        public TextEditStyles TextEditStyle { get => textEditStyle; set { textEditStyle = value; OnChanged(); } }
    }

    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        /// <summary>
        /// This list hides the base Items and is not hooked to Changed, so adding items here raises
        /// no change, unlike DevExpress, where editing the item list updates the editor.
        /// </summary>
        public new DxCollection<ImageComboBoxItem> Items { get; } = new DxCollection<ImageComboBoxItem>();
    }

    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        object dataSource;
        string displayMember = "", valueMember = "";
        public DxCollection<LookUpColumnInfo> Columns { get; } = new DxCollection<LookUpColumnInfo>();
        public object DataSource { get => dataSource; set { dataSource = value; OnChanged(); } }
        public string DisplayMember { get => displayMember; set { displayMember = value; OnChanged(); } }
        public string ValueMember { get => valueMember; set { valueMember = value; OnChanged(); } }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup() { Items.Changed += OnChanged; }
        public DxCollection<RadioGroupItem> Items { get; } = new DxCollection<RadioGroupItem>();
        public BorderStyles BorderStyle { get; set; }
    }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit { }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        decimal minValue, maxValue;
        bool isFloatValue = true;
        public decimal MinValue { get => minValue; set { minValue = value; OnChanged(); } }
        public decimal MaxValue { get => maxValue; set { maxValue = value; OnChanged(); } }
        public bool IsFloatValue { get => isFloatValue; set { isFloatValue = value; OnChanged(); } }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public Image InitialImage { get; set; }
    }
}
