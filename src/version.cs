/*
 * Defines three commands. HCVersion decodes a reply whose whole payload is UTF-8 text.
 * HCWriteSettings and HCFactoryReset each build a header-only frame with no payload for sending.
 * Each class registers its fromWire with the message factory under its own command_code during
 * static initialization.
 */
using System;
using System.Text;

namespace ThroatVibrationSwitchConfig {
    class HCVersion : HummingbirdCommand {
        public static readonly byte command_code = 0x76; //'v';
        /// <summary>
        /// Set only by a successful deserialize, and null until then.
        /// </summary>
        public string versionString;

        public static HCVersion fromWire(byte[] buffer)
        {
            HCVersion hc = new HCVersion();
            hc.deserialize(buffer);
            return hc;
        }
        
        public override bool deserialize(byte[] message_buffer)
        {

            if (!verifyHeader(message_buffer, command_code))
            {
                _valid = false;
                return _valid;
            }

            // No fixed length is checked: every byte after the header is decoded as UTF-8 text.
            versionString = Encoding.UTF8.GetString(message_buffer, header_size, message_buffer.Length - header_size);
            _valid        = true;
            
            return _valid;
        }

        public override byte[] serialize()
        {
            throw new System.NotImplementedException();
        }
        

        static bool registered = HummingbirdMessageFactory.registerDelegate(command_code, new HummingbirdMessageFactory.Creator(fromWire));

    }

    /// <summary>
    /// Builds a frame with an empty payload, so the command code is its only content beyond the
    /// header.
    /// </summary>
    class HCWriteSettings : HummingbirdCommand {
        public static readonly byte command_code = 0x77; //'w';
        public override bool deserialize(byte[] message_buffer)
        {
            throw new System.NotImplementedException();
        }

        public override byte[] serialize()
        {
            return addHeader( new byte[] {},  command_code, true);
        }

        static bool registered = HummingbirdMessageFactory.registerDelegate(command_code, new HummingbirdMessageFactory.Creator(fromWire));

        public static HCWriteSettings fromWire(byte[] buffer)
        {
            HCWriteSettings hc = new HCWriteSettings();
            hc.deserialize(buffer);
            return hc;
        }
    }

    /// <summary>
    /// Built the same way as HCWriteSettings and differs only in command_code.
    /// </summary>
    class HCFactoryReset : HummingbirdCommand {
        public static readonly byte command_code = 0x7A; //'z';
        public override bool deserialize(byte[] message_buffer)
        {
            throw new System.NotImplementedException();
        }

        public override byte[] serialize()
        {
            return addHeader( new byte[] {},  command_code, true);
        }

        static bool registered = HummingbirdMessageFactory.registerDelegate(command_code, new HummingbirdMessageFactory.Creator(fromWire));

        public static HCFactoryReset fromWire(byte[] buffer)
        {
            HCFactoryReset hc = new HCFactoryReset();
            hc.deserialize(buffer);
            return hc;
        }
    }
}
