/*
 * Builds the channel count read request. It has no payload, so Length is just the six fixed bytes.
 */
namespace Ralmevik.Cps.Protocol.Channels
{
    public class ChannelCountReadRequest : UePacket
    {
        public override ushort Cmd
        {
            get { return CommandNums.ChannelCountReadRequest; }
        }

        public ChannelCountReadRequest()
            : base()
        {
            Length = 6;
            CalCheckSum();
        }

    }
}
