/*
 * Runs VibrationSwitch against the Device program over its serial port: each test connects through
 * findPort and resets the device, then either sends one message and reads it back with Get, or
 * changes settings through readFromDevice, the mapping members and writeToDevice, and checks both
 * the raw message on the device and the mapped value read again.
 */
using System;
using Xunit;

namespace ThroatVibrationSwitchConfig.Tests
{
    /// <summary>
    /// The Debug screen's jobs and the main window's mapping rules, through VibrationSwitch
    /// against the stand-in device, each from the factory values.
    /// </summary>
    public class DeviceTests : IDisposable
    {
        internal static VibrationSwitch Connect()
        {
            string error;
            // findPort formats the ids in decimal, matching the registry key the Device program
            // writes; indexing [0] throws when no attached port is listed.
            VibrationSwitch vs = VibrationSwitch.AttemptConnection(VibrationSwitch.findPort(1915, 5792)[0], out error);
            Assert.True(vs != null, error);
            // sendCommand only writes and reads nothing back, so the reset is unconfirmed here;
            // later reads show whether it took.
            Assert.True(vs.sendCommand(new HCFactoryReset()));
            return vs;
        }

        /// <summary>
        /// xUnit builds a new instance for each test, so Connect runs once per test and Dispose
        /// closes that port afterwards.
        /// </summary>
        readonly VibrationSwitch vs = Connect();

        public void Dispose()
        {
            vs.Close();
        }

        /// <summary>
        /// queryDevice gives null on a timeout and the as cast gives null for a reply of another
        /// type; both fail NotNull, and an unusable payload fails the valid check.
        /// </summary>
        T Get<T>(byte code) where T : HummingbirdCommand
        {
            T reply = vs.queryDevice(code) as T;
            Assert.NotNull(reply);
            Assert.True(reply.valid);
            return reply;
        }

        [Fact]
        public void FindPortListsTheDongleOnlyUnderItsIds()
        {
            // Decimal 1915 and 5792 build the prefix VID_1915&PID_5792; the hex literals are 6421
            // and 22418, so their prefix matches nothing, and PID_5793 is no prefix of PID_5792.
            Assert.Contains("/dev/ttyUSB0", VibrationSwitch.findPort(1915, 5792));
            Assert.Empty(VibrationSwitch.findPort(0x1915, 0x5792));
            Assert.Empty(VibrationSwitch.findPort(1915, 5793));
        }

        [Fact]
        public void APortThatCannotBeOpenedGivesNullAndTheReason()
        {
            string error;
            Assert.Null(VibrationSwitch.AttemptConnection("/dev/ttyUSB9", out error));
            Assert.False(String.IsNullOrEmpty(error));
        }

        [Fact]
        public void AQueryThatGetsNoAnswerGivesNull()
        {
            // The Device program answers only codes in its table and 'Q' is not one, so the read
            // waits out the 500 ms ReadTimeout and the TimeoutException becomes null.
            Assert.Null(vs.queryDevice((byte)'Q'));
        }

        [Fact]
        public void AutoTuneSetAndGet()
        {
            // The Device program stores a payload only when its length equals the one it holds, so
            // a channel command of another length leaves the factory 0.2 and 0.8, keeping min
            // below max.
            Assert.True(vs.sendCommand(new HCAutoTune { channel = 1 }));
            HCAutoTune result = Get<HCAutoTune>(HCAutoTune.command_code);
            Assert.True(result.minThreshold < result.maxThreshold);
        }

        [Fact]
        public void HumDurationSetAndGet()
        {
            HCHumDuration set = new HCHumDuration
            {
                detect_mode = HCHumDuration.DetectMode.DetectLongModeOnly,
                min_short = 2, max_short = 300, min_long = 301, max_long = 1000, hold_on = 3, hold_off = 4
            };
            Assert.True(vs.sendCommand(set));
            HCHumDuration got = Get<HCHumDuration>(HCHumDuration.command_code);
            // Comparing serialized bytes checks every encoded field at once; the Device program
            // keeps an 11-byte payload exactly as sent.
            Assert.Equal(set.serialize(), got.serialize());
        }

