/*
 * Wraps the reply to a GCall count write. Callers learn the outcome only from the Success value
 * that ReplyBase provides.
 */
namespace Ralmevik.Cps.Protocol.Calls
{
    public class GCallCountWriteReply : ReplyBase
    {
        public override ushort Cmd
        {
            get
            {
                return CommandNums.GCallCountWriteReply;
            }
        }

        public GCallCountWriteReply(byte[] buffBytes) : base(buffBytes)
        {
            var success = Success;
        }
    }
}
