/*
 * Wraps bytes that the parser rejects as a package with IsError set and PackageBytesLength equal
 * to the whole array. StreamBase clears its receive buffer on such a package instead of raising an
 * event.
 */
namespace Ralmevik.NetStream
{
    using System.Runtime.CompilerServices;

    /// <summary>
    /// 报文错误
    /// </summary>
    public class ErrorPackage : IPackage
    {
        public ErrorPackage(byte[] bytes) { 
            this.Bytes = bytes;
            this.PackageBytesLength = bytes.Length; 
            this.IsError = true;
        }

        public int PackageBytesLength { get; private set; }
        /// <summary>
        /// 无效数据
        /// </summary>
        public byte[] Bytes { get; private set; }

        public bool IsError { get; private set; }
    }
}
