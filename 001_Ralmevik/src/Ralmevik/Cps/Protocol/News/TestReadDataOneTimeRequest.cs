/*
 * Builds the request to read all the data in one go. It has no payload, so Length is the six fixed
 * bytes, and ToString returns a fixed Chinese label.
 */
namespace Ralmevik.Cps.Protocol.News
{
    public class TestReadDataOneTimeRequest : UePacket
    {
        public override ushort Cmd
        {
            get
            {
                return CommandNums.TestReadDataOneTimeRequest;
            }

        }

        public TestReadDataOneTimeRequest()
            : base()
        {
            Length = 6;
            CalCheckSum();
        }

        public override string ToString()
        {
            return "一次性读取所有数据内容";
        }
    }
}
