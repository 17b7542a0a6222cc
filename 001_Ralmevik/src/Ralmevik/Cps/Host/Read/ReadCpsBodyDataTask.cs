/*
 * Reads count units from the given address and keeps the raw reply in ResultBytes without decoding
 * it. ExecProcess and OnExecuteSuccess are replaced so that this class's own Count and
 * StartAddress, which hide the base ones, drive the request.
 */
using Ralmevik.Host.Contact;
using Ralmevik.Cps.StructEntities;
using System;

using System.IO;

using Ralmevik.Cps.BinaryParsers;
using Ralmevik.Host;


namespace Ralmevik.Cps.Host.Read
{
    public class ReadCpsBodyDataTask : ReadAddressedDataTask
    {
        public byte[] ResultBytes { get; private set; }
        public uint StartAddress
        {

            get;
        }

        public int Count { get; }
        public ReadCpsBodyDataTask(uint address, int count)
            : base(address, 1)
        {
            this.Count = count;
            this.StartAddress = address;
        }

  
        protected override HOST_RESULT ExecProcess(System.IO.Ports.SerialPort serialPort)
        {
            return HostIO.Instance.ReadAddressMemory(serialPort, this.Count, StartAddress, 0x02, 10);
        }

        protected override void OnExecuteSuccess()
        {
            try
            {

                // A null ReceiveData throws here and is swallowed like any other error, so
                // ResultBytes keeps its earlier value, which is null if it was never set.
                using (System.IO.MemoryStream stream = new System.IO.MemoryStream(HostIO.Instance.ReceiveData))
                {

                    using (System.IO.BinaryReader r = new System.IO.BinaryReader(stream))
                    {
                        this.ParseResult(r);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        protected override void ParseResult(System.IO.BinaryReader r)
        {
            // ReadBytes stops at the end of the stream, so this is a copy of the full reply.
            this.ResultBytes = r.ReadBytes(Ralmevik.Host.HostIO.Instance.ReceiveData.Length);
           
        }

    }

}
