/*
 * Wraps the reply to a channel info write. Callers learn the outcome only from the Success value
 * that ReplyBase provides.
 */
namespace Ralmevik.Cps.Protocol.Channels
{
    public class ChannelinfoWriteReply : ReplyBase
    {
        public override ushort Cmd
        {
            get
            {
                return CommandNums.ChannelInfoWriteReply;
            }
        }

        public ChannelinfoWriteReply(byte[] data)
            : base(data)
        {
            var success = Success;

           
        }

    }
}
