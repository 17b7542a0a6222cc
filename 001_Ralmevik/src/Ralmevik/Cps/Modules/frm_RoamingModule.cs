/*
 * Edits roaming lists. The left view shows each RoamingListInfo in the module's MData, and
 * selecting one fills the right view with checkable channels and the wait-time box. Checking a
 * channel adds its Index to the list's Channels, up to 8, and typing digits sets WaitTime. With
 * Settings.IsRCA, double-clicking the name column opens a text box that renames the list. Edits go
 * straight into the MData objects, and BindData redraws the views from MData after creating,
 * deleting, data changes and language switches.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Ralmevik.Cps.Data;
using Ralmevik.Cps.Pages;
using Ralmevik.Cps.Helpers;
using Ralmevik.Cps.DTO;

namespace Ralmevik.Cps.Modules
{
    public partial class frm_RoamingModule : frm_PageBase
    {
        const string NoneText = "- / -";

        readonly RoamingModule _m;
        /// <summary>
        /// Channels checked in the selected list, kept beside si.Channels and rebuilt on each
        /// selection change.
        /// </summary>
        readonly List<ChannelData> _RoamingListChannels = new List<ChannelData>();

        private bool _isNeedRefeshSettings = false;
        /// <summary>
        /// Stays true from a refused key until the next digit or backspace; while it is true, any
        /// text change, pasted or set by code, is not written to MData.
        /// </summary>
        private bool _keyRejected = false;
        /// <summary>
        /// The open rename editor over the list view, or null; CurrentRGIndex holds the Index of
        /// the list it renames.
        /// </summary>
        private TextBox txtInput;

        private int? CurrentRGIndex = null;
        /// <summary>
        /// GetScrollPos returns a scroll bar position; ItemPoint asks for bar 0, the horizontal
        /// bar, to map a click to a column.
        /// </summary>
        [DllImport("user32")]
        public static extern int GetScrollPos(int hwnd, int nBar);
        public frm_RoamingModule(RoamingModule module) 
            : base(module)
        {
            this.InitializeComponent();
            // Renaming by double click is wired only in RCA mode, and ChangeLanguage regenerates
            // names only outside it.
            if (Settings.IsRCA)
            {
                lv_Scanlists.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listView1_MouseDoubleClick);
            }
            _m = module;
          
            // MData may already be loaded when the panel is created lazily, so it is shown at once
            // instead of waiting for the change event.
            if (_m.MData != null)
                this.BindData();
        }

        #region Overrides

        protected override void OnLoad(EventArgs e) {
           
        }

        protected override void Module_DataObjectChanged(object sender, EventArgs e)
        {
            this.BindData();
        }

        #endregion

        void BindData()
        {
            // Data-changed notices can arrive off the UI thread, so the call is re-posted through
            // Invoke and runs once there.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(this.BindData));
                return;
            }

            // Remember the selected row so it can be reselected after the views are rebuilt.
            int idx = lv_Scanlists.GetSelecteIndex();
            lv_Scanlists.Items.Clear();
            lv_Channels.Items.Clear();
            lbl_Cnt.Text = NoneText;
            lbl_ListInfo.Text = NoneText;

            if (_m.MData?.List == null)
                return;

            var list = _m.MData.List;
            lv_Scanlists.BeginUpdate();
            {
                // Rows show a one-based number, so Index 0 appears as 1; each row's Tag is its
                // RoamingListInfo, read back by GetSelectedTag.
                if (list.Count > 0)
                    list.ForEach(d => lv_Scanlists.Items.Add(new ListViewItem(new string[] { (d.Index + 1).ToString(), d.Name }) { Tag = d }));
            }
            lv_Scanlists.EndUpdate();
            // Reselecting raises SelectedIndexChanged, which refills the channel view. The row is
            // restored only while it still exists: with idx 2 and two lists left, nothing is
            // selected.
            if (idx >= 0 && lv_Scanlists.Items.Count > idx) {
                lv_Scanlists.Items[idx].Selected = true;
                 txt_WaitTime.Text = _m.MData.List[idx].WaitTime.ToString();
            }  
          
            // The footer shows the count against the limit of 8 lists, such as "3 / 8".
            lbl_ListInfo.Text = String.Format("{0} / 8", list.Count);
        }

        void UpdateCntInfoText(RoamingListInfo si)
        {
            string format = _m.ModuleService.I18N.GetString("RoamingModule.SelectedText");
            // The format gets the channels in the list, the cap of 8 and the channels offered,
            // such as 3, 8 and 20.
            lbl_Cnt.Text = String.Format(format, si.Channels.Count, 8, lv_Channels.Items.Count);
        }

        private void lv_Scanlists_SelectedIndexChanged(object sender, EventArgs e)
        {
            RoamingListInfo si = lv_Scanlists.GetSelectedTag<RoamingListInfo>();
            if (si == null) return;

            lv_Channels.BeginUpdate();
            lv_Channels.Items.Clear();
            _RoamingListChannels.Clear();
            // While this is false, ItemChecked skips sorting during the rebuild, and checked rows
            // already in si.Channels are not added again because isExists is true.
            _isNeedRefeshSettings = false;
  
            // Only available channels whose Type is 3 are offered; without channel data the view
            // stays empty.
            var chs = _m.CpsFile.Data.Get<ModuleDataChannel>(DataType.Channel)?.ChannelList.FindAll(a => a.Available && a.Type == 3);
            if (chs == null) { lv_Channels.EndUpdate(); return; }

            for (int i = 0; i < chs.Count; i++) 
            {
                // Frequencies are scaled by 0.000001 and shown with six decimals, so 435000000
                // becomes 435.000000.
                ListViewItem item = new ListViewItem(new string[] { chs[i].Name, (((double)chs[i].TxFreq) * 0.000001).ToString("0.000000"), (((double)chs[i].RxFreq) * 0.000001).ToString("0.000000") })
                {
                    Tag = chs[i],
                    Checked = si.Channels.Exists(a => a == chs[i].Index)
                };
                if (item.Checked)
                    _RoamingListChannels.Add(chs[i]);
                lv_Channels.Items.Add(item);
            }

            lv_Channels.EndUpdate();
            this.UpdateCntInfoText(si);
            
            // The wait time is read from the MData entry with the same Index, or shown as 0 when
            // none matches.
            var listInfo = _m.MData.List.Find(a => a.Index == si.Index);
            txt_WaitTime.Text = listInfo != null ? listInfo.WaitTime.ToString() : "0";
            _isNeedRefeshSettings = true;
            try
            {
                // A rename still open from the previous selection is committed before the editor
                // closes. Non-empty text goes to the subitem it was opened on and to the MData
                // entry of CurrentRGIndex, and empty text is dropped.
                if (txtInput != null)
                {
                    if (txtInput.Text.Length > 0)
                    {
                        ((ListViewItem.ListViewSubItem)txtInput.Tag).Text = txtInput.Text;
                        if (CurrentRGIndex != null)
                            _m.MData.List.Find(t => t.Index == CurrentRGIndex).Name = txtInput.Text;
                    }
                    txtInput.Dispose();
                    txtInput = null;
                }
            }
            catch (Exception){}
        }

        private void lv_Channels_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            ChannelData chn = e.Item.Tag as ChannelData;
            if (chn == null) return;
            RoamingListInfo si = lv_Scanlists.GetSelectedTag<RoamingListInfo>();
            if (si == null) return;

            // isExists decides both branches: checking a channel already in the list adds nothing,
            // and unchecking removes only the first matching Index.
            bool isExists = si.Channels.Exists(a => a == chn.Index);
            if (e.Item.Checked)
            {
                // A channel already in the list stays; a ninth channel is refused by unchecking
                // the item again, which re-enters this handler on the unchecked branch.
                if (!isExists && si.Channels.Count < 8)
                {
                    si.Channels.Add((short)chn.Index);
                    _RoamingListChannels.Add(chn);
                }
                else if (!isExists)
                    e.Item.Checked = false;
            }
            else
            {
                for (int i = 0; i < si.Channels.Count; i++)
                {
                    if (si.Channels[i] == chn.Index)
                    {
                        si.Channels.RemoveAt(i);
                        _RoamingListChannels.Remove(chn);
                        break;
                    }
                }
            }


            this.UpdateCntInfoText(si);

            // Once the selection is loaded, _RoamingListChannels is kept in ascending channel
            // Index order, whatever the order of the checks.
            if (_isNeedRefeshSettings)
                _RoamingListChannels.Sort((a, b) => a.Index.CompareTo(b.Index));
        }

        private void txt_WaitTime_TextChanged(object sender, EventArgs ee)
		{
            try
            {
                if (_keyRejected)
                {
                    return;
                }
                string t = txt_WaitTime.Text.Trim();
                // The pattern admits a sign, digits and a dot, but Convert.ToInt16 must still
                // parse the text: "30" stores 30, while "1.5" or "40000" throws and the message is
                // shown.
                if (Regex.IsMatch(t, @"^[+-]?\d*[.]?\d*$"))
                {
                    var si = lv_Scanlists.GetSelectedTag<RoamingListInfo>();
                    if (si == null)
                    {
                        return;
                    }
                    // An empty box leaves the stored WaitTime unchanged.
                    if (t == "")
                    {
                        return;
                    }
                    short useiTime = Convert.ToInt16(t);
           
                    // The entry is located by Index in MData, so the value is written onto the
                    // list object itself.
                    RoamingListInfo item = _m.MData.List.Find((RoamingListInfo s)=> s.Index == si.Index);
                    if (item != null) {
                        int scanlistIndex = _m.MData.List.IndexOf(item);
                        _m.MData.List[scanlistIndex].WaitTime = useiTime;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void txt_WaitTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace (character 8) get through; any other key is swallowed and
            // flagged.
            if ((e.KeyChar != 8) && (!char.IsDigit(e.KeyChar)))
            {
                e.Handled = true;
                _keyRejected = true;
            }
            else
            {
                _keyRejected = false;
            }
        }

        public override void ChangeLanguage(I18n lang)
        {
            base.ChangeLanguage(lang);
            lbl_WaitTime.Text = lang.GetString("RoamingModule.NameLabel");
            //Channels
            colName.Text = lang.GetString("RoamingModule.RoamingName");
            colTx.Text = lang.GetString("ScanListModule.colTx.Text");
            colRx.Text = lang.GetString("ScanListModule.colRx.Text");
            //ScanLists
            RoamingIndex.Text = lang.GetString("RoamingModule.RoamingIndex");
            RoamingName.Text = lang.GetString("RoamingModule.RoamingName");
            //CrtDelPanel
            btn_Create.Text = lang.GetString("ScanListModule.Create");
            mm_Del.Text = lang.GetString("ScanListModule.Del");
            btn_DelAll.Text = lang.GetString("ScanListModule.Clear");

            // Outside RCA mode, names are rebuilt from the localized prefix plus the one-based
            // index, so Index 2 gets the prefix followed by "3".
            if (!Settings.IsRCA && _m.MData != null)
            {
                for (int i = 0; i < _m.MData.List.Count; i++)
                {
                    _m.MData.List[i].Name = lang.GetString("RoamingListInfo.Name") + (_m.MData.List[i].Index + 1).ToString();
                }
            }
            this.BindData();
        }

    
        private void btn_Create_Click(object sender, EventArgs e)
        {
            if (_m.MData == null)
                return;

            // create new RoamingListInfo
            RoamingListInfo rsi = _m.MData.Create();
            // A null from Create leaves the view as it is.
            if (rsi == null)
                return;

            BindData();
        }

        private void mm_Del_Click(object sender, EventArgs e)
        {
            if (lv_Scanlists.SelectedIndices.Count <= 0)
                return;

            // Deletion needs Yes in the confirmation box.
            if (MessageBoxEx.Confirm("G.ConfirmTitle", "RoamingModule.DelSelectedConfirm") != DialogResult.Yes)
                return;

            // remove selected Roaming lists
            for (int i = 0; i < lv_Scanlists.SelectedIndices.Count; i++)
            {
                // The view allows one selected row, so this loop removes at most one list, the one
                // held in that row's Tag.
                int index = lv_Scanlists.SelectedIndices[i];
                RoamingListInfo si = lv_Scanlists.Items[index].Tag as RoamingListInfo;
                if (si == null) continue;
                _m.MData.Remove(si);
            }

            // clear selection, update ui
            BindData();
            // BindData reselects the old row position, which may now hold another list; clearing
            // the channel view and the selection afterwards leaves nothing selected.
            lv_Channels.Items.Clear();
            lv_Scanlists.SelectedItems.Clear();
            txt_WaitTime.Text = "";
            // The editor is closed and its target index is cleared, so a later commit cannot write
            // its text into MData.
            if (txtInput != null)
            {
                txtInput.Dispose();
                CurrentRGIndex = null;
            }

        }

        private void btn_DelAll_Click(object sender, EventArgs e)
        {
            if (_m.MData == null) return;

            // With no lists, the method returns before asking for confirmation.
            if (_m.MData.List == null || _m.MData.List.Count <= 0)
                return;

            if (MessageBoxEx.Confirm("G.ConfirmTitle", "RoamingModule.DelAllConfirm") != DialogResult.Yes)
                return;

            // remove all Roaming lists
            _m.MData.Clear();

            // clear selection, update ui
            BindData();
            lv_Channels.Items.Clear();
            txt_WaitTime.Text = "";
            // A half-finished rename is dropped along with the lists.
            txtInput?.Dispose();
            txtInput = null;
        }

        private void listView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                Point point = new Point(e.X, e.Y);
                this.ItemPoint(point);
            }
            catch (Exception) { }
        }

        public void ItemPoint(Point e)
        {
            try
            {
                // n counts the columns wholly left of the click, shifted by the scroll offset h.
                // For a row starting at 0, with Index 40 wide and Name 140 wide, a click at x 60
                // passes 40, giving l = 40 and n = 1, the Name column. A click at x 20 leaves n =
                // 0 and returns.
                ListViewItem item = lv_Scanlists.GetItemAt(e.X, e.Y);
                Rectangle bounds = item.GetBounds(ItemBoundsPortion.Entire);
                int l = bounds.Left;
                int n = 0;
                int h = GetScrollPos(lv_Scanlists.Handle.ToInt32(), 0); 
                foreach (ColumnHeader col in lv_Scanlists.Columns)
                {
                    if (e.X + h >= l + col.Width)
                    {
                        l += col.Width;
                        n++;
                    }
                }
                if (n < lv_Scanlists.Columns.Count - 1) {
                    return;
                }
                // Any earlier editor is replaced. The new one sits over the clicked cell, carries
                // that subitem in Tag and the list's Index in CurrentRGIndex, and takes up to 16
                // characters.
                txtInput?.Dispose();
                txtInput = new TextBox();
                txtInput.Parent = lv_Scanlists;

                if (item != null)
                {
                    bounds.X = l;
                    bounds.Width = lv_Scanlists.Columns[n].Width;
                    txtInput.Bounds = bounds;
                    txtInput.Multiline = true;
                    txtInput.Text = item.SubItems[n].Text;
                    txtInput.Tag = item.SubItems[n];
                    CurrentRGIndex = (item.Tag as RoamingListInfo).Index;
                    txtInput.KeyPress += new KeyPressEventHandler(this.txtInput_KeyPress);
                    txtInput.MaxLength = 16;
                    txtInput.Focus();

                }

            }
            catch (Exception) { }
        }


        private void txtInput_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Enter commits the edit into both the subitem and MData. The text box is closed
                // on Enter, when the selection changes, or when lists are deleted.
                if (e.KeyChar == '\r' && txtInput != null)
                {
                    ((ListViewItem.ListViewSubItem)txtInput.Tag).Text = txtInput.Text;
                    // The subitem is updated even when no list index is recorded, and empty text
                    // is committed here, unlike on a selection change.
                    if (CurrentRGIndex != null)
                        _m.MData.List.Find(t => t.Index == CurrentRGIndex).Name = txtInput.Text;
                    txtInput.Dispose();
                    txtInput = null;
                }
            }
            catch (Exception){}
        }
    }
}
