/*
 * Reads the one-byte configuration value back from address 0x03, the address CpsWriteResetHost
 * writes to, and keeps the first reply byte in cfg.
 */
using Ralmevik.Cps.StructEntities;
using Ralmevik.Host;
using Ralmevik.Host.Contact;

namespace Ralmevik.Cps.Host.Read
{
    public class CpsReadResetHost : ReadAddressedDataTask
    {
        public uint WRAddress { get; set; }
        public byte cfg { get; set; }
        public byte[] DataPayLoad { get; set; }

        public CpsReadResetHost(uint address = 3)
            : base(address, 1)
        {
            // WRAddress is set to 0x03 whatever address the constructor gets, so that argument
            // only becomes the base StartAddress.
            this.WRAddress = 0x03;

        }

        protected override HOST_RESULT ExecProcess(System.IO.Ports.SerialPort serialPort)
        {
            return HostIO.Instance.ReadAddressMemory(serialPort, 1, this.WRAddress, (byte)0x04, 7);
        }

        protected override void ParseResult(System.IO.BinaryReader r)
        {
            this.cfg = r.ReadByte();

        }

    }

   
}
