/*
 * Common base for data streams. It holds a 20K ring buffer of received bytes, turns that buffer
 * into packages with the injected IParser, and raises packet and status events to its own handler
 * lists. Those events go through two static dispatchers that all streams share. Subclasses
 * implement DoConnect, DisConnect and Send, feed received bytes to ApendToBufferAndParser, and
 * report changes through ThrowConnect, ThrowDisConnect and ThrowConnectFail. Connect hands the
 * stream to a shared ConnectManage thread, which later calls DoConnect. Each constructor adds a
 * reference to both dispatchers and Dispose releases it, so their threads stop once every stream
 * has been disposed.
 */
using System;
using System.Collections.Generic;
using System.Threading;


namespace Ralmevik.NetStream
{
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using System.Net.Sockets;
    using System.Timers;

    /// <summary>
    /// base stream
    /// </summary>
    public abstract class StreamBase : IStream
    {
        /// <summary>
        /// Subclasses lock on this object around reading and parsing, as ResetBuffer does, so
        /// clearing and parsing do not overlap.
        /// </summary>
        protected Buffer.RingBuffer _buffer;

        /// <summary>
        /// 报文到达事件的调度器
        /// </summary>
        private static EventDispatcher<StreamAcceptPacketArgs> _acceptPackageEventDispatcher;
        /// <summary>
        /// 状态改变事件的调度器
        /// </summary>
        private static EventDispatcher<StreamStatusEventArgs> _statusChangeEventDispatcher;

        public abstract bool Available { get; }

        public abstract void DoConnect();

        public abstract void DisConnect();

        public abstract void Send(System.Byte[] bytes);

        public abstract void Send(IBytesData data);

        public IParser Parser { get; private set; }

        public StreamConnectState State {
            get;
            protected set;
        }
        /// <summary>
        /// 已发送字节长度
        /// </summary>
        public long SendBytesCount { get; protected set; }
        /// <summary>
        /// 已接收字节长度
        /// </summary>
        public long ReceivedBytesCount { get; protected set; }

        /// <summary>
        /// 上次收到报文的时间
        /// </summary>
        public DateTime TimeStampOfLastRevPackage { get; protected set; }

        public DateTime TimeStampOfConnected { get; protected set; }

        /// <summary>
        ///获取或设置一个值，指示是否收到数据
        /// </summary>
        protected bool IsStoped { get; set; }


        /// <summary>
        /// 缓冲区大小                                                                                              
        /// </summary>
        private int _bufferSize = 20 * 1024; // 使用20K的缓冲区

        /// <summary>
        /// 连接状态处理列表
        /// </summary>
        private List<EventHandler<StreamStatusEventArgs>> _stateHandlers = new List<EventHandler<StreamStatusEventArgs>>();
        /// <summary>
        /// 报文到达处理函数列表
        /// </summary>
        private List<EventHandler<StreamAcceptPacketArgs>> _acceptPackageHandlers = new List<EventHandler<StreamAcceptPacketArgs>>();

        /// <summary>
        /// 状态改变，线程锁
        /// </summary>
        private Object _stateLock = new Object();
        /// <summary>
        /// 报文到达，线程锁
        /// </summary>
        private Object _packageLock = new Object();

        /// <summary>
        /// Nothing ever sets this to true, so the dispatcher getters never return
        /// null through it.
        /// </summary>
        private static bool _disposed = false;
        /// <summary>
        /// 连接管理器
        /// </summary>
        private static ConnectManage _connectManage = new ConnectManage();

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="parser">Packages Parser</param>
        public StreamBase(IParser parser)
        {
            this.Parser = parser;
            this._buffer = new Buffer.RingBuffer(this._bufferSize);  // 开辟缓冲区

            // Each stream holds one reference to both shared dispatchers. The AddRef that moves a
            // count to 1 starts that dispatcher's thread.
            ComunicationEventDispatcher.AddRef();
            StatusChangedEventDispatcher.AddRef();
        }

        /// <summary>
        /// 在未连接状态下，发起对服务器的连接请求。
        /// </summary>
        public void Connect()
        {
            // Only an unconnected stream is queued. Calling this again before the queued attempt
            // changes State queues the stream a second time; for a serial port that second
            // DoConnect finds the port open and does nothing.
            if (this.State == StreamConnectState.UnConnect)
            {
                _connectManage.EnQueue(this);
            }
        }

