/*
 * Builds the password request. The payload is one length byte followed by the ASCII password
 * bytes, at most eight of them.
 */
using System;
using System.Text;

namespace Ralmevik.Cps.Protocol.News
{
    public class CpsPasswordRequest : UePacket
    {
        public override ushort Cmd
        {
            get
            {
                return CommandNums.CpsPasswordRequest;
            }
        }

        public override bool IsRequest => true;

        public byte PasswordLength { get; set; }

        public byte[] Password { get; private set; }

        public CpsPasswordRequest(string passowrd)
        {

            if (!string.IsNullOrEmpty(passowrd))
            {
                var passBytes = Encoding.ASCII.GetBytes(passowrd);

                // More than eight ASCII bytes throws ArgumentOutOfRangeException; exactly eight
                // bytes is accepted.
                if (passBytes.Length > 8)
                {
                    throw new ArgumentOutOfRangeException();
                }
                Password = passBytes;

                PasswordLength = (byte)Password.Length;

                DataPayload = new byte[1 + PasswordLength];
                Array.Copy(Password, 0, DataPayload, 1, PasswordLength);

                DataPayload[0] = PasswordLength;

                // The 7 covers the six fixed bytes plus the length byte. For "1234", the payload
                // is 4 followed by '1','2','3','4', and Length is 11.
                Length = (byte)(7 + PasswordLength);

            }
            else
            {
                // A null or empty password sends the single length byte 0 with Length 7, and
                // Password stays null.
                PasswordLength = 0;
                Length = 7;

                DataPayload = new byte[1];

            }

            CalCheckSum();
        }




    }
}
