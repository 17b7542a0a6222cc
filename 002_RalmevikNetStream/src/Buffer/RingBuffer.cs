using System;

namespace Ralmevik.NetStream.Buffer
{
    /// <summary>
    /// 环形缓冲区：数据从尾部追加，解析后从头部删除。
    /// </summary>
    public class RingBuffer
    {
        /// <summary>
        /// 缓冲区
        /// </summary>
        private byte[] _bytes;
        /// <summary>
        /// 有效数据的开始位置
        /// </summary>
        private int _header = 0;

        public RingBuffer(int size)
        {
            this._bytes = new byte[size];
        }

        /// <summary>
        /// 已经使用大小
        /// </summary>
        public int AllocatedSize { get; private set; }

        /// <summary>
        /// Appends bytes at the tail, as many as the free space holds; the rest are dropped.
        /// Returns the count saved.
        /// </summary>
        public int AppendBytes(byte[] data, int offset, int length)
        {
            int saveLen = Math.Min(length, this._bytes.Length - this.AllocatedSize);
            for (int i = 0; i < saveLen; i++)
            {
                this._bytes[(this._header + this.AllocatedSize + i) % this._bytes.Length] = data[offset + i];
            }
            this.AllocatedSize += saveLen;
            return saveLen;
        }

        /// <summary>
        /// Hands a copy of the buffered bytes, oldest first, to the parse delegate. The delegate
        /// returns the package length or -1; nothing is removed here (see PopHeaderOffset).
        /// </summary>
        public void TryParser(Func<byte[], int> parse)
        {
            byte[] bytes = new byte[this.AllocatedSize];
            for (int i = 0; i < bytes.Length; i++)
            {
                bytes[i] = this._bytes[(this._header + i) % this._bytes.Length];
            }
            parse(bytes);
        }

        /// <summary>
        /// 删除头部已解析的数据
        /// </summary>
        public void PopHeaderOffset(int length)
        {
            length = Math.Min(length, this.AllocatedSize);
            this._header = (this._header + length) % this._bytes.Length;
            this.AllocatedSize -= length;
        }

        /// <summary>
        /// 清空
        /// </summary>
        public void Clear()
        {
            this._header = 0;
            this.AllocatedSize = 0;
        }
    }
}
