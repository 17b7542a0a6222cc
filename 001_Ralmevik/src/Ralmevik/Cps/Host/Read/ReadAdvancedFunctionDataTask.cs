/*
 * Reads three units from the given address and decodes the start of the reply as an
 * advanced-function address and length.
 */
using System;

using System.IO;
using Ralmevik.Cps.StructEntities;
using Ralmevik.Host.Contact;
using Ralmevik.Host;


namespace Ralmevik.Cps.Host.Read
{
    public class ReadAdvancedFunctionDataTask : ReadAddressedDataTask
    {
        
        public uint AdvancedFunctionAddr { get; set; }
        public int AdvancedFunctionLen { get; set; }


        public ReadAdvancedFunctionDataTask(uint address)
            : base(address, 3)
        { }


        protected override HOST_RESULT ExecProcess(System.IO.Ports.SerialPort serialPort)
        {
            return HostIO.Instance.ReadAddressMemory(serialPort, this.Count, StartAddress, 0x02, 10);
        }

        protected override void ParseResult(System.IO.BinaryReader r)
        {
           
            // Only the first eight bytes are decoded, a uint address and then an int length. A
            // shorter reply throws, the base swallows the exception, and the remaining fields stay
            // unset.
            this.AdvancedFunctionAddr = r.ReadUInt32();
            this.AdvancedFunctionLen = r.ReadInt32();
            
        }
    }
}
