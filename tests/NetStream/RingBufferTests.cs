/*
 * Checks the fixed-capacity RingBuffer. AppendBytes stores as many bytes as the free room allows
 * and returns that count, PopHeaderOffset frees bytes from the front, and Clear empties it.
 * Buffered reads the contents through TryParser.
 */
using Ralmevik.NetStream.Buffer;
using Xunit;

namespace Ralmevik.Tests.NetStream
{
    public class RingBufferTests
    {
        /// <summary>
        /// The callback keeps the array it is handed and returns -1; the byte 3 is still seen after
        /// an append in the second test, so this leaves the contents in place.
        /// </summary>
        static byte[] Buffered(RingBuffer buffer)
        {
            byte[] seen = null;
            buffer.TryParser(bytes => { seen = bytes; return -1; });
            return seen;
        }

        [Fact]
        public void AppendingPastItsSizeKeepsWhatFits()
        {
            var buffer = new RingBuffer(4);
            // Offset 1 and count 3 take 1, 2 and 3, skipping 9; one slot is left, so the next
            // append stores only the 4 and the one after stores nothing.
            Assert.Equal(3, buffer.AppendBytes(new byte[] { 9, 1, 2, 3 }, 1, 3));
            Assert.Equal(1, buffer.AppendBytes(new byte[] { 4, 5 }, 0, 2));
            Assert.Equal(0, buffer.AppendBytes(new byte[] { 6 }, 0, 1));
            Assert.Equal(4, buffer.AllocatedSize);
            Assert.Equal(new byte[] { 1, 2, 3, 4 }, Buffered(buffer));
        }

        [Fact]
        public void PoppingAParsedPacketLeavesTheRestAndFreesItsRoom()
        {
            var buffer = new RingBuffer(4);
            buffer.AppendBytes(new byte[] { 1, 2, 3 }, 0, 3);
            // Removing 2 bytes from the front leaves only the 3.
            buffer.PopHeaderOffset(2);
            Assert.Equal(new byte[] { 3 }, Buffered(buffer));

            // The freed room is reused across the end of the array.
            Assert.Equal(3, buffer.AppendBytes(new byte[] { 4, 5, 6 }, 0, 3));
            Assert.Equal(new byte[] { 3, 4, 5, 6 }, Buffered(buffer));
        }

        [Fact]
        public void ClearingEmptiesIt()
        {
            var buffer = new RingBuffer(4);
            buffer.AppendBytes(new byte[] { 1, 2, 3 }, 0, 3);
            buffer.Clear();
            Assert.Equal(0, buffer.AllocatedSize);
            Assert.Empty(Buffered(buffer));
            // After Clear, the full size of 4 is accepted again.
            Assert.Equal(4, buffer.AppendBytes(new byte[] { 5, 6, 7, 8 }, 0, 4));
        }
    }
}
