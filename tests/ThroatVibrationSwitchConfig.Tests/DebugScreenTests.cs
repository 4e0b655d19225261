/*
 * Drives the Debug form through WinForms with a live message loop: each test shows the form, pumps
 * pending messages, then works a control or handler and checks what results on screen.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ThroatVibrationSwitchConfig.Tests
{
    /// <summary>
    /// The Debug screen as the program builds it (needs a display).
    /// </summary>
    public class DebugScreenTests
    {
        [Fact]
        public void ARepaintKeepsTheDetectModeThatGetShowed()
        {
            using (Debug screen = new Debug())
            {
                screen.Show();
                Application.DoEvents();
                // Find searches child controls recursively, and indexing [0] throws if no control
                // has that name.
                ComboBox detectMode = (ComboBox)screen.Controls.Find("cmbHumDetectMode", true)[0];
                Assert.Equal(0, detectMode.SelectedIndex);

                detectMode.SelectedIndex = 3;
                screen.Refresh();
                Application.DoEvents();
                Assert.Equal(3, detectMode.SelectedIndex);
            }
        }

        [Fact]
        public void HumThresholdsSetWithAnEmptyBoxShowsAMessage()
        {
            using (Debug screen = new Debug())
            using (Timer closer = new Timer { Interval = 200 })
            {
                screen.Show();
                bool boxShown = false;
                // A WinForms timer ticks only while messages are pumped, so it can fire while the
                // Invoke below is blocked in a modal loop; the first open form other than the
                // screen is counted and closed so the handler can return.
                closer.Tick += (sender, e) =>
                {
                    foreach (Form form in Application.OpenForms)
                        if (form != screen)
                        {
                            boxShown = true;
                            form.Close();
                            return;
                        }
                };
                closer.Start();
                typeof(Debug).GetMethod("button8_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(screen, new object[] { null, EventArgs.Empty });
                Assert.True(boxShown);
            }
        }
    }
}
