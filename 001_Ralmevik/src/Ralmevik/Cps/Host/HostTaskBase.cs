/*
 * Base for one host operation: TryExecute starts a 15-second timer, runs ExecProcess, calls
 * OnExecuteSuccess on an OK result, clears IsBusy and raises TaskFinished with the outcome.
 * Subclasses override ExecProcess with their own exchange; the default reads from ActiveAddress
 * through HostIO.
 */
using Ralmevik.Cps.Comm;
using Ralmevik.Cps.Protocol.Trips;
using Ralmevik.Host;
using Ralmevik.Host.Contact;
using System;
using System.IO.Ports;
using System.Threading;
using System.Timers;

namespace Ralmevik.Cps.Host
{
    public abstract class HostTaskBase
    {
        /// <summary>
        /// while this address can get valid data, then go on to work
        /// </summary>
        public const int ActiveAddress = 0x0190E014;

        private readonly int _cnt;

        public DateTime StartTime { get; protected set;}

        public DateTime? FinishedTime { get; protected set; }

        /// <summary>
        /// Depends only on FinishedTime, which this class never assigns; only a subclass can set
        /// it.
        /// </summary>
        public bool Finished { get { return FinishedTime != null; } }

        /// <summary>
        /// Starts true, so a task counts as busy from construction until TryExecute ends.
        /// </summary>
        public bool IsBusy { get; set; } = true;

        /// <summary>
        /// Each task has its own timer, so a timeout checks and finishes the task that started it.
        /// </summary>
        private System.Timers.Timer _timer;

        /// <summary>
        /// Starts as a failure, so a timeout before any result still reports failure.
        /// </summary>
        private HOST_RESULT rez = HOST_RESULT.HOST_RESULT_FAIL;


        protected HostTaskBase()
        {
            _cnt = 1;

            _timer = new System.Timers.Timer();
            _timer.AutoReset = false;
            _timer.Interval = 15000;
            // If ExecProcess runs past 15 s, this raises TaskFinished(false) on a timer thread
            // while the task still runs, and TryExecute raises it again when it returns.
            _timer.Elapsed += (s, e) =>
            {
                if (rez != HOST_RESULT.HOST_RESULT_OK)
                    ThrowFinished(false);
            };
        }

        public event EventHandler<HostTaskResultEventArgs> TaskFinished;

        public static event EventHandler TaskStarted;

        public TripFinishType FinishType;

        public virtual HOST_RESULT TryExecute(SerialPort serialPort)
        {
            try
            {
                _timer.Start();

                rez = ExecProcess(serialPort);

                var isSuccess = rez == HOST_RESULT.HOST_RESULT_OK;

                if (isSuccess)
                {
                    OnExecuteSuccess();
                }

                FinishType = isSuccess ? TripFinishType.Task_Success : TripFinishType.Task_Fail;

                IsBusy = false;

                _timer.Stop();

                ThrowFinished(isSuccess);

                return rez;
            }
            catch (System.IO.IOException ioException)
            {
                // IO and invalid-operation errors reach the pipeline with the timer still running,
                // so 15 s later the timer reports TaskFinished(false).
                IsBusy = false;
                throw;
            }
            catch (System.InvalidOperationException exception)
            {
                IsBusy = false;
                throw;
            }
            catch (Exception ex)
            {
                // Any other error is reported as a failed finish and returned as HOST_RESULT_ERROR
                // instead of thrown.
                _timer.Stop();
                ThrowFinished(false);
                IsBusy = false;
                return HOST_RESULT.HOST_RESULT_ERROR;
            }
        }

        protected virtual HOST_RESULT ExecProcess(SerialPort serialPort)
        {
            return HostIO.Instance.ReadAddressMemory(serialPort, _cnt, ActiveAddress, 2, 10);
        }

        protected virtual void OnExecuteSuccess()
        {
        }

        protected void ThrowFinished(bool success)
        {
            TaskFinished?.Invoke(this, new HostTaskResultEventArgs(success));
        }

        protected void ThrowStarted()
        {
            TaskStarted?.Invoke(this, EventArgs.Empty);
        }

    }

    public class HostTaskResultEventArgs : EventArgs
    {
        public bool Succees { get; }

        public HostTaskResultEventArgs(bool sucess)
        {
            Succees = sucess;
        }
    }
}
