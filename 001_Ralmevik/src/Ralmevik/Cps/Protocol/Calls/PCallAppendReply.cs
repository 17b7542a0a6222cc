/*
 * Wraps the reply to a PCall append; its constructor adds nothing to what ReplyBase decodes from
 * the buffer.
 */
namespace Ralmevik.Cps.Protocol.Calls
{
    public class PCallAppendReply : ReplyBase
    {
        public PCallAppendReply(byte[] buffBytes) : base(buffBytes)
        {

        }

        public override ushort Cmd
        {
            get
            {
                return CommandNums.PCallAppendReply;
            }
        }
    }
}
