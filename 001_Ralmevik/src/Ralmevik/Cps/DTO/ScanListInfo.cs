namespace Ralmevik.Cps.DTO
{
    /// <summary>
    /// One scan list.
    /// </summary>
    public class ScanListInfo
    {
        /// <summary>0 stands for none on a channel.</summary>
        public ushort Index { get; set; }

        public string Name { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
