namespace Ralmevik.Cps.Core
{
    /// <summary>
    /// The running program: its module service and the open codeplug.
    /// </summary>
    public class App
    {
        public static App Instance { get; } = new App();

        public IModuleService ModuleService { get; set; }

        public CpsFile CurrentFile { get; set; }
    }
}
