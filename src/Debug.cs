/*
 * A debugging form for one connected switch that reads or writes the device settings one command
 * at a time. Connect finds ports with VibrationSwitch.findPort, connects to the first one and
 * keeps the result in _switch. Only after that are the Set, Get, Commit and reset buttons enabled;
 * the designer starts them all disabled. Each Set builds a new HC* command from the controls and
 * passes it to sendCommand. Each Get passes a command code to queryDevice, checks the reply and
 * casts it to the expected type before filling the controls. Every handler that talks to the
 * device reports its outcome through showMessage.
 */
using System;
using System.Windows.Forms;

namespace ThroatVibrationSwitchConfig
{
    public partial class Debug : Form
    {
        /// <summary>
        /// These two values are passed to VibrationSwitch.findPort to select candidate ports.
        /// </summary>
        private static readonly int HUMMINGBIRD_VID = 1915;
        private static readonly int HUMMINGBIRD_PID = 5792;
        /// <summary>
        /// Stays null until cmdConnect_Click succeeds. The handlers that use it dereference it
        /// without a check, so they depend on their buttons staying disabled until then.
        /// </summary>
        private VibrationSwitch _switch = null;

        public Debug()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Gives both combo boxes a starting selection at index 0. button2_Click and button4_Click
        /// cast SelectedIndex straight into the command, so they have a defined value even before
        /// the user picks one.
        /// </summary>
        private void flowLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {
            cmbHumDetectMode.SelectedIndex = 0;
            cmbAutoTune.SelectedIndex = 0;
            // Once only: a later repaint would put back what a Get has just shown.
            flowLayoutPanel1.Paint -= flowLayoutPanel1_Paint;
        }

        /// <summary>
        /// Shows a plain Success or Error box. Callers pass either the result of sendCommand or
        /// their own validation result.
        /// </summary>
        private void showMessage(bool result)
        {
            if (result)
                MessageBox.Show("Success");
            else
                MessageBox.Show("Error");
        }

        private void cmdConnect_Click(object sender, EventArgs e)
        {
            String error;
            // Only the first port in the returned list is tried, and an empty list stops here with
            // nothing changed.
            var ports = VibrationSwitch.findPort(HUMMINGBIRD_VID, HUMMINGBIRD_PID);

            if (ports.Count == 0)
            {
                MessageBox.Show("Cannot connect: No dongle found.");
                return;
            }

            // On failure AttemptConnection returns null, and the reason comes back through the out
            // parameter for the message below.
            _switch = VibrationSwitch.AttemptConnection(ports[0],out error);

            if (_switch == null)
            {
                MessageBox.Show(String.Format("Cannot connect: {0}", error));
                return;
            }

            // Nothing in this form enables Connect or Wizard again, so the form stays on this one
            // connection.
            cmdConnect.Enabled = false;
            cmdWizard.Enabled = false;
            cmdCommit.Enabled = true;
            cmdFactoryReset.Enabled = true;

            button1.Enabled = true;
            button2.Enabled = true;
            button3.Enabled = true;
            button4.Enabled = true;
            button6.Enabled = true;
            button5.Enabled = true;
            button7.Enabled = true;
            button8.Enabled = true;
            button9.Enabled = true;
            button10.Enabled = true;
            button11.Enabled = true;
            button12.Enabled = true;
            button13.Enabled = true;
            button14.Enabled = true;
            button15.Enabled = true;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            HCAutoTune autoTuneCommand = new HCAutoTune();
            // The combo index becomes the channel byte: "Disable" is 0, "AP" is 1 and "SI" is 2,
            // matching the numbers in label2.
            autoTuneCommand.channel = (byte)cmbAutoTune.SelectedIndex;

            showMessage(_switch.sendCommand(autoTuneCommand));
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // queryDevice returns the base type. A null or invalid reply counts as failure, and
            // the "as" cast below also fails if the reply is a different command type.
            HummingbirdCommand response = _switch.queryDevice(HCAutoTune.command_code);

            if (response == null || !response.valid)
            {
                showMessage(false);
                return;
            }

            HCAutoTune hcAutoTune = response as HCAutoTune;

            if (hcAutoTune == null)
            {
                showMessage(false);
                return;
            }

            // Only the threshold pair is shown. The channel field of the reply is not displayed.
            txtAutoTuneResult.Text = String.Format("Min: {0}, max: {1}", hcAutoTune.minThreshold, hcAutoTune.maxThreshold);

            showMessage(true);
        }