        [Fact]
        public void HumThresholdsSetAndGetClampedToOne()
        {
            Assert.True(vs.sendCommand(new HCHumThresholds { apThreshold = 0.25f, siThreshold = 1.7f }));
            HCHumThresholds got = Get<HCHumThresholds>(HCHumThresholds.command_code);
            Assert.Equal(0.25f, got.apThreshold);
            // The Device program stores payload bytes unchanged, so 1.7 reading back as 1.0 comes
            // from HCHumThresholds's own encoding or decoding.
            Assert.Equal(1.0f, got.siThreshold);
        }

        [Fact]
        public void KeyboardConfigSetAndGet()
        {
            // Each of the eight fields has a distinct value, so a swapped slot or modifier would
            // break the byte comparison.
            HCKeyboardConfig set = new HCKeyboardConfig
            {
                shortKey0Modifier = 1, shortKey0 = 0x04, shortKey1Modifier = 2, shortKey1 = 0x05,
                longKey0Modifier = 3, longKey0 = 0x06, longKey1Modifier = 4, longKey1 = 0x07
            };
            Assert.True(vs.sendCommand(set));
            Assert.Equal(set.serialize(), Get<HCKeyboardConfig>(HCKeyboardConfig.command_code).serialize());
        }

        [Fact]
        public void OutputPathSetAndGet()
        {
            Assert.True(vs.sendCommand(new HCOutputPath { path = HCOutputPath.OutputPath.Relay }));
            Assert.Equal(HCOutputPath.OutputPath.Relay, Get<HCOutputPath>(HCOutputPath.command_code).path);
        }

        [Fact]
        public void ProtocolSelectSetAndGet()
        {
            Assert.True(vs.sendCommand(new HCProtocolSelect { protocol = HCProtocolSelect.Protocol.Bluetooth }));
            Assert.Equal(HCProtocolSelect.Protocol.Bluetooth, Get<HCProtocolSelect>(HCProtocolSelect.command_code).protocol);
        }

        [Fact]
        public void VersionGet()
        {
            Assert.NotEmpty(Get<HCVersion>(HCVersion.command_code).versionString);
        }

        [Fact]
        public void LinkStatusGet()
        {
            Get<HCStatus>(HCStatus.command_code);
        }

        [Fact]
        public void LastHumDurationGet()
        {
            Assert.True(Get<HCLastHumDuration>(HCLastHumDuration.command_code).duration > 0);
        }

        [Fact]
        public void CommitThenFactoryReset()
        {
            Assert.True(vs.sendCommand(new HCOutputPath { path = HCOutputPath.OutputPath.Relay }));
            Assert.True(vs.sendCommand(new HCWriteSettings()));
            Assert.Equal(HCOutputPath.OutputPath.Relay, Get<HCOutputPath>(HCOutputPath.command_code).path);

            Assert.True(vs.sendCommand(new HCFactoryReset()));
            // Only the reset brings the path back to USB, the value in the factory table.
            Assert.Equal(HCOutputPath.OutputPath.USB, Get<HCOutputPath>(HCOutputPath.command_code).path);
        }

        [Fact]
        public void SettingsAreValidOnlyOnceAllFiveAreRead()
        {
            // A new VibrationSwitch holds no messages yet, so IsValid sees nulls until
            // readFromDevice fills all five.
            Assert.False(vs.IsValid());
            vs.readFromDevice();
            Assert.True(vs.IsValid());
        }

