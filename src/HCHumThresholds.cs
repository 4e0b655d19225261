/*
 * Carries two float thresholds, exposed as apThreshold and siThreshold, packed as an eight-byte
 * payload behind the command header. The setters clamp to the range 0 to 1. deserialize copies the
 * payload straight into the backing array, so values read from a reply bypass that clamping.
 */
using System;

namespace ThroatVibrationSwitchConfig {
    class HCHumThresholds : HummingbirdCommand {
        
        /// <summary>
        /// Index 0 backs apThreshold and index 1 backs siThreshold, and the wire layout follows
        /// this order.
        /// </summary>
        float[] _thresholds = new float[2];
        
        public float apThreshold {
            get {
                return _thresholds[0];
            }
            set {
                // Out-of-range input is clamped, not rejected: setting 1.5 stores 1.0 and setting
                // -0.2 stores 0.0.
                if (value < 0.0f) value = 0.0f;
                if (value > 1.0f) value = 1.0f; 
                _thresholds[0] = value;
            }
        }

        public float siThreshold {
            get {
                return _thresholds[1];
            }
            
            set {
                if (value < 0.0f) value = 0.0f;
                if (value > 1.0f) value = 1.0f;
                _thresholds[1] = value;
            }
        }

        public static readonly byte command_code = 0x68; //'h';
        
        public override bool deserialize(byte[] message_buffer)
        {

            if (!verifyHeader(message_buffer, command_code))
            {
                _valid = false;
                return _valid;
            }

            if (message_buffer.Length != 8 + header_size)
            {
                _valid = false;
                return _valid;
            }


            // Overwrites both floats in place from the eight payload bytes, in the machine's byte
            // order.
            Buffer.BlockCopy(message_buffer, header_size, _thresholds, 0, message_buffer.Length - header_size);
            _valid = true;

            return _valid;
        }

        public override byte[] serialize()
        {
            byte[] buffer = new byte[_thresholds.Length * sizeof(float)];
            Buffer.BlockCopy(_thresholds, 0, buffer, 0, buffer.Length);
            return addHeader(buffer, command_code, true);
        }
        
        static bool registered = HummingbirdMessageFactory.registerDelegate(command_code, new HummingbirdMessageFactory.Creator(fromWire));

        public static HCHumThresholds fromWire(byte[] buffer)
        {
            HCHumThresholds hc = new HCHumThresholds();
            hc.deserialize(buffer);
            return hc;
        }
    }
}
