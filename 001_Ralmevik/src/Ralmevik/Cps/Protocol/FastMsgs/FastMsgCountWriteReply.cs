/*
 * Wraps the reply to a FastMsg count write. Its outcome is the Success value decoded by ReplyBase,
 * and no other field is read from the buffer.
 */
using Ralmevik.Cps.DTO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Ralmevik.Cps.Protocol.FastMsgs
{
    public class FastMsgCountWriteReply : ReplyBase
    {
        public override ushort Cmd
        {
            get
            {
                return CommandNums.FastMsgCountWriteReply;
            }
        }

        public FastMsgCountWriteReply(byte[] buffBytes)
            : base(buffBytes)
        {
            var sucess = Success;
        }
    }
}
