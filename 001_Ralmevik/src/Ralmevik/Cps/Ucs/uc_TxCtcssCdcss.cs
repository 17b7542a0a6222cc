using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Ralmevik.Cps.Ucs
{
    /// <summary>
    /// A CTCSS/CDCSS choice: the type (0 off, 1 CTCSS, 2 CDCSS, 3 inverted CDCSS) and the tone or
    /// code of that type's table, which can also be typed when CanSubEdit is on.
    /// </summary>
    public partial class uc_TxCtcssCdcss : UserControl
    {
        private string _textSub;

        public uc_TxCtcssCdcss()
        {
            InitializeComponent();

            cb_Type.Items.AddRange(new object[] { "OFF", "CTCSS", "CDCSS N", "CDCSS I" });
            cb_Type.SelectedIndexChanged += cb_Type_SelectedIndexChanged;
            cb_Type.SelectedIndex = 0;
        }

        public string TextMain { get { return lbl_Main.Text; } set { lbl_Main.Text = value; } }

        /// <summary>
        /// The text the code box shows while the type is off.
        /// </summary>
        public string TextSub { get { return _textSub; } set { _textSub = value; cb_Sub.Text = value; } }

        public bool CanSubEdit
        {
            get { return cb_Sub.DropDownStyle == ComboBoxStyle.DropDown; }
            set { cb_Sub.DropDownStyle = value ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList; }
        }

        /// <summary>
        /// The code text shown by the last SetValue.
        /// </summary>
        public string uc_Sub_first { get; private set; }

        /// <summary>
        /// The table of a type: none for 0, the CTCSS tones for 1, the DCS codes for 2 and 3.
        /// </summary>
        private static List<CtcssCdcssCode> CodesOf(int type)
        {
            return type == 1 ? CtcssCdcssCode.Ctcss : type == 2 || type == 3 ? CtcssCdcssCode.Cdcss : null;
        }

        /// <summary>
        /// The code box is refilled only when the table changes, so switching between the two
        /// CDCSS types keeps the code. A new table starts at its first entry.
        /// </summary>
        private void cb_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            var codes = CodesOf(cb_Type.SelectedIndex);
            cb_Sub.Enabled = codes != null;
            if (cb_Sub.Tag == codes)
                return;
            cb_Sub.Tag = codes;
            cb_Sub.Items.Clear();
            if (codes == null)
            {
                cb_Sub.Text = _textSub;
                return;
            }
            cb_Sub.Items.AddRange(codes.ToArray());
            cb_Sub.SelectedIndex = 0;
        }

        public void ResetValue()
        {
            cb_Type.SelectedIndex = 0;
        }

        /// <summary>
        /// Shows a stored type and code; vt tells which number of the table entry the code is. A
        /// code that no entry has leaves the code box empty.
        /// </summary>
        public void SetValue(byte type, ushort code, ValueType vt)
        {
            cb_Type.SelectedIndex = type;
            var codes = CodesOf(type);
            if (codes != null)
                cb_Sub.SelectedIndex = codes.FindIndex(c => c.GetFinalValueToWrite(vt) == code);
            uc_Sub_first = cb_Sub.Text;
        }

        public void SetValue_uc_Sub(string s)
        {
            cb_Sub.Text = s;
        }

        /// <summary>
        /// The type and the table entry whose text the code box shows (null for type 0). A typed
        /// text that is no entry of the table throws a FormatException.
        /// </summary>
        public Tuple<byte, CtcssCdcssCode> GetValue()
        {
            var type = (byte)cb_Type.SelectedIndex;
            var codes = CodesOf(type);
            if (codes == null)
                return Tuple.Create(type, (CtcssCdcssCode)null);
            var text = cb_Sub.Text.Trim();
            var code = codes.Find(c => string.Equals(c.Text, text, StringComparison.OrdinalIgnoreCase));
            if (code == null)
                throw new FormatException(lbl_Main.Text + ": " + text);
            return Tuple.Create(type, code);
        }

        /// <summary>
        /// Copies the left choice to the right one.
        /// </summary>
        public void btn_Right_SetValue(uc_TxCtcssCdcss left, uc_TxCtcssCdcss right)
        {
            Copy(left, right);
        }

        /// <summary>
        /// Copies the right choice to the left one.
        /// </summary>
        public void btn_Left_SetValue(uc_TxCtcssCdcss left, uc_TxCtcssCdcss right)
        {
            Copy(right, left);
        }

        private static void Copy(uc_TxCtcssCdcss from, uc_TxCtcssCdcss to)
        {
            to.cb_Type.SelectedIndex = from.cb_Type.SelectedIndex;
            to.cb_Sub.Text = from.cb_Sub.Text;
        }

        /// <summary>
        /// Copies the transmit frequency to the receive one.
        /// </summary>
        public void btn_Right_SetHz(ucNumberPresentation tx, ucNumberPresentation rx)
        {
            rx.Value = tx.Value;
        }
    }
}
