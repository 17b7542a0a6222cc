/*
 * Builds the request that sets the GCall count.
 */
using System;
using System.Text;

namespace Ralmevik.Cps.Protocol.Calls
{
    public class GCallCountWriteRequest : UePacket
    {
        public override ushort Cmd
        {
            get { return CommandNums.GCallCountWriteRequest; }
        }

        public ushort Count { get; private set; }

        public GCallCountWriteRequest(ushort count) : base()
        {
            Count = count;
            // BitConverter gives two bytes in host order, with no reversal as in the FastMsg count
            // write, so Length works out to 8.
            DataPayload = BitConverter.GetBytes(count);

            Length = (byte)(6 + DataPayload.Length);
            CalCheckSum();
        }

    }
}
