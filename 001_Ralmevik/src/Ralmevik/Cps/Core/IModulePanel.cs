/*
 * A module's page: whether it is disposed, and relabelling it in a new language.
 */
namespace Ralmevik.Cps.Core
{
    public interface IModulePanel
    {
        bool IsDisposed { get; }

        void ChangeLanguage(I18n lang);
    }
}
