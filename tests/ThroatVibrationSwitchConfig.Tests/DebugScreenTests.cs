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
                ComboBox detectMode = (ComboBox)screen.Controls.Find("cmbHumDetectMode", true)[0];
                Assert.Equal(0, detectMode.SelectedIndex);

                detectMode.SelectedIndex = 3;
                screen.Refresh();
                Application.DoEvents();
                Assert.Equal(3, detectMode.SelectedIndex);
            }
        }
    }
}
