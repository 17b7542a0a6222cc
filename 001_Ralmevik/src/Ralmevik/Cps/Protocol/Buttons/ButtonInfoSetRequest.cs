/*
 * Builds the request that writes one button's settings, taken from a ProgramButtonInfo that the
 * request keeps in Info.
 */
using System;

namespace Ralmevik.Cps.Protocol.Buttons
{
    public class ButtonInfoSetRequest : UePacket
    {
        public override ushort Cmd
        {
            get { return CommandNums.ButtonInfoSetRequest; }
        }

        public int Index { get; private set; }

        public DTO.ProgramButtonInfo Info { get; private set; }

        public ButtonInfoSetRequest(DTO.ProgramButtonInfo info)
        {
            Index = info.ButtonIndex;
            Info = info;

            // The payload order is button index, short-press function, long-press function. Three
            // bytes plus the six fixed bytes gives Length 9.
            DataPayload = new byte[] { info.ButtonIndex, info.FuncIndexShortPress, info.FuncIndexLongPress };
            Length = 9;
            CalCheckSum();
        }

    }
}
