namespace Ralmevik.Cps.DTO
{
    /// <summary>
    /// One one-touch call: a call to a contact or a message sent to it.
    /// </summary>
    public class OneTouchAccesInfo
    {
        public byte Index { get; set; }

        /// <summary>The Idx of the contact.</summary>
        public ushort ContactId { get; set; }

        /// <summary>The Index of the message.</summary>
        public byte ShortMsgId { get; set; }

        /// <summary>0 call, 1 message.</summary>
        public byte FuncIndex { get; set; }
    }
}
