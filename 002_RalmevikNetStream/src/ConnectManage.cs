/*
 * Runs one background thread that takes queued streams one at a time and calls DoConnect on each.
 * Connection attempts queued here therefore run in order, one after another, on that thread.
 * EnQueue adds a stream under _lockObject and signals the wait event. The thread dequeues under
 * the same lock and releases it before connecting. When the queue is empty it waits up to 100 ms
 * before checking again. Dispose sets the exit flag, empties the queue, wakes the thread and then
 * stops it.
 */
using System.Collections.Generic;
using System.Threading;
using System;
using System.Net.Sockets;

namespace Ralmevik.NetStream
{

    /// <summary>
    ///  Connect manage.
    ///  
    /// </summary>
    class ConnectManage : IDisposable
    {
        Thread _conncectThread;
        Queue<StreamBase> _queue;
        object _lockObject;
        AutoResetEvent _waitEvent;
        bool _isExited = false;

        public ConnectManage()
        {
            _lockObject = new object();
            _queue = new Queue<StreamBase>();
            _waitEvent = new AutoResetEvent(false);
            _conncectThread = new Thread(Connect);
            _conncectThread.Name = "StreamConnectThread";
            _conncectThread.IsBackground = true;
            _conncectThread.Start();
        }

        private void Connect()
        {
            while (!_isExited)
            {
                System.Threading.Monitor.Enter(_lockObject);
                StreamBase sb = _queue.Count > 0 ? _queue.Dequeue() : null;
                if (sb == null)
                {
                    // The lock is released before waiting so EnQueue can add a stream meanwhile.
                    // The 100 ms timeout also lets the loop notice _isExited when no signal
                    // arrives.
                    System.Threading.Monitor.Exit(_lockObject);
                    // 等待100毫秒
                    _waitEvent.WaitOne(100);
                    continue;
                }
                // The lock is released before DoConnect so EnQueue callers are not blocked while a
                // connection attempt runs.
                System.Threading.Monitor.Exit(_lockObject);

                if (sb != null)
                {
                    // DoConnect runs synchronously here, so the next queued stream waits until
                    // this attempt returns.
                    sb.DoConnect();   // 阻塞后续连接，等待上一个连接结果
                }
            }
        }

        public void EnQueue(StreamBase stream)
        {
            lock (_lockObject)
            {
                _queue.Enqueue(stream);
            }

            try
            {
                _waitEvent.Set();
            }
            catch { }
        }

        public void Clear()
        {
            if (_queue != null)
            {
                lock (_lockObject)
                {
                    _queue.Clear();
                }
            }
        }

        public void Dispose()
        {
            _isExited = true;

            this.Clear();

            try
            {
                _waitEvent.Set();
            }
            catch { }

            // The pause gives the loop time to see _isExited after the Set above before the thread
            // is aborted.
            Thread.Sleep(250);
            try
            {
                _conncectThread.Abort();
            }
            catch { }

            _conncectThread = null;
            _waitEvent?.Dispose();
            _waitEvent = null;
        }
    }
}
