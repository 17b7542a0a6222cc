/*
 * Builds a PCall info read request for one entry. The payload is the single index byte, which
 * gives Length 7: six fixed bytes plus one.
 */
using System;

namespace Ralmevik.Cps.Protocol.Calls
{
    public class PCallInfoReadRequest : UePacket
    {
        public override ushort Cmd
        {
            get { return CommandNums.PCallInfoReadRequest; }
        }

        public byte Index { get; set; }

        public PCallInfoReadRequest(byte index):base()
        {
            Index = index;

            Length = 7;

            DataPayload = new byte[1] { index };

            CalCheckSum();
        }

    }
}
