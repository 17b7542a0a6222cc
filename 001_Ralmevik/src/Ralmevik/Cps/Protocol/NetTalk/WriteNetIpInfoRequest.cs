/*
 * Builds the command 0x4600 request that carries an IP address and a port. Each is sent as a
 * length byte followed by its ASCII bytes.
 */
using System.IO;
using System.Text;

namespace Ralmevik.Cps.Protocol.NetTalk
{
    public class WriteNetIpInfoRequest : UePacket
    {
        public override ushort Cmd => 0x4600;

        public string Ip { get; private set; }
        public string Port { get; private set; }

        public WriteNetIpInfoRequest(string ip, string port)
        {
            Ip = ip;
            Port = port;

            byte[] ipBytes = Encoding.ASCII.GetBytes(Ip); ;
            byte[] portBytes = Encoding.ASCII.GetBytes(Port);

            DataPayload = new byte[1 + ipBytes.Length + 1 + portBytes.Length];

            // The stream wraps DataPayload at a fixed capacity, so the writes fill the array in
            // place. Each length prefix must fit in one byte.
            using (MemoryStream ms = new MemoryStream(DataPayload))
            {
                using (BinaryWriter bw = new BinaryWriter(ms))
                {
                    ms.WriteByte((byte)ipBytes.Length);

                    ms.Write(ipBytes, 0, ipBytes.Length);   

                    ms.WriteByte((byte)portBytes.Length);

                    ms.Write(portBytes, 0, portBytes.Length);
                }
            }

            Length = (byte)(6 + DataPayload.Length);
            CalCheckSum();
        }
    }
}
