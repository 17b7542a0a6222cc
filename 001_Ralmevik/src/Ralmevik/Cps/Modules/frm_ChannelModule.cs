/*
 * Lists a channel block and opens an editor over the list. The constructor wires both editors'
 * OnOk and OnRefresh to rebuild the list, so names and frequencies changed in an editor show at
 * once. A new data object hides any open editor and rebuilds the list. Each list item holds its
 * ChannelData object as its tag, which is how a double-click finds the channel to edit.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Ralmevik.Cps.DTO;
using Ralmevik.Cps.Helpers;
using Ralmevik.Cps.Pages;
using Ralmevik.Cps.Ucs;

namespace Ralmevik.Cps.Modules
{
    /// <summary>
    /// The channel page: the list of the channels, and on a double-click the analog (type 1) or
    /// digital (types 2 and 3) editor for the clicked channel. The editors write into the
    /// channel themselves and hide their host panel when closed.
    /// </summary>
    public class frm_ChannelModule : frm_PageBase
    {
        private readonly ChannelModule _m;

        public frm_ChannelModule(ChannelModule m) : base(m)
        {
            _m = m;
            InitializeComponent();
            uc_An.OnOk += Editor_Changed;
            uc_An.OnRefresh += Editor_Changed;
            uc_Di.OnOk += Editor_Changed;
            uc_Di.OnRefresh += Editor_Changed;
            BindData();
        }

        public override void ChangeLanguage(I18n lang)
        {
            base.ChangeLanguage(lang);
            colName.Text = lang.GetString("AnChannel.Name");
            colRx.Text = lang.GetString("AnChannel.RxFreq");
            colTx.Text = lang.GetString("AnChannel.TxFreq");
            colType.Text = lang.GetString("ChannelModule.colType.Text");
            uc_An.ChangeLanguage(lang);
            uc_Di.ChangeLanguage(lang);
        }

        protected override void Module_DataObjectChanged(object sender, EventArgs e)
        {
            // The editor was bound to channels of the previous object, so it is hidden before the
            // list is rebuilt.
            pnl_Editor.Hide();
            BindData();
        }

        /// <summary>
        /// Lists the available channels, keeping the selected row.
        /// </summary>
        private void BindData()
        {
            // The row is restored by position, not by channel. If the list changes, the same index
            // may hold another channel, and an index past the new end selects nothing.
            int idx = lv_Channels.GetSelecteIndex();
            lv_Channels.BeginUpdate();
            lv_Channels.Items.Clear();
            if (_m.MData?.ChannelList != null)
            {
                foreach (var ch in _m.MData.ChannelList.FindAll(a => a.Available))
                {
                    // Frequencies are stored in Hz and shown in MHz, e.g. 438500000 as 438.500000.
                    lv_Channels.Items.Add(new ListViewItem(new string[] { ch.Name, (ch.RxFreq * 0.000001).ToString("0.000000"), (ch.TxFreq * 0.000001).ToString("0.000000"), TypeText(ch.Type) }) { Tag = ch });
                }
            }
            lv_Channels.EndUpdate();
            if (idx >= 0 && idx < lv_Channels.Items.Count)
                lv_Channels.Items[idx].Selected = true;
        }

        private static string TypeText(byte type)
        {
            switch (type)
            {
                case 1: return "ANA";
                case 2: return "PDT";
                case 3: return "DIG";
            }
            // Any other type shows as its number, e.g. 4 as "4".
            return type.ToString();
        }

        private void lv_Channels_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            var ch = lv_Channels.GetSelectedTag<ChannelData>();
            if (ch == null) return;
            OpenEditor(ch);
        }

        /// <summary>
        /// Shows the editor for the channel; its Prev and Next walk the channels of the same kind.
        /// </summary>
        private void OpenEditor(ChannelData ch)
        {
            var all = _m.MData.ChannelList;
            // Every type other than RadioProtocol.Analog goes to the digital editor, not only
            // types 2 and 3.
            bool analog = ch.Type == (byte)RadioProtocol.Analog;
            // For example, with available types 1, 2, 1, 3, clicking the second type-1 channel
            // gives a kind list of two channels and the index 1. The full list goes to the editor
            // as well.
            List<ChannelData> kind = all.FindAll(a => a.Available && (a.Type == (byte)RadioProtocol.Analog) == analog);
            if (analog)
                uc_An.BindChannels(kind, kind.IndexOf(ch), all);
            else
                uc_Di.BindChannels(kind, kind.IndexOf(ch), all);
            uc_An.Visible = analog;
            uc_Di.Visible = !analog;
            // The panel and the list both fill the page, so the panel is raised to cover the list.
            pnl_Editor.Show();
            pnl_Editor.BringToFront();
        }

        private void Editor_Changed(object sender, EventArgs e)
        {
            BindData();
        }

        private ListView lv_Channels;
        private ColumnHeader colName;
        private ColumnHeader colRx;
        private ColumnHeader colTx;
        private ColumnHeader colType;
        private Panel pnl_Editor;
        private UcChannelAn uc_An;
        private UcChannelDi uc_Di;

        private void InitializeComponent()
        {
            this.lv_Channels = new System.Windows.Forms.ListView();
            this.colName = new System.Windows.Forms.ColumnHeader();
            this.colRx = new System.Windows.Forms.ColumnHeader();
            this.colTx = new System.Windows.Forms.ColumnHeader();
            this.colType = new System.Windows.Forms.ColumnHeader();
            this.pnl_Editor = new System.Windows.Forms.Panel();
            this.uc_An = new Ralmevik.Cps.Ucs.UcChannelAn();
            this.uc_Di = new Ralmevik.Cps.Ucs.UcChannelDi();
            this.pnl_Editor.SuspendLayout();
            this.SuspendLayout();
            // 
            // lv_Channels
            // 
            this.lv_Channels.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colName,
            this.colRx,
            this.colTx,
            this.colType});
            this.lv_Channels.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lv_Channels.FullRowSelect = true;
            this.lv_Channels.GridLines = true;
            this.lv_Channels.HideSelection = false;
            this.lv_Channels.MultiSelect = false;
            this.lv_Channels.Name = "lv_Channels";
            this.lv_Channels.TabIndex = 0;
            this.lv_Channels.UseCompatibleStateImageBehavior = false;
            this.lv_Channels.View = System.Windows.Forms.View.Details;
            this.lv_Channels.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lv_Channels_MouseDoubleClick);
            // 
            // colName
            // 
            this.colName.Text = "信道名称";
            this.colName.Width = 200;
            // 
            // colRx
            // 
            this.colRx.Text = "接收频率";
            this.colRx.Width = 140;
            // 
            // colTx
            // 
            this.colTx.Text = "发射频率";
            this.colTx.Width = 140;
            // 
            // colType
            // 
            this.colType.Text = "类型";
            this.colType.Width = 80;
            // 
            // pnl_Editor
            // 
            this.pnl_Editor.AutoScroll = true;
            this.pnl_Editor.Controls.Add(this.uc_An);
            this.pnl_Editor.Controls.Add(this.uc_Di);
            this.pnl_Editor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Editor.Name = "pnl_Editor";
            this.pnl_Editor.TabIndex = 1;
            this.pnl_Editor.Visible = false;
            // 
            // uc_An
            // 
            this.uc_An.Location = new System.Drawing.Point(0, 0);
            this.uc_An.Name = "uc_An";
            // 
            // uc_Di
            // 
            this.uc_Di.Location = new System.Drawing.Point(0, 0);
            this.uc_Di.Name = "uc_Di";
            // 
            // frm_ChannelModule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(843, 521);
            this.Controls.Add(this.pnl_Editor);
            this.Controls.Add(this.lv_Channels);
            this.Name = "frm_ChannelModule";
            this.pnl_Editor.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
