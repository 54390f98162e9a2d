// Stand-in for the DevExpress WinForms controls: the editors, each a Windows Forms control wrapped around EditValue.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    // EditValue is the editor's value (bindable: DataBindings.Add("EditValue", ...), with EditValueChanged);
    // the inner Windows Forms control shows it, and what the user enters there comes back through UserValue.
    public class BaseEdit : Control
    {
        object editValue;
        private protected bool Syncing;
        private protected readonly RepositoryItem Item;
        private protected readonly Control Inner;

        private protected BaseEdit(RepositoryItem item, Control inner)
        {
            Item = item;
            Inner = inner;
            inner.Dock = DockStyle.Fill;
            Controls.Add(inner);
            Size = new Size(100, 22);
            item.Changed += () => Sync(ApplyProperties);
            Sync(ApplyProperties);
        }

        public object EditValue
        {
            get { Commit(); return editValue; }
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                Sync(ShowValue);
                OnEditValueChanged();
            }
        }

        public event EventHandler EditValueChanged;
        protected virtual void OnEditValueChanged() => EditValueChanged?.Invoke(this, EventArgs.Empty);

        public bool ReadOnly { get => Item.ReadOnly; set => Item.ReadOnly = value; }

        public override string Text { get => Inner?.Text ?? ""; set { if (Inner != null) Inner.Text = value; } }

        private protected void Sync(Action action)
        {
            bool was = Syncing;
            Syncing = true;
            try { action(); } finally { Syncing = was; }
        }

        private protected void UserValue(object value)
        {
            if (Syncing || Equals(editValue, value)) return;
            editValue = value;
            OnEditValueChanged();
        }

        private protected virtual void ShowValue() { }
        /// <summary>Takes the text typed so far as the value, where the editor has one to take.</summary>
        private protected virtual void Commit() { }
        private protected virtual void ApplyProperties() { }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Inner.Focus(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Item.Dispose();
            base.Dispose(disposing);
        }
    }

    public class TextEdit : BaseEdit
    {
        public TextEdit() : base(new RepositoryItemTextEdit(), new TextBox())
        {
            Box.TextChanged += (s, e) => UserValue(Box.Text);
        }

        TextBox Box => (TextBox)Inner;
        public RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)Item;

        /// <summary>
        /// This stub shows the DisplayFormat text even while editing, and any typing then turns
        /// EditValue into that string; DevExpress applies DisplayFormat only when the editor is not
        /// being edited.
        /// </summary>
        private protected override void ShowValue() => Box.Text = Properties.DisplayFormat.GetDisplayText(EditValue);

        private protected override void ApplyProperties()
        {
            Box.ReadOnly = Properties.ReadOnly;
            // In DevExpress, 0 means no limit, but in this stub it caps the box at the TextBox
            // default of 32767 characters.
            Box.MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
            Box.CharacterCasing = Properties.CharacterCasing;
        }
    }

    public class CheckEdit : BaseEdit
    {
        public CheckEdit() : base(new RepositoryItemCheckEdit(), new CheckBox())
        {
            EditValue = false;
            Box.CheckedChanged += (s, e) => UserValue(Box.Checked);
        }

        CheckBox Box => (CheckBox)Inner;
        public RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)Item;
        public bool Checked { get => EditValue is bool b && b; set => EditValue = value; }
        public event EventHandler CheckedChanged;

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            CheckedChanged?.Invoke(this, EventArgs.Empty);
        }

        private protected override void ShowValue() => Box.Checked = Checked;

        private protected override void ApplyProperties()
        {
            Box.Text = Properties.Caption;
            Box.AutoCheck = !Properties.ReadOnly;
        }
    }

    public class ComboBoxEdit : BaseEdit
    {
        int lastIndex = -1;

        public ComboBoxEdit() : base(new RepositoryItemComboBox(), new ComboBox())
        {
            Box.SelectedIndexChanged += (s, e) => { if (Box.SelectedIndex >= 0) UserValue(Box.SelectedItem); };
            Box.TextChanged += (s, e) => { if (Box.SelectedIndex < 0) UserValue(Box.Text); };
        }

        ComboBox Box => (ComboBox)Inner;
        public RepositoryItemComboBox Properties => (RepositoryItemComboBox)Item;
        public object SelectedItem { get => EditValue; set => EditValue = value; }

        public int SelectedIndex
        {
            get => Properties.Items.IndexOf(EditValue);
            set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null;
        }

        public event EventHandler SelectedIndexChanged;

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            int i = SelectedIndex;
            if (i == lastIndex) return;
            lastIndex = i;
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
        }

        private protected override void ShowValue()
        {
            int i = SelectedIndex;
            Box.SelectedIndex = i;
            if (i < 0 && Box.DropDownStyle != ComboBoxStyle.DropDownList) Box.Text = EditValue?.ToString() ?? "";
        }

        private protected override void ApplyProperties()
        {
            Box.DropDownStyle = Properties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            // In this stub, ReadOnly disables and greys the combo; DevExpress keeps a read-only
            // editor looking enabled and only blocks changes.
            Box.Enabled = !Properties.ReadOnly;
            Box.Items.Clear();
            Box.Items.AddRange(Properties.Items.ToArray());
            lastIndex = SelectedIndex;
            ShowValue();
        }
    }

    // EditValue is the ValueMember of the chosen row of Properties.DataSource, Text its DisplayMember.
    public class LookUpEdit : BaseEdit
    {
        object[] rows = new object[0];
        IBindingList watched;

        public LookUpEdit() : base(new RepositoryItemLookUpEdit(), new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList })
        {
            Box.SelectionChangeCommitted += (s, e) => Pick();
            Box.DropDown += (s, e) => { if (watched == null) Sync(ApplyProperties); };
            Box.DropDownClosed += (s, e) => { Pick(); Closed?.Invoke(this, new ClosedEventArgs()); };
        }

        ComboBox Box => (ComboBox)Inner;
        public RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)Item;
        public event ClosedEventHandler Closed;

        static object Field(object row, string member) => string.IsNullOrEmpty(member) ? row : XtraGrid.Views.Base.ColumnView.ReadValue(row, member);

        void Pick()
        {
            int i = Box.SelectedIndex;
            if (i >= 0 && i < rows.Length) UserValue(Field(rows[i], Properties.ValueMember));
        }

        void OnListChanged(object sender, ListChangedEventArgs e) => Sync(ApplyProperties);

        private protected override void ShowValue()
        {
            object v = EditValue;
            Box.SelectedIndex = Array.FindIndex(rows, r =>
            {
                object f = Field(r, Properties.ValueMember);
                return Equals(f, v) || (f != null && v != null && f.ToString() == v.ToString());
            });
        }

        private protected override void ApplyProperties()
        {
            IList list = Properties.DataSource == null ? null : ListBindingHelper.GetList(Properties.DataSource) as IList;
            if (!ReferenceEquals(list, watched))
            {
                if (watched != null) watched.ListChanged -= OnListChanged;
                watched = list as IBindingList;
                if (watched != null) watched.ListChanged += OnListChanged;
            }
            rows = list == null ? new object[0] : list.Cast<object>().ToArray();
            Box.Items.Clear();
            // This stub lists only the DisplayMember text of each row; DevExpress drops down a
            // grid of the row's columns.
            Box.Items.AddRange(rows.Select(r => (object)(Field(r, Properties.DisplayMember)?.ToString() ?? "")).ToArray());
            // As in the combo box, read-only here means disabled.
            Box.Enabled = !Properties.ReadOnly;
            ShowValue();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && watched != null) watched.ListChanged -= OnListChanged;
            base.Dispose(disposing);
        }
    }

    // One radio button per Properties.Items entry; SelectedIndex is kept apart from EditValue because
    // items may share a value (the designers give every item the value null).
    public class RadioGroup : BaseEdit
    {
        int selectedIndex = -1;
        bool selecting;

        public RadioGroup() : base(new RepositoryItemRadioGroup(), new Panel())
        {
            Box.Resize += (s, e) => Arrange();
        }

        Panel Box => (Panel)Inner;
        public RepositoryItemRadioGroup Properties => (RepositoryItemRadioGroup)Item;
        public event EventHandler SelectedIndexChanged;
        public int SelectedIndex { get => selectedIndex; set => Select(value, true); }

        int IndexOfValue(object v)
        {
            for (int i = 0; i < Properties.Items.Count; i++) if (Equals(Properties.Items[i].Value, v)) return i;
            return -1;
        }

        void Select(int i, bool setValue)
        {
            if (i < -1 || i >= Properties.Items.Count) i = -1;
            if (i == selectedIndex) return;
            selectedIndex = i;
            Sync(ShowValue);
            if (setValue)
            {
                selecting = true;
                try { EditValue = i >= 0 ? Properties.Items[i].Value : null; } finally { selecting = false; }
            }
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            if (!selecting) Select(IndexOfValue(EditValue), false);
        }

        private protected override void ShowValue()
        {
            for (int i = 0; i < Box.Controls.Count; i++) ((RadioButton)Box.Controls[i]).Checked = i == selectedIndex;
        }

        private protected override void ApplyProperties()
        {
            var items = Properties.Items;
            if (Box.Controls.Count != items.Count)
            {
                while (Box.Controls.Count > 0) Box.Controls[0].Dispose();
                for (int i = 0; i < items.Count; i++)
                {
                    int index = i;
                    var rb = new RadioButton();
                    rb.CheckedChanged += (s, e) => { if (!Syncing && rb.Checked) Select(index, true); };
                    Box.Controls.Add(rb);
                }
                if (selectedIndex < 0) selectedIndex = IndexOfValue(EditValue);
            }
            for (int i = 0; i < items.Count; i++)
            {
                var rb = (RadioButton)Box.Controls[i];
                rb.Text = items[i].Description;
                rb.AutoCheck = !Properties.ReadOnly;
            }
            Arrange();
            ShowValue();
        }

        // Row by row, in as many rows of about 22 pixels as the editor's height holds.
        void Arrange()
        {
            int n = Box.Controls.Count;
            if (n == 0) return;
            Size s = Box.ClientSize;
            int rows = Math.Max(1, Math.Min(n, s.Height / 22)), cols = (n + rows - 1) / rows;
            rows = (n + cols - 1) / cols;
            for (int i = 0; i < n; i++)
                Box.Controls[i].Bounds = new Rectangle(2 + i % cols * (s.Width - 4) / cols, i / cols * s.Height / rows,
                    (s.Width - 4) / cols, s.Height / rows);
        }
    }

    // EditValue holds the DateTime once one is set; null before.
    public class DateEdit : BaseEdit
    {
        public DateEdit() : base(new RepositoryItemDateEdit(), new DateTimePicker { Format = DateTimePickerFormat.Short })
        {
            Box.ValueChanged += (s, e) => UserValue(Box.Value);
        }

        DateTimePicker Box => (DateTimePicker)Inner;
        public RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)Item;
        public DateTime DateTime { get => EditValue is DateTime d ? d : DateTime.MinValue; set => EditValue = value; }

        private protected override void ShowValue()
        {
            // In this stub, a null EditValue leaves the picker showing its own date, where
            // DevExpress shows an empty box; dates outside the picker's range stay in EditValue
            // but are not shown.
            if (EditValue is DateTime d && d >= Box.MinDate && d <= Box.MaxDate) Box.Value = d;
        }

        private protected override void ApplyProperties() => Box.Enabled = !Properties.ReadOnly;
    }

    // EditValue is a decimal; MinValue = MaxValue = 0 means no limits.
    public class SpinEdit : BaseEdit
    {
        /// <summary>
        /// Without limits, the box in this stub still stops at plus or minus this bound, while
        /// DevExpress allows the whole decimal range.
        /// </summary>
        const decimal Big = 1000000000000m;

        public SpinEdit() : base(new RepositoryItemSpinEdit(), new NumericUpDown())
        {
            EditValue = 0m;
            Box.ValueChanged += (s, e) => UserValue(Box.Value);
            Box.Leave += (s, e) => Commit();
        }

        NumericUpDown Box => (NumericUpDown)Inner;
        public RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)Item;

        public decimal Value
        {
            get { try { return Convert.ToDecimal(EditValue ?? 0m); } catch (Exception e) when (e is FormatException || e is InvalidCastException) { return 0m; } }
            set => EditValue = value;
        }

        private protected override void ShowValue() => Box.Value = Math.Max(Box.Minimum, Math.Min(Box.Maximum, Value));

        /// <summary>Typed digits count once they parse, when the value is read or the box is left.</summary>
        private protected override void Commit()
        {
            if (!Syncing && decimal.TryParse(Box.Text, out decimal typed) && typed != Box.Value)
                Box.Value = Math.Max(Box.Minimum, Math.Min(Box.Maximum, typed));
        }

        private protected override void ApplyProperties()
        {
            var p = Properties;
            bool limited = p.MinValue != 0 || p.MaxValue != 0;
            Box.Minimum = -Big;
            Box.Maximum = limited ? p.MaxValue : Big;
            Box.Minimum = limited ? p.MinValue : -Big;
            // This stub shows two decimal places for float values and none otherwise, whatever the
            // format; DevExpress takes the shown digits from its format and mask.
            Box.DecimalPlaces = p.IsFloatValue ? 2 : 0;
            Box.ReadOnly = p.ReadOnly;
            Box.Increment = p.ReadOnly ? 0 : 1;
            ShowValue();
        }
    }
}
