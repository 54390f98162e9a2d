// Stand-in for the DevExpress WinForms controls: look-and-feel, utility types and enums, built on Windows Forms.
using System;
using System.Collections.ObjectModel;
using System.Drawing;

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        /// <summary>
        /// Does nothing in this stub; in DevExpress it switches the default skin of every control
        /// that follows the default look and feel.
        /// </summary>
        public void SetSkinStyle(string skinName) { }
    }
}

namespace DevExpress.Skins
{
    public static class SkinManager
    {
        /// <summary>
        /// An empty body in this stub, while DevExpress turns on skinned title bars and borders for
        /// its forms.
        /// </summary>
        public static void EnableFormSkins() { }
    }
}

namespace DevExpress.UserSkins
{
    public static class BonusSkins
    {
        /// <summary>
        /// Registers nothing in this stub; in DevExpress it makes the bonus skins available by
        /// name.
        /// </summary>
        public static void Register() { }
    }
}

namespace DevExpress.Data
{
    public enum SummaryItemType { Sum }
    public enum UnboundColumnType { Integer }
}

namespace DevExpress.XtraPrinting
{
    internal static class PrintingPlaceholder { }
}

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False }
    public enum FormatType { None, Numeric }
    public enum HorzAlignment { Far }

    // A collection with AddRange that tells its owner when it changes.
    public class DxCollection<T> : Collection<T>
    {
        internal event Action Changed;
        public void AddRange(T[] items) { foreach (T item in items) Items.Add(item); Changed?.Invoke(); }
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); Changed?.Invoke(); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); Changed?.Invoke(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(); }
    }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";

        // Applies FormatString ("{0:N2}" or "N2") to a value; without a format type, the value's own text.
        public string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return "";
            if (FormatType == FormatType.None || string.IsNullOrEmpty(FormatString)) return value.ToString();
            try
            {
                return FormatString.Contains("{") ? string.Format(FormatString, value)
                    : value is IFormattable f ? f.ToString(FormatString, null) : value.ToString();
            }
            catch (FormatException) { return value.ToString(); }
        }
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
    }

    public class AppearanceObject
    {
        public Color BackColor { get; set; }
        public Font Font { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
    }

    public class DxImageUri
    {
        public string Uri { get; set; }
    }
}
