// Stand-in for the throat vibration switch behind its USB serial dongle, which is not here.
// It reads the device's binary frames on standard input and answers on standard output
// (socat joins both to a pseudo-terminal at /dev/ttyUSB0), and registers that port where
// Windows keeps a USB dongle's port name, under the dongle's vendor and product ids.
// Frame: 'c' (command) or 'r' (response), 'b', the message code, the payload length, the payload.
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Win32;

static class Device
{
    static Dictionary<byte, byte[]> Factory()
    {
        return new Dictionary<byte, byte[]>
        {
            { (byte)'p', new byte[] { 0x00 } },                          // output path: USB
            { (byte)'x', new byte[] { 0x00 } },                          // protocol: Gazell
            // detect mode short and long; min_short 1, max_short 25 (1 s), min_long 25, max_long 250; hold on, hold off
            { (byte)'d', new byte[] { 0x03, 1, 0, 25, 0, 25, 0, 250, 0, 2, 2 } },
            { (byte)'h', Floats(0.5f, 0.5f) },                           // AP and SI thresholds
            { (byte)'k', new byte[] { 0, 0x2C, 0, 0, 0, 0x28, 0, 0 } },  // short: Space, long: Enter
            { (byte)'t', Floats(0.2f, 0.8f) },                           // autotune min and max
            { (byte)'l', new byte[] { 25, 0, 0 } },                      // last hum: 25 periods, AP
            { (byte)'s', new byte[] { 0x01 } },                          // link state
            { (byte)'v', System.Text.Encoding.UTF8.GetBytes("stand-in 1.0") },
            { (byte)'y', new byte[12] },                                 // relay: follow, normally open
        };
    }

    static byte[] Floats(float first, float second)
    {
        byte[] bytes = new byte[8];
        Buffer.BlockCopy(new float[] { first, second }, 0, bytes, 0, 8);
        return bytes;
    }

    static bool ReadFully(Stream input, byte[] buffer)
    {
        for (int offset = 0; offset < buffer.Length; )
        {
            int read = input.Read(buffer, offset, buffer.Length - offset);
            if (read == 0)
                return false;
            offset += read;
        }
        return true;
    }

    static void Main(string[] args)
    {
        string portName = args.Length > 0 ? args[0] : "/dev/ttyUSB0";
        using (RegistryKey key = Registry.LocalMachine.CreateSubKey(
            @"SYSTEM\CurrentControlSet\Enum\USB\VID_1915&PID_5792\STANDIN0\Device Parameters"))
        {
            key.SetValue("PortName", portName);
        }
        Console.Error.WriteLine("ready");

        Dictionary<byte, byte[]> current = Factory();
        Stream input = Console.OpenStandardInput();
        Stream output = Console.OpenStandardOutput();
        byte[] header = new byte[4];

        while (ReadFully(input, header))
        {
            byte[] payload = new byte[header[3]];
            if (!ReadFully(input, payload))
                break;
            if (header[0] != 'c' || header[1] != 'b')
                continue;

            byte code = header[2];
            if (code == 'z')
            {
                current = Factory();
            }
            else if (current.ContainsKey(code) && payload.Length == 0)
            {
                byte[] held = current[code];
                byte[] frame = new byte[4 + held.Length];
                frame[0] = (byte)'r';
                frame[1] = (byte)'b';
                frame[2] = code;
                frame[3] = (byte)held.Length;
                held.CopyTo(frame, 4);
                output.Write(frame, 0, frame.Length);
                output.Flush();
            }
            else if (current.ContainsKey(code) && payload.Length == current[code].Length)
            {
                current[code] = payload;
            }
            // 'w' (save: the values are kept already) and other lengths (the autotune channel) are
            // taken and not stored.
        }
    }
}
