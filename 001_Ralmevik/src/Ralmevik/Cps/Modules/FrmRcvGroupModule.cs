/*
 * Edits receive groups. The left list shows each group held in the module's Data.List. Selecting
 * one fills the right checkbox list with the file's group-call contacts, checked where a contact's
 * Idx is in that group's IndexOfPhoneList. Checking and unchecking write straight into that list,
 * capped at MAX_RX_GRP_LIST_MEMBER, and the counter labels are refreshed after each change.
 * Toolbar buttons create, delete or clear groups and then rebuild the left list through BindData.
 * In RCA mode a double-click opens a floating TextBox over a group's name, and the typed name is
 * saved to the RgInfo on Enter or when another group is selected.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Ralmevik.Cps.Core;
using Ralmevik.Cps.Data;
using Ralmevik.Cps.DTO;
using Ralmevik.Cps.Helpers;
using Ralmevik.Cps.Pages;

namespace Ralmevik.Cps.Modules
{
    public partial class FrmRcvGroupModule : frm_PageBase
    {
        /// <summary>
        /// Placeholder shown in both counter labels while no group data or no selection is loaded.
        /// </summary>
        const string NoneText = "- / -";
        /// <summary>
        /// Module that owns the receive-group data; this form reads and changes _m.Data in place
        /// rather than working on a copy.
        /// </summary>
        private readonly RcvGroupModule _m;

        #region 多语言

        /// <summary>
        /// Set in ChangeLanguage and used to localize the contact type column, so it must be set
        /// before a group is selected.
        /// </summary>
        private I18n Lang; //多语言

        #endregion


        /// <summary>
        /// Win32 GetScrollPos; ItemPoint passes bar 0, the horizontal bar, so click positions are
        /// offset by the scrolled distance.
        /// </summary>
        [DllImport("user32")]
        public static extern int GetScrollPos(int hwnd, int nBar);

        /// <summary>
        /// Floating editor for a group name, created by ItemPoint; null when no edit is open.
        /// </summary>
        private TextBox txtInput;
        /// <summary>
        /// Index of the RgInfo being renamed, used to find it again in Data.List when the edit is
        /// committed.
        /// </summary>
        int? CurrentRGIndex;
        public FrmRcvGroupModule(RcvGroupModule m) : base(m)
        {
            InitializeComponent();
            // Name editing is wired only in RCA mode, where the left list shows names; otherwise
            // it shows indices, which are not edited here.
            if (Settings.IsRCA)
            {
                this.lv_lists.MouseDoubleClick += listView1_MouseDoubleClick;    
            }
            
            //列表双缓冲
            lv_lists.UseDoubleBuffer();
            lv_Channels.UseDoubleBuffer();
            // _m is assigned before BindData, which reads it; data that arrives later is bound
            // through Module_DataObjectChanged.
            _m = m;
            if (_m.Data != null)
                BindData();
        }

        public override void ChangeLanguage(I18n lang)
        {
            base.ChangeLanguage(lang);
            // Keeps the I18n instance for later lookups, then relabels the toolbar, the selection
            // buttons and the column headers.
            this.Lang = lang;
            btn_Create.Text = lang.GetString("RcvGroupModule.Create");
            mm_Del.Text = lang.GetString("RcvGroupModule.Del");
            btn_DelAll.Text = lang.GetString("RcvGroupModule.Clear");

            btn_SelAll.Text = lang.GetString("RcvGroupModule.SelAll");
            btn_SelInver.Text = lang.GetString("RcvGroupModule.SelReserv");
            btn_SelClear.Text = lang.GetString("RcvGroupModule.SelClear");
            colCtName.Text = lang.GetString("RcvGroupModule.colCtName.Text");
            colCtType.Text = lang.GetString("RcvGroupModule.colCtType.Text");
            columnHeader1.Text = lang.GetString("RcvGroupModule.columnHeader1.Text");
        }

        /// <summary>
        /// Runs when the module reports new data (RcvGroupModule.BindData calls
        /// ThrowDataObjectChanged), rebuilding both lists.
        /// </summary>
        protected override void Module_DataObjectChanged(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// Left empty and without base.OnLoad, so nothing happens at load; binding is done in the
        /// constructor and on data changes.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
        }

        private void BindData()
        {
            // The caller may be off the control's thread, so the call is re-run through Invoke and
            // returns here.
            if (this.InvokeRequired)
            {
                Invoke(new MethodInvoker(BindData));
                return;
            }
            // Both lists and labels are reset first, so with no data the panel is left empty with
            // the placeholders; the right list stays empty until a group is selected.
            lv_lists.Items.Clear();
            
            //contack
            lv_Channels.Items.Clear();
            lbl_Info.Text = NoneText;
            lbl_Cnt.Text = NoneText;
            //lv_lists
            if (_m.Data?.List == null)
                return;
            var isRCA = Settings.IsRCA;
            
            var list = _m.Data.List;
            lv_lists.BeginUpdate();
            lv_lists.Items.Clear();
            //组列表文本

            if (list.Count > 0)
            {
                list.ForEach(d =>
                {
                    var t = d.Name;
                    // Outside RCA mode the row shows the group's Index instead of its Name, e.g. a
                    // group with Index 3 shows "3".
                    if (!isRCA)
                    {
                        t = d.Index.ToString();
                    }
                    // The RgInfo is kept in Tag so the selection handlers can get the group back
                    // with GetSelectedTag.
                    var lvi = new ListViewItem(t)
                    {
                        Tag = d, ImageIndex = 0
                    };
                    lv_lists.Items.Add(lvi);
                });
            }
            lv_lists.EndUpdate();
            // Shows used groups against the maximum, e.g. 5 groups display as "5 / " followed by
            // MAX_RX_GRP_LIST_CNT.
            lbl_Info.Text = $"{list.Count} / {_m.Data.MAX_RX_GRP_LIST_CNT}";
        }

        private void lv_lists_SelectedIndexChanged(object sender, EventArgs e)
        {
            //获取接收组对象
            var rg = Ext.GetSelectedTag<RgInfo>(lv_lists);
            // With nothing selected, the right list and any open name editor are left as they are.
            if (rg == null)
                return;

            //刷新List
            lv_Channels.BeginUpdate();
            lv_Channels.Items.Clear();
            // Contacts come from the whole CPS file, not from this module's data block; without
            // them the right list stays empty.
            var mct = _m.CpsFile.Data.Ct;
            if (mct == null)
            {
                lv_Channels.EndUpdate();
                return;
            }
            // Only group-call contacts are offered; a row starts checked when its Idx already
            // appears in the group's IndexOfPhoneList.
            mct.L.Where(a => a.Type == PCallInfoType.GroupCall).ToList().ForEach(c =>
            {
                // The first column is left blank; the type column shows the localized text for the
                // PCallInfoType value.
                var lvi = new ListViewItem(new[] {null, c.Name, Lang.GetString(c.Type.ToString())})
                {
                    Tag = c, Checked = rg.IndexOfPhoneList.Exists(a => a == c.Idx)
                };
                lv_Channels.Items.Add(lvi);
            });
            lv_Channels.EndUpdate();
            // Refreshed after the rebuild so the total counts only the group-call rows just added.
            UpdateCntInfo(rg);
            // Commits a pending rename when the user moves to another group. Non-empty text goes
            // to the row and to the RgInfo matched by CurrentRGIndex, empty text is dropped, and
            // the editor is disposed either way.
            try
            {
                if (txtInput != null)
                {
                    if (txtInput.Text.Length > 0)
                    {
                        ((ListViewItem.ListViewSubItem) txtInput.Tag).Text = txtInput.Text;
                        if (CurrentRGIndex.HasValue)
                            _m.Data.List.Find(t => t.Index == CurrentRGIndex).Name = txtInput.Text;
                    }

                    txtInput.Dispose();
                    txtInput = null;
                }
            }
            catch (Exception){}
        }

        /// <summary>
        /// 更新计数器
        /// </summary>
        /// <param name="rg"></param>
        private void UpdateCntInfo(RgInfo rg)
        {
            // The localized text is a format string taking the member count, the member limit and
            // the number of listed contacts, e.g. 3 members among 40 rows gives 3,
            // MAX_RX_GRP_LIST_MEMBER, 40.
            var lang = _m.ModuleService.I18N.GetString("RcvGroupModule.SelectedText");
            lbl_Cnt.Text = string.Format(lang, rg.IndexOfPhoneList.Count, _m.Data.MAX_RX_GRP_LIST_MEMBER, lv_Channels.Items.Count);
        }
        /// <summary>
        /// 新建
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Create_Click(object sender, EventArgs e)
        {
            if (_m.Data == null)
                return;

            // A null result from Create ends the handler without rebuilding the list.
            if (_m.Data.Create() == null)
                return;
            BindData();
        }

        /// <summary>
        /// 选中列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lv_Channels_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // Rows without a PCallInfo tag are ignored.
            if (!(e.Item.Tag is PCallInfo item))
                return;
            // The change is applied to the group selected on the left; with none selected it is
            // not recorded.
            var rg = Ext.GetSelectedTag<RgInfo>(lv_lists);
            if (rg == null)
                return;
            // Checked against the existing list so that re-checking a row never adds the same Idx
            // twice.
            var exists = rg.IndexOfPhoneList.Exists(a => a == item.Idx); //组播对象是否存在列表
            // When the group already holds MAX_RX_GRP_LIST_MEMBER entries, the new check is
            // reverted. That assignment raises ItemChecked again with Checked false, which finds
            // no matching Idx and removes nothing.
            if (e.Item.Checked)
            {
                //选中
                if (!exists && rg.IndexOfPhoneList.Count < _m.Data.MAX_RX_GRP_LIST_MEMBER)
                    rg.IndexOfPhoneList.Add(item.Idx);
                else if (!exists) e.Item.Checked = false;
            }
            else
            {
                //取消
                for (int i = 0; i < rg.IndexOfPhoneList.Count; i++)
                {
                    // Only the first matching Idx is removed; the add path keeps entries unique,
                    // so one removal is enough.
                    if (rg.IndexOfPhoneList[i] == item.Idx)
                    {
                        rg.IndexOfPhoneList.RemoveAt(i);
                        break;
                    }
                }
            }
            // Runs on every check change, including reverted ones, so the label keeps matching
            // IndexOfPhoneList.
            UpdateCntInfo(rg);
        }
        /// <summary>
        /// 选中全部
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_SelAll_Click(object sender, EventArgs e)
        {
            DoActionToList(ActionType.SelAll);
        }
        
        private void btn_SelInver_Click(object sender, EventArgs e)
        {
            DoActionToList(ActionType.SelReverse);
        }

        private void btn_SelClear_Click(object sender, EventArgs e)
        {
            DoActionToList(ActionType.SelClear);
        }
        /// <summary>
        /// 列表的动作
        /// </summary>
        /// <param name="type"></param>
        private void DoActionToList(ActionType type)
        {
            //选择
            foreach (ListViewItem item in lv_Channels.Items)
            {
                // Each Checked assignment raises lv_Channels_ItemChecked, and that handler is what
                // updates the group. SelAll therefore stops adding once the member limit is
                // reached, and the remaining rows flip back to unchecked.
                switch (type)
                {
                    case ActionType.SelAll: //全选
                        item.Checked = true;
                        break;
                    // Rows are toggled in list order, so whether a newly checked row fits under
                    // the limit depends on how many earlier rows have been unchecked by then.
                    case ActionType.SelReverse: //反选
                        item.Checked = !item.Checked;
                        break;
                    case ActionType.SelClear: //清空
                        item.Checked = false;
                        break;
                    default:
                        // Only the three ActionType values are handled; any other value throws.
                        throw new ArgumentOutOfRangeException(nameof(type), type, null);
                }
            }
        }

        /// <summary>
        /// 删除选中的组
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mm_Del_Click(object sender, EventArgs e)
        {
            // The left list is single-select, so at most one group is removed per click.
            if (lv_lists.SelectedIndices.Count <= 0)
                return;
            if (MessageBoxEx.Confirm("G.ConfirmTitle", "RcvGroupModule.DelSelectedConfirm") != DialogResult.Yes)
                return;

            for (int i = 0; i < lv_lists.SelectedIndices.Count; i++)
            {
                var index = lv_lists.SelectedIndices[i];
                var item = lv_lists.Items[index];
                // The group is removed from Data.List by reference, through the RgInfo stored in
                // the row Tag.
                if (item.Tag is RgInfo m)
                    _m.Data.List.Remove(m);
            }
            // Rebuilding also clears the right list and the counters, since the removed group's
            // selection is gone.
            BindData();
            // An open name editor is disposed and its target index forgotten, so a later commit
            // cannot rename by the old index.
            if (txtInput != null)
            {
                txtInput.Dispose();
                CurrentRGIndex = null;
            }
        }

        /// <summary>
        /// 清空所有接收组
        /// </summary>
        private void btn_DelAll_Click(object sender, EventArgs e)
        {
            // With nothing to clear, no confirmation is shown.
            if (_m.Data?.List == null || _m.Data.List.Count <= 0)
                return;
            if (MessageBoxEx.Confirm("G.ConfirmTitle", "RcvGroupModule.DelAllConfirm") != DialogResult.Yes)
                return;
            // Data.Clear empties the groups; BindData then resets both lists and labels.
            _m.Data.Clear();
            BindData();
            // The edit box belongs to a group that is gone, so it is discarded without saving.
            txtInput?.Dispose();
            txtInput = null;
        }

        /// <summary>
        /// Label edits in lv_lists are not saved here; group names change only through the txtInput
        /// editor.
        /// </summary>
        private void lv_lists_AfterLabelEdit(object sender, LabelEditEventArgs e)
        {
        }
        
        /// <summary>
        /// Opens the name editor over the row under the given point, in lv_lists client
        /// coordinates.
        /// </summary>
        public void ItemPoint(System.Drawing.Point e)
        {
            try
            {
                ListViewItem item = this.lv_lists.GetItemAt(e.X, e.Y);
                Rectangle subitembouds = item.GetBounds(ItemBoundsPortion.Entire);//获取用户单击的Item的矩形信息
                int subitemleft = subitembouds.Left;//获取该Item的左边信息，方便后面循环判断得到subitem
                int subitemindex = 0;//子项的下标
                int scrollpos = GetScrollPos(lv_lists.Handle.ToInt32(), 0);//横向滚动条的位置
                // Walks the columns left to right, moving past each one while the scrolled click
                // position lies beyond it. With the single 197-pixel column and a click at X=50
                // with no scroll, 50 < 197, so the index stays 0.
                foreach (ColumnHeader col in lv_lists.Columns)//利用ColumnHeader.Width得到subitem各自的矩形区域
                {
                    if (e.X + scrollpos >= (subitemleft + col.Width))
                    {
                        subitemleft = subitemleft + col.Width;
                        subitemindex = subitemindex + 1;
                    }
                }
                // Only the last column is editable; with lv_lists' one column this check never
                // returns early.
                if(subitemindex < lv_lists.Columns.Count - 1)
                    return;
               
                // Any previous editor is discarded without saving before a new one is made.
                txtInput?.Dispose();
                txtInput = new TextBox();
                txtInput.Parent = this.lv_lists;
                if (item != null)
                {
                    // The editor is sized to the clicked column, laid over the row and seeded with
                    // the current text.
                    subitembouds.X = subitemleft;//控制文本框显示位置(X轴)
                    subitembouds.Width = lv_lists.Columns[subitemindex].Width;//控制文本框显示宽度
                    txtInput.Bounds = subitembouds;//设置文本框的位置和区域
                    txtInput.Multiline = true;
                    txtInput.Text = item.SubItems[subitemindex].Text;//赋值
                    // The commit paths use the sub-item in Tag and the group index in
                    // CurrentRGIndex to write the new name back.
                    txtInput.Tag = item.SubItems[subitemindex];
                    CurrentRGIndex = (int) (item.Tag as RgInfo).Index;
                    txtInput.KeyPress += txtInput_KeyPress;
                    
                    // Names typed here are limited to 16 characters.
                    txtInput.MaxLength = 16;
                    txtInput.Focus();
                }
            }
            catch (Exception){}
        }
        /// <summary>
        /// Passes the double-click position to ItemPoint; this handler is attached only in RCA
        /// mode.
        /// </summary>
        private void listView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                Point pt = new Point(e.X, e.Y);
                this.ItemPoint(pt);
            }
            catch (Exception){}
        }


        /// <summary>
        /// Enter (character 13) commits the name to the row and to the RgInfo found by
        /// CurrentRGIndex, then closes the editor; other keys only type.
        /// </summary>
        private void txtInput_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == 13 && txtInput != null)
                {
                    ((ListViewItem.ListViewSubItem) txtInput.Tag).Text = txtInput.Text;
                    if (CurrentRGIndex.HasValue)
                        _m.Data.List.Find(t => t.Index == CurrentRGIndex).Name = txtInput.Text;
                    txtInput.Dispose();
                    txtInput = null;
                }
            }
            catch (Exception){}
        }

        /// <summary>
        /// Selection commands handled by DoActionToList.
        /// </summary>
        private enum ActionType : byte
        {
            SelAll = 0,
            SelReverse = 1,
            SelClear = 2,
        }
    }
}
