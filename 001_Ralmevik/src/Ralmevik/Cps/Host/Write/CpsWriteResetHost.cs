/*
 * Writes a configuration byte to address 0x03 after forcing bits 0 and 1 clear and bit 7 set in
 * Cfg.
 */
using Ralmevik.Cps.StructEntities;
using Ralmevik.Host;
using Ralmevik.Host.Contact;
using System;


using System.Text;

namespace Ralmevik.Cps.Host.Write
{
    public class CpsWriteResetHost : HostTaskBase
    {

        public uint WRAddress { get; set; }
        public byte[] DataPayLoad { get; set; }

        public short Cfg { get; set; }
        public CpsWriteResetHost(byte cfg)
            : base()
        {
            this.WRAddress = 0x03;
            this.Cfg = cfg;
        }

        protected override HOST_RESULT ExecProcess(System.IO.Ports.SerialPort serialPort)
        {
            // Example: cfg 0x47 becomes 0x44 after clearing bits 1 and 0, then 0xC4 with bit 7
            // set. The changes stay in Cfg, and only the first byte from BitConverter is sent,
            // which is the low byte on little-endian machines.
            this.Cfg &= ~(0x01 << 1); //上电前先让系统停止工作
            this.Cfg &= ~(0x01 << 0); //上电前先让系统停止工作
            this.Cfg |= (0x01 << 7); //同时进入调试模式
            this.DataPayLoad = new byte[1] { System.BitConverter.GetBytes(Cfg)[0] };
            return HostIO.Instance.WriteAddressSRAM(serialPort, DataPayLoad, WRAddress, (byte)(0x080 + 0x04));
        }
    }

}
