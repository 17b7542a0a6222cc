/*
 * Builds a channel name read request. The payload is the single index byte, so Length is 7: six
 * fixed bytes plus one.
 */
using System;

namespace Ralmevik.Cps.Protocol.Channels
{
    public class ChannelNameReadRequest : UePacket
    {
        public override ushort Cmd
        {
            get { return CommandNums.ChannelNameReadRequest; }
        }

        public int Index { get; set; }

        public ChannelNameReadRequest(byte idx)
        {

            Index = idx;

            DataPayload = new byte[1] { idx };

            Length = 7;

            CalCheckSum();
        }

    }
}
