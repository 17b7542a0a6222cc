/*
 * Builds a GCall read request for one entry. The payload is the single index byte, which gives
 * Length 7: six fixed bytes plus one.
 */
using System;

namespace Ralmevik.Cps.Protocol.Calls
{
    public class GCallReadRequest : UePacket
    {
        public override ushort Cmd
        {
            get { return CommandNums.GCallReadRequest; }
        }

        public byte Index { get; set; }

        public GCallReadRequest(byte index) : base()
        {
            Index = index;

            Length = 7;

            DataPayload = new byte[1] { index };

            CalCheckSum();
        }
    }
}
