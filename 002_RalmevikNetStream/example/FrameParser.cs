using System;
using Ralmevik.NetStream;

namespace NetStreamExample
{
    /// <summary>
    /// The caller's parser: a frame runs from its first byte AA to the first BB; until that BB has
    /// arrived the bytes are no package yet.
    /// </summary>
    public class FrameParser : IParser
    {
        public IPackage Parser(byte[] bytes)
        {
            int end = Array.IndexOf(bytes, (byte)0xBB);
            if (end < 0)
            {
                return null;
            }
            byte[] frame = new byte[end + 1];
            Array.Copy(bytes, frame, frame.Length);
            return new Frame(frame);
        }
    }

    public class Frame : IPackage
    {
        public Frame(byte[] bytes)
        {
            this.Bytes = bytes;
        }

        public byte[] Bytes { get; private set; }

        public int PackageBytesLength { get { return this.Bytes.Length; } }

        public bool IsError { get { return false; } }
    }
}
