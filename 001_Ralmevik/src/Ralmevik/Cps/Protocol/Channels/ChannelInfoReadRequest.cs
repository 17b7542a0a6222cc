/*
 * Builds a channel info read request using CommandNums.ChannelReadRequest. The payload is the
 * channel index byte, so Length is 7.
 */
using System;

namespace Ralmevik.Cps.Protocol.Channels
{
    public class ChannelInfoReadRequest : UePacket
    {
        public override ushort Cmd
        {
            get { return CommandNums.ChannelReadRequest; }
        }

        public byte Index { get; private set; }

        public ChannelInfoReadRequest(byte index)
        {
            Index = index;

            Length = 7;
            DataPayload = new byte[] { index };
            CalCheckSum();
        }

    }
}
