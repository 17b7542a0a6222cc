/*
 * Parses the reply that describes the data block. On success it reads three 4-byte integers at
 * payload offsets 1, 5 and 9, then two CRC bytes at offsets 13 and 14.
 */
namespace Ralmevik.Cps.Protocol.News
{
    public class TestReadOneTimeReply : ReplyBase
    {
        public override ushort Cmd
        {
            get
            {
                return CommandNums.TestReadOneTimeReply;
            }
        }

        public int DataBlockLength { get; private set; }

        public byte[] DataBlockCrc { get; private set; }

        public int Boadrate { get; private set; }
        public int CpsDataStuctVer { get; private set; }
        public int HardwareDataStuctVerCode { get; private set; }

        public TestReadOneTimeReply(byte[] buffBytes) : base(buffBytes)
        {
            // The array is allocated before the success check, so a failed reply still gives a
            // two-byte array of zeros.
            DataBlockCrc = new byte[2];

            if (Success)
            {
                // DataPayload must hold at least 15 bytes, offsets 0 through 14, for these reads.
                DataBlockLength = ReadInt(DataPayload, 1, false);
                CpsDataStuctVer = ReadInt(DataPayload, 5, false);
                HardwareDataStuctVerCode = ReadInt(DataPayload, 9, false);
                DataBlockCrc[0] = DataPayload[13];
                DataBlockCrc[1] = DataPayload[14];

            }

        }


    }
}
