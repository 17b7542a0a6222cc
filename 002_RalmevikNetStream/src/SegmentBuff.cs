/*
 * Queues received byte segments without copying them and hands bytes back in arrival order across
 * segment boundaries. Append stores the segment reference and adds its length to Count. Take
 * copies from the front segments and removes each one it drains fully. A first segment that is
 * only partly read is replaced by its unread tail.
 */
using System;
using System.Collections.Generic;

namespace Ralmevik.NetStream
{
	internal class SegmentBuff
	{
        int _pos;    // 当前有效数据在 _arrList[0] 中的开始位置
        int _posH;   // 当前有效数据在 _arrList[_arrList.Count - 1] 中的结束位置
        readonly List<ArraySegment<Byte>> _arrList = new List<ArraySegment<Byte>>();
        
        public int Count { get; private set; }

        public int SegementCount
        {
            get
            {
                return this._arrList.Count;
            }
        }

        public int AppendTimes { get; private set; }

        public DateTime? LastAppendTime { get; private set; }

        public void Append(ArraySegment<Byte> arr)
        {
            this._arrList.Add(arr);
            this.Count += arr.Count;
            this.AppendTimes++;
            
            this.LastAppendTime = DateTime.Now;
        }

        public void Append(Byte[] arr)
        {
            this.Append(new ArraySegment<Byte>(arr));
        }

        public void Reset()
        {
            this._arrList.Clear();
            this.Count = 0;
            this.AppendTimes = 0;
            this.LastAppendTime = null;
        }

        public Byte[] Take(int len)
        {
            // Asking for more than is held returns only what is held: with Count 5 and len 8, 5
            // bytes come back. When nothing is held, an empty array is returned and the list is
            // left untouched.
            int toReadSize = this.Count >= len ? len : this.Count;

            if (toReadSize == 0)
            {
                return new byte[0];
            }

            Byte[] retBytes = new Byte[toReadSize];

            int wpos = 0;
            int leftToRead = toReadSize;

            while (true)
            {
                ArraySegment<Byte> arrayPart = _arrList[0];

                // Example: the first segment holds 10 bytes and 4 are left to read. The 4 bytes
                // are copied, and the segment becomes Offset+4 with Count 6.
                if (arrayPart.Count > leftToRead)
                {
                    // left > this
                    // -- Copy part to buffer And Return
                    // -- Make arrayPart = remain.part
                    Array.Copy(arrayPart.Array, arrayPart.Offset, retBytes, wpos, leftToRead);
                    this._arrList[0] = new ArraySegment<Byte>(arrayPart.Array, arrayPart.Offset + leftToRead, arrayPart.Count - leftToRead);
                    break;
                }
                else
                {
                    // left <= this
                    //  -- Copy All Part To Buffer
                    //  -- Remove Current Part;
                    //  -- Continue Read Other Part.

                    Array.Copy(arrayPart.Array, arrayPart.Offset, retBytes, wpos, arrayPart.Count);
                    leftToRead -= arrayPart.Count;
                    wpos += arrayPart.Count;
                    this._arrList.RemoveAt(0);

                    // If this segment ended exactly at the requested length, reading stops.
                    // Otherwise the next segment, now at index 0, is read; toReadSize never
                    // exceeds Count, so that segment exists.
                    if (leftToRead == 0)
                    {
                        break;
                    }
                }
            }

            // Count drops only by what was copied, keeping it equal to the bytes still referenced
            // by the list.
            this.Count -= toReadSize;

            return retBytes;
        }

        /// <summary>
        /// Reads a single byte. It throws IndexOutOfRangeException when nothing is held, because
        /// Take(1) then returns an empty array.
        /// </summary>
        public byte Take()
        {
            byte[] item = this.Take(1);
            if (item.Length == 0)
            {
                throw new IndexOutOfRangeException();
            }
            return item[0];
        }
    }
}
