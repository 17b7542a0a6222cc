/*
 * Runs queued host tasks one at a time over a serial port on a thread-pool loop. Callers add tasks
 * with Enqueue or AppendTrip; Start opens the port and launches Process, which takes tasks from
 * the priority queue before the normal one and runs each synchronously through TryExecute. Stop
 * ends the loop and empties both queues, while Close also waits for a busy task and releases the
 * port. An exception escaping a task stops the loop, closes the port and raises the static
 * OnConnectStateChanged.
 */
using Ralmevik.Cps.Comm;
using Ralmevik.Host.HostSerialPort;
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

namespace Ralmevik.Cps.Host
{
    public class HostPortPipeLine : ITripPipeLine
    {
        private SerialPort _serialPort;

        /// <summary>
        /// Normal-priority tasks; _tripQueue0 below holds those added with firstPrority set, and
        /// Dequeue drains it first.
        /// </summary>
        private readonly Queue<HostTaskBase> _tripQueue = new Queue<HostTaskBase>();

        private readonly Queue<HostTaskBase> _tripQueue0 = new Queue<HostTaskBase>();

        /// <summary>
        /// Guards both queues against adds from callers while Process removes tasks on the pool
        /// thread.
        /// </summary>
        private readonly object lockQueueObj = new object();

        private readonly object lockProcessObj = new object();

        private bool _stoped = true;

        private HostTaskBase _currentTrip;

        /// <summary>
        /// Static, so subscribers hear state changes from every pipeline instance.
        /// </summary>
        public static event EventHandler OnConnectStateChanged;

        public bool Connected { get => _serialPort != null && _serialPort.IsOpen; }

        public string PortName { get; private set; }

        public int BoadRate { get; private set; }

        public HostPortPipeLine(string portName, int boadRate)
        {
            PortName = portName;
            BoadRate = boadRate;
            BuildHostPortStream();
        }

        void ThrowOnStateChanged()
        {
            OnConnectStateChanged?.Invoke(this, EventArgs.Empty);
        }

        public void BuildHostPortStream()
        {
            // Parity, data and stop bits come from Settings and both timeouts from
            // HostPort.WaitMiniSecs; DTR and RTS are enabled on the port.
            _serialPort = new SerialPort(PortName, BoadRate, Settings.parity, Settings.dataBits, Settings.stopBits)
            {
                DtrEnable = true,
                RtsEnable = true,
                ReadTimeout = HostPort.WaitMiniSecs,
                WriteTimeout = HostPort.WaitMiniSecs,
                ReadBufferSize = 100,
                WriteBufferSize = 100
            };
        }

        public void Close()
        {
            _stoped = true;

            // Spins until the running task clears IsBusy, giving up with a TimeoutException after
            // 5000 ms, in which case the port stays open.
            var now = DateTime.Now;

            while (IsBusy) //wait work, otherwise,the eoor will be cause
            {
                if (DateTime.Now.Subtract(now).TotalMilliseconds > 5000)
                    throw new TimeoutException("SerialPort Error");
            }

            try
            {
                if (_serialPort != null)
                {
                    _serialPort.Close();
                    _serialPort.Dispose();
                    // Nulling the port makes Connected report false and lets Start build a new
                    // one.
                    _serialPort = null;
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        public void Enqueue(HostTaskBase task)
        {
            lock (lockQueueObj)
            {
                _tripQueue.Enqueue(task);
            }
        }

        public void AppendTrip(HostTaskBase trip, bool firstPrority)
        {
            if (firstPrority)
            {
                lock (lockQueueObj)
                {
                    _tripQueue0.Enqueue(trip);
                }
            }
            else
            {
                lock (lockQueueObj)
                {
                    _tripQueue.Enqueue(trip);
                }
            }
        }

        HostTaskBase Dequeue()
        {
            HostTaskBase task;

            // Counts are read outside the lock and checked again inside, so a queue emptied in
            // between yields null instead of an exception.
            if (_tripQueue0.Count > 0)
                lock (lockQueueObj)
                {
                    task = _tripQueue0.Count > 0 ? _tripQueue0.Dequeue() : null;
                }
            else if (_tripQueue.Count > 0)
                lock (lockQueueObj)
                {
                    task = _tripQueue.Count > 0 ? _tripQueue.Dequeue() : null;
                }
            else
                return null;

            return task;
        }

        public bool IsBusy
        {
            // Busy only while a task is assigned and has not yet cleared its own IsBusy flag.
            get { return _currentTrip != null && _currentTrip.IsBusy; }
        }

        public bool IsWorking
        {
            get { return !_stoped; }
        }

        public void Reset()
        {
            try
            {
                if (_serialPort != null)
                {
                    _serialPort.Close();
                    // On failure the loop is marked stopped and the exception goes on to the
                    // caller.
                    _serialPort.Open();
                }
            }
            catch (Exception)
            {
                _stoped = true;
                throw;
            }
        }

        public void Stop()
        {
            // The task already running is not interrupted; it finishes, and the loop exits at its
            // next check of _stoped.
            _stoped = true;
            lock (lockQueueObj)
            {
                _tripQueue.Clear();
                _tripQueue0.Clear();
            }
        }

        public void Process()
        {
            while (_stoped == false)
            {
                try
                {
                    // While the port is closed the loop repeats at once, skipping the 10 ms sleep
                    // below.
                    if (!_serialPort.IsOpen)
                        continue;

                    if (_currentTrip == null || _currentTrip.Finished)
                        _currentTrip = Dequeue();

                    if (_currentTrip != null)
                    {
                        // Runs to completion on this thread; the slot is then cleared, so the next
                        // pass always takes a fresh task.
                        _currentTrip.TryExecute(_serialPort);

                        _currentTrip = null;
                    }

                    Thread.Sleep(10);

                }
                catch (CustomErrorConfigException exception)
                {
                    // Handled like the general case below, but without the message box or console
                    // log.
                    _stoped = true;
                    this.Stop();
                    // TryExecute clears the task's IsBusy before rethrowing IO and
                    // invalid-operation errors, so the wait inside Close can end.
                    this.Close();
                    this.ThrowOnStateChanged();
                }
                catch (Exception exception)
                {
                    _stoped = true;
                    this.Stop();
                    this.Close();
                    this.ThrowOnStateChanged();

                    MessageBox.Show(exception.Message);

                    Console.WriteLine(exception.ToString());
                }
            }
        }

        public void Start()
        {
            // A port released by Close is built again. Opens only if closed, and discards stale
            // bytes in both buffers so the first task does not see old data.
            if (_serialPort == null)
                BuildHostPortStream();
            if (!_serialPort.IsOpen)
            {
                _serialPort.Open();
                _serialPort.DiscardInBuffer();
                _serialPort.DiscardOutBuffer();
            }

            _stoped = false;

            // One loop at a time: a loop still running after Stop goes on, and the new one waits
            // for it to end.
            ThreadPool.QueueUserWorkItem(o => { lock (lockProcessObj) this.Process(); });
        }
    }
}
