/*
 * Drives the configuration window through its named controls, the way a user would. The
 * constructor saves the port as the last one used and then opens the form, so the window starts
 * with that port selected. Each test looks controls up by name and checks labels, radio buttons,
 * panels and combo boxes. The save test writes new choices, disconnects, reconnects and expects
 * the same values to reappear.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ThroatVibrationSwitchConfig.Properties;
using Xunit;

namespace ThroatVibrationSwitchConfig.Tests
{
    /// <summary>
    /// The main window as the program builds it, against the stand-in device (needs a display).
    /// </summary>
    public class MainWindowTests : IDisposable
    {
        const string Port = "/dev/ttyUSB0";
        readonly FrmMain form;

        public MainWindowTests()
        {
            DeviceTests.Connect().Close();
            // The port must be saved before FrmMain is built, because the first test expects the
            // window to preselect it on opening.
            Settings.Default.LastComPort = Port;
            Settings.Default.Save();
            form = new FrmMain();
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        T Find<T>(string name) where T : Control
        {
            // Searches all nested containers; an unknown name throws IndexOutOfRangeException and
            // a control of the wrong type throws InvalidCastException.
            return (T)form.Controls.Find(name, true)[0];
        }

        void Scroll(string trackBar, int value)
        {
            TrackBar bar = Find<TrackBar>(trackBar);
            // Setting Value in code raises ValueChanged but not Scroll.
            bar.Value = value;
            // Invoking the protected OnScroll raises Scroll as a drag would, so handlers tied to
            // Scroll run too.
            typeof(TrackBar).GetMethod("OnScroll", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(bar, new object[] { EventArgs.Empty });
        }

        void Connect()
        {
            // The same button both connects and disconnects, so this helper is only valid while
            // disconnected.
            Find<Button>("cmdConnect").PerformClick();
            Assert.Equal("Connected", Find<Label>("lblStatus").Text);
        }

        [Fact]
        public void OpensWithThePortsListedAndTheLastPortChosen()
        {
            ComboBox ports = Find<ComboBox>("cmbComPort");
            Assert.Contains(Port, ports.Items.Cast<string>());
            Assert.Equal(Port, ports.SelectedItem);
            Assert.True(Find<Button>("cmdConnect").Enabled);
            Assert.False(Find<GroupBox>("gbControls").Visible);
        }

        [Fact]
        public void ConnectShowsTheDeviceSettingsAndKeepsThePort()
        {
            // Clearing the stored port lets the assertion below show that connecting writes it
            // back, taken from the combo box chosen at opening.
            Settings.Default.LastComPort = "";
            Connect();

            Assert.True(Find<RadioButton>("rbOutputUSB").Checked);
            Assert.True(Find<RadioButton>("rbLongShort").Checked);
            Assert.True(Find<CheckBox>("chkEnableShort").Checked);
            Assert.True(Find<CheckBox>("chkEnableLong").Checked);
            Assert.Equal("Space", Find<ComboBox>("cmbShortKey").SelectedItem);
            Assert.Equal("Enter", Find<ComboBox>("cmbLongKey").SelectedItem);
            // The sensitivity label shows the trackbar value divided by 100 with two decimals, so
            // 50 reads "0.50".
            Assert.Equal("0.50", Find<Label>("lblSensitivity").Text);
            // The cutoff label shows tenths of a second with one decimal, so 10 reads "1.0s" and
            // 24 reads "2.4s".
            Assert.Equal("1.0s", Find<Label>("lblCutoff").Text);
            Assert.Equal(Port, Settings.Default.LastComPort);
        }

        [Fact]
        public void RadioButtonsShowAndHideTheirPanels()
        {
            Connect();
            Find<RadioButton>("rbOutputSwitch").Checked = true;
            // Switch output has no key to send, so the key panel is hidden, and Bluetooth shows it
            // again.
            Assert.False(Find<Panel>("pnlOutputKeys").Visible);
            Find<RadioButton>("rbOutputBT").Checked = true;
            Assert.True(Find<Panel>("pnlOutputKeys").Visible);

            Find<RadioButton>("rbDirect").Checked = true;
            Assert.False(Find<Panel>("pnlLongShort").Visible);
            Assert.False(Find<Panel>("pnlLongShortKeys").Visible);
            Find<RadioButton>("rbLongShort").Checked = true;
            Assert.True(Find<Panel>("pnlLongShort").Visible);
            Assert.True(Find<Panel>("pnlLongShortKeys").Visible);
        }

        [Fact]
        public void SaveWritesTheChoicesAndDisconnectHidesThem()
        {
            Connect();
            Find<RadioButton>("rbOutputBT").Checked = true;
            Find<RadioButton>("rbDirect").Checked = true;
            Find<ComboBox>("cmbDirectKey").SelectedItem = "F1";
            Scroll("tbSensitivity", 37);
            Assert.Equal("0.37", Find<Label>("lblSensitivity").Text);
            Scroll("tbCutoff", 24);
            Assert.Equal("2.4s", Find<Label>("lblCutoff").Text);
            Find<Button>("cmdSave").PerformClick();

            // Clicking while connected disconnects and hides the settings group.
            Find<Button>("cmdConnect").PerformClick();
            Assert.Equal("Disconnected", Find<Label>("lblStatus").Text);
            Assert.False(Find<GroupBox>("gbControls").Visible);

            Connect();
            // These values come back after reconnecting, so they outlast the disconnect rather
            // than just staying in the form.
            Assert.True(Find<RadioButton>("rbOutputBT").Checked);
            Assert.True(Find<RadioButton>("rbDirect").Checked);
            Assert.Equal("F1", Find<ComboBox>("cmbDirectKey").SelectedItem);
            Assert.Equal("0.37", Find<Label>("lblSensitivity").Text);
            Assert.Equal("2.4s", Find<Label>("lblCutoff").Text);
        }
    }
}