        [Theory]
        [InlineData(VibrationSwitch.VSOutputPath.Switch, (byte)HCOutputPath.OutputPath.Relay, (byte)HCProtocolSelect.Protocol.Bluetooth)]
        [InlineData(VibrationSwitch.VSOutputPath.USBKeyboard, (byte)HCOutputPath.OutputPath.USB, (byte)HCProtocolSelect.Protocol.Gazell)]
        [InlineData(VibrationSwitch.VSOutputPath.BTKeyboard, (byte)HCOutputPath.OutputPath.USB, (byte)HCProtocolSelect.Protocol.Bluetooth)]
        public void OutputPathMapsBothWays(VibrationSwitch.VSOutputPath choice, byte path, byte protocol)
        {
            // Bluetooth beforehand: the Switch choice leaves the protocol as it is.
            Assert.True(vs.sendCommand(new HCProtocolSelect { protocol = HCProtocolSelect.Protocol.Bluetooth }));
            vs.readFromDevice();
            // Switch sets only the relay path while the keyboard choices set the USB path and pick
            // the protocol, so the first row expects the Bluetooth set above to survive.
            vs.OutputPath = choice;
            Assert.True(vs.writeToDevice());

            Assert.Equal((HCOutputPath.OutputPath)path, Get<HCOutputPath>(HCOutputPath.command_code).path);
            Assert.Equal((HCProtocolSelect.Protocol)protocol, Get<HCProtocolSelect>(HCProtocolSelect.command_code).protocol);
            vs.readFromDevice();
            Assert.Equal(choice, vs.OutputPath);
        }

        [Theory]
        [InlineData(VibrationSwitch.VSOutputMode.Direct, false, false, (byte)HCHumDuration.DetectMode.DetectModeContinuous)]
        [InlineData(VibrationSwitch.VSOutputMode.LongShort, true, false, (byte)HCHumDuration.DetectMode.DetectModeShortOnly)]
        [InlineData(VibrationSwitch.VSOutputMode.LongShort, false, true, (byte)HCHumDuration.DetectMode.DetectLongModeOnly)]
        [InlineData(VibrationSwitch.VSOutputMode.LongShort, true, true, (byte)HCHumDuration.DetectMode.DetectShortAndLong)]
        public void OutputModeMapsBothWays(VibrationSwitch.VSOutputMode mode, bool shortEnabled, bool longEnabled, byte detectMode)
        {
            vs.readFromDevice();
            vs.SetOutputMode(mode, shortEnabled, longEnabled);
            Assert.True(vs.writeToDevice());

            // The Direct row expects both categories disabled, which holds only while the
            // continuous mode shares no bit with the short and long bits; the last row expects
            // DetectShortAndLong to equal both bits together.
            Assert.Equal((HCHumDuration.DetectMode)detectMode, Get<HCHumDuration>(HCHumDuration.command_code).detect_mode);
            vs.readFromDevice();
            Assert.Equal(mode, vs.OutputMode);
            Assert.Equal(shortEnabled, vs.OutputEnabled(VibrationSwitch.VSOutputCategory.Short));
            Assert.Equal(longEnabled, vs.OutputEnabled(VibrationSwitch.VSOutputCategory.Long));
        }

