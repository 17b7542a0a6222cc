namespace Ralmevik.Cps.Data
{
    /// <summary>
    /// Block ids, cast to byte for DataLayout.Get.
    /// </summary>
    public enum ModuleType : byte
    {
        CHANNEL = 7,
        KEYFUNC = 8
    }
}
