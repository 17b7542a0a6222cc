namespace Ralmevik.Cps.Parser
{
    /// <summary>
    /// One entry of the module list: the header index of the module and its name.
    /// </summary>
    public class CpsModuleInfo
    {
        public int Idx { get; set; }

        public string ModuleName { get; set; }
    }
}