        [Fact]
        public void OutputKeysMapToTheFirstSlotsWithNoModifier()
        {
            Assert.True(vs.sendCommand(new HCKeyboardConfig { shortKey0Modifier = 2, shortKey0 = 0x04, longKey0Modifier = 2, longKey0 = 0x05 }));
            vs.readFromDevice();
            // Direct is neither Long nor Short in SetOutputKey and OutputKey, so it falls to the
            // short slot; the modifiers of 2 sent above come back as 0.
            vs.SetOutputKey(VibrationSwitch.VSOutputCategory.Direct, "F1");
            vs.SetOutputKey(VibrationSwitch.VSOutputCategory.Long, "Up Arrow");
            Assert.True(vs.writeToDevice());

            HCKeyboardConfig got = Get<HCKeyboardConfig>(HCKeyboardConfig.command_code);
            // F1 is 0x39 + 1 = 0x3A and Up Arrow is 0x4F + 3 = 0x52 in the key table.
            Assert.Equal(new byte[] { 0, 0x3A, 0, 0x52 }, new[] { got.shortKey0Modifier, got.shortKey0, got.longKey0Modifier, got.longKey0 });
            vs.readFromDevice();
            Assert.Equal("F1", vs.OutputKey(VibrationSwitch.VSOutputCategory.Direct));
            Assert.Equal("F1", vs.OutputKey(VibrationSwitch.VSOutputCategory.Short));
            Assert.Equal("Up Arrow", vs.OutputKey(VibrationSwitch.VSOutputCategory.Long));

            // A name not in the table leaves the slot; a code not in the table has no name.
            vs.SetOutputKey(VibrationSwitch.VSOutputCategory.Short, "Pause");
            Assert.Equal("F1", vs.OutputKey(VibrationSwitch.VSOutputCategory.Short));
            // Only shortKey0 is set, to 0x00, a code the table has no name for.
            Assert.True(vs.sendCommand(new HCKeyboardConfig { shortKey0 = 0x00 }));
            vs.readFromDevice();
            Assert.Null(vs.OutputKey(VibrationSwitch.VSOutputCategory.Short));
        }

        [Fact]
        public void KeyTableHoldsTheUsbUsageCodes()
        {
            // 26 letters, 10 digits, 5 named keys, 12 function keys and 4 arrows make 57.
            Assert.Equal(57, VibrationSwitch.AllOutputKeys().Length);
            // Each code sits at an end of its table run: Z is 0x04 + 25 = 0x1D, digit 0 comes last
            // at 0x1D + 10 = 0x27, Space is 0x28 + 4 = 0x2C and F12 is 0x39 + 12 = 0x45.
            byte[] codes = { 0x04, 0x1D, 0x1E, 0x27, 0x28, 0x2C, 0x3A, 0x45, 0x4F, 0x52 };
            string[] names = { "A", "Z", "1", "0", "Enter", "Space", "F1", "F12", "Right Arrow", "Up Arrow" };
            for (int i = 0; i < codes.Length; ++i)
            {
                Assert.True(vs.sendCommand(new HCKeyboardConfig { shortKey0 = codes[i] }));
                vs.readFromDevice();
                Assert.Equal(names[i], vs.OutputKey(VibrationSwitch.VSOutputCategory.Short));
            }
        }

        [Fact]
        public void SensitivityMapsToBothThresholds()
        {
            vs.readFromDevice();
            // The factory table holds 0.5 for both thresholds.
            Assert.Equal(0.5f, vs.Sensitivity);
            vs.Sensitivity = 0.37f;
            Assert.True(vs.writeToDevice());

            HCHumThresholds got = Get<HCHumThresholds>(HCHumThresholds.command_code);
            Assert.Equal(new[] { 0.37f, 0.37f }, new[] { got.apThreshold, got.siThreshold });
            vs.readFromDevice();
            Assert.Equal(0.37f, vs.Sensitivity);
        }

        [Fact]
        public void CutoffMapsToMaxShortAndMinLong()
        {
            vs.readFromDevice();
            // The expected values fit a 40 ms period: 25 factory periods read as 25 × 40 / 1000 =
            // 1.0 s, and 2.4 s becomes 2400 / 40 = 60 periods in both max_short and min_long.
            Assert.Equal(1.0f, vs.Cutoff);
            vs.Cutoff = 2.4f;
            Assert.True(vs.writeToDevice());

            HCHumDuration got = Get<HCHumDuration>(HCHumDuration.command_code);
            Assert.Equal(new[] { 60, 60 }, new int[] { got.max_short, got.min_long });
            vs.readFromDevice();
            // Three decimal places allow for float rounding in the periods-to-seconds conversion.
            Assert.Equal(2.4f, vs.Cutoff, 3);
        }
    }
}
