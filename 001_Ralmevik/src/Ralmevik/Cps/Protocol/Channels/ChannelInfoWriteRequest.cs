/*
 * Builds a channel info write request whose payload is ChannelInfo.ToBytes. Length is six fixed
 * bytes plus that payload, truncated to one byte.
 */
namespace Ralmevik.Cps.Protocol.Channels
{
    public class ChannelinfoWriteRequest : UePacket
    {
        public override ushort Cmd
        {
            get { return CommandNums.ChannelWriteRequest; }
        }

        public DTO.ChannelInfo Info { get; private set; }

        public ChannelinfoWriteRequest(DTO.ChannelInfo c) : base()
        {
            Info = c;

            DataPayload = Info.ToBytes();
            Length = (byte)(6 + DataPayload.Length);
            CalCheckSum();

        }
    }
}
