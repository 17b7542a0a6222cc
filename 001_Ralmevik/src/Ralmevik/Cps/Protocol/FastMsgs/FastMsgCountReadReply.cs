/*
 * Parses the reply that carries the FastMsg count.
 */
namespace Ralmevik.Cps.Protocol.FastMsgs
{
    public class FastMsgCountReadReply : ReplyBase
    {
        public int Count { get; private set; }

        public override ushort Cmd
        {
            get
            {
                return CommandNums.FastMsgCountReadReply;
            }
        }

        public FastMsgCountReadReply(byte[] buffBytes) : base(buffBytes)
        {
            if (Success)
            {
                // The flag is false here, where the GCall and PCall count replies pass true. The
                // value is read only on success; otherwise Count stays 0.
                Count = ReadUshort(buffBytes, 5, false);
            }
        }
    }
}
