namespace Ralmevik.NetStream
{
    /// <summary>
    /// 报文解析器，由数据流的使用者提供
    /// </summary>
    public interface IParser
    {
        /// <summary>
        /// Cuts one package from the head of the buffered bytes, or returns null while they do not
        /// yet hold a whole one.
        /// </summary>
        IPackage Parser(byte[] bytes);
    }
}
