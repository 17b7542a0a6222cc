/*
 * Builds the request that sets the FastMsg count as a two-byte payload, which gives Length 8.
 */
using System;
using System.Linq;
using System.Text;

namespace Ralmevik.Cps.Protocol.FastMsgs
{
    public class FastMsgCountWriteRequest : UePacket
    {
        public override ushort Cmd
        {
            get { return CommandNums.FastMsgCountWriteRequest; }
        }

        public ushort Count { get; set; }

        public FastMsgCountWriteRequest(ushort count)
        {
            Count = count;

            var countBytes = BitConverter.GetBytes(count);
            // On a little-endian host, the reversal makes the count big-endian: 300 goes out as
            // 0x01, 0x2C rather than 0x2C, 0x01.
            Array.Reverse(countBytes);

            DataPayload = countBytes;
            Length = 8;
            CalCheckSum();
        }
    }
}
