namespace Ralmevik.Cps.Data
{
    /// <summary>
    /// Block ids for DataLayout.Get (constants, not an enum, so that Get&lt;T&gt;(int) takes them).
    /// </summary>
    public static class DataType
    {
        public const int Channel = 7;
        public const int ModuleGPS = 15;
    }
}
