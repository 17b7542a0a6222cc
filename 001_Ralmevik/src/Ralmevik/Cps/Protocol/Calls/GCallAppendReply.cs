/*
 * Wraps the reply to a GCall append; it exposes nothing beyond what ReplyBase decodes from the
 * buffer, such as Success.
 */
namespace Ralmevik.Cps.Protocol.Calls
{
    public class GCallAppendReply : ReplyBase
    {
        public override ushort Cmd
        {
            get
            {
                return CommandNums.GCallAppendReply;
            }
        }



        public GCallAppendReply(byte[] buffBytes) : base(buffBytes)
        {
            var success = Success;
        }
    }
}
