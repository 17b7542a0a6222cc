namespace Ralmevik.Cps.Data
{
    /// <summary>
    /// Block 18: the PTT hand-mic functions. No code reads a member of it.
    /// </summary>
    public class ModuleDataPTTId
    {
    }
}
