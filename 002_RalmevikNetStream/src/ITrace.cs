namespace Ralmevik.NetStream
{
    /// <summary>
    /// 调试信息输出
    /// </summary>
    public interface ITrace
    {
        /// <summary>
        /// 是否输出
        /// </summary>
        bool Enable { get; }

        void Trace(string type, string msg);
    }
}
