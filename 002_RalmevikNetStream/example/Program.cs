using System;
using System.Threading;
using Ralmevik.NetStream;
using Ralmevik.Stubs;

namespace NetStreamExample
{
    /// <summary>
    /// Opens a SerialPortStream on the port named by the first argument, sends one frame and
    /// prints the packet that FrameParser cuts from what comes back.
    /// </summary>
    static class Program
    {
        static void Main(string[] args)
        {
            var connected = new ManualResetEvent(false);
            var received = new ManualResetEvent(false);
            var stream = new SerialPortStream(new FrameParser(), args[0], 9600, "None", 8, 1);
            stream.OnStreamStateChanged += (s, e) =>
            {
                Console.WriteLine("state   " + e.EventType);
                connected.Set();
            };
            stream.OnStreamAcceptPacket += (s, e) =>
            {
                Console.WriteLine("packet  " + BitConverter.ToString(e.Package.Bytes));
                received.Set();
            };

            using (new SerialDataReceived(stream.serialPort))
            {
                stream.Connect();
                connected.WaitOne(3000);
                byte[] frame = { 0xAA, 0x01, 0x02, 0x03, 0xBB };
                Console.WriteLine("sent    " + BitConverter.ToString(frame));
                stream.Send(frame);
                received.WaitOne(3000);
                stream.Dispose();
            }
        }
    }
}
