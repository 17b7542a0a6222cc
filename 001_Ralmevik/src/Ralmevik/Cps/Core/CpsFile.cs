using Ralmevik.Cps.Data;

namespace Ralmevik.Cps.Core
{
    /// <summary>
    /// An open codeplug.
    /// </summary>
    public class CpsFile
    {
        public DataLayout Data { get; set; } = new DataLayout();
    }
}
