/*
 * Builds the request that sets the PCall count.
 */
using System;
using System.Text;

namespace Ralmevik.Cps.Protocol.Calls
{
    public class PCallCountWriteRequest : UePacket
    {
        public override ushort Cmd
        {
            get { return CommandNums.PCallCountWriteRequest; }
        }

        public ushort Count { get; set; }

        public PCallCountWriteRequest(ushort count)
            : base()
        {
            Count = count;

            DataPayload = BitConverter.GetBytes(count);

            // Length is fixed at 8 because GetBytes of a ushort always gives two bytes. Those
            // bytes stay in host order.
            Length = 8;

            CalCheckSum();
        }
    }
}
