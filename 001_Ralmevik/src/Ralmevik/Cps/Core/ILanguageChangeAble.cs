/*
 * Objects that re-read their texts from I18n when the language changes.
 */
namespace Ralmevik.Cps.Core
{
    public interface ILanguageChangeAble
    {
        void ChangeLanguage(I18n lang);
    }
}
