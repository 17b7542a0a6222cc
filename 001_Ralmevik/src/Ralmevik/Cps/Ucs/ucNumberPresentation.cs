using Ralmevik.Cps.Core;
using System;
using System.Windows.Forms;

namespace Ralmevik.Cps.Ucs
{
    /// <summary>
    /// A titled number box: the title on the left, the number and its help text (such as the
    /// allowed range) on the right.
    /// </summary>
    public partial class ucNumberPresentation : UserControl, ILanguageChangeAble
    {
        public ucNumberPresentation()
        {
            InitializeComponent();

            numericUpDown1.ValueChanged += (s, e) => ValueChanged?.Invoke(this, e);
        }

        public event EventHandler ValueChanged;

        public string ValueTitle { get { return lbl_Title.Text; } set { lbl_Title.Text = value; } }
        public string ValueText { get { return lbl_Helper.Text; } set { lbl_Helper.Text = value; } }
        public int DecimalPlaces { get { return numericUpDown1.DecimalPlaces; } set { numericUpDown1.DecimalPlaces = value; } }
        public decimal Increment { get { return numericUpDown1.Increment; } set { numericUpDown1.Increment = value; } }
        public decimal ValueMax { get { return numericUpDown1.Maximum; } set { numericUpDown1.Maximum = value; } }
        public decimal ValueMin { get { return numericUpDown1.Minimum; } set { numericUpDown1.Minimum = value; } }
        public bool ValueReadOnly { get { return numericUpDown1.ReadOnly; } set { numericUpDown1.ReadOnly = value; } }

        /// <summary>
        /// Out-of-range input is clamped, as the box does with typed text, because NumericUpDown
        /// throws on it. For example, with ValueMax 480, setting 500 gives 480.
        /// </summary>
        public decimal Value
        {
            get { return numericUpDown1.Value; }
            set { numericUpDown1.Value = Math.Max(numericUpDown1.Minimum, Math.Min(numericUpDown1.Maximum, value)); }
        }

        public string ValueTitleLangToken { get; set; }

        public string ValueTextLangToken { get; set; }

        void ILanguageChangeAble.ChangeLanguage(I18n i18)
        {
            LangToken.Apply(i18, ValueTitleLangToken, lbl_Title);
            LangToken.Apply(i18, ValueTextLangToken, lbl_Helper);
        }
    }
}
