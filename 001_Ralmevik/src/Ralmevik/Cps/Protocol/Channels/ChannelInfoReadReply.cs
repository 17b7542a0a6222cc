/*
 * Parses a channel info reply. The bytes from buffer offset 5 are laid over ChannelInfoStruct
 * through unmanaged memory, and the resulting struct is wrapped in a ChannelInfo.
 */
using System;

namespace Ralmevik.Cps.Protocol.Channels
{
    public class ChannelInfoReadReply : ReplyBase
    {
        public override ushort Cmd
        {
            get
            {
                return CommandNums.ChannelInfoReadReply;
            }
        }

        public DTO.ChannelInfo ChannelInfo { get; private set; }

        public ChannelInfoReadReply(byte[] data) : base(data)
        {
            if (Success)
            {
                var info = ByteToStruct(data, 5, typeof(DTO.ChannelInfoStruct));

                // A null here means the buffer was too short to hold the struct, and ChannelInfo
                // stays null.
                if (info == null)
                    return;

                var chanInfo = (DTO.ChannelInfoStruct)info;
                ChannelInfo = new DTO.ChannelInfo(chanInfo);
            }
        }

        #region 结构体和字节数组转换
        public static object ByteToStruct(byte[] bytes, int start, Type type)
        {
            int len = System.Runtime.InteropServices.Marshal.SizeOf(type);
            // For example, a 20-byte struct read from offset 5 needs at least 25 bytes in the
            // buffer; a shorter buffer gives null.
            if (start + len > bytes.Length)
                return null;

            // The bytes are copied into newly allocated unmanaged memory so that PtrToStructure
            // can apply the struct's marshalling layout. The block is freed once the result is
            // built.
            IntPtr i = System.Runtime.InteropServices.Marshal.AllocHGlobal(len);
            System.Runtime.InteropServices.Marshal.Copy(bytes, start, i, len);
            object result = System.Runtime.InteropServices.Marshal.PtrToStructure(i, type);
            System.Runtime.InteropServices.Marshal.FreeHGlobal(i);
            return result;
        }

        #endregion
    }
}