        private void button4_Click(object sender, EventArgs e)
        {
            HCHumDuration tableWrite = new HCHumDuration();

            // The enum is cast from the item position, so it only lines up while the combo order
            // (Continuous, Short only, Long only, Both) matches the enum's numeric values.
            tableWrite.detect_mode = (HCHumDuration.DetectMode)cmbHumDetectMode.SelectedIndex;
            // The spinners cap these four values at 65535, so the UInt16 casts keep the exact
            // value.
            tableWrite.min_short = (UInt16)nudMinShort.Value;
            tableWrite.max_short = (UInt16)nudMaxShort.Value;
            tableWrite.min_long = (UInt16)nudMinLong.Value; 
            tableWrite.max_long = (UInt16)nudMaxLong.Value; 
            tableWrite.hold_on = (byte)nudHoldOn.Value; 
            tableWrite.hold_off = (byte)nudHoldOff.Value;

            showMessage(_switch.sendCommand(tableWrite));
        }

        private void button5_Click(object sender, EventArgs e)
        {    
            HummingbirdCommand response = _switch.queryDevice(HCHumDuration.command_code);

            if (response == null || !response.valid)
            {
                showMessage(false);
                return;
            }

            HCHumDuration config = response as HCHumDuration;

            if (config == null)
            {
                showMessage(false);
                return;
            }

            // The cast back to an index assumes the device reports a mode from 0 to 3. Any other
            // value is out of the combo's range.
            cmbHumDetectMode.SelectedIndex = (int)config.detect_mode;
            nudMinShort.Value = config.min_short;
            nudMaxShort.Value = config.max_short;
            nudMinLong.Value = config.min_long;
            nudMaxLong.Value = config.max_long;
            nudHoldOn.Value = config.hold_on;
            nudHoldOff.Value = config.hold_off;

            showMessage(true);
        }

        private void button8_Click(object sender, EventArgs e)
        {
            HCHumThresholds tableWrite = new HCHumThresholds();
            
            double ap, si;
            // Both fields must parse in the current culture, or nothing is sent. The doubles are
            // then narrowed to float for the command.
            if (!Double.TryParse(txtAPThreshold.Text, out ap) || !Double.TryParse(txtSIThreshold.Text, out si))
            {
                showMessage(false);
                return;
            }
            tableWrite.apThreshold = (float)ap;
            tableWrite.siThreshold = (float)si;

            showMessage(_switch.sendCommand(tableWrite));
        }

        private void button7_Click(object sender, EventArgs e)
        {
            HummingbirdCommand response = _switch.queryDevice(HCHumThresholds.command_code);

            if (response == null || !response.valid)
            {
                showMessage(false);
                return;
            }

            HCHumThresholds config = response as HCHumThresholds;

            if (config == null)
            {
                showMessage(false);
                return;
            }

            // Values are formatted with the current culture, so they parse back unchanged in
            // button8_Click on the same machine.
            txtAPThreshold.Text = String.Format("{0}", config.apThreshold);
            txtSIThreshold.Text = String.Format("{0}", config.siThreshold);

            showMessage(true);
        }

        private void button9_Click(object sender, EventArgs e)
        {
            HCOutputPath tableWrite = new HCOutputPath();

            // Checked sends Relay, and unchecked sends USB.
            tableWrite.path = chkPath.Checked ? HCOutputPath.OutputPath.Relay : HCOutputPath.OutputPath.USB;

            showMessage(_switch.sendCommand(tableWrite));
        }

        private void button10_Click(object sender, EventArgs e)
        {
            HummingbirdCommand response = _switch.queryDevice(HCOutputPath.command_code);

            if (response == null || !response.valid)
            {
                // Writes the kind of failure to the console to tell a missing reply apart from an
                // invalid one. The cast failure below is logged the same way.
                if (response == null)
                    Console.WriteLine("Null response.");
                else if (!response.valid)
                    Console.WriteLine("Invalid response");
                else
                    Console.WriteLine("Failing for another reason altogether");
                showMessage(false);
                return;
            }

            HCOutputPath config = response as HCOutputPath;

            if (config == null)
            {
                Console.WriteLine("Could not cast to HCOutputPath");
                showMessage(false);
                return;
            }

            // Any path other than Relay leaves the box unchecked.
            chkPath.Checked = config.path == HCOutputPath.OutputPath.Relay;

            showMessage(true);
        }

        private void button11_Click(object sender, EventArgs e)
        {
            HCProtocolSelect tableWrite = new HCProtocolSelect();

            // Checked sends Bluetooth, and unchecked sends Gazell.
            tableWrite.protocol = chkProtocol.Checked ? HCProtocolSelect.Protocol.Bluetooth : HCProtocolSelect.Protocol.Gazell;

            showMessage(_switch.sendCommand(tableWrite));
        }

        private void button12_Click(object sender, EventArgs e)
        {
            HummingbirdCommand response = _switch.queryDevice(HCProtocolSelect.command_code);

            if (response == null || !response.valid)
            {
                showMessage(false);
                return;
            }

            HCProtocolSelect config = response as HCProtocolSelect;

            if (config == null)
            {
                showMessage(false);
                return;
            }

            // Any protocol other than Bluetooth leaves the box unchecked.
            chkProtocol.Checked = config.protocol == HCProtocolSelect.Protocol.Bluetooth;

            showMessage(true);
        }

