/*
 * Builds the command 0x4200 request that carries a user name and a password. Each is sent as a
 * length byte followed by its ASCII bytes.
 */
using System.IO;
using System.Text;

namespace Ralmevik.Cps.Protocol.NetTalk
{
    public class WriteNetUserInfoRequest : UePacket
    {
        public override ushort Cmd => 0x4200;

        public string Name { get; private set; }
        public string Pwd { get; private set; }

        public WriteNetUserInfoRequest(string name, string pwd)
        {
            Name = name;
            Pwd = pwd;

            // Encoding.ASCII turns each non-ASCII character into one '?' byte, so byte counts
            // equal character counts. A null string throws ArgumentNullException.
            byte[] nameBytes = Encoding.ASCII.GetBytes(Name);;
            byte[] pwdBytes = Encoding.ASCII.GetBytes(Pwd);

            DataPayload = new byte[1 + nameBytes.Length + 1 + pwdBytes.Length];
            // Writing through a fixed-capacity MemoryStream over DataPayload fills the array in
            // place. A 5-character name and an 8-character password give 1+5+1+8 = 15 bytes, so
            // Length is 21.
            using (MemoryStream ms = new MemoryStream(DataPayload))
            {
                using (BinaryWriter bw = new BinaryWriter(ms))
                {
                    ms.WriteByte((byte)nameBytes.Length);

                    ms.Write(nameBytes, 0, nameBytes.Length);

                    ms.WriteByte((byte)pwdBytes.Length);

                    ms.Write(pwdBytes, 0, pwdBytes.Length);

                }
            }

            Length = (byte)(6 + DataPayload.Length);
            CalCheckSum();
        }
    }
}
