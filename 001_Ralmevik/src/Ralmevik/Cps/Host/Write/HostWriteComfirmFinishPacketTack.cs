/*
 * Sends the write-confirm-finish command, with its code taken from HostWriteComfirmFinishPacket.
 * The bytes from the base GetWriteBytes are written to HostWriteComfirmFinishAddress with mode
 * 0x83. That write sits between the preSuspend and preActive writes to preSAAddress with mode
 * 0x84.
 */
using Ralmevik.Cps.StructEntities;
using Ralmevik.Host;
using Ralmevik.Host.Contact;



namespace Ralmevik.Cps.Host.Write
{
    public class HostWriteComfirmFinishPacketTack : CommandFormatDevicePacket
    {
        public uint HostWriteComfirmFinishAddress { get; private set; }
        public override ushort SendCmd
        {
            get
            {
                return new HostWriteComfirmFinishPacket().Cmd;
            }
        }
        public HostWriteComfirmFinishPacketTack(uint address)
        {

            this.HostWriteComfirmFinishAddress = address;

        }

        protected override HOST_RESULT ExecProcess(System.IO.Ports.SerialPort serialPort)
        {

            HOST_RESULT rez = HostIO.Instance.WriteAddressSRAM(serialPort, preSuspend, preSAAddress, (byte)0x84);
            if (rez == HOST_RESULT.Success)
            {
                byte[] data = GetWriteBytes();
                rez = HostIO.Instance.WriteAddressSRAM(serialPort, data, this.HostWriteComfirmFinishAddress, (byte)(0x080 + 0x03));
            }

            // The active write runs only if the earlier writes succeeded, so a failure is returned
            // as first seen.
            if (rez == HOST_RESULT.Success)
                rez = HostIO.Instance.WriteAddressSRAM(serialPort, preActive, preSAAddress, (byte)0x84);
            return rez;
        }
    }
}
