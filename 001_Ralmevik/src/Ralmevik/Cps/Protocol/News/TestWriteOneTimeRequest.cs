/*
 * Builds the request that announces a data write. Version, data length, CRC bytes and baud rate
 * are packed into a fixed 12-byte payload, so Length is 18.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;

namespace Ralmevik.Cps.Protocol.News
{
    public class TestWriteOneTimeRequest : UePacket
    {
        public override ushort Cmd
        {
            get
            {
                return CommandNums.TestWriteOneTimeRequest;
            }
        }

        public ushort CpsDataVersion { get; private set; }
        public uint DataLength { get; private set; }
        public byte[] CpsDataCrc { get; private set; }

        public int Boudrate { get; private set; }


        public TestWriteOneTimeRequest(ushort cpsDataVersion, uint dataLenght, byte[] cpsDataCrc, int boudrate) : base()
        {
            CpsDataVersion = cpsDataVersion;
            DataLength = dataLenght;
            CpsDataCrc = cpsDataCrc;
            Boudrate = boudrate;


            // The 12 bytes are 2 version bytes, 4 length bytes, 2 CRC bytes and 4 baud bytes. The
            // stream cannot grow, so a CRC longer than two bytes makes a write throw
            // NotSupportedException. A null CRC throws ArgumentNullException.
            DataPayload = new byte[12];

            using (MemoryStream ms = new MemoryStream(DataPayload))
            {
                using (BinaryWriter bw = new BinaryWriter(ms))
                {
                    var verBytes = BitConverter.GetBytes(CpsDataVersion);
                    // Each multi-byte value is reversed to big-endian on a little-endian host.
                    // Version 0x0102 goes out as 01 02, and a length of 4096 goes out as 00 00 10
                    // 00.
                    Array.Reverse(verBytes);
                    bw.Write(verBytes);

                    var dataLenghtBytes = BitConverter.GetBytes(DataLength);
                    Array.Reverse(dataLenghtBytes);
                    bw.Write(dataLenghtBytes);
                    bw.Write(CpsDataCrc);
                    var boadrate = BitConverter.GetBytes(Boudrate);
                    Array.Reverse(boadrate);
                    bw.Write(boadrate);

                }
            }

            Length = (byte)(6 + DataPayload.Length);
            CalCheckSum();
        }

        public override string ToString()
        {
            return "请求写入所有数据,下发数据长度和版本，CRC";
        }

    }
}
