/*
 * Base for single reads of device memory over a serial port. ExecProcess sends the read request
 * for Count units from StartAddress. After the host task reports success, OnExecuteSuccess wraps
 * HostIO.Instance.ReceiveData in a BinaryReader and passes it to the virtual ParseResult.
 * Subclasses override ParseResult, and often ExecProcess, to decode their own layout from that
 * shared buffer.
 */
using Ralmevik.Cps.StructEntities;
using Ralmevik.Host;
using Ralmevik.Host.Contact;
using System;
using System.IO;

using System.Threading;




namespace Ralmevik.Cps.Host.Read
{
    public class ReadAddressedDataTask : HostTaskBase
    {
        public uint ResultAddress { get; private set; }


        public uint StartAddress
        {
            get;
        }

        public int Count
        {
            get;
        }
        public bool IsActive
        {
            get;
        }
        public ReadAddressedDataTask(uint startAddress, int count = 1, bool isActive = false)
        {
            this.StartAddress = startAddress;
            this.Count = count;
            this.IsActive = isActive;
        }


        protected override HOST_RESULT ExecProcess(System.IO.Ports.SerialPort serialPort)
        {
            if (IsActive)
            {
                // When IsActive is set, one byte 0xA5 is written to address 0x05 first, and the
                // read runs 400 ms later.
                HostIO.Instance.WriteAddressSRAM(serialPort, new byte[1] { 0xA5 }, 0x05, (byte)(0X080 + 0x04));
                Thread.Sleep(400);
            }
            return HostIO.Instance.ReadAddressMemory(serialPort, Count, StartAddress, 0x02, 10);
        }

        protected override void OnExecuteSuccess()
        {
            // Any exception from parsing is swallowed, so after a short or malformed reply the
            // properties keep the values they had before.
            try
            {

                if (HostIO.Instance.ReceiveData == null)
                    return;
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

        protected virtual void ParseResult(System.IO.BinaryReader r)
        {
            // Takes the first four reply bytes as a little-endian uint.
            this.ResultAddress = r.ReadUInt32();

        }
    }











}
