/*
 * Builds a FastMsg write request whose payload is FastMsg.ToBytes. Length is six fixed bytes plus
 * the payload, cast to a byte.
 */
namespace Ralmevik.Cps.Protocol.FastMsgs
{
    public class FastMsgWriteRequest : UePacket
    {
        public override ushort Cmd
        {
            get { return CommandNums.FastMsgWriteRequest; }
        }

        public DTO.FastMsg Info { get; private set; }

        public FastMsgWriteRequest(DTO.FastMsg info) : base()
        {
            Info = info;

            DataPayload = info.ToBytes();
            Length = (byte)(6 + DataPayload.Length);
            CalCheckSum();

        }
    }
}
