/*
 * Builds the GCall count read request. It has no payload, so Length is just the six fixed bytes.
 */
namespace Ralmevik.Cps.Protocol.Calls
{
    public class GCallCountReadRequest : UePacket
    {
        public override ushort Cmd
        {
            get { return CommandNums.GCallCountReadRequest; }
        }

        public GCallCountReadRequest()
            : base()
        {
            Length = 6;
            CalCheckSum();
        }
    }

}
