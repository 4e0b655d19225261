/*
 * Holds the key mapping for short and long hums: two keys for each, each paired with a modifier
 * byte. serialize writes the eight bytes in field order behind the command header, and deserialize
 * reads them back in the same order, so the field order is the wire format. fromWire, registered
 * with the message factory, decodes incoming frames.
 */
using System;

namespace ThroatVibrationSwitchConfig {
    class HCKeyboardConfig : HummingbirdCommand {
        public static readonly byte command_code = 0x6B; //'k';
        
        /// <summary>
        /// Each key byte is preceded by its modifier byte; all eight are passed through as raw
        /// bytes with no translation here.
        /// </summary>
        public byte shortKey0Modifier;
        public byte shortKey0;
        public byte shortKey1Modifier;
        public byte shortKey1;
        public byte longKey0Modifier;
        public byte longKey0;
        public byte longKey1Modifier;
        public byte longKey1;

        public override bool deserialize(byte[] message_buffer)
        {

            if (!verifyHeader(message_buffer, command_code))
            {
                _valid = false;
                return _valid;
            }

            // Exactly eight payload bytes are required; a frame of any other length leaves the
            // current fields untouched and marks the object invalid.
            if (message_buffer.Length != 8 + header_size)
            {
                _valid = false;
                return _valid;
            }

            byte[] mb = new byte[message_buffer.Length - header_size];
            Array.Copy(message_buffer, header_size, mb, 0, mb.Length);

            shortKey0Modifier = mb[0];
            shortKey0         = mb[1];
            shortKey1Modifier = mb[2];
            shortKey1         = mb[3];
            longKey0Modifier  = mb[4];
            longKey0          = mb[5];
            longKey1Modifier  = mb[6];
            longKey1          = mb[7];   
            _valid            = true;
            
            return _valid;
        }

        public override byte[] serialize()
        {
            // The order here must match the indices read in deserialize.
            return addHeader( new byte[] {shortKey0Modifier, 
                                          shortKey0,
                                          shortKey1Modifier,
                                          shortKey1,
                                          longKey0Modifier,
                                          longKey0,
                                          longKey1Modifier,
                                          longKey1},  command_code, true);
        }

        static bool registered = HummingbirdMessageFactory.registerDelegate(command_code, new HummingbirdMessageFactory.Creator(fromWire));

        public static HCKeyboardConfig fromWire(byte[] buffer)
        {
            HCKeyboardConfig hc = new HCKeyboardConfig();
            hc.deserialize(buffer);
            return hc;
        }
    }
}
