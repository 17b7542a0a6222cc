using System.Windows.Forms;

namespace Ralmevik.Cps.Ucs
{
    /// <summary>
    /// The language step that the titled controls share with ucTrackBarPresentation.
    /// </summary>
    internal static class LangToken
    {
        /// <summary>
        /// Sets the text of the token; an empty token leaves the text as it is, such as text set
        /// through ValueTitle.
        /// </summary>
        public static void Apply(I18n lang, string token, Control target)
        {
            if (!string.IsNullOrEmpty(token))
                target.Text = lang.GetString(token);
        }
    }
}
