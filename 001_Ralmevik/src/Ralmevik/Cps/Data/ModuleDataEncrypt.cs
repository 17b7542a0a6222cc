namespace Ralmevik.Cps.Data
{
    /// <summary>
    /// Block 10: the encryption keys.
    /// </summary>
    public class ModuleDataEncrypt
    {
        public EncryptInfo EncryptInfo { get; set; } = new EncryptInfo();
    }
}
