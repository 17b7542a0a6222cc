/*
 * Sends a read command packet whose code comes from HostReadPacket. The bytes from the base
 * GetWriteBytes are written to ReadCommandAddress with mode 0x83. That write sits between writing
 * preSuspend and then preActive to preSAAddress with mode 0x84. Each step runs only if the
 * previous one succeeded, so the first failing result is returned.
 */
using Ralmevik.Cps.StructEntities;
using Ralmevik.Host;
using Ralmevik.Host.Contact;



namespace Ralmevik.Cps.Host.Write
{
    public class CpsWriteReadCommandTask : CommandFormatDevicePacket
    {
        public uint ReadCommandAddress { get; private set; }
        public override ushort SendCmd
        {
            get
            {
                return new HostReadPacket().Cmd;
            }
        }
        public CpsWriteReadCommandTask( uint address)
        {
            this.ReadCommandAddress = address;
           
        }

        protected override HOST_RESULT ExecProcess(System.IO.Ports.SerialPort serialPort)
        {
            HOST_RESULT rez = HostIO.Instance.WriteAddressSRAM(serialPort, preSuspend, preSAAddress, (byte)0x84);
            if (rez == HOST_RESULT.Success)
            {
                byte[] data = GetWriteBytes();
                rez = HostIO.Instance.WriteAddressSRAM(serialPort, data, this.ReadCommandAddress, (byte)(0x080 + 0x03));
            }
            if (rez == HOST_RESULT.Success)
                rez = HostIO.Instance.WriteAddressSRAM(serialPort, preActive, preSAAddress, (byte)0x84);
            return rez;
        }
    }
}
