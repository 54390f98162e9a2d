// Stand-in for the DevExpress WinForms controls: forms, message box, panels, labels, buttons and the progress panel.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form { }

    public class XtraUserControl : UserControl { }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
            => MessageBox.Show(text, caption, buttons, icon);
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        BorderStyles borderStyle = BorderStyles.Default;

        public PanelControl() { base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; }

        public new BorderStyles BorderStyle
        {
            get => borderStyle;
            set
            {
                borderStyle = value;
                // In this stub, every BorderStyles value except NoBorder gives the same single
                // line; DevExpress draws each style differently.
                base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None
                    : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    // Draws its Text as a caption bar above the child controls.
    public class GroupControl : PanelControl
    {
        /// <summary>
        /// The caption height is fixed in this stub, whatever the font; DevExpress sizes the
        /// caption to its text.
        /// </summary>
        const int CaptionHeight = 20;

        public GroupControl()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
            Padding = new Padding(0, CaptionHeight, 0, 0);
        }

        [Browsable(true)]
        public override string Text { get => base.Text; set { base.Text = value; Invalidate(); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle bar = new Rectangle(0, 0, ClientSize.Width, CaptionHeight);
            e.Graphics.FillRectangle(SystemBrushes.ControlLight, bar);
            TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(4, 0, bar.Width - 4, bar.Height),
                ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }
    }

    public class LabelControl : Label
    {
        public LabelControl() { AutoSize = true; }
    }

    public class SimpleButton : Button
    {
        public SimpleButton() { TextImageRelation = TextImageRelation.ImageBeforeText; }
    }
}

namespace DevExpress.XtraWaitForm
{
    // A box showing Caption over Description; the code shows and hides it with Visible.
    public class ProgressPanel : Control
    {
        string caption = "Please Wait", description = "Loading ...";

        public ProgressPanel()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDescription { get; } = new AppearanceObject();
        public string Caption { get => caption; set { caption = value; Invalidate(); } }
        public string Description { get => description; set { description = value; Invalidate(); } }

        /// <summary>
        /// This stub draws only the two lines of text, with no animated wait indicator as in
        /// DevExpress, and it never reads Appearance.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle r = ClientRectangle;
            e.Graphics.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - 1);
            Font cf = AppearanceCaption.Font ?? Font, df = AppearanceDescription.Font ?? Font;
            int half = r.Height / 2;
            using (Font bold = new Font(cf, FontStyle.Bold))
                TextRenderer.DrawText(e.Graphics, Caption, bold, new Rectangle(8, 0, r.Width - 8, half),
                    ForeColor, TextFormatFlags.Bottom | TextFormatFlags.Left);
            TextRenderer.DrawText(e.Graphics, Description, df, new Rectangle(8, half, r.Width - 8, r.Height - half),
                ForeColor, TextFormatFlags.Top | TextFormatFlags.Left);
        }
    }
}
