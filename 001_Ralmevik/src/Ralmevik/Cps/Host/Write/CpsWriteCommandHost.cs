/*
 * Writes a one-byte payload to WRAddress through HostIO with the value 0x84; address and payload
 * have public setters and may be replaced before the task runs.
 */
using Ralmevik.Host;
using Ralmevik.Host.Contact;
using System.IO.Ports;

namespace Ralmevik.Cps.Host.Write
{
    public class CpsWriteCommandHost : HostTaskBase
    {
        public uint WRAddress { get; set; }
   
        public byte[]  DataPayLoad { get; set; }

        public CpsWriteCommandHost(uint address, byte command)
        {
            WRAddress = address;
            DataPayLoad = new byte[]{command};
        }

        protected override HOST_RESULT ExecProcess(SerialPort serialPort)
        {
            return HostIO.Instance.WriteAddressSRAM(serialPort, DataPayLoad, WRAddress, 0x84);
        }

    }
}
