/*
 * Sends the write-confirm command, with its code taken from HostWriteComfirmPacket. The bytes from
 * the base GetWriteBytes are written to WriteComfirmAddress with mode 0x83. That write is
 * bracketed by the preSuspend and preActive writes to preSAAddress with mode 0x84.
 */
using Ralmevik.Cps.StructEntities;
using Ralmevik.Host;
using Ralmevik.Host.Contact;



namespace Ralmevik.Cps.Host.Write
{
    public class HostWriteComfirmPacketTask : CommandFormatDevicePacket
    {

        public HostWriteComfirmPacketTask(uint address)
        {
          
            WriteComfirmAddress = address;
           
        }
        public uint WriteComfirmAddress { get; private set; }

        public override ushort SendCmd
        {
            get
            {
                return new HostWriteComfirmPacket().Cmd;
            }
        }

        protected override HOST_RESULT ExecProcess(System.IO.Ports.SerialPort serialPort)
        {
            HOST_RESULT rez = HostIO.Instance.WriteAddressSRAM(serialPort, preSuspend, preSAAddress, (byte)0x84);
            if (rez == HOST_RESULT.Success)
            {
                byte[] data = GetWriteBytes();
                rez = HostIO.Instance.WriteAddressSRAM(serialPort, data, this.WriteComfirmAddress, (byte)(0x080 + 0x03));
            }

            // Each step runs only after the previous one succeeded, so the first failure is what
            // is returned.
            if (rez == HOST_RESULT.Success)
                rez = HostIO.Instance.WriteAddressSRAM(serialPort, preActive, preSAAddress, (byte)0x84);
            return rez;
        }
    }
}
