/*
 * Wraps the reply to a PCall info read. It declares a CallInfo property next to the Success result
 * that ReplyBase provides.
 */
namespace Ralmevik.Cps.Protocol.Calls
{
    public class PCallInfoReadReply : ReplyBase
    {
        public override ushort Cmd
        {
            get
            {
                return CommandNums.PCallInfoReadReply;
            }
        }

        public DTO.PCallInfo CallInfo { get; private set; }

        public PCallInfoReadReply(byte[] buffBytes) : base(buffBytes)
        {
            var success = Success;
        }
    }
}
