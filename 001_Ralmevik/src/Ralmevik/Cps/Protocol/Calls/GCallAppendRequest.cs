/*
 * Builds a GCall append request whose payload is the byte form that PCallInfo.ToBytes produces.
 */
using System;

namespace Ralmevik.Cps.Protocol.Calls
{
    public class GCallAppendRequest : UePacket
    {
        public override ushort Cmd
        {
            get { return CommandNums.GCallAppendRequest; }
        }

        public byte Index { get; set; }

        public DTO.PCallInfo CallInfo { get; private set; }

        public GCallAppendRequest(byte index, DTO.PCallInfo call) : base()
        {
            Index = index;

            CallInfo = call;

            DataPayload = call.ToBytes();
            // The length is six fixed bytes plus the payload; the byte cast keeps only the low
            // eight bits of that sum.
            Length = (byte)(6 + DataPayload.Length);
            CalCheckSum();
        }

    }
}
