/*
 * Wraps the password reply and copies byte 4 of the buffer into Result, whether or not Success is
 * true.
 */
namespace Ralmevik.Cps.Protocol.News
{
    public class CpsPasswordReply : ReplyBase
    {
        public override ushort Cmd
        {
            get
            {
                return CommandNums.CpsPasswordReply;
            }
        }

        public byte Result { get; set; }
        public CpsPasswordReply(byte[] data) : base(data)
        {
            Result = data[4];         
        }
    }
}
