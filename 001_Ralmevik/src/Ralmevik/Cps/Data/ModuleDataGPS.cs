namespace Ralmevik.Cps.Data
{
    /// <summary>
    /// Block 15: the GPS settings. No code reads a member of it.
    /// </summary>
    public class ModuleDataGPS
    {
    }
}
