/*
 * Carries a status event for one stream: the event type, an optional message, and the stream's
 * State copied at construction. ConnectState keeps the value from when the event was raised, even
 * if the stream's State changes later.
 */
using System;

namespace Ralmevik.NetStream
{
    public class StreamStatusEventArgs : EventArgs
    {
        public DateTime TimeStamp { get; private set; }
        /// <summary>
        /// 对应的数据流
        /// </summary>
        public IStream Stream { get; private set; }
        /// <summary>
        /// 连接状态
        /// </summary>
        public StreamConnectState ConnectState { get; private set; }
        
        /// <summary>
        /// 状态类型
        /// </summary>
        public StreamEventType EventType { get; private set; } 
        /// <summary>
        /// 文字
        /// </summary>
		public string Message { get; set; }

        /// <summary>
        /// client must not be null, because its State is read here.
        /// </summary>
        public StreamStatusEventArgs(IStream client, StreamEventType type)
        {
            this.Stream = client;
            this.EventType = type;
            this.TimeStamp = DateTime.Now;
            this.ConnectState = this.Stream.State;
        }
    }
}
