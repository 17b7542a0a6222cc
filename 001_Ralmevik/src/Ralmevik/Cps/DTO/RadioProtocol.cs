namespace Ralmevik.Cps.DTO
{
    /// <summary>
    /// The kind of a channel (ChannelData.Type).
    /// </summary>
    public enum RadioProtocol : byte
    {
        Analog = 1
    }
}
