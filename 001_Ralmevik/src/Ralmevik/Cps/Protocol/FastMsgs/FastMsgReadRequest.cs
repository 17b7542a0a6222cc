/*
 * Builds a FastMsg read request. The payload is the single index byte, so Length is 7: six fixed
 * bytes plus one.
 */
using System;

namespace Ralmevik.Cps.Protocol.FastMsgs
{
    public class FastMsgReadRequest : UePacket
    {
        public override ushort Cmd
        {
            get { return CommandNums.FastMsgReadRequest; }
        }

        public byte Index { get; private set; }

        public FastMsgReadRequest(byte index) : base()
        {
            Index = index;

            DataPayload = new byte[] { index };
            Length = 7;
            CalCheckSum();
        }

    }
}
