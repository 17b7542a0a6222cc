using System.Collections.Generic;

namespace Ralmevik.Cps.Data
{
    /// <summary>
    /// The key list of the encryption block.
    /// </summary>
    public class EncryptInfo
    {
        public List<EncryptKey> EncList { get; set; } = new List<EncryptKey>();
    }

    /// <summary>
    /// One key; an empty Content is an unused key.
    /// </summary>
    public class EncryptKey
    {
        public byte Index { get; set; }

        public string Content { get; set; }
    }
}
