/*
 * Wraps the reply to the user info write, which is fixed to command 0x8042.
 */
namespace Ralmevik.Cps.Protocol.NetTalk
{
    public class WriteNetUserInfoReply : ReplyBase
    {
        public override ushort Cmd => 0x8042;

        public WriteNetUserInfoReply(byte[] buffBytes) : base(buffBytes)
        {          
        }

    }
}
