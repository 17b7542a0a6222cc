using System;

namespace Ralmevik.NetStream.Buffer
{
    /// <summary>
    /// 内存块
    /// </summary>
    public class BufferBlock
    {
        /// <summary>
        /// <see cref="IndexOfBlock "/>
        /// </summary>
        private int _indexOfBlock = -1;
        /// <summary>
        /// <see cref="Capcapacity"/>
        /// </summary>
        private int _capcapacity = 1024;
        /// <summary>
        /// 已经使用大小
        /// </summary>
        private int _usedSize = 0;

        /// <summary>
        /// Block state: the capacity is fixed at construction, and RemainSize is capacity minus
        /// used bytes.
        /// </summary>
        private int _offset_Header = 0;
        private int _offset_Tail = 0;

        /// <summary>
        /// 内存块所在缓冲区的索引
        /// </summary>
        public int IndexOfBlock
        {
            get { return this._indexOfBlock; }
        }
        /// <summary>
        ///  块容量。
        /// </summary>
        public int Capcapacity
        {
            get { return this._capcapacity; }
        }
        /// <summary>
        /// 块可用容量
        /// </summary>
        public int RemainSize {
            get
            {
                return _capcapacity - _usedSize;
            }
        }

        /// <summary>
        /// 块大小 bytes.
        /// </summary>
        public BufferBlock(int indexOfBlock, int size)
        {
            this._indexOfBlock = indexOfBlock;
            this._capcapacity = size;
        }

        /// <summary>
        /// 写入字节数据
        /// </summary>
        /// <param name="bytes"></param>
        public void WriteBytes(byte[] bytes) {

        }
        /// <summary>
        /// 提取字节数据
        /// </summary>
        /// <param name="offset"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public byte[] ReadBytes(int offset, int length) {
            int readSize = length;
            // Bytes between offset and the end of the block.
            int remainSize = this.Capcapacity - offset;

            return null;
        }
    }
}