        /// <summary>
        /// 触发 OnAcceptPackage 事件，回发收到报文。
        /// </summary>
        /// <param name="p"></param>
        protected void ThrowOnAcceptPacket(IPackage p)
        {
            // Trace
            if (null != p.Bytes && p.Bytes.Length > 0)
            {
                // Traced as space-separated hex, one pair per byte.
                this.Trace("AcceptPacket", p.Bytes);
            }

            
            if (this.ComunicationEventDispatcher == null)
            {
                return;
            }

            // Holding _packageLock keeps the handler list from being changed while it is iterated.
            // Each handler is only queued here, so the lock is held just for the pushes.
            lock (_packageLock)
            {
                // Handlers later run on the dispatcher's own thread, one by one, and an exception
                // in one handler does not stop the others.
                this.ComunicationEventDispatcher.DispatchToAsyncListeners(this, new StreamAcceptPacketArgs(this, p), this._acceptPackageHandlers);
            }
        }

        /// <summary>
        /// 触发 StatusChanged 事件，回发状态改变情况。
        /// </summary>
        /// <param name="e"></param>
        private void ThrowOnStateChange(StreamStatusEventArgs e)
        {
            if (this.StatusChangedEventDispatcher == null)
            {
                return;
            }

            // 异步派发
            lock (_stateLock)
            {
                // Status handlers are queued onto the shared status dispatcher thread, so they run
                // after this call returns.
                StatusChangedEventDispatcher.DispatchToAsyncListeners(this, e, this._stateHandlers);
            }
        }

        protected void ThrowConnect()
        {
            this.Trace("Connected", "Net Stream Connected Success!");
            this.ThrowOnStateChange(new StreamStatusEventArgs(this, StreamEventType.ConnectSuccessEvent));
        }

        protected void ThrowDisConnect(int errorCode, string msg)
        {
            this.Trace("Disconnect", String.Format("[{0}]:{1}", errorCode, msg));
            // The event's ConnectState is read from State when these arguments are built.
            // Subclasses therefore set State before raising the event, as SerialPortStream.Close
            // does.
            this.ThrowOnStateChange(new StreamStatusEventArgs(this, StreamEventType.DisConnectEvent) { Message = msg});
        }

        protected void ThrowConnectFail(int errorCode, string msg)
        {
            this.Trace("ConnectFail", String.Format("[{0}]:{1}", errorCode, msg));
            this.ThrowOnStateChange(new StreamStatusEventArgs(this, StreamEventType.ConnectFailEvent) { Message = msg});
        }

        /// <summary>
        /// 投递数据，并进行解析
        /// </summary>
        /// <param name="data"></param>
        /// <param name="offset"></param>
        /// <param name="length"></param>
        protected void ApendToBufferAndParser(byte[] data, int offset, int length)
        {
            // The empty check and the received count use the whole array, not the offset and
            // length arguments.
            if (data.Length == 0)
            {
                return;
            }

            this.ReceivedBytesCount += data.Length;

            // When the ring buffer reports 1024 or more allocated bytes, all of them are dropped
            // before the new data is added. Unparsed bytes therefore cannot pile up across reads.
            if (_buffer.AllocatedSize >= 1024){
                // 大于1K缓冲区 Clear
                this.ResetBuffer();
            }
            
            // 存储数据
            int saveLen = this._buffer.AppendBytes(data, offset, length);
            // Parsing is only tried when the append stored something.
            if (saveLen > 0)
            {
                //  接收并进行解包。
                bool parsered = false;
                do
                {
                    IPackage pkg = null;

                    // The delegate returns the package length for the buffer to use, or -1 when
                    // the parser finds no package.
                    this._buffer.TryParser(delegate(byte[] bytes)
                        {
                            pkg = Parser.Parser(bytes);

                            if (pkg != null) {
                                return pkg.PackageBytesLength;
                            }

                            return -1;
                        });

                    // With no package, continue jumps to the while test, which is false, so the
                    // loop ends and the bytes wait for more data.
                    if (pkg == null)
                    {
                        parsered = false;
                        continue;
                    }

                    // An error package discards the whole buffer and ends the loop, because
                    // parsered is false.
                    if (pkg.IsError) {
                        parsered = false;
                        this._buffer.Clear();
                        continue;
                    }

                    // 删除已经解析的部分
                    this._buffer.PopHeaderOffset(pkg.PackageBytesLength);

                    // 如果还有数据没解析 do while，如果没有则停止。
                   this.ThrowOnAcceptPacket(pkg);
                   // Looping again parses any further complete package already buffered. For
                   // example, two packages arriving in one read raise two events.
                   parsered = true;
                } while (parsered);
            }
        }

        protected void ResetBuffer()
        {
            lock (this._buffer)
            {
                this._buffer.Clear();
            }
        }

        #region Event Dispatcher

        /// <summary>
        /// 异步事件，状态发生改变时触发
        /// </summary>
        public event EventHandler<StreamStatusEventArgs> OnStreamStateChanged
        {
            add
            {
                // The handler lists are only changed under the same locks that dispatch holds
                // while iterating them.
                lock (_stateLock)
                {
                    this._stateHandlers.Add(value);
                }
            }
            remove
            {
                lock (_stateLock)
                {
                    this._stateHandlers.Remove(value);
                }
            }
        }

