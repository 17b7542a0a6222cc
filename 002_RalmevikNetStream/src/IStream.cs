namespace Ralmevik.NetStream
{
    /// <summary>
    /// 数据流
    /// </summary>
    public interface IStream
    {
        /// <summary>
        /// 连接状态
        /// </summary>
        StreamConnectState State { get; }
    }
}
