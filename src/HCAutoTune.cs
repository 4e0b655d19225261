/*
 * Decodes a reply carrying two 32-bit floats, a minimum and a maximum threshold, and builds a
 * one-byte request naming a channel. serialize puts the channel byte behind the command header.
 * deserialize checks the header and an exact eight-byte payload before reading the floats.
 * fromWire, registered with the message factory under command_code, runs deserialize on incoming
 * bytes.
 */
using System;

namespace ThroatVibrationSwitchConfig {
    class HCAutoTune : HummingbirdCommand {
        public static readonly byte command_code = 0x74; //'t';
        public byte channel;
        protected float _minThreshold;
        protected float _maxThreshold;

        public float maxThreshold {
            get {
                return _maxThreshold;
            }
        }

        public float minThreshold {
            get {
                return _minThreshold;
            }
        }

        public override bool deserialize(byte[] message_buffer)
        {

            if (!verifyHeader(message_buffer, command_code))
            {
                _valid = false;
            }
            else if (message_buffer.Length != (8 + header_size))
            {
                _valid = false;
            }
            else
            {
                // The payload length was checked as 8, so this array holds exactly two floats;
                // BlockCopy reinterprets the raw bytes in the machine's byte order.
                float[] buffer = new float[(message_buffer.Length - header_size) / sizeof(float)];
                Buffer.BlockCopy(message_buffer, header_size, buffer, 0, message_buffer.Length - header_size);
                _maxThreshold = 0.0f;
                Console.Write("Thresholds: ");
                for ( int i = 0; i < buffer.Length; ++i )
                {
                    Console.Write("{0}", buffer[i]);
                }
                Console.WriteLine("");

                // Float 0 is the minimum and float 1 the maximum; neither value is clamped or
                // range-checked.
                _minThreshold = buffer[0];
                _maxThreshold = buffer[1];
                Console.WriteLine("Max Threshold is {0}", _maxThreshold);
                _valid = true;
            }
            return _valid;
        }

        public override byte[] serialize()
        {
            return addHeader( new byte[] {channel},  command_code, true);
        }

        /// <summary>
        /// Registration is a side effect of the type's static initialization; the returned bool is
        /// only stored.
        /// </summary>
        static bool registered = HummingbirdMessageFactory.registerDelegate(command_code, new HummingbirdMessageFactory.Creator(fromWire));

        public static HCAutoTune fromWire(byte[] buffer)
        {
            HCAutoTune hc = new HCAutoTune();
            hc.deserialize(buffer);
            return hc;
        }
    }
}
