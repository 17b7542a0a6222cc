using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Threading;

namespace Ralmevik.Tests.Serial
{
    /// <summary>
    /// Two pseudo-terminals joined by socat, standing in for a serial cable: the code under test
    /// opens <see cref="PortA"/> as its port (the test host preloads stubs/serial's
    /// libmodemlines.so, so Mono's SerialPort can open a pty), and the test plays the device on
    /// <see cref="PortB"/>.
    /// </summary>
    public sealed class PtyPair : IDisposable
    {
        readonly string _dir = Path.Combine(Path.GetTempPath(), "pty-" + Guid.NewGuid().ToString("N"));
        readonly Process _socat;

        public string PortA { get { return Path.Combine(_dir, "a"); } }

        public string PortB { get { return Path.Combine(_dir, "b"); } }

        public PtyPair()
        {
            Directory.CreateDirectory(_dir);
            _socat = Process.Start(new ProcessStartInfo("socat",
                "pty,raw,echo=0,link=" + PortA + " pty,raw,echo=0,link=" + PortB) { UseShellExecute = false });
            for (int i = 0; i < 250 && !(File.Exists(PortA) && File.Exists(PortB)); i++)
            {
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Opens the device's end. A serial port rather than a FileStream: Mono's FileStream, read
        /// and written in turn, writes its read-ahead back out.
        /// </summary>
        public SerialPort OpenPeer()
        {
            var peer = new SerialPort(PortB) { ReadTimeout = 3000 };
            peer.Open();
            return peer;
        }

        public void Dispose()
        {
            if (!_socat.HasExited)
            {
                _socat.Kill();
            }
            _socat.WaitForExit();
            _socat.Dispose();
            Directory.Delete(_dir, true);
        }
    }
}
