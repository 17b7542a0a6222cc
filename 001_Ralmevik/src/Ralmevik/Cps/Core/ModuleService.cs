namespace Ralmevik.Cps.Core
{
    /// <summary>
    /// The services the program hands to its modules: the current language.
    /// </summary>
    public class ModuleService : IModuleService
    {
        public I18n I18N { get; set; }
    }
}
