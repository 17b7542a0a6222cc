namespace Ralmevik.Cps.Ucs
{
    /// <summary>
    /// The type of ChannelPanelEventArgs.Dir. Nothing in the tree names one of its values.
    /// </summary>
    public enum Dir
    {
    }
}
