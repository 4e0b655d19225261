/*
 * Decodes a one-byte status reply into a read-only link state. deserialize checks the header and
 * an exact one-byte payload before storing the byte. fromWire, registered with the message
 * factory, creates the object from incoming bytes.
 */
using System;

namespace ThroatVibrationSwitchConfig {
    class HCStatus : HummingbirdCommand {
        public static readonly byte command_code = 0x73; //'s';
        /// <summary>
        /// Kept as a raw byte; no meaning is given to its values here.
        /// </summary>
        private byte _linkstate;

        public byte linkstate {
            get {
                return _linkstate;
            }
        }

        public override bool deserialize(byte[] message_buffer)
        {

            if (!verifyHeader(message_buffer, command_code))
            {
                _valid = false;
            }
            else if (message_buffer.Length != 1 + header_size)
            {
                _valid = false;
            }
            else
            {
                byte[] mb = new byte[message_buffer.Length - header_size];
                Array.Copy(message_buffer, header_size, mb, 0, mb.Length);
                _linkstate = mb[0];
                _valid     = true;
            }
            return _valid;
        }

        public override byte[] serialize()
        {
            throw new System.NotImplementedException();
        }

        static bool registered = HummingbirdMessageFactory.registerDelegate(command_code, new HummingbirdMessageFactory.Creator(fromWire));

        public static HCStatus fromWire(byte[] buffer)
        {
            HCStatus hc = new HCStatus();
            hc.deserialize(buffer);
            return hc;
        }
    }
}
