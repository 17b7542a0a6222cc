/*
 * Wraps the reply to a data block write. It takes the two bytes at payload offsets 1 and 2 as
 * ErrorCode without checking Success, and ToString returns a fixed label.
 */
namespace Ralmevik.Cps.Protocol.News
{
    public class TestWriteOneTimeDataReply : ReplyBase
    {
        public override ushort Cmd
        {
            get
            {
                return CommandNums.TestWriteOneTimeDataReply;
            }
        }

        public byte[] ErrorCode { get; private set; }

        public TestWriteOneTimeDataReply(byte[] data) : base(data)
        {
            ErrorCode = new byte[2] { DataPayload[1], DataPayload[2] };
        }

        public override string ToString()
        {
            return "请求一次性写入CPS数据体回复";
        }
    }
}
