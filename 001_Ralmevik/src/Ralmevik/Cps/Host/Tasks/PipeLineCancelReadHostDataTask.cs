/*
 * Pipeline step that asks the device to cancel a pending host read by queuing a
 * HostCancelPacketTask for the command address. Execute returns Continue at once. The final Status
 * and Success are set later, when the queued packet finishes and its handler reports the step with
 * either the finished or the timeout message key.
 */
using System;
using Ralmevik.Cps.Host.PipeLine;
using Ralmevik.Cps.Host.Write;
using Ralmevik.Cps.Protocol.Trips;

namespace Ralmevik.Cps.Host.Tasks
{
    public class PipeLineCancelReadHostDataTask : PipeLineTask
    {
        /// <summary>
        /// Success stays false unless the queued cancel reports success.
        /// </summary>
        public bool Success { get; private set; }
        private uint _commandAddress;
        private PipeLineContext _context;

        public PipeLineCancelReadHostDataTask(uint commandAddress)
        {
            _commandAddress = commandAddress;
        }

      
        public override PipeLineTaskResult Execute(PipeLineContext context)
        {
            // Addresses whose hex form lacks "820" are reported as failed, and no cancel is queued.
            if (_commandAddress.ToString("X").Contains("820")==false)
            {
                Status = PipeLineTaskResult.Failure;
                ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "Cps.Task.CancelReadHostTimeout"));
                return Status;
            }
            // Example for the check above: 0x20820000 formats as "20820000" and passes, while
            // 0x1000 formats as "1000" and fails.
            _context = context;

            var t = new HostCancelPacketTask(_commandAddress);
            // The outcome of the queued cancel arrives asynchronously. Status and Success are then
            // set inside this handler.
            t.TaskFinished += (s, eve) =>
            {
                if (eve.Succees)
                {
                    Success = true;
                    Status = PipeLineTaskResult.Success;
                    ThrowOnFinished(new PipeLineTaskFinishArgs(this, Success, "Cps.Task.Finished"));
                }
                else
                {
                    Status = PipeLineTaskResult.Failure;
                    ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "Cps.Task.CancelReadHostTimeout"));
                }
            };

            _context.Enqueue0(t);

            return PipeLineTaskResult.Continue;
        }
    }
}
