/*
 * Sends the check-battery command, with its code taken from HostCheckBatteryPacket. The bytes from
 * the base GetWriteBytes are written to ReadComfirmStarAddress with mode 0x83. That write is
 * bracketed by writing preSuspend and then preActive to preSAAddress with mode 0x84.
 */
using Ralmevik.Cps.StructEntities;
using Ralmevik.Host;
using Ralmevik.Host.Contact;


namespace Ralmevik.Cps.Host.Write
{
    public class HostCheckBatteryPacketTask : CommandFormatDevicePacket
    {
        public override ushort SendCmd
        {
            get
            {
                return new HostCheckBatteryPacket().Cmd;
            }
        }

        public uint ReadComfirmStarAddress { get; private set; }
        public HostCheckBatteryPacketTask( uint address)
        {
            this.ReadComfirmStarAddress = address;

        }

        protected override HOST_RESULT ExecProcess(System.IO.Ports.SerialPort serialPort)
        {
            // If this suspend write fails, the command write is skipped and this result is
            // returned.
            HOST_RESULT rez = HostIO.Instance.WriteAddressSRAM(serialPort, preSuspend, preSAAddress, (byte)0x84);
            if (rez == HOST_RESULT.Success)
            {
                byte[] data = GetWriteBytes();
                rez = HostIO.Instance.WriteAddressSRAM(serialPort, data, this.ReadComfirmStarAddress, (byte)(0x080 + 0x03));
            }

            // The active write is skipped after a failure, so the first failing result is returned.
            if (rez == HOST_RESULT.Success)
                rez = HostIO.Instance.WriteAddressSRAM(serialPort, preActive, preSAAddress, (byte)0x84);
            return rez;
        }
    }
}
