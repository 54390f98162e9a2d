// Stand-in for the DevExpress WinForms controls: FlyoutPanel, a hidden panel shown in a small drop-down.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class FlyoutPanelState
    {
        internal FlyoutPanelState() { }
        public bool IsActive { get; internal set; }
    }

    // The panel stays hidden where the designer put it; ShowBeakForm moves it into a drop-down whose
    // bottom centre is the given screen point (below the point if there is no room above). A click
    // outside closes the drop-down and the panel goes back to its place.
    public class FlyoutPanel : Panel
    {
        Control home;
        Point homeLocation;

        public FlyoutPanel()
        {
            Visible = false;
            BorderStyle = BorderStyle.FixedSingle;
        }

        public FlyoutPanelState FlyoutPanelState { get; } = new FlyoutPanelState();
        public Control OwnerControl { get; set; }

        public bool ShowBeakForm(Point screenPoint)
        {
            if (FlyoutPanelState.IsActive) return false;
            home = Parent;
            homeLocation = Location;
            if (home != null) Font = home.Font;
            home?.Controls.Remove(this);
            Location = Point.Empty;
            Visible = true;
            var popup = new ToolStripDropDown { Padding = Padding.Empty };
            popup.Items.Add(new ToolStripControlHost(this) { AutoSize = false, Size = Size, Margin = Padding.Empty, Padding = Padding.Empty });
            popup.Closed += (s, e) =>
            {
                // Re-parenting takes the panel out of the drop-down, which is left undisposed so
                // that it does not dispose the panel with it.
                FlyoutPanelState.IsActive = false;
                Visible = false;
                Location = homeLocation;
                if (home != null && !home.IsDisposed) home.Controls.Add(this);
            };
            Rectangle screen = Screen.FromPoint(screenPoint).WorkingArea;
            Size size = popup.GetPreferredSize(Size.Empty);
            int x = Math.Max(screen.Left, Math.Min(screenPoint.X - size.Width / 2, screen.Right - size.Width));
            int y = screenPoint.Y - size.Height >= screen.Top ? screenPoint.Y - size.Height : screenPoint.Y;
            FlyoutPanelState.IsActive = true;
            popup.Show(new Point(x, y));
            return true;
        }
    }
}
