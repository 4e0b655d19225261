/*
 * Chooses the wireless protocol, Gazell or Bluetooth, carried as one payload byte after the
 * command header. serialize sends the selected value and deserialize accepts only a one-byte
 * payload. fromWire is registered with the message factory under command_code.
 */
using System;

namespace ThroatVibrationSwitchConfig {
    class HCProtocolSelect : HummingbirdCommand {

        public enum Protocol : byte {
            Gazell = 0x00,
            Bluetooth = 0x01
        }

        public static readonly byte command_code = 0x78; //'x';
        public Protocol protocol;
        
        public override bool deserialize(byte[] message_buffer)
        {

            if (!verifyHeader(message_buffer, command_code))
            {
                _valid = false;
                return _valid;
            }

            // A payload of any length other than one byte is rejected, and protocol keeps its
            // earlier value.
            if (message_buffer.Length != 1 + header_size)
            {
                _valid = false;
                return _valid;
            }

            byte[] mb = new byte[message_buffer.Length - header_size];
            Array.Copy(message_buffer, header_size, mb, 0, mb.Length);

            // Only bit 0 is kept: a byte of 0x03 decodes as Bluetooth and 0x02 as Gazell.
            protocol = (Protocol)(mb[0] & 0x01); 
            _valid = true;

            return _valid;
        }

        public override byte[] serialize()
        {
            return addHeader( new byte[] {(byte)protocol},  command_code, true);
        }

        static bool registered = HummingbirdMessageFactory.registerDelegate(command_code, new HummingbirdMessageFactory.Creator(fromWire));

        public static HCProtocolSelect fromWire(byte[] buffer)
        {
            HCProtocolSelect hc = new HCProtocolSelect();
            hc.deserialize(buffer);
            return hc;
        }
    }
}
