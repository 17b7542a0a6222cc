/*
 * Builds fixed request frames: 0xAA, Length, the 16-bit Cmd written little-endian, an optional
 * payload, an XOR checksum and 0xBB, with no padding. Each subclass fixes Cmd and calls
 * CalCheckSum in its constructor, so ToBytes is ready right after construction. The static Crc and
 * CrcEx compute XOR checks over any byte list.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Ralmevik.Cps.Host
{
    public abstract class UePacket
    {
        public abstract ushort Cmd { get; }

        /// <summary>
        /// Header and Tail are fixed per instance here, unlike the settable static ones of
        /// CommandFormatDevicePacket.
        /// </summary>
        public byte Header { get { return 0xAA; } }
        /// <summary>
        /// The default 6 equals the size of a frame without payload: header, length, two command
        /// bytes, checksum and tail.
        /// </summary>
        public byte Length { get; protected set; } = 6;

        /// <summary>
        /// For requests the command bytes are swapped, so 0x010A reads as 0x0A01; otherwise only
        /// the low 11 bits stay, so 0x080A gives 0x000A.
        /// </summary>
        public ushort RealCmd
        {
            get
            {
                if (IsRequest)
                {
                    byte[] cmdBytes = BitConverter.GetBytes(Cmd);
                    Array.Reverse(cmdBytes);
                    return BitConverter.ToUInt16(cmdBytes, 0);
                }

                return (ushort)(Cmd & 0x07FF);
            }
        }

        /// <summary>
        /// Every subclass here returns true, so RealCmd takes the swapped branch for all of them.
        /// </summary>
        public virtual bool IsRequest { get { return true; } }
        public byte[] DataPayload { get; protected set; }
        public byte CheckSum { get; protected set; }

        public byte Tail { get { return 0xBB; } }

        public byte[] ToBytes()
        {
            using (var ms = new MemoryStream())
            {
                using (var bw = new BinaryWriter(ms))
                {
                    bw.Write(Header);
                    bw.Write(Length);
                    bw.Write(Cmd);
                    if (DataPayload != null && DataPayload.Length != 0)
                        bw.Write(DataPayload);
                    bw.Write(CheckSum);
                    bw.Write(Tail);
                }
                return ms.ToArray();
            }
        }

        protected void CalCheckSum()
        {
            var cmdBytes = BitConverter.GetBytes(Cmd);

            // For HostReadPacket, 6 ^ 0x0A ^ 0x00 = 0x0C, so its frame is AA 06 0A 00 0C BB.
            var checksum = Length ^ cmdBytes[0] ^ cmdBytes[1];
            if (DataPayload != null && DataPayload.Length != 0)
            {
                for (var i = 0; i < DataPayload.Length; i++)
                    checksum = checksum ^ DataPayload[i];
            }
            CheckSum = (byte)checksum;
        }

        /// <summary>
        /// Returns the XOR of all bytes; a null or empty list gives 0.
        /// </summary>
        public static byte Crc(IList<byte> data)
        {
            var checksum = 0x00;
            if (data != null && data.Count > 0)
            {
                for (var i = 0; i < data.Count; i++)
                {
                    checksum = checksum ^ data[i];
                }
            }
            return (byte)checksum;
        }

        /// <summary>
        /// Keeps two XOR sums, even indexes first in the result and odd second: for 11 22 33 44 it
        /// returns 0x22, 0x66.
        /// </summary>
        public static byte[] CrcEx(IList<byte> data)
        {
            var c1 = 0x00;
            var c2 = 0x00;

            if (data != null && data.Count > 0)
            {
                for (var i = 0; i < data.Count; i++)
                {
                    if (i % 2 == 1)
                    {
                        c1 = c1 ^ data[i];
                    }
                    else
                    {
                        c2 = c2 ^ data[i];
                    }
                }
            }

            return new[] { (byte)c2, (byte)c1 };
        }
    }

    public class HostReadPacket : UePacket
    {
        public override ushort Cmd { get { return 0x000A; } }

        public override bool IsRequest { get { return true; } }

        public HostReadPacket()
        {
            // Computed once here: Cmd is constant and this class never changes Length or
            // DataPayload afterward.
            CalCheckSum();
        }
    }

    public class HostWriteComfirmPacket : UePacket
    {
        public override ushort Cmd { get { return 0x010A; } }

        public override bool IsRequest { get { return true; } }

        public HostWriteComfirmPacket()
        {
            // For 0x010A the checksum is 6 ^ 0x0A ^ 0x01 = 0x0D.
            CalCheckSum();
        }
    }

    public class HostWriteComfirmFinishPacket : UePacket
    {
        public override ushort Cmd { get { return 0x020A; } }

        public override bool IsRequest { get { return true; } }

        public HostWriteComfirmFinishPacket()
        {
            CalCheckSum();
        }
    }

    public class HostReadComfirmPacket : UePacket
    {
        public override ushort Cmd { get { return 0x030A; } }

        public override bool IsRequest { get { return true; } }

        public HostReadComfirmPacket()
        {
            CalCheckSum();
        }
    }

    public class HostReadComfirmFinishPacket : UePacket
    {
        public override ushort Cmd { get { return 0x040A; } }

        public override bool IsRequest { get { return true; } }

        public HostReadComfirmFinishPacket()
        {
            CalCheckSum();
        }

    }

    public class HostHeartBeatsComfirmPacket : UePacket
    {
        public override ushort Cmd { get { return 0x050A; } }

        public override bool IsRequest { get { return true; } }

        public HostHeartBeatsComfirmPacket()
        {
            CalCheckSum();
        }
    }

    public class HostActiveComfirmPacket : UePacket
    {
        public override ushort Cmd { get { return 0x060A; } }

        public override bool IsRequest { get { return true; } }

        public HostActiveComfirmPacket()
        {
            CalCheckSum();
        }
    }

    public class HostCancelReadPacket : UePacket
    {
        public override ushort Cmd { get { return 0x070A; } }

        public override bool IsRequest { get { return true; } }

        public HostCancelReadPacket()
        {
            CalCheckSum();
        }
    }

    public class HostCheckBatteryPacket : UePacket
    {
        public override ushort Cmd { get { return 0x080A; } }

        public override bool IsRequest { get { return true; } }

        public HostCheckBatteryPacket()
        {
            CalCheckSum();
        }
    }

}
