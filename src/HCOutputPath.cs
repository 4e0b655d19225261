/*
 * Selects where output goes, USB or the relay, as a single payload byte behind the command header.
 * serialize sends the current path and deserialize reads it back from a reply. fromWire is
 * registered with the message factory for incoming frames.
 */
using System;

namespace ThroatVibrationSwitchConfig {
    class HCOutputPath : HummingbirdCommand {

        public enum OutputPath : byte {
            USB = 0x00,
            Relay = 0x01
        }

        public static readonly byte command_code = 0x70; //'p';
        public OutputPath path;
        
        public override bool deserialize(byte[] message_buffer)
        {

            if (!verifyHeader(message_buffer, command_code))
            {
                _valid = false;
                return _valid;
            }

            if (message_buffer.Length != 1 + header_size)
            {
                _valid = false;
                return _valid;
            }

            byte[] mb = new byte[message_buffer.Length - header_size];
            Array.Copy(message_buffer, header_size, mb, 0, mb.Length);

            // Masking to the low bit maps any even byte to USB and any odd byte to Relay, so the
            // cast always yields a named value.
            path = (OutputPath)(mb[0] & 0x01); 
            _valid = true;

            return _valid;
        }

        public override byte[] serialize()
        {
            return addHeader( new byte[] {(byte)path},  command_code, true);
        }

        static bool registered = HummingbirdMessageFactory.registerDelegate(command_code, new HummingbirdMessageFactory.Creator(fromWire));

        public static HCOutputPath fromWire(byte[] buffer)
        {
            HCOutputPath hc = new HCOutputPath();
            hc.deserialize(buffer);
            return hc;
        }
    }
}
