/*
 * Parses the reply to a button info read. Only when Success is true, bytes 5, 6 and 7 of the raw
 * buffer become the button index and the short-press and long-press function indexes; otherwise
 * ButtonInfo stays null.
 */
namespace Ralmevik.Cps.Protocol.Buttons
{
    public class ButtonInfoReadReply: ReplyBase
    {
        public override ushort Cmd
        {
            get
            {
                return CommandNums.ButtonInfoReadReply;
            }
        }

        public DTO.ProgramButtonInfo ButtonInfo { get; private set; }

        public ButtonInfoReadReply(byte[] data) : base(data)
        {
            if (Success)
            {
                ButtonInfo = new DTO.ProgramButtonInfo();
                ButtonInfo.ButtonIndex = data[5];
                ButtonInfo.FuncIndexShortPress= data[6];
                ButtonInfo.FuncIndexLongPress = data[7];
            }


        }
    }
}
