namespace Ralmevik.NetStream
{
    /// <summary>
    /// 报文：解析器从缓冲区切出的一段数据
    /// </summary>
    public interface IPackage
    {
        /// <summary>
        /// 报文数据
        /// </summary>
        byte[] Bytes { get; }

        /// <summary>
        /// Bytes the package takes from the head of the buffer; they are popped once it is
        /// delivered.
        /// </summary>
        int PackageBytesLength { get; }

        /// <summary>
        /// 无效数据：缓冲区将被清空
        /// </summary>
        bool IsError { get; }
    }
}
