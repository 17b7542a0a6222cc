/*
 * Adapts a System.IO.Ports serial port to StreamBase. Opening the port counts as connecting. Bytes
 * read in the port's DataReceived handler go into the shared buffer-and-parse path. Sends are
 * split into chunks of SendBytesPerTime bytes with SendBytesInterval ms pauses between them. Each
 * send first discards pending input and clears the receive buffer, so parsing starts fresh with
 * the bytes that follow. Open failures raise ConnectFail; DisConnect reports code 0, while
 * failures caught around a whole send close the port and report code 1.
 */
using System;

using System.IO.Ports;

namespace Ralmevik.NetStream
{
    /// <summary>
    /// Serial Port data stream
    /// </summary>
    public sealed class SerialPortStream
      : StreamBase
    {
        /// <summary>
        /// 串口通讯类
        /// </summary>
        public SerialPort serialPort;

        /// <summary>
        /// 是否停止串口数据回传
        /// </summary>
        private bool _stopReceiveEventFlag = false;

        /// <summary>
        /// 串口回传
        /// </summary>
        public bool ReceiveEventFlag
        {
            // When true, DataReceived drops incoming data. The property reads and writes the stop
            // flag directly.
            get { return _stopReceiveEventFlag; }
            set
            {
                _stopReceiveEventFlag = value;
            }
        }

        /// <summary>
        /// 串口是否存在
        /// </summary>
        public override bool Available
        {
            // Checks whether the port name is currently listed by the system, whether or not it is
            // open.
            get { return Exists(this.serialPort.PortName); }
        }

        /// <summary>
        /// 串口是否已打开
        /// </summary>
        public bool IsOpen
        {
            get { return this.serialPort.IsOpen; }
        }

        /// <summary>
        /// 每次发送数据的字节上限
        /// </summary>
        public int SendBytesPerTime { get; set; } = 200;
        /// <summary>
        /// 两次发送间隔 ms
        /// </summary>
        public int SendBytesInterval { get; set; } = 30;
         
        /// <summary>
        /// 构造流
        /// </summary>
        /// <param name="parser">解析器</param>
        /// <param name="portName">端口名 "COM3"</param>
        /// <param name="baudRate">比特率 9600</param>
        /// <param name="parity">校验方式 None</param>
        /// <param name="dataBits">每个字节的数据位 8</param>
        /// <param name="stopBits">停止位 1</param>
        public SerialPortStream(IParser parser, string portName, int baudRate, string parity, int dataBits, int stopBits)
            : base(parser)
        {
            // Parity is parsed by name, ignoring case, so "none" and "None" both work, and an
            // unknown name throws from the constructor. stopBits is cast directly to the StopBits
            // enum.
            this.serialPort = new SerialPort()
            {
                PortName = portName,
                BaudRate = baudRate,
                Parity = (Parity)Enum.Parse(typeof(Parity), parity, true),
                DataBits = dataBits,
                StopBits = (StopBits)stopBits,
                Handshake = Handshake.None,
                RtsEnable = true,
                ReadTimeout = 2000,
            };

            // DataReceived is raised on a thread owned by the SerialPort, not on the caller's
            // thread.
            this.serialPort.DataReceived += new SerialDataReceivedEventHandler(DataReceived);
            this.serialPort.ErrorReceived += new SerialErrorReceivedEventHandler(serialPort_ErrorReceived);
        }

        /// <summary>
        /// The finalizer calls DisConnect, which closes the port and also raises a DisConnect
        /// status event.
        /// </summary>
        ~SerialPortStream()
        {
            this.DisConnect();
        }

        void serialPort_ErrorReceived(object sender, SerialErrorReceivedEventArgs e)
        {
            
        }

        void DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            if (this._stopReceiveEventFlag){
                return;
            }

            try
            {
                // Locks on the same _buffer object as ResetBuffer, so a send's buffer reset cannot
                // run in the middle of appending and parsing.
                lock (this._buffer)
                {
                    // Reads exactly the bytes reported as waiting; with 0 waiting, the append path
                    // returns at once.
                    Byte[] recBuffer = new byte[this.serialPort.BytesToRead];
                    this.serialPort.Read(recBuffer, 0, recBuffer.Length);
                    //  接收并进行解包。
                    this.ApendToBufferAndParser(recBuffer, 0, recBuffer.Length);
                }
            }
            catch (Exception exp)
            {
                // Any read or parse failure discards everything buffered, so a broken partial
                // frame is not combined with later bytes.
                this.ResetBuffer();
            }
        }
        /// <summary>
        /// 连接
        /// </summary>
        public override void DoConnect()
        {
            try
            {
                
                    // Only a closed port is opened. Calling this on an open port changes nothing
                    // and raises no event.
                    if (!this.serialPort.IsOpen)
                    {
                        serialPort.Open();
                        // Drops bytes the driver received before the open, so parsing starts from
                        // this connection.
                        serialPort.DiscardInBuffer();

                        this.State = StreamConnectState.Connected;

                        this.ThrowConnect();
                        
                    }
                
            }
            catch (Exception exp)
            {
                // Open failures, such as a missing or busy port, are reported as ConnectFail with
                // code -1 instead of being thrown.
                this.ThrowConnectFail(-1, exp.Message);
            }
        }

