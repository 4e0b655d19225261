using System;
using System.Collections.Generic;
using System.Linq;

namespace ThroatVibrationSwitchConfig
{
    public class HummingbirdMessageFactory
    {
        public delegate HummingbirdCommand Creator(byte[] buffer);
        /// <summary>
        /// Static and shared; all creators must be registered before createFromWire is called.
        /// </summary>
        static Dictionary<byte, Creator> _constructors = new Dictionary<byte, Creator>();

        public static bool registerDelegate(byte code, Creator creator)
        {
            // Registering a code again replaces the earlier creator.
            _constructors[code] = creator;
            return true;
        }

        public static HummingbirdCommand createFromWire(byte[] buffer)
        {
            // Only byte 2 is read here; each creator must check the rest of the header itself.
            // Short buffers and unregistered codes give null.
            if (buffer.Length < HummingbirdCommand.header_size) return null;
            byte code = buffer[2];
            if (_constructors.ContainsKey(code))
            {
                return _constructors[code](buffer);
            }
            else
            {
                return null;
            }
        }
    }

    /// <summary>
    /// Frame layout: byte 0 is 'c' or 'r', byte 1 is 'b', byte 2 the message type, byte 3 the
    /// payload length, then the payload.
    /// </summary>
    public abstract class HummingbirdCommand
    {
        protected bool _valid;

        public static readonly int header_size = 4;
        public static readonly byte command_byte = (byte)'c';
        public static readonly byte response_byte = (byte)'r';
        public static readonly byte error_byte = (byte)'e';
        public static readonly byte no_command = 0x00;

        /**
         * Implement this function to return
         * the single byte array which will be sent
         * over the serial wire.
         */
        public abstract byte[] serialize();

        /**
         * Implement this function to take a byte array
         * and set up the object to match the state represented
         * in that property. Return true or false depending
         * on whether that setup was successful.
         */
        public abstract bool deserialize(byte[] message_buffer);

        public bool valid { get { return _valid; } }

        /**
         * Return a byte array encapsulating
         * a request for a particular command
         * type from the hummingbird controller.
         */
        public static byte[] requestBytes(byte message_type)
        {
            // An empty payload gives a 4-byte command frame; type 0x05 yields 'c','b',0x05,0.
            return addHeader(new byte[] { }, message_type);
        }

        /*
         *  Return whether the header present on the message matches
         *  the arguments. Print an error if it is not.
         */
        public static bool verifyHeader(byte[] payload, byte message_type)
        {
            // heading should be minimum of 4 bytes
            if (payload.Length < header_size)
            {
                Console.WriteLine("Header length was {0}, expecting {1}", payload.Length, header_size);
                return false;
            }

            // heading must start with 'r' or 'c'
            if (payload[0] != command_byte && payload[0] != response_byte)
            {
                // Frames starting with error_byte are rejected here too.
                Console.WriteLine("Message type was {0}, expected {1} or {2}. If error, it will be {3}", payload[0], command_byte, response_byte, error_byte);
                return false;
            }

            // byte must be 'b'
            if (payload[1] != (byte)('b'))
            {
                Console.WriteLine("Expected binary message ({0}). Got {1}", (byte)'b', payload[1]);
                return false;
            }

            // heading must equal message type argument
            if (payload[2] != message_type)
            {
                Console.WriteLine("Expected message type {0}, received {1}", message_type, payload[2]);
                return false;
            }

            // this byte must equal the length
            if (payload[3] != (payload.Length - header_size))
            {
                Console.WriteLine("Expected total payload length of {0}, got {1}", payload[3], (payload.Length - header_size));
                return false;
            }

            return true;
        }

        public static byte messageType(byte[] payload)
        {
            // Checking against its own type byte only tests the other header fields; a failed
            // check returns no_command.
            return (payload.Length >= header_size && verifyHeader(payload, payload[2])) ? payload[2] : no_command;
        }

        protected static byte[] addHeader(byte[] payload, byte message_type, bool isCommand = true)
        {
            // the full payload is the header plus the message
            byte[] full_payload = new byte[payload.Length + header_size];
            // copy in the payload
            Array.Copy(payload, 0, full_payload, header_size, payload.Length);
            // construct the header
            full_payload[0] = (isCommand) ? command_byte : response_byte; //c for command, r for response
            full_payload[1] = (byte)('b'); // binary protocol
            full_payload[2] = message_type; // message type
            // One byte holds the length, so payloads must stay under 256 bytes or verifyHeader
            // rejects the frame.
            full_payload[3] = (byte)(payload.Length & 0xFF); // payload length
                                                             // return the payload
            return full_payload;
        }
    }
}
