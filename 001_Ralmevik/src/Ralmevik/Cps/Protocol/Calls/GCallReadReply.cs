/*
 * Wraps the reply to a GCall read. It declares a CallInfo property next to the Success result from
 * ReplyBase.
 */
namespace Ralmevik.Cps.Protocol.Calls
{
    public class GCallReadReply : ReplyBase
    {
        public override ushort Cmd
        {
            get
            {
                return CommandNums.GCallReadReply;
            }
        }

        public DTO.PCallInfo CallInfo { get; private set; }

        public GCallReadReply(byte[] buffBytes) : base(buffBytes)
        {
            var success = Success;
        }
    }
}
