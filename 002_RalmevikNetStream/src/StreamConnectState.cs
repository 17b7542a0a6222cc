namespace Ralmevik.NetStream
{
    /// <summary>
    /// 连接状态
    /// </summary>
    public enum StreamConnectState
    {
        /// <summary>
        /// The zero value, so a new stream starts unconnected and Connect queues it.
        /// </summary>
        UnConnect = 0,
        Connected,
    }
}
