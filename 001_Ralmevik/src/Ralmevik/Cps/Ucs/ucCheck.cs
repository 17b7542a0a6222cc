/*
 * Wraps a check box between a title label and a help label, passes on its CheckStateChanged with
 * this control as sender, and lets a language change reset the three texts from their tokens.
 */
using Ralmevik.Cps.Core;
using System;
using System.Windows.Forms;

namespace Ralmevik.Cps.Ucs
{
    /// <summary>
    /// A titled on/off switch: the title on the left, the check box and its help text on the right.
    /// </summary>
    public partial class ucCheck : UserControl, ILanguageChangeAble
    {
        public ucCheck()
        {
            InitializeComponent();

            // Handlers see this ucCheck as sender, not the inner box; setting ValueOn in code
            // raises the event too when the state changes.
            checkBox1.CheckStateChanged += (s, e) => CheckStateChanged?.Invoke(this, e);
        }

        public event EventHandler CheckStateChanged;

        public string ValueTitle { get { return lbl_Title.Text; } set { lbl_Title.Text = value; } }
        public string CheckBoxText { get { return checkBox1.Text; } set { checkBox1.Text = value; } }
        public string ValueHelpeText { get { return lbl_Helper.Text; } set { lbl_Helper.Text = value; } }
        public bool ValueOn { get { return checkBox1.Checked; } set { checkBox1.Checked = value; } }
        public bool ValueEnabled { get { return checkBox1.Enabled; } set { checkBox1.Enabled = value; } }

        public string ValueTitleLangToken { get; set; }

        public string ValueTextLangToken { get; set; }

        public string ValueCheckboxLangToken { get; set; }

        /// <summary>
        /// The explicit interface implementation means callers reach this only through
        /// ILanguageChangeAble; the title, help and check box texts are each set from their own
        /// token.
        /// </summary>
        void ILanguageChangeAble.ChangeLanguage(I18n i18)
        {
            LangToken.Apply(i18, ValueTitleLangToken, lbl_Title);
            LangToken.Apply(i18, ValueTextLangToken, lbl_Helper);
            LangToken.Apply(i18, ValueCheckboxLangToken, checkBox1);
        }
    }
}
