/*
 * Describes a byte payload that is sent in chunks, with an optional callback run after each chunk.
 * SerialPortStream.Send(IBytesData) reads Data and, after each chunk it writes, passes a
 * SerialPortProccess holding that chunk's offset and length to HandleCallBack.
 */
using System;

namespace Ralmevik.NetStream
{
    /// <summary>
    /// 分块发送的数据
    /// </summary>
    public interface IBytesData
    {
        byte[] Data { get; }

        /// <summary>
        /// 每块发送后回调
        /// </summary>
        Action<SerialPortProccess> HandleCallBack { get; }
    }

    public class IBytesDataEventArgs : EventArgs
    {
        /// <summary>
        /// 已发送的字节长度
        /// </summary>
        public int Count{ get; }
        /// <summary>
        ///  起始位置
        /// </summary>
        public int Start { get; }
        /// <summary>
        /// 发送是否成功
        /// </summary>
        public bool Success { get; }
        public IBytesDataEventArgs(int start, int count) {
            this.Start = start;
            this.Count = count;
        }
    }

    /// <summary>
    /// 数组型的 Data
    /// </summary>
    public class BytesDataDefault : IBytesData
    {
        /// <summary>
        /// 发送逻辑，异常会向外抛出
        /// </summary>
        public Action<SerialPortProccess> HandleCallBack { get; set; }

        /// <summary>
        /// handleCallBack may be null; the sender then writes the chunks without reporting
        /// progress.
        /// </summary>
        public BytesDataDefault(byte[] data,  Action<SerialPortProccess> handleCallBack = null) {
            this.Data = data;
            this.HandleCallBack = handleCallBack;
        }
        public byte[] Data { get; }
        public int CountHandled { get; set; }
        public event EventHandler<IBytesDataEventArgs> OnHanded;
    }

    public class SerialPortProccess
    {
        /// <summary>
        /// Value1 is the chunk's start offset in Data and Value2 its byte count. For example, the
        /// third 200-byte chunk of a 450-byte payload arrives as 400 and 50.
        /// </summary>
        public SerialPortProccess(int offset, int length)
        {
            this.Value1 = offset;
            this.Value2 = length;
        }

        public int Value1 { get; set; }
        public int Value2 { get; set; }
    }
}
