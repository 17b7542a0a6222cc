using System.Windows.Forms;

using Ralmevik.Cps.Core;

namespace Ralmevik.Cps.Helpers
{
    /// <summary>
    /// Message boxes whose title and text are language keys.
    /// </summary>
    public static class MessageBoxEx
    {
        public static DialogResult Confirm(string titleToken, string textToken)
        {
            return Show(titleToken, textToken, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        public static void Warn(string titleToken, string textToken)
        {
            Show(titleToken, textToken, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>A text that is no key, such as an exception's message, is shown as it is.</summary>
        public static void Error(string titleToken, string text)
        {
            Show(titleToken, text, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private static DialogResult Show(string titleToken, string textToken, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            I18n lang = App.Instance.ModuleService.I18N;
            return MessageBox.Show(lang.GetString(textToken), lang.GetString(titleToken), buttons, icon);
        }
    }
}
