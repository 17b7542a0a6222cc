/*
 * Builds a PCall append request by writing a PCallInfo field by field with a BinaryWriter into a
 * memory stream.
 */
using System;
using System.IO;
using System.Linq;

namespace Ralmevik.Cps.Protocol.Calls
{
    public class PCallAppendRequest : UePacket
    {
        public override ushort Cmd
        {
            get { return CommandNums.PCallAppendRequest; }
        }


        public byte Index { get; set; }

        public DTO.PCallInfo CallInfo { get; private set; }

        public PCallAppendRequest(byte index, DTO.PCallInfo call) : base()
        {
            Index = index;
            CallInfo = call;


            using (MemoryStream ms = new MemoryStream())
            {
                using (BinaryWriter bw = new BinaryWriter(ms))
                {
                    bw.Write(CallInfo.NextNode);
                    // This counts the characters in Name, not the bytes that GetNameBytes returns,
                    // and the cast keeps only the low eight bits.
                    bw.Write((byte)CallInfo.Name.Length);
                    // RxEnable goes out as a single byte, 1 or 0.
                    bw.Write((byte)((CallInfo.RxEnable) ? 1 : 0));
                    bw.Write(CallInfo.Code);
                    bw.Write(CallInfo.GetNameBytes());

                }

                // This is read after the writer's using block has disposed and flushed it;
                // MemoryStream.ToArray still works on a closed stream.
                DataPayload = ms.ToArray();
            }

            Length = (byte)(6 + DataPayload.Length);
            CalCheckSum();

        }

    }
}
