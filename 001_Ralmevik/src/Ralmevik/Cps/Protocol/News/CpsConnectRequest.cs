/*
 * Builds the connect request. It marks itself as a request through IsRequest and sets no payload
 * or Length before calling CalCheckSum.
 */
namespace Ralmevik.Cps.Protocol.News
{
    public class CpsConnectRequest : UePacket
    {
        public override ushort Cmd
        {
            get
            {
                return CommandNums.CpsConnectRequest;
            }
        }

        public override bool IsRequest => true;

        public CpsConnectRequest()
            : base()
        {
            CalCheckSum();
        }

    }
}
