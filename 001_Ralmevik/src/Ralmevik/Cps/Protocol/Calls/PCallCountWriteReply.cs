/*
 * Wraps the reply to a PCall count write. Callers learn the outcome only from the Success value
 * that ReplyBase provides.
 */
namespace Ralmevik.Cps.Protocol.Calls
{
    public class PCallCountWriteReply : ReplyBase
    {
        public override ushort Cmd
        {
            get
            {
                return CommandNums.PCallCountWriteReply;
            }
        }

        public PCallCountWriteReply(byte[] data)
            : base(data)
        {
            var success = Success;
        }
    }
}
