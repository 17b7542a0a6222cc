/*
 * Sends a serial break. It holds the line in the break state for 100 ms, releases it, and waits
 * two seconds before reporting success.
 */
using Ralmevik.Host;
using Ralmevik.Host.Contact;
using System;
using System.IO.Ports;

namespace Ralmevik.Cps.Host.Tasks
{
    public class CombreakTask : Ralmevik.Host.HostTaskBase
    {

        public override HOST_RESULT TryExecute(System.IO.Ports.SerialPort serialPort)
        {
            try
            {
                serialPort.BreakState = true;
                System.Threading.Thread.Sleep(100);
                serialPort.BreakState = false;
                System.Threading.Thread.Sleep(2000);
                return HOST_RESULT.Success;
               
            }
            catch (Exception)
            {
                
                // Exceptions from the port are rethrown unchanged, so this task never returns a
                // failure result itself.
                throw;
            }
           
            
        }
    }
}
