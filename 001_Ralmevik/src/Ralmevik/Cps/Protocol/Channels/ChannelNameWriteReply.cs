/*
 * Wraps the reply to a channel name write; the outcome is the Success value that ReplyBase
 * decodes.
 */
namespace Ralmevik.Cps.Protocol.Channels
{
    public class ChannelNameWriteReply : ReplyBase
    {
        public override ushort Cmd
        {
            get
            {
                return CommandNums.ChannelNameWriteReply;
            }
        }

        public ChannelNameWriteReply(byte[] data) : base(data)
        {
            var success = Success;
        }
    }
}
