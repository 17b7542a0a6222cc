using System;
using System.Collections.Concurrent;
using System.Threading;
using System.Threading.Tasks;
using NetStreamExample;
using Ralmevik.NetStream;
using Ralmevik.Stubs;
using Ralmevik.Tests.Serial;
using Xunit;

namespace Ralmevik.Tests.NetStream
{
    public class SerialPortStreamTests
    {
        /// <summary>
        /// Both frames begin with 0xAA and end with 0xBB, the shape these tests send through
        /// FrameParser.
        /// </summary>
        static readonly byte[] Frame = { 0xAA, 0x01, 0x02, 0x03, 0xBB };
        static readonly byte[] Frame2 = { 0xAA, 0x04, 0xBB };

        /// <summary>
        /// A SerialPortStream with the example's FrameParser on one end of a pty pair, its events
        /// collected; the test plays the device on the other end.
        /// </summary>
        sealed class Link : IDisposable
        {
            public readonly PtyPair Pty = new PtyPair();
            public readonly SerialPortStream Stream;
            /// <summary>
            /// Events are raised off the test thread, so they are queued here for the test to wait
            /// on.
            /// </summary>
            public readonly BlockingCollection<byte[]> Packets = new BlockingCollection<byte[]>();
            readonly BlockingCollection<StreamStatusEventArgs> _states = new BlockingCollection<StreamStatusEventArgs>();
            readonly SerialDataReceived _dataReceived;

            public Link(string portName = null)
            {
                Stream = new SerialPortStream(new FrameParser(), portName ?? Pty.PortA, 9600, "None", 8, 1);
                _dataReceived = new SerialDataReceived(Stream.serialPort);
                Stream.OnStreamAcceptPacket += (s, e) => Packets.Add(e.Package.Bytes);
                Stream.OnStreamStateChanged += (s, e) => _states.Add(e);
            }

            public StreamStatusEventArgs NextState()
            {
                StreamStatusEventArgs e;
                // Waits at most 3 s and fails with a message rather than hanging.
                Assert.True(_states.TryTake(out e, 3000), "no state event");
                return e;
            }

            public byte[] NextPacket()
            {
                byte[] p;
                Assert.True(Packets.TryTake(out p, 3000), "no packet");
                return p;
            }

            /// <summary>Connects, sends Frame, and lets the device answer it with these writes, 100 ms apart.</summary>
            public void SendAndAnswer(params byte[][] writes)
            {
                // The stream must report a successful connect before the device side is opened.
                Stream.Connect();
                Assert.Equal(StreamEventType.ConnectSuccessEvent, NextState().EventType);
                using (var peer = Pty.OpenPeer())
                {
                    // The device runs on its own task, started before Send, so that it reads the
                    // frame as it arrives.
                    Task device = Task.Run(() =>
                    {
                        var got = new byte[Frame.Length];
                        for (int n = 0; n < got.Length; )
                        {
                            // A read can return fewer bytes than asked, so it loops until the
                            // whole frame is in.
                            n += peer.Read(got, n, got.Length - n);
                        }
                        Assert.Equal(Frame, got);
                        foreach (byte[] w in writes)
                        {
                            peer.Write(w, 0, w.Length);
                            // The pause makes the stream more likely to see each write as a
                            // separate read, which the split-frame test relies on.
                            Thread.Sleep(100);
                        }
                    });
                    Stream.Send(Frame);
                    // A failed Assert inside the device task comes back out of Wait as an
                    // AggregateException. A timeout gives false after 3 s.
                    Assert.True(device.Wait(3000), "the device got no frame");
                }
            }

            public void Dispose()
            {
                // The stream is disposed before the pty pair closes under it.
                Stream.Dispose();
                _dataReceived.Dispose();
                Pty.Dispose();
            }
        }

        [Fact]
        public void SentFrameComesBackAsOnePacket()
        {
            using (var link = new Link())
            {
                link.SendAndAnswer(Frame);
                Assert.Equal(Frame, link.NextPacket());
            }
        }

