/*
 * Edits a byte of key-lock flags through five check boxes, each mapped to one of the low five
 * bits. The constructor shows or hides the boxes according to Settings flags. BindValue spreads a
 * byte across the boxes and GetValue packs them back into one. ChangeLanguage relabels the title
 * and every box from fixed tokens.
 */
using Ralmevik.Cps.Core;
using Ralmevik.Cps.DTO;
using System;
using System.Windows.Forms;

namespace Ralmevik.Cps.Ucs
{
    public partial class uc_KeyLock : UserControl,ILanguageChangeAble
    {
        public uc_KeyLock()
        {
            
            InitializeComponent();

                // When the master flag is off, every box is hidden. Otherwise boxes 2 and 3 are
                // always shown, and boxes 1, 4 and 5 follow their own flags. Hiding a box does not
                // clear it, so GetValue still counts its Checked state.
                if (Settings.BasicSettingModule_KeyLockVisable)
                {
                cb_1.Visible = Settings.BasicSettingModule_PttKeyLockVisable;
                cb_2.Visible = true;
                   cb_3.Visible = true;
                if (!Settings.BasicSettingModule_ChennelKeyLockVisable)
                {
                    cb_4.Visible = false;
                }
                else
                {
                    cb_4.Visible = true;
                }

                if (!Settings.BasicSettingModule_TopKeyLockVisable)
                {
                    cb_5.Visible = false;
                }
                else
                {
                    cb_5.Visible = true;
                }
            }
                else
                {
                    cb_1.Visible = false;
                    cb_2.Visible = false;
                    cb_3.Visible = false;
                    cb_4.Visible = false;
                    cb_5.Visible = false;
                }
        }

        public string ValueTitle
        {
            get { return lbl_Title.Text; }
            set { lbl_Title.Text = value; }
        }

        /// <summary>
        /// Bit 0x01 drives cb_1, 0x02 cb_2, 0x04 cb_3, 0x08 cb_4 and 0x10 cb_5; for example, 0x09
        /// checks cb_1 and cb_4. Bits 0x20 to 0x80 are ignored. The panel shows cb_4 second, so the
        /// on-screen order differs from the bit order.
        /// </summary>
        public void BindValue(byte v)
        {
            cb_1.Checked = (v & 0x01) == 0x01;
            cb_2.Checked = (v & 0x02) == 0x02;
            cb_3.Checked = (v & 0x04) == 0x04;
            cb_4.Checked = (v & 0x08) == 0x08;
            cb_5.Checked = (v & 0x10) == 0x10;
        }

        /// <summary>
        /// Reverses BindValue over the low five bits, so the result is at most 0x1F. For example,
        /// BindValue(0xFF) followed by GetValue returns 0x1F.
        /// </summary>
        public byte GetValue()
        {
            int a = 0;
            if (cb_1.Checked)
                a += 0x01;
            if (cb_2.Checked)
                a += 0x02;
            if (cb_3.Checked)
                a += 0x04;
            if (cb_4.Checked)
                a += 0x08;
            if (cb_5.Checked)
                a += 0x10;
            return (byte)a;
        }

        /// <summary>
        /// Overwrites every text unconditionally with whatever the lookup returns for each token.
        /// </summary>
        public void ChangeLanguage(I18n lang)
        {
            lbl_Title.Text = lang.GetString("BaseConfigsModule.KeyLockTypes.Title");
            cb_1.Text = lang.GetString("BaseConfigsModule.KeyLockTypes.1");
            cb_2.Text = lang.GetString("BaseConfigsModule.KeyLockTypes.2");
            cb_3.Text = lang.GetString("BaseConfigsModule.KeyLockTypes.3");
            cb_4.Text = lang.GetString("BaseConfigsModule.KeyLockTypes.4");
            cb_5.Text = lang.GetString("BaseConfigsModule.KeyLockTypes.5");
        }

        private void Uc_KeyLock_Load(object sender, EventArgs e)
        {

        }
    }
}
