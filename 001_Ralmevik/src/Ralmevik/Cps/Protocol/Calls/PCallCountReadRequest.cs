/*
 * Builds the PCall count read request. It has no payload, so Length is just the six fixed bytes.
 */
namespace Ralmevik.Cps.Protocol.Calls
{
    public class PCallCountReadRequest : UePacket
    {
        public override ushort Cmd
        {
            get { return CommandNums.PCallCountReadRequest; }
        }

        public PCallCountReadRequest()
            : base()
        {
            Length = 6;
            CalCheckSum();
        }

    }

}
