/*
 * Reads a block of device memory and prints it to the log console as text. Unlike
 * ReadAddressedDataTask it derives from HostPacket, and its ExecProcess and OnExecuteSuccess are
 * public methods, not overrides. ExecProcess must therefore run before OnExecuteSuccess, or the
 * parse sees whatever is still in HostIO.Instance.ReceiveData.
 */
using Ralmevik.Cps.StructEntities;
using Ralmevik.Host;
using Ralmevik.Host.Contact;
using System;

using System.IO;

using System.Linq;
using System.Text;



namespace Ralmevik.Cps.Host.Read
{
    public class ReadDebugAddressedDataTask : HostPacket
    {
        public byte[] DataPayLoad { get; private set; }

        public uint StartAddress
        {
            get;
            set;
        }

        public int Count
        {
            get;
            set;
        }

        public string ComName
        {
            get;
            set;
        }

        public ReadDebugAddressedDataTask(uint startAddress, int count = 1)
        {
            this.StartAddress = startAddress;
            this.Count = count;
        }


        public HOST_RESULT ExecProcess(System.IO.Ports.SerialPort serialPort)
        {
            ComName = serialPort.PortName;
            return HostIO.Instance.ReadAddressMemory(serialPort, Count, StartAddress, 0x02, 10);
        }

        public void OnExecuteSuccess()
        {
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
            DataPayLoad = HostIO.Instance.ReceiveData;
            // The bytes are decoded as ASCII and every NUL character is removed, so zero padding
            // does not reach the log. Example: "OK" followed by six zero bytes logs as "OK".
            var str = System.Text.Encoding.ASCII.GetString(DataPayLoad).Replace("\0", "");
            LogConsole.Append("调试输出：" + str);
        }
    }



}
