/*
 * Reads a block of len units and checks it as a data-structure header. The reply must be exactly
 * len * 4 bytes, must begin with an eight-byte ASCII marker, and must report a header length four
 * less than the reply size. When every check passes, the header fields fill the properties and
 * ParseRez becomes true. Each failed check logs to the console and throws a localized
 * FormatException, which the base OnExecuteSuccess swallows, so ParseRez stays false.
 */
using Ralmevik.Host.Contact;
using Ralmevik.Cps.StructEntities;
using System;

using System.IO;

using Ralmevik.Host;
using Ralmevik.Cps.Core;
using System.Text;

namespace Ralmevik.Cps.Host.Read
{
    public class ReadCpsHeaderDataTask : ReadAddressedDataTask
    {
        public ushort HeaderLength { get; private set; }
        public ushort CpsDataStructVersion { get; private set; }

        public ushort DataModuleCount { get; private set; }

        public ushort DataModuleInfoOffset { get; private set; }

        /// <summary>
        /// This Count hides the base one and holds len. The request in ExecProcess uses it, not the
        /// base count of 1.
        /// </summary>
        public int Count { get; private set; }

        public bool ParseRez { get; private set; }

        public int BodyLength { get; private set; }

        public byte[] ResultBytes { get; private set; }

        public ReadCpsHeaderDataTask(uint address, int len)
            : base(address, 1)
        {
            this.Count = len;
        }



        protected override HOST_RESULT ExecProcess(System.IO.Ports.SerialPort serialPort)
        {
            return HostIO.Instance.ReadAddressMemory(serialPort, this.Count, StartAddress, 0x02, 10);
        }


        protected override void ParseResult(System.IO.BinaryReader r)
        {
            var start = r.BaseStream.Position;
            // The full reply is kept in ResultBytes, and the stream is then rewound to its
            // recorded start for the field-by-field parse.
            ResultBytes = r.ReadBytes(HostIO.Instance.ReceiveData.Length);

            // Example: len 16 requires a 64-byte reply, and the header check below then requires
            // HeaderLength 60.
            if (HostIO.Instance.ReceiveData.Length != Count * 4)
            {
                Console.WriteLine("接受长度不是4的倍数");
                throw new FormatException(App.Instance.ModuleService.I18N.GetString("Cps.Task.DataErr"));
            }
            r.BaseStream.Seek(start, SeekOrigin.Begin);

            var h = r.ReadBytes(8);

            if (Encoding.ASCII.GetString(h, 0, h.Length) != "AUCTUSA6")
            {
                Console.WriteLine("标识不正确 AUCTUSA6");
                throw new FormatException(App.Instance.ModuleService.I18N.GetString("Cps.Task.DataErr"));
            }

            this.HeaderLength = r.ReadUInt16();

            if (HeaderLength + 4 != HostIO.Instance.ReceiveData.Length)
            {
                Console.WriteLine(string.Format("头部长度和接受长度不一致,头部数据解析到的头部长度{0},本次接受到的数据长度{1}", HeaderLength, 
                    HostIO.Instance.ReceiveData.Length));
                throw new FormatException(App.Instance.ModuleService.I18N.GetString("Cps.Task.DataErr"));
            }
            this.CpsDataStructVersion = r.ReadUInt16();

            // This value is read only to step past it.
            int totalGeneralInfoOffset = r.ReadInt32(); ;
            this.DataModuleCount = r.ReadUInt16();
            this.DataModuleInfoOffset = r.ReadUInt16();
            this.BodyLength = r.ReadInt32();
            this.ParseRez = true;

        }
    }

}
