using System;
using System.IO;
using System.Text;
using System.Threading;

namespace Ralmevik.Stubs.Radio
{
    /// <summary>
    /// Stand-in for a device: the 16-channel UHF radio that GardaNo/_0's WriFreq reads and writes
    /// over a serial cable. There is no such radio here, so this plays it on the other end of a
    /// pseudo-terminal: it answers the handshake (PROGRAM#, INFORAM# with its model name), serves
    /// 'R' reads and stores 'W' writes from and to a 0x300-byte memory image, and ends on END#.
    /// Like the cable WriFreq expects, it echoes every frame, in one write with its answer.
    /// </summary>
    public class GardaRadio
    {
        /// <summary>The radio's memory, erased (0xFF) at first; the password is at 0x2F0.</summary>
        public readonly byte[] Memory = new byte[0x300];
        /// <summary>The address of a read whose checksum is sent wrong once, or -1.</summary>
        public int BadChecksumAt = -1;
        readonly Stream port;
        readonly string model;

        public GardaRadio(Stream port, string model)
        {
            this.port = port;
            this.model = model;
            for (int i = 0; i < Memory.Length; i++)
                Memory[i] = 0xFF;
            new Thread(Serve) { IsBackground = true }.Start();
        }

        void Serve()
        {
            try
            {
                for (;;)
                {
                    byte[] frame = ReadFrame();
                    Send(frame, Answer(frame));
                }
            }
            catch (Exception)
            {
                // The port was closed: the radio is switched off.
            }
        }

        byte[] ReadFrame()
        {
            int first = ReadByte();
            int length = first == 'W' ? 13 : first == 'R' || first == 'E' ? 4 : 8;
            byte[] frame = new byte[length];
            frame[0] = (byte)first;
            for (int i = 1; i < length; i++)
                frame[i] = (byte)ReadByte();
            return frame;
        }

        int ReadByte()
        {
            int b = port.ReadByte();
            if (b < 0)
                throw new IOException("closed");
            return b;
        }

        byte[] Answer(byte[] frame)
        {
            int address = frame[1] << 8 | frame[2];
            switch ((char)frame[0])
            {
                case 'P':   // PROGRAM#
                case 'E':   // END#
                    return new[] { (byte)'A' };
                case 'I':   // INFORAM#: 'I', the model's length + 2, the model
                    byte[] name = Encoding.ASCII.GetBytes(model);
                    byte[] info = new byte[name.Length + 2];
                    info[0] = (byte)'I';
                    info[1] = (byte)(name.Length + 2);
                    name.CopyTo(info, 2);
                    return info;
                case 'R':   // 'W', the data, their XOR
                    byte[] reply = new byte[frame[3] + 2];
                    reply[0] = (byte)'W';
                    Array.Copy(Memory, address, reply, 1, frame[3]);
                    reply[reply.Length - 1] = Xor(reply, 1, frame[3]);
                    if (address == BadChecksumAt)
                    {
                        reply[reply.Length - 1] ^= 0xFF;
                        BadChecksumAt = -1;
                    }
                    return reply;
                case 'W':   // address, length, 8 data bytes, XOR of bytes 1..11
                    if (Xor(frame, 1, 11) != frame[12])
                        return new byte[0];
                    Array.Copy(frame, 4, Memory, address, 8);
                    return new[] { (byte)'A' };
            }
            return new byte[0];
        }

        static byte Xor(byte[] buf, int offset, int count)
        {
            byte x = 0;
            for (int i = offset; i < offset + count; i++)
                x ^= buf[i];
            return x;
        }

        void Send(byte[] echo, byte[] answer)
        {
            byte[] all = new byte[echo.Length + answer.Length];
            echo.CopyTo(all, 0);
            answer.CopyTo(all, echo.Length);
            port.Write(all, 0, all.Length);
            port.Flush();
        }
    }
}
