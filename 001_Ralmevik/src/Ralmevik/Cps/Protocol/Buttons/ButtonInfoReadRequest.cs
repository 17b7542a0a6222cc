/*
 * Builds the request that reads one button's settings. The one-byte payload is the button index,
 * so Length is the six fixed bytes plus one, which is 7.
 */
using System;

namespace Ralmevik.Cps.Protocol.Buttons
{
    public class ButtonInfoReadRequest : UePacket
    {
        public override ushort Cmd => CommandNums.ButtonInfoReadRequest;

        public byte Index { get; private set; }

        public ButtonInfoReadRequest(byte index)
        {
            Index = index;
            DataPayload = new byte[] { index };
            Length = 7;
            CalCheckSum();
        }
    }
}