        public void TryOpen() {
            this.DoConnect();
        }

        /// <summary>
        /// 断开连接
        /// </summary>
        public override void DisConnect()
        {
            // The DisConnect event is raised even if the port was already closed.
            this.Close();
            this.ThrowDisConnect(0, "主动关闭连接.");
        }

        private void Close()
        {
            if (this.serialPort != null && this.serialPort.IsOpen)
            {
                this.serialPort.Close();
            }

            this.State = StreamConnectState.UnConnect;
        }

        public override void Send(byte[] bytes)
        {
            // This check is outside the try, so a closed port throws to the caller instead of
            // raising DisConnect.
            if (!this.serialPort.IsOpen)
            {
                throw new Exception("SerialPort Not Opened.");
            }

            try
            {
                // Pending input and buffered bytes are dropped so the parser only sees bytes that
                // arrive after this send.
                this.serialPort.DiscardInBuffer();
                this.ResetBuffer();

                // Example: 450 bytes with 200 per chunk gives count 3. The chunks are offsets 0,
                // 200 and 400 with lengths 200, 200 and 50.
                int count = (int)Math.Ceiling((decimal)bytes.Length / SendBytesPerTime);
                for (int i = 0; i < count; i++)
                {
                    int offset = i * SendBytesPerTime;
                    int length = offset + SendBytesPerTime <= bytes.Length ? SendBytesPerTime : bytes.Length - offset;

                    this.serialPort.Write(bytes, offset, length);

                    // The pause is only taken between chunks, never after the last one.
                    if (i < count - 1)
                    {
                        System.Threading.Thread.Sleep(SendBytesInterval);
                    }
                   
                }
            }
            catch (Exception exp)
            {
                // A write failure closes the port and raises DisConnect with code 1; the exception
                // does not reach the caller.
                this.Close();
                this.ThrowDisConnect(1, exp.Message);
            }
        }

        /// <summary>
        /// 发送数据，异常会向外抛出
        /// 例如：COM关闭
        /// </summary>
        /// <param name="data">数据</param>
        public override void Send(IBytesData data)
        {
            if (!this.serialPort.IsOpen)
            {
                throw new Exception("SerialPort Not Opened.");
            }

            try
            {
                this.serialPort.DiscardInBuffer();
                this.ResetBuffer();

                Byte[] bytes = data.Data;
                int count = (int)Math.Ceiling((decimal)bytes.Length / SendBytesPerTime);
                for (int i = 0; i < count; i++)
                {
                    int offset = i * SendBytesPerTime;
                    int length = offset + SendBytesPerTime <= bytes.Length ? SendBytesPerTime : bytes.Length - offset;
                    // A failed chunk is skipped and the loop moves on; the progress callback is
                    // not called with that chunk's range.
                    try
                    {
                        // If the port closed during the send it is reopened before this chunk. A
                        // failure to reopen or to write skips just this chunk.
                        if (!this.serialPort.IsOpen)
                        {
                            this.serialPort.Open();
                        }
                        this.serialPort.Write(bytes, offset, length);
                    }
                    catch (Exception)
                    {
                        // 不能向外抛出，会导致中断发送
                        continue;
                    }
                   
                    if (data.HandleCallBack != null)
                    {
                        // The callback is outside the inner try, so an exception it throws reaches
                        // the outer catch, which closes the port and raises DisConnect.
                        data.HandleCallBack(new SerialPortProccess(offset, length));
                    }

                    if (i < count - 1)
                    {
                        System.Threading.Thread.Sleep(SendBytesInterval);
                    }
                }
            }
            catch (Exception exp)
            {
                this.Close();
                this.ThrowDisConnect(1, exp.Message);
            }
        }

        /// <summary>
        /// 获取所有有效串口名称
        /// </summary>
        /// <returns></returns>
        public static String[] GetSerialPorts()
        {
            return SerialPort.GetPortNames();
        }

        /// <summary>
        /// 判断是否存在指定的 PortName
        /// </summary>
        /// <param name="portName"></param>
        /// <returns></returns>
        public static bool Exists(String portName)
        {
            // Names are compared ignoring case, so "com3" matches "COM3".
            String[] items = SerialPort.GetPortNames();
            bool has = false;

            foreach (String t in items)
            {
                if (t.Equals(portName, StringComparison.OrdinalIgnoreCase))
                {
                    has = true;
                    break;
                }
            }

            return has;
        }

    }
}
