/*
 * Checks the frame rules on hand-built byte arrays with no port: Frame writes a header of kind,
 * 'b', code and payload length over a zeroed payload, and the tests hand such frames to
 * verifyHeader and HummingbirdMessageFactory.createFromWire, or compare requestBytes, to see which
 * frames are accepted, which lengths each message takes and how payload bytes are read.
 */
using System.Collections.Generic;
using Xunit;

// The device tests share one stand-in device and its one port.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ThroatVibrationSwitchConfig.Tests
{
    /// <summary>
    /// The frame rules that every device job rests on.
    /// </summary>
    public class FrameTests
    {
        static byte[] Frame(byte kind, byte code, int payloadLength)
        {
            byte[] frame = new byte[4 + payloadLength];
            frame[0] = kind;
            frame[1] = (byte)'b';
            frame[2] = code;
            frame[3] = (byte)payloadLength;
            return frame;
        }

        [Fact]
        public void VerifyHeaderTakesCommandsAndResponsesAndRejectsTheRest()
        {
            byte code = HCOutputPath.command_code;
            Assert.True(HummingbirdCommand.verifyHeader(Frame((byte)'c', code, 1), code));
            Assert.True(HummingbirdCommand.verifyHeader(Frame((byte)'r', code, 1), code));

            // A three-byte array has no length byte and is rejected.
            Assert.False(HummingbirdCommand.verifyHeader(new byte[] { (byte)'r', (byte)'b', code }, code));
            Assert.False(HummingbirdCommand.verifyHeader(Frame(HummingbirdCommand.error_byte, code, 1), code));
            byte[] notBinary = Frame((byte)'r', code, 1);
            notBinary[1] = (byte)'a';
            Assert.False(HummingbirdCommand.verifyHeader(notBinary, code));
            Assert.False(HummingbirdCommand.verifyHeader(Frame((byte)'r', HCProtocolSelect.command_code, 1), code));
            byte[] wrongLength = Frame((byte)'r', code, 1);
            // The length byte says 2 while only one payload byte follows, so the header must agree
            // with the frame's real size.
            wrongLength[3] = 2;
            Assert.False(HummingbirdCommand.verifyHeader(wrongLength, code));
        }

        public static IEnumerable<object[]> Lengths()
        {
            yield return new object[] { HCOutputPath.command_code, new[] { 1 } };
            yield return new object[] { HCProtocolSelect.command_code, new[] { 1 } };
            yield return new object[] { HCHumDuration.command_code, new[] { 11 } };
            yield return new object[] { HCHumThresholds.command_code, new[] { 8 } };
            yield return new object[] { HCKeyboardConfig.command_code, new[] { 8 } };
            yield return new object[] { HCAutoTune.command_code, new[] { 8 } };
            yield return new object[] { HCLastHumDuration.command_code, new[] { 3, 4 } };
            yield return new object[] { HCStatus.command_code, new[] { 1 } };
            yield return new object[] { HCRelayConfig.command_code, new[] { 12 } };
        }

        [Theory]
        [MemberData(nameof(Lengths))]
        public void EachMessageTakesOnlyItsPayloadLength(byte code, int[] lengths)
        {
            // Lengths 0 to 13 reach one past the longest listed payload, 12, so every message is
            // tried both inside and outside its lengths.
            for (int length = 0; length <= 13; ++length)
            {
                HummingbirdCommand message = HummingbirdMessageFactory.createFromWire(Frame((byte)'r', code, length));
                Assert.Equal(System.Array.IndexOf(lengths, length) >= 0, message.valid);
            }
        }

        [Fact]
        public void VersionTakesAnyLength()
        {
            // Three bytes is a length the fixed-size messages reject, and the version string comes
            // from the payload bytes as text.
            byte[] frame = Frame((byte)'r', HCVersion.command_code, 3);
            frame[4] = (byte)'1';
            frame[5] = (byte)'.';
            frame[6] = (byte)'2';
            HCVersion version = (HCVersion)HummingbirdMessageFactory.createFromWire(frame);
            Assert.True(version.valid);
            Assert.Equal("1.2", version.versionString);
        }

        [Fact]
        public void RequestsAreCommandFrames()
        {
            // Each message's own requestBytes must give the same command frame as the shared one
            // for its code.
            Assert.Equal(HummingbirdCommand.requestBytes(HCRelayConfig.command_code), HCRelayConfig.requestBytes());
            Assert.Equal(HummingbirdCommand.requestBytes(HCHumDuration.command_code), HCHumDuration.requestBytes());
        }

        [Fact]
        public void FactoryGivesNullForAShortFrameOrAnUnknownCode()
        {
            // Three bytes end before the length byte, and 'Q' is a code the factory has no message
            // for.
            Assert.Null(HummingbirdMessageFactory.createFromWire(new byte[] { (byte)'r', (byte)'b', HCStatus.command_code }));
            Assert.Null(HummingbirdMessageFactory.createFromWire(Frame((byte)'r', (byte)'Q', 0)));
        }

        [Fact]
        public void LastHumDurationReadsTheSourceOnlyInItsThreeByteForm()
        {
            byte[] frame = Frame((byte)'r', HCLastHumDuration.command_code, 3);
            // The duration is little-endian, 0x2C + 0x01 × 256 = 300, and the third payload byte 1
            // marks the SI source.
            frame[4] = 0x2C;
            frame[5] = 0x01;
            frame[6] = 1;
            HCLastHumDuration threeBytes = (HCLastHumDuration)HummingbirdMessageFactory.createFromWire(frame);
            Assert.Equal(300, threeBytes.duration);
            Assert.True(threeBytes.sourceIsSI);

            frame = Frame((byte)'r', HCLastHumDuration.command_code, 4);
            // In the four-byte form byte 6 is 7, nonzero, yet sourceIsSI is false, so the flag is
            // not read there; the duration is 25 + 0 × 256 and the last two bytes go to byte1 and
            // byte2.
            frame[4] = 25;
            frame[6] = 7;
            frame[7] = 9;
            HCLastHumDuration fourBytes = (HCLastHumDuration)HummingbirdMessageFactory.createFromWire(frame);
            Assert.Equal(25, fourBytes.duration);
            Assert.False(fourBytes.sourceIsSI);
            Assert.Equal(7, fourBytes.byte1);
            Assert.Equal(9, fourBytes.byte2);
        }
    }
}
