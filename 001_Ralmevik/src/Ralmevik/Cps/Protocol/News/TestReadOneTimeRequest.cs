/*
 * Builds the request that asks for the data block length. It sends the given baud rate as a
 * four-byte payload, so Length is 10.
 */
using System;
using System.Linq;
using System.Text;

namespace Ralmevik.Cps.Protocol.News
{
    public class TestReadOneTimeRequest : UePacket
    {
        public override ushort Cmd 
        {   get 
            { 
                return CommandNums.TestReadOneTimeRequest; 
            } 
        }

        public int Boudrate { get; private set; }

        public TestReadOneTimeRequest(int boudrate) : base()
        {
            Boudrate = boudrate;


           var boadrate = BitConverter.GetBytes(Boudrate);
           // On a little-endian host, the reversal gives big-endian order: 115200 (0x0001C200)
           // goes out as 00 01 C2 00.
           Array.Reverse(boadrate);


           DataPayload = boadrate;

            Length = (byte)(6 + DataPayload.Length);

            CalCheckSum();
        }

        public override string ToString()
        {
            return "一次性读取所有数据长度请求";
        }


    }
}
