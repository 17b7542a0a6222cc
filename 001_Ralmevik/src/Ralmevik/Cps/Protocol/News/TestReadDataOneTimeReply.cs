/*
 * Holds a raw data block. The base class is given the fixed HeaderBytes instead of the received
 * buffer, and the received buffer is kept unparsed in Data.
 */
namespace Ralmevik.Cps.Protocol.News
{
    public class TestReadDataOneTimeReply : ReplyBase
    {
        public override ushort Cmd
        {
            get
            {
                return CommandNums.TestReadDataOneTimeReply;
            }
        }

        public byte[] Data { get; private set; }

        /// <summary>
        /// This is not set here; callers assign it after they check the data.
        /// </summary>
        public bool IsDataCrcRight { get; set; }

        public TestReadDataOneTimeReply(byte[] data) : base(HeaderBytes)
        {
            this.Data = data;
        }


        public static byte[] HeaderBytes = new byte[] { 0xAA, 0x08, 0x01, 0x01, 0x00, 0x00 };




    }
}
