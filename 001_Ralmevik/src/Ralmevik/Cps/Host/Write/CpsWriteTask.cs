/*
 * Adds a pre-check to the task run: the bytes from GetWriteBytes are counted in whole four-byte
 * words before execution.
 */
using Ralmevik.Host.Contact;
using System.IO.Ports;

namespace Ralmevik.Cps.Host.Write
{
    public abstract class CpsWriteTask : HostTaskBase
    {
        protected abstract byte[] GetWriteBytes();

        public uint Address { get;  }

        public int Count { get; protected set; }

        protected CpsWriteTask(uint address)
        {
            Address = address;
        }

        public override HOST_RESULT TryExecute(SerialPort serialPort)
        {
            PrepareToWrite();

            // none data to write
            if (Count == 0)
                return HOST_RESULT.HOST_RESULT_FAIL;

            return base.TryExecute(serialPort);
        }

        private void PrepareToWrite()
        {
            var buffer = GetWriteBytes();

            Count = 0;

            if (buffer == null || buffer.Length == 0)
                return;

            // Partial words are dropped: 10 bytes give 2 and 3 bytes give 0, which makes
            // TryExecute return HOST_RESULT_FAIL without the timer, TaskFinished or clearing
            // IsBusy.
            Count = buffer.Length / 4;
        }
    }
}
