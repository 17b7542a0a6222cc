namespace Ralmevik.Cps.Core
{
    /// <summary>
    /// A value with a text that follows the language through its token.
    /// </summary>
    public class LangchangeAbleText<T> : ILanguageChangeAble
    {
        public T Value { get; set; }

        public string Text { get; set; }

        public string TextToken { get; set; }

        /// <summary>An empty token leaves Text as it is.</summary>
        public void ChangeLanguage(I18n lang)
        {
            if (!string.IsNullOrEmpty(TextToken))
                Text = lang.GetString(TextToken);
        }

        public override string ToString()
        {
            return Text;
        }
    }
}
