/*
 * Reads three units from the given address and decodes them as three little-endian 32-bit values:
 * the header address, the header length and the body address.
 */
using System;

using System.IO;
using Ralmevik.Cps.StructEntities;
using Ralmevik.Host.Contact;
using Ralmevik.Host;


namespace Ralmevik.Cps.Host.Read
{
    public class ReadCpsSummaryDataTask : ReadAddressedDataTask
    {
        public uint CpsHeaderAddr { get; set; }
        public int CpsHeaderLen { get; set; }

        public uint CpsBodyAddr { get; set; }


        public ReadCpsSummaryDataTask(uint address)
            : base(address, 3)
        { }


        protected override HOST_RESULT ExecProcess(System.IO.Ports.SerialPort serialPort)
        {
            return HostIO.Instance.ReadAddressMemory(serialPort, this.Count, StartAddress, 0x02, 10);
        }

        protected override void ParseResult(System.IO.BinaryReader r)
        {
           
            // A reply shorter than twelve bytes throws partway through. The base swallows the
            // exception, so the later fields keep their previous values.
            this.CpsHeaderAddr = r.ReadUInt32();
            this.CpsHeaderLen = r.ReadInt32();
            this.CpsBodyAddr = r.ReadUInt32();
        }
    }
}
