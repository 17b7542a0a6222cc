/*
 * Builds the FastMsg count request. It has no payload, so Length is the six fixed bytes, and
 * ToString returns a fixed Chinese label.
 */
namespace Ralmevik.Cps.Protocol.FastMsgs
{
    public class FastMsgCountReadRequest : UePacket
    {
        public override ushort Cmd
        {
            get { return CommandNums.FastMsgCountReadRequest; }
        }

        public FastMsgCountReadRequest()
            : base()
        {
            Length = 6;
            CalCheckSum();
        }

        public override string ToString()
        {
            return "请求快捷短信总数";
        }
    }
}
