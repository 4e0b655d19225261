/*
 * Holds the hum-detection timing settings: a detect mode, short and long duration windows as
 * 16-bit values, and two hold bytes. serialize lays them out as an 11-byte payload behind the
 * command header, and deserialize reads the same layout back, so the two must change together.
 * requestBytes sends only the header with no payload.
 */
using System;

namespace ThroatVibrationSwitchConfig {
    class HCHumDuration : HummingbirdCommand {
        
        public enum DetectMode : byte {
            DetectModeContinuous = 0x00,
            DetectModeShortOnly = 0x01,
            DetectLongModeOnly = 0x02,
            DetectShortAndLong = 0x03
        }

        public DetectMode detect_mode;
        public ushort     min_short;
        public ushort     max_short;
        public ushort     min_long;
        public ushort     max_long;
        public byte       hold_on;
        public byte       hold_off;

        public static readonly int period_ms = 40;
        public static readonly byte command_code = 0x64; //'d';
        
        public static byte[] requestBytes()
        {
            // A request is a command frame with no payload.
            return addHeader( new byte[] { }, command_code, true);
        }

        public override bool deserialize(byte[] message_buffer)
        {
            if ( !verifyHeader(message_buffer, command_code) )
            {
                _valid = false;
                return _valid;
            }

            // The payload must be exactly 11 bytes: one mode byte, four 16-bit values and the two
            // hold bytes.
            if ( message_buffer.Length != (11 + header_size) )
            {
                _valid = false;
                return _valid;
            }

            byte[] mb = new byte[message_buffer.Length-header_size];
            Array.Copy(message_buffer, header_size, mb, 0, mb.Length);

            // Only the low two bits are kept, so any byte maps onto one of the four DetectMode
            // values.
            detect_mode = (DetectMode)(mb[0] & 0x03);
            // Each 16-bit value arrives low byte first; for example, bytes 0x2C then 0x01 give
            // 0x012C, which is 300.
            min_short = (ushort)((mb[1]) | (mb[2] << 8));
            max_short = (ushort)((mb[3]) | (mb[4] << 8));
            min_long  = (ushort)((mb[5]) | (mb[6] << 8));
            max_long  = (ushort)((mb[7]) | (mb[8] << 8));
            hold_on   = mb[9];
            hold_off  = mb[10];
            _valid    = true;

            return _valid;
        }

        public override byte[] serialize()
        {
            // Writes each ushort low byte first, the mirror of deserialize; the mode byte is
            // written whole, while deserialize masks it.
            return addHeader( new byte[] {(byte)detect_mode, 
                                          (byte)(min_short & 0x00FF), (byte)(min_short >> 8), 
                                          (byte)(max_short & 0x00FF), (byte)(max_short >> 8), 
                                          (byte)(min_long  & 0x00FF), (byte)(min_long  >> 8), 
                                          (byte)(max_long  & 0x00FF), (byte)(max_long  >> 8),
                                          hold_on,
                                          hold_off},  command_code, true);
        }
        
        static bool registered = HummingbirdMessageFactory.registerDelegate(command_code, new HummingbirdMessageFactory.Creator(fromWire));

        public static HCHumDuration fromWire(byte[] buffer)
        {
            HCHumDuration hc = new HCHumDuration();
            hc.deserialize(buffer);
            return hc;
        }
    }
}
