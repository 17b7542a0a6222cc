using Ralmevik.Cps.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Ralmevik.Cps.Ucs
{
    /// <summary>
    /// A titled drop-down list: the title on the left, the list and its help text on the right.
    /// The items are the objects themselves, shown by ToString or by DisplayMember.
    /// </summary>
    public partial class ucComboBoxPresentation : UserControl, ILanguageChangeAble
    {
        public ucComboBoxPresentation()
        {
            InitializeComponent();

            comboBox1.SelectedIndexChanged += (s, e) => SelectIndexChanged?.Invoke(this, e);
        }

        public event EventHandler SelectIndexChanged;

        public string ValueTitle { get { return lbl_Title.Text; } set { lbl_Title.Text = value; } }
        public string ValueText { get { return lbl_Helper.Text; } set { lbl_Helper.Text = value; } }
        public bool ValueEnable { get { return comboBox1.Enabled; } set { comboBox1.Enabled = value; } }
        public string DisplayMember { get { return comboBox1.DisplayMember; } set { comboBox1.DisplayMember = value; } }
        public string ValueMember { get { return comboBox1.ValueMember; } set { comboBox1.ValueMember = value; } }
        public int DropDownHeight { get { return comboBox1.DropDownHeight; } set { comboBox1.DropDownHeight = value; } }

        /// <summary>
        /// With CanEdit off the list only offers its items; on, text can be typed too.
        /// </summary>
        public bool CanEdit
        {
            get { return comboBox1.DropDownStyle == ComboBoxStyle.DropDown; }
            set { comboBox1.DropDownStyle = value ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList; }
        }

        /// <summary>
        /// The selected item; null clears the selection.
        /// </summary>
        public object Value
        {
            get { return comboBox1.SelectedItem; }
            set
            {
                if (value == null)
                    comboBox1.SelectedIndex = -1;
                else
                    comboBox1.SelectedItem = value;
            }
        }

        /// <summary>
        /// Replaces the items. The selected item stays selected if it is among the new ones, so
        /// rebinding a shared list after a language change keeps the choice.
        /// </summary>
        public void SetItems<T>(IEnumerable<T> items)
        {
            var selected = comboBox1.SelectedItem;
            comboBox1.BeginUpdate();
            comboBox1.Items.Clear();
            comboBox1.Items.AddRange(items.Cast<object>().ToArray());
            comboBox1.EndUpdate();
            if (selected != null && comboBox1.Items.Contains(selected))
                comboBox1.SelectedItem = selected;
        }

        /// <summary>
        /// Selects the first item that matches. With no match the selection stays as it was,
        /// which is why callers set Value to null first where a stale choice must not show.
        /// </summary>
        public void SetDDLValue(Func<object, bool> match)
        {
            for (int i = 0; i < comboBox1.Items.Count; i++)
            {
                if (match(comboBox1.Items[i]))
                {
                    comboBox1.SelectedIndex = i;
                    return;
                }
            }
        }

        public void SetDDLIndex(int index)
        {
            comboBox1.SelectedIndex = index;
        }

        /// <summary>
        /// Whether the list is open.
        /// </summary>
        public bool ComboxDropBool { get { return comboBox1.DroppedDown; } }

        /// <summary>
        /// Closes the list.
        /// </summary>
        public void SetFalseDrop()
        {
            comboBox1.DroppedDown = false;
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
