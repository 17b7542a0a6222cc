// Stand-in for SerialPort.DataReceived (stubs/serial): Mono declares the event but never raises it.
// Attached to a port, a background thread looks every 10 ms for bytes waiting to be read and then
// raises DataReceived on that thread through the port's own OnDataReceived, as .NET raises it
// from a thread of its own.
using System;
using System.IO.Ports;
using System.Reflection;
using System.Threading;

namespace Ralmevik.Stubs
{
    public sealed class SerialDataReceived : IDisposable
    {
        static readonly MethodInfo OnDataReceived = typeof(SerialPort).GetMethod("OnDataReceived",
            BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(SerialDataReceivedEventArgs) }, null);
        static readonly ConstructorInfo NewArgs = typeof(SerialDataReceivedEventArgs).GetConstructor(
            BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(SerialData) }, null);

        readonly SerialPort _port;
        readonly Thread _thread;
        volatile bool _stopped;

        public SerialDataReceived(SerialPort port)
        {
            _port = port;
            _thread = new Thread(Watch) { IsBackground = true, Name = "SerialDataReceived" };
            _thread.Start();
        }

        void Watch()
        {
            while (!_stopped)
            {
                try
                {
                    if (_port.IsOpen && _port.BytesToRead > 0)
                    {
                        OnDataReceived.Invoke(_port, new[] { NewArgs.Invoke(new object[] { SerialData.Chars }) });
                    }
                }
                catch (Exception)
                {
                    // The port was closed by another thread between the look and the read.
                }
                Thread.Sleep(10);
            }
        }

        public void Dispose()
        {
            _stopped = true;
            _thread.Join();
        }
    }
}
