/*
 * Parses a FastMsg read reply into a FastMsg, only when Success is true. The index is at byte 5,
 * reserved bytes are at 7 and 8, and the UTF-16 text starts at byte 9.
 */
using System;
using System.Text;

namespace Ralmevik.Cps.Protocol.FastMsgs
{
    public class FastMsgReadReply : ReplyBase
    {
        public override ushort Cmd
        {
            get
            {
                return CommandNums.FastMsgReadReply;
            }
        }



        public DTO.FastMsg Msg { get; private set; }

        public FastMsgReadReply(byte[] data)
            : base(data)
        {
            if (Success)
            {
                Msg = new DTO.FastMsg();
                Msg.Index = data[5];

                var contentLen = data[6];
                Msg.Reserved1 = data[7];
                Msg.Reserved2 = data[8];

                // The text runs up to two bytes before the end of the buffer. A 17-byte buffer
                // gives 6 text bytes, which is three characters.
                var len = data.Length - 11;
                Msg.Content = Encoding.Unicode.GetString(data, 9, len);

            }
        }
    }

}
