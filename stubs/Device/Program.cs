// Stand-in for the cash register (ККМ): holds its settings memory (device addresses 7 to 112) and
// answers the program's read and write frames on the other end of a virtual serial cable.
using System;
using System.Collections.Generic;
using System.IO.Ports;

namespace Device
{
    static class Program
    {
        private const int FirstAddress = 7;
        private static readonly byte[] OwnAddress = { 0, 0, 0, 1 };
        private static readonly byte[] Memory = new byte[106];

        static void Main(string[] args)
        {
            // Print impulse 1, blank header lines, passwords unset, width 3, zero taxes and discounts.
            Memory[0] = 1;
            for (int i = 1; i < 55; i++)
                Memory[i] = (byte)' ';
            for (int i = 55; i < 67; i++)
                Memory[i] = 255;
            Memory[78] = 3;
            Memory[80] = (byte)(Sum(Memory, 0, 80) | 1);
            Memory[105] = (byte)(Sum(Memory, 81, 24) | 1);

            SerialPort port = new SerialPort(args[0]);
            port.ReadTimeout = 20;
            port.Open();
            // A frame ends at the first pause in the bytes.
            List<byte> frame = new List<byte>();
            while (true)
            {
                try
                {
                    frame.Add((byte)port.ReadByte());
                    continue;
                }
                catch (TimeoutException) { }
                if (frame.Count == 0)
                    continue;
                byte[] reply = Answer(frame.ToArray());
                if (reply != null)
                    port.Write(reply, 0, reply.Length);
                frame.Clear();
            }
        }

        /// <summary>
        /// Read: 161, 0, length (2 bytes), address (2 bytes), 4 address bytes, checksum.
        /// Write: the same header with 1 in byte 1, then the data and their sum.
        /// </summary>
        private static byte[] Answer(byte[] p_frame)
        {
            if (p_frame.Length < 11 || p_frame[0] != 161 || Sum(p_frame, 0, 11) != 255)
                return null;
            int length = p_frame[2] << 8 | p_frame[3];
            int start = (p_frame[4] << 8 | p_frame[5]) - FirstAddress;
            if (start < 0 || start + length > Memory.Length)
                return null;
            if (p_frame[1] == 0 && p_frame.Length == 11)
            {
                byte[] reply = new byte[11 + length];
                Array.Copy(p_frame, reply, 6);
                Array.Copy(OwnAddress, 0, reply, 6, 4);
                reply[10] = (byte)(255 - Sum(reply, 0, 10));
                Array.Copy(Memory, start, reply, 11, length);
                return reply;
            }
            if (p_frame[1] == 1 && p_frame.Length == 12 + length && Sum(p_frame, 11, length) == p_frame[11 + length])
            {
                Array.Copy(p_frame, 11, Memory, start, length);
                return new byte[] { 6 };
            }
            return null;
        }

        private static byte Sum(byte[] p_mas, int p_from, int p_count)
        {
            byte sum = 0;
            for (int i = p_from; i < p_from + p_count; i++)
                sum += p_mas[i];
            return sum;
        }
    }
}
