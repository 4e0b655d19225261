using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using Microsoft.Win32;

namespace ThroatVibrationSwitchConfig
{
    /// <summary>
    /// The throat vibration switch behind its USB serial dongle: finds and opens the port,
    /// exchanges HummingbirdCommand frames, and maps the device's settings onto the main window's
    /// choices.
    /// </summary>
    public class VibrationSwitch
    {
        public enum VSOutputPath { Switch, USBKeyboard, BTKeyboard }
        public enum VSOutputMode { Direct, LongShort }
        public enum VSOutputCategory { Direct, Short, Long }

        /// <summary>
        /// USB HID usage codes of the keys the main window offers, with their names.
        /// </summary>
        private static readonly List<KeyValuePair<byte, string>> keyTable = buildKeyTable();

        private SerialPort port;

        private HCOutputPath outputPath;
        private HCProtocolSelect protocol;
        private HCHumDuration humDuration;
        private HCHumThresholds thresholds;
        private HCKeyboardConfig keyboardConfig;

        private VibrationSwitch(SerialPort port)
        {
            this.port = port;
        }

        /// <summary>
        /// The serial ports of the attached dongles with this vendor and product, read where
        /// Windows keeps them. The ids are formatted with their digits as they stand.
        /// </summary>
        public static List<string> findPort(int vid, int pid)
        {
            List<string> ports = new List<string>();
            string prefix = String.Format("VID_{0}&PID_{1}", vid, pid);
            // Windows keeps the entries of unplugged dongles too; only the listed ports are attached.
            string[] attached = SerialPort.GetPortNames();

            using (RegistryKey usb = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Enum\USB"))
            {
                if (usb == null)
                    return ports;

                foreach (string device in usb.GetSubKeyNames())
                {
                    if (!device.StartsWith(prefix, StringComparison.OrdinalIgnoreCase))
                        continue;

                    using (RegistryKey deviceKey = usb.OpenSubKey(device))
                    {
                        foreach (string instance in deviceKey.GetSubKeyNames())
                        {
                            using (RegistryKey parameters = deviceKey.OpenSubKey(instance + @"\Device Parameters"))
                            {
                                string name = (parameters == null) ? null : parameters.GetValue("PortName") as string;
                                if (name != null && Array.IndexOf(attached, name) >= 0)
                                    ports.Add(name);
                            }
                        }
                    }
                }
            }
            return ports;
        }

        public static VibrationSwitch AttemptConnection(string portName, out string error)
        {
            SerialPort port = new SerialPort(portName);
            port.ReadTimeout = 500;
            try
            {
                port.Open();
            }
            catch (Exception e)
            {
                error = e.Message;
                return null;
            }
            error = null;
            return new VibrationSwitch(port);
        }

        public void Close()
        {
            port.Close();
        }

        /// <summary>
        /// Asks the device for the message with this code; null on a timeout or an I/O failure.
        /// </summary>
        public HummingbirdCommand queryDevice(byte command_code)
        {
            try
            {
                byte[] request = HummingbirdCommand.requestBytes(command_code);
                port.Write(request, 0, request.Length);

                byte[] header = new byte[HummingbirdCommand.header_size];
                readFully(header, 0, header.Length);
                byte[] frame = new byte[header.Length + header[3]];
                Array.Copy(header, frame, header.Length);
                readFully(frame, header.Length, frame.Length - header.Length);

                return HummingbirdMessageFactory.createFromWire(frame);
            }
            catch (TimeoutException)
            {
                return null;
            }
            catch (IOException)
            {
                return null;
            }
        }

        private void readFully(byte[] buffer, int offset, int count)
        {
            while (count > 0)
            {
                int read = port.Read(buffer, offset, count);
                offset += read;
                count -= read;
            }
        }

        /// <summary>
        /// Sends a command; the device answers none, so true once it is written.
        /// </summary>
        public bool sendCommand(HummingbirdCommand command)
        {
            try
            {
                byte[] bytes = command.serialize();
                port.Write(bytes, 0, bytes.Length);
                return true;
            }
            catch (IOException)
            {
                return false;
            }
        }

        /// <summary>
        /// Reads the five messages that the main window's settings map onto.
        /// </summary>
        public void readFromDevice()
        {
            outputPath = queryDevice(HCOutputPath.command_code) as HCOutputPath;
            protocol = queryDevice(HCProtocolSelect.command_code) as HCProtocolSelect;
            humDuration = queryDevice(HCHumDuration.command_code) as HCHumDuration;
            thresholds = queryDevice(HCHumThresholds.command_code) as HCHumThresholds;
            keyboardConfig = queryDevice(HCKeyboardConfig.command_code) as HCKeyboardConfig;
        }

        public bool IsValid()
        {
            foreach (HummingbirdCommand reply in new HummingbirdCommand[] { outputPath, protocol, humDuration, thresholds, keyboardConfig })
            {
                if (reply == null || !reply.valid)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Sends the five messages back and has the device save them.
        /// </summary>
        public bool writeToDevice()
        {
            return sendCommand(outputPath) &&
                   sendCommand(protocol) &&
                   sendCommand(humDuration) &&
                   sendCommand(thresholds) &&
                   sendCommand(keyboardConfig) &&
                   sendCommand(new HCWriteSettings());
        }

        public VSOutputPath OutputPath
        {
            get
            {
                if (outputPath.path == HCOutputPath.OutputPath.Relay)
                    return VSOutputPath.Switch;
                return (protocol.protocol == HCProtocolSelect.Protocol.Bluetooth) ? VSOutputPath.BTKeyboard : VSOutputPath.USBKeyboard;
            }
            set
            {
                if (value == VSOutputPath.Switch)
                {
                    outputPath.path = HCOutputPath.OutputPath.Relay;
                    return;
                }
                outputPath.path = HCOutputPath.OutputPath.USB;
                protocol.protocol = (value == VSOutputPath.BTKeyboard) ? HCProtocolSelect.Protocol.Bluetooth : HCProtocolSelect.Protocol.Gazell;
            }
        }

        public VSOutputMode OutputMode
        {
            get
            {
                return (humDuration.detect_mode == HCHumDuration.DetectMode.DetectModeContinuous) ? VSOutputMode.Direct : VSOutputMode.LongShort;
            }
        }

        /// <summary>
        /// Direct is continuous detection; Long/Short sets the two enable bits of the detect mode.
        /// </summary>
        public void SetOutputMode(VSOutputMode mode, bool shortEnabled, bool longEnabled)
        {
            if (mode == VSOutputMode.Direct)
            {
                humDuration.detect_mode = HCHumDuration.DetectMode.DetectModeContinuous;
                return;
            }
            byte bits = 0;
            if (shortEnabled) bits |= (byte)HCHumDuration.DetectMode.DetectModeShortOnly;
            if (longEnabled) bits |= (byte)HCHumDuration.DetectMode.DetectLongModeOnly;
            humDuration.detect_mode = (HCHumDuration.DetectMode)bits;
        }

        public bool OutputEnabled(VSOutputCategory category)
        {
            HCHumDuration.DetectMode bit = (category == VSOutputCategory.Long) ? HCHumDuration.DetectMode.DetectLongModeOnly : HCHumDuration.DetectMode.DetectModeShortOnly;
            return (humDuration.detect_mode & bit) != 0;
        }

        /// <summary>
        /// The name of the key in the first slot of the category; null for a code not in the table.
        /// </summary>
        public string OutputKey(VSOutputCategory category)
        {
            byte code = (category == VSOutputCategory.Long) ? keyboardConfig.longKey0 : keyboardConfig.shortKey0;
            foreach (KeyValuePair<byte, string> key in keyTable)
            {
                if (key.Key == code)
                    return key.Value;
            }
            return null;
        }

        /// <summary>
        /// Puts the named key, with no modifier, into the first slot of the category; a name not in
        /// the table leaves the slot as it is.
        /// </summary>
        public void SetOutputKey(VSOutputCategory category, string name)
        {
            foreach (KeyValuePair<byte, string> key in keyTable)
            {
                if (key.Value != name)
                    continue;
                if (category == VSOutputCategory.Long)
                {
                    keyboardConfig.longKey0Modifier = 0;
                    keyboardConfig.longKey0 = key.Key;
                }
                else
                {
                    keyboardConfig.shortKey0Modifier = 0;
                    keyboardConfig.shortKey0 = key.Key;
                }
            }
        }

        public static string[] AllOutputKeys()
        {
            return keyTable.ConvertAll(key => key.Value).ToArray();
        }

        /// <summary>
        /// The AP threshold, 0 to 1; a new value goes into both thresholds.
        /// </summary>
        public float Sensitivity
        {
            get
            {
                return thresholds.apThreshold;
            }
            set
            {
                thresholds.apThreshold = value;
                thresholds.siThreshold = value;
            }
        }

        /// <summary>
        /// Seconds that part a short hum from a long one: max_short, and min_long when set.
        /// </summary>
        public float Cutoff
        {
            get
            {
                return humDuration.max_short * HCHumDuration.period_ms / 1000f;
            }
            set
            {
                ushort periods = (ushort)Math.Round(value * 1000f / HCHumDuration.period_ms);
                humDuration.max_short = periods;
                humDuration.min_long = periods;
            }
        }

        private static List<KeyValuePair<byte, string>> buildKeyTable()
        {
            List<KeyValuePair<byte, string>> table = new List<KeyValuePair<byte, string>>();
            // Letters start at 0x04; the digits run 1 to 9, then 0, from 0x1E.
            for (int i = 0; i < 26; ++i)
                table.Add(new KeyValuePair<byte, string>((byte)(0x04 + i), ((char)('A' + i)).ToString()));
            for (int i = 1; i <= 10; ++i)
                table.Add(new KeyValuePair<byte, string>((byte)(0x1D + i), (i % 10).ToString()));
            string[] named = { "Enter", "Escape", "Backspace", "Tab", "Space" };
            for (int i = 0; i < named.Length; ++i)
                table.Add(new KeyValuePair<byte, string>((byte)(0x28 + i), named[i]));
            for (int i = 1; i <= 12; ++i)
                table.Add(new KeyValuePair<byte, string>((byte)(0x39 + i), "F" + i));
            string[] arrows = { "Right Arrow", "Left Arrow", "Down Arrow", "Up Arrow" };
            for (int i = 0; i < arrows.Length; ++i)
                table.Add(new KeyValuePair<byte, string>((byte)(0x4F + i), arrows[i]));
            return table;
        }
    }
}