        /// <summary>
        /// 异步事件，收到报文时触发
        /// </summary>
        public event EventHandler<StreamAcceptPacketArgs> OnStreamAcceptPacket
        {
            add
            {
                lock (_packageLock)
                {
                    this._acceptPackageHandlers.Add(value);
                }
            }
            remove
            {
                lock (_packageLock)
                {
                    this._acceptPackageHandlers.Remove(value);
                }
            }
        }

        /// <summary>
        /// 报文调度器
        /// </summary>
        private EventDispatcher<StreamAcceptPacketArgs> ComunicationEventDispatcher
        {
            get
            {
                if (StreamBase._disposed)
                {
                    return null;
                }

                // After the last Release the field still holds the stopped dispatcher. The next
                // AddRef restarts it, not this getter.
                if (StreamBase._acceptPackageEventDispatcher == null)
                {
                    // CompareExchange installs the new instance only if the field is still null. A
                    // dispatcher created by a losing thread is discarded.
                    System.Threading.Interlocked.CompareExchange(ref StreamBase._acceptPackageEventDispatcher, new EventDispatcher<StreamAcceptPacketArgs>(), null);

                    // 其它现场可能已经实例化了一个 ，所以这里判断。
                    if (StreamBase._acceptPackageEventDispatcher == null)
                    {
                        StreamBase._acceptPackageEventDispatcher = new EventDispatcher<StreamAcceptPacketArgs>();
                    }

                    // Start returns at once when the dispatcher is already started, so repeated
                    // calls are harmless.
                    StreamBase._acceptPackageEventDispatcher.Start();
                }

                return StreamBase._acceptPackageEventDispatcher;
            }
        }
        /// <summary>
        /// 状态调度器
        /// </summary>
        private EventDispatcher<StreamStatusEventArgs> StatusChangedEventDispatcher
        {
            get
            {
                if (StreamBase._disposed)
                {
                    return null;
                }

                // Same lazy, race-tolerant creation as the packet dispatcher above.
                if (StreamBase._statusChangeEventDispatcher == null)
                {
                    System.Threading.Interlocked.CompareExchange(ref StreamBase._statusChangeEventDispatcher, new EventDispatcher<StreamStatusEventArgs>(), null);

                    // 其它现场可能已经实例化了一个 ，所以这里判断。
                    if (StreamBase._statusChangeEventDispatcher == null)
                    {
                        StreamBase._statusChangeEventDispatcher = new EventDispatcher<StreamStatusEventArgs>();
                    }

                    StreamBase._statusChangeEventDispatcher.Start();
                }

                return StreamBase._statusChangeEventDispatcher;
                    
            }
        }
        #endregion

        public void Dispose()
        {
            // An open stream is disconnected first, so its status handlers can still receive the
            // DisConnect event before they are cleared.
            if (State == StreamConnectState.Connected) {
                this.DisConnect();
            }

            // A second Dispose must not release the shared dispatchers again.
            if (this._stateHandlers == null) {
                return;
            }

            if (this._stateHandlers != null) {
                lock (_stateLock) { this._stateHandlers.Clear(); }
            }
            if (this._acceptPackageHandlers != null) {
                lock (_packageLock) { this._acceptPackageHandlers.Clear(); }
            }
            // The null lists mark this instance as disposed for the check above. Any later
            // dispatch sees null listeners and does nothing.
            this._stateHandlers = null;
            this._acceptPackageHandlers = null;

            // 引用次数变成0时将会真正释放对象，
            if (ComunicationEventDispatcher != null) {
                // Releases this stream's reference. When the count reaches 0, the dispatcher is
                // disposed and its thread stops.
                ComunicationEventDispatcher.Release();
               
            }

            if (StatusChangedEventDispatcher != null) {
                 StatusChangedEventDispatcher.Release();
            }
            GC.SuppressFinalize(this);
        }
        #region tracer
        public ITrace Tracer { get; set; }

        /// <summary>
        /// 输出调试信息
        /// </summary>
        /// <param name="type"></param>
        /// <param name="msg"></param>
        protected void Trace(String type, String msg)
        {
            // Tracing is skipped unless a tracer is set and enabled.
            if (this.Tracer != null && this.Tracer.Enable) {
                 this.Tracer.Trace(type, msg);
            }
        }

        protected void Trace(String type, Byte[] bytes)
        {
            // Bytes 转换为 String
            String info = "";
            if (bytes != null) {
                for (int i = 0; i < bytes.Length; i ++){
                    // Example: bytes 0x0A and 0xFF become "0A FF ", with a trailing space.
                    info += (bytes[i].ToString("X2") + " ");
                }
            }

            if (this.Tracer != null && this.Tracer.Enable) {
                this.Tracer.Trace(type, info);
            }
        }
        #endregion
    }

}
