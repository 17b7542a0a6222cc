/*
 * Sends a password to the device as a command packet with code 0x2B00. GetWriteBytes rebuilds the
 * payload from strPassword on every call, recomputes the checksum and returns ToBytes, so the
 * password is the one given at construction. ExecProcess writes those bytes between the suspend
 * and active writes to preSAAddress, pausing 50 ms before and after the command write.
 */
using Ralmevik.Cps.StructEntities;
using Ralmevik.Host;
using Ralmevik.Host.Contact;
using System;

using System.Text;

namespace Ralmevik.Cps.Host.Write
{
    public class HostWritePasswordTask : CommandFormatDevicePacket
    {
       
        public override ushort SendCmd
        {
            get
            {
                return 0x2B00;
            }
        }

        public byte PasswordLength { get; set; }
        public byte[] Password { get; private set; }

        public string strPassword { get; private set; }
        public void PasswordRequest(string passowrd)
        {
            if (!string.IsNullOrEmpty(passowrd))
            {
                // ASCII encoding replaces any non-ASCII character with '?'.
                byte[] pass = System.Text.Encoding.ASCII.GetBytes(passowrd);
                Password = pass;
                PasswordLength = (byte)Password.Length;
                // The payload is a length byte followed by the password. Example: "1234" gives [4,
                // '1', '2', '3', '4'] and Length 11. The byte casts wrap for passwords longer than
                // 255 characters.
                DataPayload = new byte[1 + PasswordLength];
                Array.Copy(Password, 0, DataPayload, 1, PasswordLength);
                DataPayload[0] = PasswordLength;
                Length = (byte)(7 + PasswordLength);
            }
            else
            {
                // A null or empty password sends a single zero length byte with Length 7.
                PasswordLength = 0;
                Length = 7;
                DataPayload = new byte[1];
            }
            CalCheckSum();

        }

        public HostWritePasswordTask(uint passwordAddress,string password)
        {
            this.strPassword = password;
            this.Address = passwordAddress;
        }
        protected override HOST_RESULT ExecProcess(System.IO.Ports.SerialPort serialPort)
        {
            HOST_RESULT rez = HostIO.Instance.WriteAddressSRAM(serialPort, preSuspend, preSAAddress, (byte)0x84);
            System.Threading.Thread.Sleep(50);
            if (rez == HOST_RESULT.Success)
            {
                byte[] data = GetWriteBytes();
                rez = HostIO.Instance.WriteAddressSRAM(serialPort, data, this.Address, (byte)(0x080 + 0x03));
                
            }
            // This second pause runs even when the suspend write failed.
            System.Threading.Thread.Sleep(50);
            if (rez == HOST_RESULT.Success)
                rez = HostIO.Instance.WriteAddressSRAM(serialPort, preActive, preSAAddress, (byte)0x84);
            return rez;
        }
        protected override byte[] GetWriteBytes()
        {
            PasswordRequest(strPassword);
            return ToBytes();
        }
    }
}
