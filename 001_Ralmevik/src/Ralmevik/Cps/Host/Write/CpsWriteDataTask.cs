/*
 * Writes the caller-set ResultBytes to the inherited Address in one SRAM write with mode 0x83, and
 * returns the same bytes from GetWriteBytes.
 */
using Ralmevik.Cps.StructEntities;
using Ralmevik.Host;
using Ralmevik.Host.Contact;



namespace Ralmevik.Cps.Host.Write
{
    public class CpsWriteDataTask : CpsWriteTask
    {
        public byte[] ResultBytes { get; set; }
        public CpsWriteDataTask( uint address)
            : base(address)
        {
        }

        protected override HOST_RESULT ExecProcess(System.IO.Ports.SerialPort serialPort)
        {
            HOST_RESULT rez= HostIO.Instance.WriteAddressSRAM(serialPort, ResultBytes, this.Address, (byte)(0x080 + 0x03));
            // PrepareToWrite has an empty body, so the returned result is that of the single write
            // above.
            PrepareToWrite();
            return rez;
        }

        private void PrepareToWrite()
        {
        }

        protected override byte[] GetWriteBytes()
        {
            return this.ResultBytes;
        }
    }
}
