/*
 * Starts the desktop app: sets Windows Forms text and style defaults, turns on DevExpress skinning
 * with a default skin, then runs the main inventory form until it closes.
 */
using System;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.UserSkins;

namespace GalviZa
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before any window is created, or Windows Forms throws.
            Application.SetCompatibleTextRenderingDefault(false);
            SkinManager.EnableFormSkins();
            BonusSkins.Register();
            UserLookAndFeel.Default.SetSkinStyle("DevExpress Style");
            // Blocks until this form closes, which ends the program.
            Application.Run(new frmMainInventoryMan());
        }
    }
}