        [Fact]
        public void FrameInTwoPiecesComesBackAsOnePacket()
        {
            using (var link = new Link())
            {
                link.SendAndAnswer(new byte[] { 0xAA, 0x01 }, new byte[] { 0x02, 0x03, 0xBB });
                Assert.Equal(Frame, link.NextPacket());
                // A split frame must give exactly one packet, not a second partial one.
                Assert.Empty(link.Packets);
            }
        }

        [Fact]
        public void TwoFramesInOneReadComeBackAsTwoPackets()
        {
            using (var link = new Link())
            {
                var both = new byte[Frame.Length + Frame2.Length];
                Frame.CopyTo(both, 0);
                Frame2.CopyTo(both, Frame.Length);
                link.SendAndAnswer(both);
                Assert.Equal(Frame, link.NextPacket());
                Assert.Equal(Frame2, link.NextPacket());
            }
        }

        [Fact]
        public void ConnectAndDisconnectRaiseEvents()
        {
            using (var link = new Link())
            {
                link.Stream.Connect();
                StreamStatusEventArgs e = link.NextState();
                Assert.Equal(StreamEventType.ConnectSuccessEvent, e.EventType);
                Assert.Equal(StreamConnectState.Connected, e.ConnectState);
                Assert.True(link.Stream.IsOpen);

                link.Stream.DisConnect();
                e = link.NextState();
                Assert.Equal(StreamEventType.DisConnectEvent, e.EventType);
                Assert.Equal(StreamConnectState.UnConnect, e.ConnectState);
                Assert.False(link.Stream.IsOpen);
            }
        }

        [Fact]
        public void MissingPortRaisesConnectFail()
        {
            // A port that does not exist must give ConnectFail and leave the state at UnConnect.
            using (var link = new Link("/dev/no-such-port"))
            {
                link.Stream.Connect();
                StreamStatusEventArgs e = link.NextState();
                Assert.Equal(StreamEventType.ConnectFailEvent, e.EventType);
                Assert.Equal(StreamConnectState.UnConnect, e.ConnectState);
            }
        }

        [Fact]
        public void ChunkWriteThatFailsIsNotReportedAsSent()
        {
            using (var link = new Link())
            {
                link.Stream.Connect();
                link.NextState();
                // Nobody reads the other end, so the one big chunk cannot go out within the timeout.
                link.Stream.serialPort.WriteTimeout = 100;
                // 1 << 20 is 1,048,576 bytes, so the whole payload goes out as one chunk.
                link.Stream.SendBytesPerTime = 1 << 20;
                int reported = 0;
                // Sums the Value2 of every progress report; a failed chunk must add nothing.
                link.Stream.Send(new BytesDataDefault(new byte[1 << 20], p => reported += p.Value2));
                Assert.Equal(0, reported);
            }
        }

        sealed class TraceLog : ITrace
        {
            public readonly ConcurrentQueue<string> Lines = new ConcurrentQueue<string>();
            public bool Enable { get { return true; } }
            /// <summary>
            /// Only the type of each line is kept; the test just needs to know whether any line was
            /// traced.
            /// </summary>
            public void Trace(string type, string msg) { Lines.Enqueue(type); }
        }

        [Fact]
        public void DisposedStreamStaysDisposed()
        {
            var log = new TraceLog();
            // Made and disposed on a thread of its own, so that no stack keeps it from collection.
            var t = new Thread(() =>
            {
                var stream = new SerialPortStream(new FrameParser(), "/dev/no-such-port", 9600, "None", 8, 1) { Tracer = log };
                stream.Dispose();
                // A second Dispose must do no harm.
                stream.Dispose();
            });
            t.Start();
            t.Join();
            GC.Collect();
            // Collects and runs pending finalizers, so that anything the disposed stream would
            // trace while being finalized shows up before the check.
            GC.WaitForPendingFinalizers();
            // Collected after Dispose, it raises no disconnect of its own.
            Assert.Empty(log.Lines);
            // Disposed twice, it did not stop the event dispatchers that later streams share.
            using (var link = new Link())
            {
                link.Stream.Connect();
                Assert.Equal(StreamEventType.ConnectSuccessEvent, link.NextState().EventType);
            }
        }
    }
}
