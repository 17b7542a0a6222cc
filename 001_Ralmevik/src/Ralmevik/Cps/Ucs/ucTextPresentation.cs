using Ralmevik.Cps.Core;
using System.Windows.Forms;

namespace Ralmevik.Cps.Ucs
{
    /// <summary>
    /// A titled text box: the title on the left, the box on the right and a help line below it.
    /// </summary>
    public partial class ucTextPresentation : UserControl, ILanguageChangeAble
    {
        public ucTextPresentation()
        {
            InitializeComponent();
        }

        public string ValueTitle { get { return lbl_Title.Text; } set { lbl_Title.Text = value; } }
        public string ValueHelpeText { get { return lbl_Helper.Text; } set { lbl_Helper.Text = value; } }
        public string Value { get { return textBox1.Text; } set { textBox1.Text = value; } }
        /// <summary>
        /// The most characters the box takes; the callers count bytes themselves.
        /// </summary>
        public int ValueMaxLen { get { return textBox1.MaxLength; } set { textBox1.MaxLength = value; } }
        public bool ValueReadOnly { get { return textBox1.ReadOnly; } set { textBox1.ReadOnly = value; } }
        public int SelectionStart { get { return textBox1.SelectionStart; } set { textBox1.SelectionStart = value; } }

        public string ValueTitleLangToken { get; set; }

        public string ValueTextLangToken { get; set; }

        void ILanguageChangeAble.ChangeLanguage(I18n i18)
        {
            LangToken.Apply(i18, ValueTitleLangToken, lbl_Title);
            LangToken.Apply(i18, ValueTextLangToken, lbl_Helper);
        }
    }
}
