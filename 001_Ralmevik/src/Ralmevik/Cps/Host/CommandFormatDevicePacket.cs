/*
 * Serializes a device command frame: header byte, length byte, 16-bit command, optional payload,
 * XOR checksum and tail byte, then zeros up to a multiple of four bytes. Subclasses supply SendCmd
 * and set Length and DataPayload. GetWriteBytes calls CalCheckSum before ToBytes, so the stored
 * checksum matches the fields; ToBytes alone writes whatever CheckSum already holds.
 */
using Ralmevik.Cps.Comm;
using System;
using System.IO;

namespace Ralmevik.Cps.Host
{
    public abstract class CommandFormatDevicePacket : HostTaskBase
    {
        public abstract ushort SendCmd { get; }

        /// <summary>
        /// Static, so one value serves every packet of every subclass, and a change affects all
        /// later frames.
        /// </summary>
        public static byte Header { protected get; set; } = 0xAA;

        public byte Length { get; protected set; } = 6;
        public byte[] DataPayload { get; protected set; }

        public byte CheckSum { get; protected set; }

        public static byte Tail { protected get; set; } = 0xBB; 

        public uint Address { get; protected set; }

        /// <summary>
        /// Each getter here builds a new array, so a caller that changes the result leaves later
        /// reads unchanged.
        /// </summary>
        protected byte[] preSuspend
        {
            get
            {
                return new byte[1];
            }
        }

        protected byte[] preActive
        {
            get
            {
                return new byte[] { 165 };
            }
        }

        protected uint preSAAddress
        {
            get
            {
                return 5;
            }
        }

        public CommandFormatDevicePacket()
        {
        }

        protected void CalCheckSum()
        {
            var cmdBytes = BitConverter.GetBytes(SendCmd);

            // Covers Length and both command bytes, then each payload byte, but not Header or
            // Tail.
            var checksum = Length ^ cmdBytes[0] ^ cmdBytes[1];

            if (DataPayload != null && DataPayload.Length != 0)
            {
                for (var i = 0; i < DataPayload.Length; i++)
                    checksum = checksum ^ DataPayload[i];
            }

            CheckSum = (byte)checksum;
        }

        public byte[] ToBytes()
        {
            using (var ms = new MemoryStream())
            {
                using (var bw = new BinaryWriter(ms))
                {
                    bw.Write(Header);
                    bw.Write(Length);
                    bw.Write(SendCmd);
                    if (DataPayload != null && DataPayload.Length != 0)
                        bw.Write(DataPayload);
                    bw.Write(CheckSum);
                    bw.Write(Tail);

                    // Read once before padding because ms.Length grows with each zero written; a
                    // 6-byte frame with no payload gets 4 - 6 % 4 = 2 zeros and ends at 8 bytes.
                    var bwLen = ms.Length;

                    if (ms.Length % 4 != 0)
                    {
                        for (var i = 0; i < 4 - bwLen % 4; i++)
                        {
                            bw.Write((byte)0);
                        }
                    }

                    return ms.ToArray();
                }
            }
        }

        protected virtual byte[] GetWriteBytes()
        {
            CalCheckSum();
            return ToBytes();
        }
    }
}
