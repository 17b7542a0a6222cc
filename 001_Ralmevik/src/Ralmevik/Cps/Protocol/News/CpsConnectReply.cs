/*
 * Wraps the connect reply and copies byte 4 of the buffer into Result, whether or not Success is
 * true.
 */
namespace Ralmevik.Cps.Protocol.News
{
    public class CpsConnectReply : ReplyBase
    {
        public override ushort Cmd
        {
            get
            {
                return CommandNums.CpsConnectReply;
            }

        }

        public byte Result { get; set; }


        public CpsConnectReply(byte[] data) : base(data)
        {
            Result = data[4];
        }
    }
}
