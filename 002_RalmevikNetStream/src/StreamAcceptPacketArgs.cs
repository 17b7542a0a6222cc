using System;

namespace Ralmevik.NetStream
{
    using System;

  

    /// <summary>
    /// 收到报文后，通过事件的参数传递至事件的接收者。
    /// </summary>
    public class StreamAcceptPacketArgs : EventArgs
    {
        /// <summary>
        /// 数据流到报文
        /// </summary>
        public IPackage Package { get; private set; }
        /// <summary>
        /// 解包时间
        /// </summary>
        public DateTime TimeStamp { get; private set; }
        /// <summary>
        /// Client引用
        /// </summary>
        public IStream Client { get; private set; }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="client">StreamBase</param>
        /// <param name="package">收到的报文对象</param>
        public StreamAcceptPacketArgs(IStream client, IPackage package)
        {
            // TimeStamp is when this argument object was built, not when the bytes arrived.
            this.Client = client;
            this.Package = package;
            this.TimeStamp = DateTime.Now;
        }
    }
}
