/*
 * Parses the reply that carries the PCall count.
 */
namespace Ralmevik.Cps.Protocol.Calls
{
    public class PCallCountReadReply : ReplyBase
    {
        public ushort Count { get; private set; }

        public override ushort Cmd
        {
            get
            {
                return CommandNums.PCallCountReadReply;
            }
        }

        public PCallCountReadReply(byte[] buffBytes) : base(buffBytes)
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
