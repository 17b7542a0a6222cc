/*
 * Sends the cancel-read command, with its code taken from HostCancelReadPacket;
 * PipeLineCancelReadHostDataTask queues it. The bytes from the base GetWriteBytes are written to
 * ReadComfirmStarAddress with mode 0x83. That write sits between the preSuspend and preActive
 * writes to preSAAddress with mode 0x84.
 */
using Ralmevik.Cps.StructEntities;
using Ralmevik.Host;

using Ralmevik.Host.Contact;



namespace Ralmevik.Cps.Host.Write
{
    public class HostCancelPacketTask : CommandFormatDevicePacket
    {
        public override ushort SendCmd
        {
            get
            {
                return new HostCancelReadPacket().Cmd;
            }
        }
        public uint ReadComfirmStarAddress { get; private set; }
        public HostCancelPacketTask(uint address)
        {
            this.ReadComfirmStarAddress = address;

        }

        protected override HOST_RESULT ExecProcess(System.IO.Ports.SerialPort serialPort)
        {
            HOST_RESULT rez = HostIO.Instance.WriteAddressSRAM(serialPort, preSuspend, preSAAddress, (byte)0x84);
            if (rez == HOST_RESULT.Success)
            {
                byte[] data = GetWriteBytes();
                rez = HostIO.Instance.WriteAddressSRAM(serialPort, data, this.ReadComfirmStarAddress, (byte)(0x080 + 0x03));
            }
            // Each step runs only after the previous one succeeded, so the first failing result is
            // the one returned.
            if (rez == HOST_RESULT.Success)
                rez = HostIO.Instance.WriteAddressSRAM(serialPort, preActive, preSAAddress, (byte)0x84);
            return rez;
        }
    }
}
