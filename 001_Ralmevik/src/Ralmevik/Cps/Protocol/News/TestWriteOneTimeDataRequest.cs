/*
 * Carries a data block in Data rather than in DataPayload, so Length stays at the six fixed bytes.
 * ToString returns a fixed Chinese label.
 */
namespace Ralmevik.Cps.Protocol.News
{
    public class TestWriteOneTimeDataRequest : UePacket
    {
        public override ushort Cmd
        {
            get
            {
                return CommandNums.TestWriteOneTimeDataRequest;
            }
        }

        public byte[] Data { get; }

        public TestWriteOneTimeDataRequest(byte[] data) : base()
        {
            Length = 6;
            this.Data = data;
        }

        public override string ToString()
        {
            return "请求一次性写入CPS数据体";
        }
    }
}
