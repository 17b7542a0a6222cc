/*
 * Describes device identity as seven fixed-length byte arrays, laid out sequentially without
 * padding for marshalling to and from raw bytes.
 */
namespace CPS_A6.Data
{
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential, Pack=1)]
    public struct DEVICE_INFO
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=24)]
        public byte[] SerialNum;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=24)]
        public byte[] DevName;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=24)]
        public byte[] DevCode;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=24)]
        public byte[] DevType;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=24)]
        public byte[] FreqRange;
        /// <summary>
        /// SoftVer is 32 (0x20) bytes and the other six fields are 24 each, so the struct totals 6
        /// × 24 + 32 = 176 bytes.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=0x20)]
        public byte[] SoftVer;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=24)]
        public byte[] Date;
    }
}
