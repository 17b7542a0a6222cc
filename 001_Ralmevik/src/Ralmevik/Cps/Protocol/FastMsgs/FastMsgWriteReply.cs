/*
 * Wraps the reply to a FastMsg write; the outcome is the Success value that ReplyBase decodes.
 */
namespace Ralmevik.Cps.Protocol.FastMsgs
{
    public class FastMsgWriteReply : ReplyBase
    {
        public override ushort Cmd
        {
            get
            {
                return CommandNums.FastMsgWriteReply;
            }
        }

        public FastMsgWriteReply(byte[] data)
            : base(data)
        {
            var success = Success;
        }
    }

}
