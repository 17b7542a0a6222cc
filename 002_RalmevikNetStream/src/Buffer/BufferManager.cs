using System;
using System.Collections.Generic;

namespace Ralmevik.NetStream.Buffer
{
    /// <summary>
    /// 缓冲区管理器
    /// 先定义一个缓冲区，后续用到从缓冲区中分配对应的字节长度区域。
    /// </summary>
    internal class BufferManager
    {
        /// <summary>
        /// <see cref="BlockCount"/>
        /// </summary>
        private int _blockCount = 0;
        /// <summary>
        /// 缓冲区
        /// </summary>
        private byte[] _buffer;
        /// <summary>
        /// 已释放的块索引
        /// </summary>
        private Stack<int> _freeStack;
        /// <summary>
        /// <see cref="Capcapacity"/>
        /// </summary>
        private int _capcapacity = 10;
        /// <summary>
        /// <see cref="BlockSize"/>
        /// </summary>
        private int _blockSize = 1024;
        /// <summary>
        /// 在整个缓冲区的开始索引，每次基础尾部。
        /// </summary>
        private int _index = 0;

        /// <summary>
        /// 缓冲区总容量
        /// </summary>
        public int Capcapacity
        {
            get { return this._capcapacity; }
        }

        /// <summary>
        /// 缓冲区每个块的大小
        /// </summary>
        public int BlockSize
        {
            get { return this._blockSize; }
        }
        /// <summary>
        /// 已用块数
        /// </summary>
        public int BlockCount
        {
            get { return this._blockCount; }
        }
        /// <summary>
        /// Allocates one contiguous array of blockSize times capacity bytes. With the defaults that
        /// is 1024 times 10, or 10240 bytes.
        /// </summary>
        private BufferManager(int blockSize, int capacity)
        {
            this._capcapacity = capacity;
            this._blockSize = blockSize;
            // 初始化已用块数为0
            this._blockCount = 0;
            // 创建缓冲区。
            this._buffer = new byte[blockSize * capacity];
            // 未分配的stack
            this._freeStack = new Stack<int>();
        }

        /// <summary>
        /// ctor...
        /// 缓冲区共 10 块，每块 1024 字节
        /// </summary>
        private BufferManager()
            : this(1024, 10)
        {
        }

        static BufferManager _instance = null;
        /// <summary>
        /// Lazy singleton with a double check, so only one instance is created even when threads
        /// race.
        /// </summary>
        public static BufferManager Instance()
        {
            if (_instance == null)
            {
                lock (_obj)
                {
                    if (_instance == null)
                    {
                        _instance = new BufferManager();
                    }
                }
            }

            return _instance;
        }
        static object _obj = new object();
        /// <summary>
        /// 在缓冲区内，创建一个有效块。
        /// </summary>
        /// <returns></returns>
        public BufferBlock CreateBuffer() {
            // _blockCount is never incremented, so this check only fails when
            // capacity is 0 or less.
            if (this._capcapacity - this._blockCount <= 0)  { 
                // 没有足够的空间可用，返回null.
                return null;
            }

            // 存在已释放的
            if (_freeStack.Count > 0)
            {
               // Freed indices are reused before any new index is handed out.
               return new BufferBlock(_freeStack.Pop(), _blockSize);
            }

            // 没有已释放的需要创建新的。
            if (_index == this._capcapacity) {
                return null;
            }

            BufferBlock bufferBlock = new BufferBlock(_index, this._blockSize);
            _index++;
            return bufferBlock;
        }

        public void WriteBytes(int index, byte[] bytes, int offset) {
            int copyLen = bytes.Length;
            // Byte position of offset inside block index. For example, index 2 and offset 5 with
            // 1024-byte blocks gives 2053.
            int posStart = this._blockSize * index + offset;
          
        }
    }
}
