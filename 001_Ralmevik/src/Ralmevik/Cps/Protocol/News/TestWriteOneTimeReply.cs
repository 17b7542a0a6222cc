/*
 * Wraps the reply to TestWriteOneTimeRequest. It takes payload byte 1 as ErrorCode, whether or not
 * Success is true.
 */
namespace Ralmevik.Cps.Protocol.News
{
    public class TestWriteOneTimeReply : ReplyBase
    {
        public override ushort Cmd
        {
            get
            {
                return CommandNums.TestWriteOneTimeReply;
            }
        }

        public byte ErrorCode { get; private set; }


        public TestWriteOneTimeReply(byte[] data) : base(data)
        {
            ErrorCode = DataPayload[1];
        }
    }
}
