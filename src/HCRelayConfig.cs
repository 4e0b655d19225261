/*
 * Holds relay behaviour as two parallel groups, one for short hums and one for long hums, each
 * with a mode, a contact type and minimum and maximum pulse values. serialize writes the short
 * group and then the long group, six bytes each, behind the command header, and deserialize reads
 * the same twelve-byte layout. requestBytes sends only the header. Fields start at Follow, NO and
 * zero until a reply is decoded.
 */
using System;

namespace ThroatVibrationSwitchConfig {
    class HCRelayConfig : HummingbirdCommand {
        
        public enum RelayConfigMode : byte {
            RelayConfigModeFollow = 0x00,
            RelayConfigModeFixed  = 0x01,
            RelayConfigModeToggle = 0x02
        }

        public enum RelayConfigType : byte {
            RelayConfigTypeNO = 0x00,
            RelayConfigTypeNC = 0x01,
        }

        public RelayConfigMode config_modeShort = RelayConfigMode.RelayConfigModeFollow;
        public RelayConfigMode config_modeLong  = RelayConfigMode.RelayConfigModeFollow;
        public RelayConfigType config_typeShort = RelayConfigType.RelayConfigTypeNO;
        public RelayConfigType config_typeLong  = RelayConfigType.RelayConfigTypeNO;
        public ushort          min_pulse_short;
        public ushort          min_pulse_long;
        public ushort          max_pulse_short = 0;
        public ushort          max_pulse_long = 0;
        /// <summary>
        /// Builds a header-only frame with no payload, unlike serialize, which always carries
        /// twelve bytes.
        /// </summary>
        public static byte[]   requestBytes() { return addHeader( new byte[] { }, command_code, true); }

        public static readonly byte command_code = 0x79; //'y';

        public static readonly int units_ms = 10;

        public override bool deserialize(byte[] message_buffer)
        {
            if ( !verifyHeader(message_buffer, command_code) )
            {
                _valid = false;
                return _valid;
            }

            // Twelve bytes: for each group, the mode, the type, then two little-endian 16-bit
            // pulse values.
            if ( message_buffer.Length != (12 + header_size) )
            {
                _valid = false;
                return _valid;
            }

            byte[] mb = new byte[message_buffer.Length-header_size];
            Array.Copy(message_buffer, header_size, mb, 0, mb.Length);

            // Mode keeps the low two bits and type keeps the low bit, so stray high bits in either
            // byte are ignored.
            config_modeShort  = (RelayConfigMode)(mb[0]    & 0x03);
            config_typeShort  = (RelayConfigType)(mb[1] & 0x01);
            min_pulse_short   = (ushort)((mb[2]) | (mb[3] << 8));
            max_pulse_short   = (ushort)((mb[4]) | (mb[5] << 8));

            // The long group starts at offset 6 and uses the same layout as the short group at
            // offset 0; for example, mb[8]=0xC8 and mb[9]=0x00 give min_pulse_long 200.
            config_modeLong  = (RelayConfigMode)(mb[6]    & 0x03);
            config_typeLong  = (RelayConfigType)(mb[7] & 0x01);
            min_pulse_long   = (ushort)((mb[8]) | (mb[9] << 8));
            max_pulse_long   = (ushort)((mb[10]) | (mb[11] << 8));

            _valid = true;

            return _valid;
        }

        public override byte[] serialize()
        {
            // The field order here must match the offsets read in deserialize, short group first.
            return addHeader( new byte[] {(byte)config_modeShort,
                                          (byte)config_typeShort,
                                          (byte)(min_pulse_short & 0x00FF),
                                          (byte)(min_pulse_short >> 8),
                                          (byte)(max_pulse_short & 0x00FF),
                                          (byte)(max_pulse_short >> 8),

                                          (byte)config_modeLong,
                                          (byte)config_typeLong,
                                          (byte)(min_pulse_long & 0x00FF),
                                          (byte)(min_pulse_long >> 8),
                                          (byte)(max_pulse_long & 0x00FF),
                                          (byte)(max_pulse_long >> 8) }, 
                                          command_code, true);
        }

        static bool registered = HummingbirdMessageFactory.registerDelegate(command_code, new HummingbirdMessageFactory.Creator(fromWire));

        public static HCRelayConfig fromWire(byte[] buffer)
        {
            HCRelayConfig hc = new HCRelayConfig();
            hc.deserialize(buffer);
            return hc;
        }
    }
}
