namespace Ralmevik.Cps.Data
{
    /// <summary>
    /// Block 3: the zones. No code reads a member of it.
    /// </summary>
    public class ModuleDataZone
    {
    }
}
