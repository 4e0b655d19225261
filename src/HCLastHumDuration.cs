/*
 * Decodes a report of the most recent hum and accepts two payload shapes behind the command
 * header. A three-byte payload gives a 16-bit duration and a source flag. A four-byte payload
 * gives the duration and two extra raw bytes instead of the flag. Every value is read-only and set
 * only by deserialize, and fromWire, registered with the message factory, logs to the console
 * around decoding.
 */
using System;

namespace ThroatVibrationSwitchConfig {


    class HCLastHumDuration : HummingbirdCommand {
        
        public static readonly byte command_code = 0x6C; //'l';
        private ushort _duration;
        /// <summary>
        /// Set only by the three-byte form of deserialize.
        /// </summary>
        private bool _sourceSI;
        /// <summary>
        /// Set only by the four-byte form of deserialize, together with _byte2.
        /// </summary>
        private byte _byte1;
        private byte _byte2;

        public ushort duration {
            get
            {
                return _duration;
            }
        }

        public bool sourceIsSI
        {
            get
            {
                return _sourceSI;
            }
        }

        public byte byte1
        {
            get
            {
                return _byte1;
            }
        }

        public byte byte2
        {
            get
            {
                return _byte2;
            }
        }

        public override bool deserialize(byte[] message_buffer)
        {

            if (!verifyHeader(message_buffer, command_code))
            {
                _valid = false;
            }
            else if (message_buffer.Length == 3 + header_size)
            {
                byte[] mb = new byte[message_buffer.Length - header_size];
                Array.Copy(message_buffer, header_size, mb, 0, mb.Length);
                // The duration is little-endian: bytes 0x10 then 0x02 give 0x0210, which is 528.
                _duration = (ushort)((mb[0]) | (mb[1] << 8));
                _sourceSI = (mb[2] > 0); //0 indicates AP, nonzero indicates SI
                Console.WriteLine("Duration: {0}, channel: {1}", _duration, _sourceSI);
                _valid    = true;
            }
            else if (message_buffer.Length == 4 + header_size)
            {
                byte[] mb = new byte[message_buffer.Length - header_size];
                Array.Copy(message_buffer, header_size, mb, 0, mb.Length);
                Console.WriteLine("Got four bytes: {0} {1} {2} {3}", mb[0], mb[1], mb[2], mb[3]);
                _duration = (ushort)((mb[0]) | (mb[1] << 8));
                _byte1 = mb[2];
                _byte2 = mb[3];
                _valid = true;
            }
            else
            {
                //too short or too long... bomb out.
                _valid = false;
            }
            return _valid;
        }

        public override byte[] serialize()
        {
            throw new System.NotImplementedException();
        }

        static bool registered = HummingbirdMessageFactory.registerDelegate(command_code, new HummingbirdMessageFactory.Creator(fromWire));

        public static HCLastHumDuration fromWire(byte[] buffer)
        {
            Console.WriteLine("Deserializing hum duration thingy.");
            HCLastHumDuration hc = new HCLastHumDuration();
            hc.deserialize(buffer);
            // hc was just constructed, so the pointer check prints True; valid reports whether the
            // frame was accepted.
            Console.WriteLine("Deserialized. Pointer? {0}. Valid? {1}", (hc != null), hc.valid);
            return hc;
        }


    }
}
