/*
 * Starts the Windows Forms application and opens the Debug form instead of the main form when
 * either Shift key is held at launch.
 */
using System;
using System.Windows.Forms;
using System.Windows.Input;


namespace ThroatVibrationSwitchConfig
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
            Application.SetCompatibleTextRenderingDefault(false);

            // The check uses the WPF Keyboard class and runs once, before any window is shown.
            if ( Keyboard.IsKeyDown(Key.LeftShift) ||
                 Keyboard.IsKeyDown(Key.RightShift) )
            {
                Application.Run(new Debug());
            }
            else
            {
                Application.Run(new FrmMain());
            }
        }
    }
}
