/*
 * Parses the reply that carries the GCall count.
 */
namespace Ralmevik.Cps.Protocol.Calls
{
    public class GCallCountReadReply : ReplyBase
    {
        public int Count { get; private set; }

        public override ushort Cmd
        {  
            get
            {
                return CommandNums.GCallCountReadReply;
            }
        }

        public GCallCountReadReply(byte[] buffBytes) : base(buffBytes)
        {
            if (Success)
            {
                // Read only on success, as a ushort at buffer offset 5 with the flag set to true.
                // On failure, Count stays 0.
                Count = ReadUshort(buffBytes, 5, true);
            }
        }
    }
}
