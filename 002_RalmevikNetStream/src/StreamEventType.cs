/*
 * Lists the three connection events: connect success, disconnect and connect failure.
 */
namespace Ralmevik.NetStream
{
    /// <summary>
    /// 状态事件类型
    /// </summary>
    public enum StreamEventType
    {
        ConnectSuccessEvent,
        DisConnectEvent,
        ConnectFailEvent,
    }
}
