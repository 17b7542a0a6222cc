/*
 * Hands modules the current I18n; FormMain stores a ModuleService in App.Instance.
 */
namespace Ralmevik.Cps.Core
{
    public interface IModuleService
    {
        I18n I18N { get; }
    }
}
