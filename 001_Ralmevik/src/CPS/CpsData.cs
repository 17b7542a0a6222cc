/*
 * Describes a packed byte block for marshalling: ten single-byte settings, a six-byte gap, sixteen
 * Chn entries, then eight sixteen-byte arrays, all laid out in declaration order.
 */
using System.Windows.Forms;
using System.Net.Sockets;
using System.IO.Ports;
using System.Runtime.InteropServices;

namespace CPS
{
    /// <summary>
    /// Sequential layout with Pack = 1 leaves no padding, so each field's offset is the sum of the
    /// sizes before it: Dummy starts at byte 10 and Ch at byte 16.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct CpsData
    {
        public byte Sq;
        public byte VoiInd;
        public byte Vox;
        public byte VoxLvl;
        public byte Tot;
        public byte TxVoice;
        public byte PowerSave;
        public byte SubVoiceFH;
        public byte SideKey1;
        public byte SideKey2;

        /// <summary>
        /// ByValArray places the array inline as exactly SizeConst elements rather than as a
        /// pointer.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        public byte[] Dummy;

        /// <summary>
        /// The marshalled size of Chn sets the offset of DevInfo and of every field after it.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public Chn[] Ch;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] DevInfo;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] FreqRange;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] Cipher;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] SuperCipher;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] LPower;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] HPower;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] Dummy1;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] Dummy2;
    }
}
