/*
 * Wraps the reply to a button settings write; the constructor only looks at the Success result
 * that ReplyBase provides.
 */
namespace Ralmevik.Cps.Protocol.Buttons
{
    public class ButtonInfoSetReply : ReplyBase
    {
        public override ushort Cmd
        {
            get { return CommandNums.ButtonInfoSetReply; }
        }

        public ButtonInfoSetReply(byte[] data)
            : base(data)
        {
            var b = Success;
        }
    }

}
