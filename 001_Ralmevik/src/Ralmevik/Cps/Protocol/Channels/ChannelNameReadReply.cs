/*
 * Parses a channel name reply. Byte 5 is the channel index, and the name, in UTF-16 little-endian,
 * starts at byte 6.
 */
using System.Text;

namespace Ralmevik.Cps.Protocol.Channels
{
    public class ChannelNameReadReply : ReplyBase
    {
        public override ushort Cmd
        {
            get
            {
                return CommandNums.ChannelNameReadReply;
            }
        }

        public int ChanIndex { get; private set; }

        public string Name { get; private set; }

        public ChannelNameReadReply(byte[] buffBytes) : base(buffBytes)
        {
            if (Success)
            {
                ChanIndex = buffBytes[5];

                if (buffBytes.Length > 8)
                {
                    // The name stops two bytes before the end of the buffer. A 14-byte buffer
                    // gives 6 name bytes, which is three characters. A buffer of 8 bytes or fewer
                    // leaves Name null.
                    var len = buffBytes.Length - 6 - 1 - 1;
                    Name = Encoding.Unicode.GetString(buffBytes, 6, len);
                }
            }
        }
    }

}
