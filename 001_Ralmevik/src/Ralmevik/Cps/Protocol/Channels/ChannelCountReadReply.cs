/*
 * Wraps the reply for the channel count. Reading its Cmd property throws NotSupportedException
 * instead of returning a command number.
 */
using System;

namespace Ralmevik.Cps.Protocol.Channels
{
    public class ChannelCountReadReply : ReplyBase
    {
        public int Count { get; private set; }

        public override ushort Cmd
        {
            get
            {
                throw new NotSupportedException();
            }
        }

        public ChannelCountReadReply(byte[] buffBytes) : base(buffBytes)
        {

        }
    }
}