        private void button13_Click(object sender, EventArgs e)
        {
            HummingbirdCommand response = _switch.queryDevice(HCVersion.command_code);

            if (response == null || !response.valid)
            {
                showMessage(false);
                return;
            }

            HCVersion config = response as HCVersion;

            if (config == null)
            {
                showMessage(false);
                return;
            }

            txtVersion.Text = config.versionString;

            showMessage(true);
        }

        private void cmdCommit_Click(object sender, EventArgs e)
        {
            // The command is sent with no fields set. It is separate from the individual Set
            // buttons, which each send only their own setting.
            HCWriteSettings tableWrite = new HCWriteSettings();

            showMessage( _switch.sendCommand(tableWrite));
        }

        private void button1_Click(object sender, EventArgs e)
        {
            HummingbirdCommand response = _switch.queryDevice(HCStatus.command_code);

            if (response == null || !response.valid)
            {
                showMessage(false);
                return;
            }

            HCStatus config = response as HCStatus;

            if (config == null)
            {
                showMessage(false);
                return;
            }

            // The "{0}" format shows whatever ToString gives for linkstate.
            txtStatus.Text = String.Format("{0}", config.linkstate);

            showMessage(true);
        }

        private void cmdWizard_Click(object sender, EventArgs e)
        {
            // Opens the main form modally. This is only possible before connecting, because a
            // successful connect disables this button.
            FrmMain dlg = new FrmMain();

            dlg.ShowDialog();
         }

        private void button6_Click(object sender, EventArgs e)
        {
            HummingbirdCommand response = _switch.queryDevice(HCKeyboardConfig.command_code);

            if (response == null || !response.valid)
            {
                showMessage(false);
                return;
            }

            HCKeyboardConfig config = response as HCKeyboardConfig;

            if (config == null)
            {
                showMessage(false);
                return;
            }

            // These spinners are hexadecimal with a maximum of 255, so each modifier and key byte
            // is shown in hex, for example 4 appears as "4" and 40 as "28".
            nudShort0Mod.Value = config.shortKey0Modifier;
            nudShort0.Value = config.shortKey0;
            nudShort1Mod.Value = config.shortKey1Modifier;
            nudShort1.Value = config.shortKey1;

            nudLong0Mod.Value = config.longKey0Modifier;
            nudLong0.Value = config.longKey0;
            nudLong1Mod.Value = config.longKey1Modifier;
            nudLong1.Value = config.longKey1;

            showMessage(true);
        }

        private void button14_Click(object sender, EventArgs e)
        {
            HCKeyboardConfig tableWrite = new HCKeyboardConfig();

            // Every spinner here is limited to 0–255, so each byte cast keeps the entered value.
            tableWrite.shortKey0 = (byte)nudShort0.Value; 
            tableWrite.shortKey0Modifier = (byte) nudShort0Mod.Value;
            tableWrite.shortKey1 = (byte) nudShort1.Value;
            tableWrite.shortKey1Modifier = (byte)nudShort1Mod.Value;

            tableWrite.longKey0 = (byte) nudLong0.Value;
            tableWrite.longKey0Modifier = (byte)nudLong0Mod.Value;
            tableWrite.longKey1 = (byte)nudLong1.Value;
            tableWrite.longKey1Modifier = (byte)nudLong1Mod.Value;

            showMessage(_switch.sendCommand(tableWrite));
        }

        private void button15_Click(object sender, EventArgs e)
        {
            // The combined "as" cast gives null both when there is no reply and when the reply is
            // of another type. Either case shows Error and leaves the text boxes as they were.
            HCLastHumDuration lastHum = _switch.queryDevice(HCLastHumDuration.command_code) as HCLastHumDuration;

            Boolean valid = lastHum != null && lastHum.valid;
            if (valid)
            {
                // The raw duration is scaled by 0.04 before display, for example a raw 50 shows as
                // 2.
                txtHumDuration.Text = string.Format("{0}", lastHum.duration * 0.04);
                txtByte1.Text = string.Format("{0}", lastHum.byte1);
                txtByte2.Text = string.Format("{0}", lastHum.byte2);
            }

            showMessage(valid);
        }
        private void cmdFactoryReset_Click(object sender, EventArgs e)
        {
            // Only an explicit Yes sends the reset. No shows "Canceled." and sends nothing to the
            // device.
            DialogResult res = MessageBox.Show("Are you sure you want to reset?", "ConfirmReset",
                                                MessageBoxButtons.YesNo);

            if (res == DialogResult.Yes)
            {
                HCFactoryReset tableWrite = new HCFactoryReset();

                showMessage(_switch.sendCommand(tableWrite));
            }
            else
                MessageBox.Show("Canceled.");
        }
    }
}
