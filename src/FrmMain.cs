/*
 * Lets a user pick a serial port, connect to the switch through VibrationSwitch, load its stored
 * settings into the controls, edit them and write them back. On load, the dropdowns are filled and
 * updateUI runs. Connect goes through AttemptConnection and then populateFromDevice. Save copies
 * the control state into vs and calls writeToDevice. The single field vs is the shared state: null
 * means disconnected, and updateUI then hides the whole settings group box. All five radio buttons
 * share one CheckedChanged handler, which only refreshes which panels are visible.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using ThroatVibrationSwitchConfig.Properties;

namespace ThroatVibrationSwitchConfig
{
    /// <summary>
    /// The one and only form in this application.
    /// </summary>
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Interface to the VibrationSwitch
        /// </summary>
        private VibrationSwitch vs;

        public FrmMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Form Load event (before form displays).
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmMain_Load(object sender, EventArgs e)
        {
            // Runs while vs is still null, so updateUI only hides gbControls here.
            PopulateDropdowns();
            updateUI();
        }

        /// <summary>
        /// Prepare dropdown menus
        /// </summary>
        private void PopulateDropdowns()
        {
            // Enumerate com ports
            string[] ports = SerialPort.GetPortNames();

            cmbComPort.BeginUpdate();
            cmbComPort.Items.Clear();
            cmbComPort.Items.AddRange(ports);
            cmbComPort.EndUpdate();
            // Connect starts disabled. Setting SelectedIndex below raises
            // cmbComPort_SelectedIndexChanged, which enables it again when the saved port is still
            // present.
            cmdConnect.Enabled = false;

            // Select last selected item if possible
            if (Settings.Default.LastComPort.Length > 0 &&
                cmbComPort.Items.Contains(Settings.Default.LastComPort))
            {
                cmbComPort.SelectedIndex =
                    cmbComPort.Items.IndexOf(Settings.Default.LastComPort);
            }

            // Select output keys
            foreach (ComboBox cb in new ComboBox[] { cmbDirectKey, cmbShortKey, cmbLongKey })
            {
                cb.BeginUpdate();
                cb.Items.Clear();
                // All three key combos get the same list, and populateFromDevice later selects
                // from them by item equality.
                cb.Items.AddRange(VibrationSwitch.AllOutputKeys());
                cb.EndUpdate();
            }
        }

        private void cmbComPort_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is chosen, so Connect is enabled only for a listed
            // port.
            cmdConnect.Enabled = cmbComPort.SelectedIndex >= 0;
        }

        private void cmdConnect_Click(object sender, EventArgs e)
        {
            // The button caption doubles as the connection state, so this literal must match the
            // caption set on disconnect and in the designer.
            if (cmdConnect.Text == "Connect!")
            {   // User wants to connect
                string error;
                if (AttemptConnection(out error))
                {
                    cmdConnect.Text = "Disconnect";
                    cmbComPort.Enabled = false;
                    lblStatus.Text = "Connected";
                    lblStatus.ForeColor = Color.Blue;
                    // The port is remembered only after a successful connection, so
                    // PopulateDropdowns can reselect it on the next launch.
                    Settings.Default.LastComPort = cmbComPort.Text;
                    Settings.Default.Save();
                    // Runs after AttemptConnection has stored vs and read the device, which
                    // populateFromDevice relies on.
                    populateFromDevice();
                }
                else
                {
                    MessageBox.Show("Could not connect: " + error);
                    cmbComPort.Enabled = true;
                    // Connect stays disabled until the port combo's selected index changes.
                    cmdConnect.Enabled = false;
                    lblStatus.Text = "Error";
                    lblStatus.ForeColor = Color.Red;
                }
            }
            else
            {   // User wants to disconnect
                Disconnect();
                cmdConnect.Text = "Connect!";
                cmbComPort.Enabled = true;
                cmdConnect.Enabled = true;
                lblStatus.Text = "Disconnected";
                lblStatus.ForeColor = Color.Black;
            }                       
            // Called on both paths, so the settings group appears exactly when vs is non-null.
            updateUI();
        }

        private bool AttemptConnection(out String error)
        {
            // The local vs shadows the field, which is assigned only on success, so a failed
            // attempt leaves this.vs null.
            VibrationSwitch vs = VibrationSwitch.AttemptConnection(cmbComPort.Text, out error);
            if (vs != null)
            {
                this.vs = vs;
                // Fills vs from the device before populateFromDevice reads its properties and
                // checks IsValid.
                vs.readFromDevice();
                return true;
            }
            else
            {
                this.vs = null;
                return false;
            }
        }

        private void Disconnect()
        {
            // Reached only while the caption reads Disconnect, and that caption is set only after
            // vs was assigned.
            vs.Close();
            vs = null;
        }

        private void tbSensitivity_Scroll(object sender, EventArgs e)
        {            
            // Maps the 0 to 100 track bar onto 0.00 to 1.00, for example 50 becomes "0.50".
            lblSensitivity.Text = String.Format("{0:F2}", tbSensitivity.Value/100.0);
            cmdSave.Enabled = true;
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            // Nothing is copied or written while the device state is not valid.
            if (!vs.IsValid())
            {
                MessageBox.Show("Could not save the settings to the device.");
                return;
            }

            // Any state with neither Switch nor Bluetooth checked falls through to USBKeyboard.
            if (rbOutputSwitch.Checked)
                vs.OutputPath = VibrationSwitch.VSOutputPath.Switch;
            else if (rbOutputBT.Checked)
                vs.OutputPath = VibrationSwitch.VSOutputPath.BTKeyboard;
            else
                vs.OutputPath = VibrationSwitch.VSOutputPath.USBKeyboard;

            if (rbDirect.Checked)
            {
                // In Direct mode both short and long enable flags are sent as false, and only the
                // direct key is set.
                vs.SetOutputMode(VibrationSwitch.VSOutputMode.Direct, false, false);
                // `as string` yields null when no key is selected, and that null is passed on.
                vs.SetOutputKey(VibrationSwitch.VSOutputCategory.Direct, cmbDirectKey.SelectedItem as string);
            }
            else
            {
                vs.SetOutputMode(VibrationSwitch.VSOutputMode.LongShort, chkEnableShort.Checked, chkEnableLong.Checked);
                vs.SetOutputKey(VibrationSwitch.VSOutputCategory.Short, cmbShortKey.SelectedItem as string);
                vs.SetOutputKey(VibrationSwitch.VSOutputCategory.Long, cmbLongKey.SelectedItem as string);
            }

            // Sensitivity uses hundredths. The cutoff track bar (1 to 100) is tenths of a second,
            // so 10 becomes 1.0, matching the initial "1.0s" label.
            vs.Sensitivity = tbSensitivity.Value / 100f;
            vs.Cutoff = tbCutoff.Value / 10f;

            if (!vs.writeToDevice())
            {
                MessageBox.Show("Could not save the settings to the device.");
            }
        }

        /// <summary>
        /// Keys are hidden for the Switch path. The long/short panels are shown unless Direct is
        /// checked, so they are also shown when neither mode button is checked.
        /// </summary>
        private void updateUI()
        {
            if (vs == null)
            {
                gbControls.Hide();
                return;
            }

            gbControls.Show();
            if (rbOutputSwitch.Checked)
            {
                pnlOutputKeys.Hide();
            }
            else
            {
                pnlOutputKeys.Show();
            }

            if (rbDirect.Checked)
            {
                pnlLongShort.Hide();
                pnlLongShortKeys.Hide();
            }
            else
            {
                pnlLongShort.Show();
                pnlLongShortKeys.Show();
            }
        }

        private void rbOutputSwitch_CheckedChanged(object sender, EventArgs e)
        {
            // Switching a radio group raises CheckedChanged on both the old and the new button, so
            // this runs twice. updateUI depends only on the current state, so that is harmless.
            updateUI();
        }

        private void tbCutoff_Scroll(object sender, EventArgs e)
        {
            // For example, 25 becomes "2.5s".
            lblCutoff.Text = String.Format("{0:F1}s", tbCutoff.Value/10.0);
        }

        /// <summary>
        /// Update the UI to match the device state.
        /// </summary>
        private void populateFromDevice()
        {
            // Safety first
            if (vs == null)
            {                
                return;
            }

            if (!vs.IsValid())
            {
                return;
            }

            // Setting Checked raises CheckedChanged, which refreshes panel visibility through
            // updateUI.
            switch (vs.OutputPath)
            {
                case VibrationSwitch.VSOutputPath.Switch:
                    rbOutputSwitch.Checked = true;
                    break;
                case VibrationSwitch.VSOutputPath.USBKeyboard:
                    rbOutputUSB.Checked = true;
                    break;
                case VibrationSwitch.VSOutputPath.BTKeyboard:
                    rbOutputBT.Checked = true;
                    break;
                default:
                    // Here the output-path radios are left as they were, whereas an unknown mode
                    // below falls back to Direct.
                    MessageBox.Show("Configuration mistake... recovering.");
                    break;
            }

            switch (vs.OutputMode)
            {
                case VibrationSwitch.VSOutputMode.Direct:
                    rbDirect.Checked = true;
                    break;
                case VibrationSwitch.VSOutputMode.LongShort:
                    rbLongShort.Checked = true;
                    break;
                default:
                    MessageBox.Show("Configuration mistake... recovering.");
                    rbDirect.Checked = true;
                    break;
            }

            cmbDirectKey.SelectedItem = vs.OutputKey(VibrationSwitch.VSOutputCategory.Direct);
            cmbShortKey.SelectedItem = vs.OutputKey(VibrationSwitch.VSOutputCategory.Short);
            cmbLongKey.SelectedItem = vs.OutputKey(VibrationSwitch.VSOutputCategory.Long);

            chkEnableShort.Checked = vs.OutputEnabled(VibrationSwitch.VSOutputCategory.Short);
            chkEnableLong.Checked = vs.OutputEnabled(VibrationSwitch.VSOutputCategory.Long);

            // TrackBar.Value throws ArgumentOutOfRangeException outside its range, so Sensitivity
            // must round into 0 to 100. For example, 0.5 becomes 50.
            tbSensitivity.Value = (int)Math.Round(100f * vs.Sensitivity);
            // Setting Value does not raise Scroll, so the handler is called directly to refresh
            // the label. It ignores its arguments, and it also enables Save.
            tbSensitivity_Scroll(null, null);

            // Cutoff must round into 1 to 100, that is 0.1 to 10.0 seconds. For example, 1.0
            // becomes 10.
            tbCutoff.Value = (int)Math.Round(10f * vs.Cutoff);
            tbCutoff_Scroll(null, null);
        }
    }
}
