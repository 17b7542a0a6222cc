/*
 * Builds a channel name write request. The payload is the index byte followed by the name in
 * UTF-16 little-endian, two bytes per ordinary character.
 */
using System;
using System.Text;

namespace Ralmevik.Cps.Protocol.Channels
{
    public class ChannelNameWriteRequest : UePacket
    {
        public override ushort Cmd
        {
            get { return CommandNums.ChannelNameWriteRequest; }
        }

        public int Index { get; set; }

        public string Name { get; set; }

        public ChannelNameWriteRequest(byte idx, string name)
        {
            Index = idx;
            Name = name;
            var len = 1;
            byte[] nameBytes = null;

            // A null or empty name sends only the index byte, which gives Length 7.
            if (!string.IsNullOrEmpty(Name))
            {
                nameBytes = Encoding.Unicode.GetBytes(Name);
                len += nameBytes.Length;
            }

            DataPayload = new byte[len];
            DataPayload[0] = idx;
            if(nameBytes!=null)
            {
                Array.Copy(nameBytes, 0, DataPayload, 1, nameBytes.Length);
            }
            
            // For the name "AB", the 4 name bytes plus the index byte make a 5-byte payload, so
            // Length is 11.
            Length = (byte)(6 + DataPayload.Length);
            CalCheckSum();
        }

    }
}
