/*
 * Reads a command reply from the device and reduces it to one status byte in Result. The reply is
 * accepted if byte 0 is 0xAA, byte 2 is 0x80 or byte 3 is 0x2B, and byte 4 then becomes Result;
 * otherwise Result is 0x03. The class overrides OnExecuteSuccess so that a failure sets Result
 * instead of leaving it as it was.
 */
using Ralmevik.Host.Contact;
using Ralmevik.Cps.StructEntities;
using System;

using System.IO;


using Ralmevik.Host;


namespace Ralmevik.Cps.Host.Read
{
    public class ReadCommandReplyTask : ReadAddressedDataTask
    {
        public byte Result { get; set; }
        public byte[] ResultBytes { get; private set; }
        public uint StartAddress
        {

            get;
        }

        /// <summary>
        /// These Count and StartAddress hide the base ones, so the request uses the constructor's
        /// count and not the 2 passed to the base.
        /// </summary>
        public int Count { get; }
        
        public ReadCommandReplyTask(uint address, int count)
            : base(address, 2)
        {
            StartAddress = address;
            Count = count;
        }

        
        protected override HOST_RESULT ExecProcess(System.IO.Ports.SerialPort serialPort)
        {
            return HostIO.Instance.ReadAddressMemory(serialPort, this.Count, StartAddress, 0x02, 10);
        }

        protected override void OnExecuteSuccess()
        {
            try
            {

                // There is no null check here. A null ReceiveData makes the MemoryStream
                // constructor throw, and that exception ends in the catch below.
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
                // A missing or short reply is not accepted, like one without the marker bytes.
                this.Result = 0x03;
            }
        }

        protected override void ParseResult(System.IO.BinaryReader r)
        {
           
            try
            {
                this.ResultBytes = r.ReadBytes(HostIO.Instance.ReceiveData.Length);
                // Any one of the three checks is enough. Example: a reply starting with 0xAA whose
                // byte 4 is 0x00 gives Result 0x00.
                if (ResultBytes[0] == 0xaa || ResultBytes [2]== 0x80 || ResultBytes[3] == 0x2B)
                {
                    this.Result = this.ResultBytes[4];
                }
                else
                    this.Result = 0x03;
            }
            catch (Exception ex)
            {
                // The exception becomes a FormatException, which the caller's catch turns into
                // Result 0x03.
                throw new FormatException(ex.Message);
            }
        }
    }

}
