/*
 * Edits the channels of the open file one at a time. BindChannels stores the list to page through
 * and a second list used for checks across channels, then BindChannel fills each option list from
 * the current file's modules and copies the channel's fields into the controls. BindValues copies
 * the controls back into the same ChannelData object, so edits land in the caller's list. OK, Next
 * and Prev each call BindValues first, and Next and Prev stop if it refuses the name. Some
 * controls gate others: encryption type 0 clears and disables three encryption options, AES mode
 * enables or clears three AES options, and GPS report enables the revert-channel list.
 */
using Ralmevik.Cps.Core;
using Ralmevik.Cps.Data;
using Ralmevik.Cps.DTO;
using Ralmevik.Cps.Helpers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Ralmevik.Cps.Ucs
{
    public partial class UcChannelDi : UserControl, ILanguageChangeAble
    {
        /// <summary>
        /// The list that Prev and Next page through and that CurrentIndex points into. The count
        /// label and the GPS revert-channel list also read it, so BindChannel relies on
        /// BindChannels having set it first.
        /// </summary>
        public List<ChannelData> Channels { get; private set; }
        /// <summary>
        /// The second list passed to BindChannels. It is searched for duplicate names when the name
        /// box is left, and for group-call channels when a default contact is saved. It need not be
        /// the same list as Channels.
        /// </summary>
        public List<ChannelData> chs { get; private set; }

        /// <summary>
        /// The position of the shown channel in Channels. It is set near the end of BindChannel,
        /// after the controls are filled.
        /// </summary>
        public int CurrentIndex { get; private set; }

        /// <summary>
        /// The channel being edited. BindValues writes straight into this object, with no working
        /// copy, so a saved edit is visible to every holder of the same reference.
        /// </summary>
        private ChannelData _ci = null;

        /// <summary>
        /// These are refreshed by BindScanlist and BindContacts on each bind. They keep their old
        /// values when the file or the module is missing.
        /// </summary>
        private ModuleDataScanList _scanlistData = null;
        private ModuleDataContact _contactData = null;

        public bool IsHighEncrypt { get; private set; }

        /// <summary>
        /// Raised after OK saves the controls, and also by the close handler, which does not save.
        /// </summary>
        public event EventHandler OnOk;

        /// <summary>
        /// Raised only after Prev or Next has actually bound a neighbouring channel.
        /// </summary>
        public event EventHandler OnRefresh;

        public UcChannelDi()
        {
            InitializeComponent();

            // Turning the wheel over the tab page closes any open drop-down, the same as scrollbar
            // scrolling does in tabPage1_Scroll.
            this.tabPage1.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.tabPage1_MouseWheel);
            this.uc_EncrptyType.SelectIndexChanged += Uc_EncrptyType_SelectIndexChanged;
            // The name is checked when the user leaves its box (for OK, Next or another field), not
            // on each keystroke, so a name that begins with another channel's name can be typed.
            this.txt_Name.Validated += txt_Name_Validated;
        }

        /// <summary>
        /// Reads the byte Value of the selected encryption type. Value 0 unchecks and disables
        /// random encryption, multi-key decryption and message encryption. Any other value only
        /// re-enables them, and their checked state stays as it was.
        /// </summary>
        private void Uc_EncrptyType_SelectIndexChanged(object sender, EventArgs e)
        {
            if (((uc_EncrptyType.Value as LangchangeAbleText<byte>).Value == 0))
            {
                this.uc_RandomEncryption.ValueOn = false;
                this.uc_MultiKeyDecryption.ValueOn = false;
                this.uc_MsgEncrypt.ValueOn = false;
                this.uc_RandomEncryption.Enabled = false;
                this.uc_MultiKeyDecryption.Enabled = false;
                this.uc_MsgEncrypt.Enabled = false;
            }
            else
            {
                this.uc_RandomEncryption.Enabled = true;
                this.uc_MultiKeyDecryption.Enabled = true;
                this.uc_MsgEncrypt.Enabled = true;
            }
        }

        /// <summary>
        /// The index must be valid for cs, because the channel at that index is bound at once.
        /// </summary>
        public void BindChannels(List<ChannelData> cs, int index, List<ChannelData> Chs)
        {
            this.Channels = cs;
            this.chs = Chs;
            this.BindChannel(Channels[index], index);
        }

        public void BindChannel(ChannelData ci, int index)
        {
            var baisc = App.Instance.CurrentFile.Data.Get<ModuleDataBasicInfo>(ModuleDataType.BasicInfo);

            // With the limit setting on, both frequency boxes take the file's range and show it as
            // "MinMhz-MaxMhz" text. With it off, the range left from before is kept, which is
            // 0–4000 on the first bind. The range is set before the frequencies are loaded below.
            if (Settings.ChannelModule_LimitFreq)
            {
                this.uc_Tx.ValueMin = baisc.MinFreq;
                this.uc_Tx.ValueMax = baisc.MaxFreq;
                this.uc_Tx.ValueText = $"{baisc.MinFreq}Mhz-{baisc.MaxFreq}Mhz";

                this.uc_Rx.ValueMin = baisc.MinFreq;
                this.uc_Rx.ValueMax = baisc.MaxFreq;
                this.uc_Rx.ValueText = $"{baisc.MinFreq}Mhz-{baisc.MaxFreq}Mhz";
            }

            this._ci = ci;
            var chModule = App.Instance.CurrentFile.Data.Get<ModuleDataChannel>(ModuleDataType.Channel);
            // The name's length limit comes from the channel module. The help text placeholders at
            // the end of this method are computed from it.
            this.txt_Name.ValueMaxLen = chModule.CHAN_NAME_LEN;

            // Each option list is filled before the SetDDLValue calls below search it for the
            // channel's stored value.
            this.BindScanlist();
            this.BindContacts();
            this.BindRcvGroups();

            this.BindEncGrp();
            this.BindEmergencySys();
            this.BindPttStrategy();
            this.BindRoaming();
            this.BindGPSRevertChannel();

            this.txt_Name.Value = this._ci.Name;

            // Frequencies are stored as whole hertz and shown in megahertz with six decimals. For
            // example, 438500000 is shown as 438.5, and BindValues multiplies by 1000000 to
            // reverse this.
            this.uc_Tx.Value = (decimal)this._ci.TxFreq / 1000000;
            this.uc_Rx.Value = (decimal)this._ci.RxFreq / 1000000;
            this.uc_PrivateConfirm.ValueOn = this._ci.BValues1.PrivateConfirmed;
            this.uc_DirectTDMA.ValueOn = ci.BValues1.DirectTDMA;

            // Type values 1, 2 and 3 set the label. Any other value leaves the text from the
            // previous channel, or "ANA" on the first bind.
            switch (this._ci.Type)
            {
                case 1: label1.Text = "ANA"; break;
                case 2: label1.Text = "PDT"; break;
                case 3: label1.Text = "DIG"; break;
            }

            // A stored 0 clears the selection. Any other value selects the PCallInfo whose Idx
            // equals it. The placeholder item is not a PCallInfo, so the predicate never picks it.
            if (this._ci.TxContactsIndex == 0)
            {
                this.uc_DefCall.Value = null;
            }
            else
            {
                this.uc_DefCall.SetDDLValue(o => (o is PCallInfo pc && pc.Idx == this._ci.TxContactsIndex));
            }

            this.uc_ScanEnable.ValueOn = ci.ScanEnable == 1;
            this.uc_ScanList.SetDDLValue(o =>
            {
                // Only ScanListInfo items can match, so the "None" placeholder is never chosen
                // here. BindValues saves 0 when no ScanListInfo is selected.
                if (!(o is ScanListInfo item)) return false;

                return item.Index == this._ci.ScanSelectList;
            });

            if (this._ci.RxGroupListIndex == 0)
            {
                this.uc_RcvGroupIndex.Value = null;
            }
            else
            {
                this.uc_RcvGroupIndex.SetDDLValue(o =>
                {
                    // The LangchangeAbleText branch serves the RCA list built in BindRcvGroups,
                    // and the RgInfo branch serves the normal list. The placeholder's Value 0 is
                    // never tested, because this path runs only for a non-zero index.
                    if (o is LangchangeAbleText<ushort> item && item != null)
                    {
                        return item.Value == this._ci.RxGroupListIndex;
                    }


                    if (o is RgInfo item2 && item2 != null)
                    {
                        return item2.Index == this._ci.RxGroupListIndex;
                    }

                    return false;
                });
            }

            // Power 1 shows as checked. Polite is inverted: a stored 0 shows as checked, and
            // BindValues writes 0 back when it is checked.
            this.uc_Power.ValueOn = ci.Power == 1;
            this.uc_Polite.ValueOn = ci.Polite == 0;

            // The color code is clamped to the control's maximum, so a stored 20 shows as 15. A
            // slot other than 1 or 2 shows as 1, so a stored 0 shows as 1. Saving then writes back
            // the shown value, which normalises both fields.
            this.uc_CC.Value = this._ci.CC > 15 ? 15 : this._ci.CC;
            this.uc_Slot.Value = this._ci.Slot == 1 || this._ci.Slot == 2 ? this._ci.Slot : 1;

            this.uc_EncGrp.SetDDLValue(a =>
            {
                // The blank first entry has Value 0, so a SecretIndex of 0 selects it.
                if (!(a is LangchangeAbleText<byte> item)) return false;

                return item.Value == this._ci.SecretIndex;
            });
            this.uc_EncrptyType.SetDDLValue(a =>
            {
                if (!(a is EncrptyTypeInfo item)) return false;

                // The item with Value 1 is chosen when the EnhancedEncrypt bit is set, and Value 0
                // otherwise. When BindEncGrp has removed the Value 1 item, a channel with the bit
                // set matches no item.
                return item.Value == (ci.BitValues2.EnhancedEncrypt ? 1 : 0);
            });

            this.uc_EmergencySys.SetDDLValue(a =>
            {
                // Only DigitEmergencySystemInfo items can match. The "None" placeholder is reached
                // only through a null selection.
                if (!(a is DigitEmergencySystemInfo item)) return false;

                return item.Index == this._ci.EmergencySys;
            });

            this.uc_PttStrategy.SetDDLValue(a =>
            {
                if (!(a is PttStrategyInfo item)) return false;

                return item.Value == ci.PttStrategy;
            });
            //漫游
            this.ucRoaming.SetDDLValue(a =>
            {
                // A roaming item is listed only if BindRoaming kept it. Value 0 is always kept.
                if (!(a is RoamingInfo item)) return false;

                return item.Value == ci.Roaming;
            });

            this.uc_GPSRevertChannel.SetDDLValue(a =>
            {
                // The list's first entry has Index 65535, so a stored 65535 selects that entry.
                if (!(a is ChannelData item)) return false;

                return item.Index == ci.GPSRevertChannel;
            });

            this.CurrentIndex = index;
            // The label is 1-based: index 0 of 5 channels shows "1 / 5". The buttons below disable
            // Next on the last channel and Prev on the first.
            this.lbl_Cnt.Text = $"{this.CurrentIndex + 1} / {this.Channels.Count}";

            this.btn_Next.Enabled = index < Channels.Count - 1;
            this.btn_Prev.Enabled = index > 0;
            this.uc_AESAuthenticateEnable.ValueOn = ci.BValues1.AESAuth;
            this.uc_MicConfirmed.ValueOn = this._ci.BValues1.MicConfirmed;
            this.uc_AutoRoaming.ValueOn = ci.BValues1.AutoRoaming;
            this.uc_AESMode.ValueOn = this._ci.BValues1.AESMode;
            this.uc_GPSReport.ValueOn = this._ci.BValues1.GPSReport;
            // This repeats the logic of uc_AESMode_CheckStateChanged. When AES mode is off, the
            // loaded AES auth, mic-confirm and auto-roaming values are overwritten with false in
            // the controls, so the next save writes false for them.
            var enabled = this.uc_AESMode.ValueOn;
            this.uc_AESAuthenticateEnable.Enabled = enabled;
            this.uc_MicConfirmed.Enabled = enabled;
            this.uc_AutoRoaming.Enabled = enabled;
            if (!enabled)
            {
                this.uc_AESAuthenticateEnable.ValueOn = enabled;
                this.uc_MicConfirmed.ValueOn = enabled;
                this.uc_AutoRoaming.ValueOn = enabled;
            }

            this.uc_RandomEncryption.ValueOn = this._ci.BValues1.RandomEncryption;
            this.uc_MultiKeyDecryption.ValueOn = this._ci.BitValues2.MultiKeyDecryption;
            this.uc_EnhanceEncrypt.ValueOn = this._ci.BitValues2.EncryptEnable;
            this.uc_MsgEncrypt.ValueOn = this._ci.BitValues2.DataEncrypt;
            // The revert list's enabled state follows the stored GPS report bit, the same rule
            // uc_GPSReport_CheckStateChanged applies on later clicks.
            this.uc_GPSRevertChannel.Enabled = this._ci.BValues1.GPSReport;


            // Replaces {0} with half the limit and {1} with the limit, so a limit of 32 gives 16
            // and 32. Once replaced, the text has no placeholders left, and later binds change
            // nothing until ChangeLanguage reloads the text from its token.
            this.txt_Name.ValueHelpeText = this.txt_Name.ValueHelpeText.Replace("{0}", $"{this.txt_Name.ValueMaxLen / 2}").Replace("{1}", $"{txt_Name.ValueMaxLen}");
        }

        private void BindScanlist()
        {
            var file = App.Instance.CurrentFile;
            // With no file or module, the method returns early and the list keeps whatever items
            // it had before.
            if (file == null)
            {
                return;
            }

            this._scanlistData = file.Data.Get<ModuleDataScanList>(ModuleDataType.ScanList);

            if (this._scanlistData == null)
            {
                return;
            }

            var items = this._scanlistData.List.Select(a => (object)a).ToList();

            // The placeholder goes first and has Value 0. It is not a ScanListInfo, so selecting
            // it saves ScanSelectList as 0.
            items.Insert(0, new LangchangeAbleText<ushort>
            {
                Value = 0,
                Text = App.Instance.ModuleService.I18N.GetString("DiChannel.None"),
                TextToken = "DiChannel.None",
            });

            this.uc_ScanList.SetItems<object>(items);
        }

        private void BindRoaming()
        {
            var roamingModule = App.Instance.CurrentFile.Data.Get<ModuleDataRoaming>(ModuleDataType.Roaming);

            if(roamingModule == null)
            {
                return;
            }

            // In RCA mode, the items of the shared static list are renamed to the names of
            // matching roaming entries, and their language token is cleared. The change persists
            // for every later user of RoamingInfo.DiAllItem.
            if (Settings.IsRCA)
            {
                RoamingInfo.DiAllItem.ForEach(t =>
                {
                    var f= roamingModule.List.FirstOrDefault(s=>s.Index+1==t.Value);
                    if (f!=null)
                    {
                        t.Text = f.Name;
                        t.TextToken = "";
                    }
                });
            }

            // An item is kept if its Value is 0 or if a roaming entry has Index + 1 equal to it.
            // For example, an entry with Index 2 keeps the item with Value 3.
            var items = RoamingInfo.DiAllItem.Where(item1 =>
            {
                if (item1.Value == 0) return true;
                return roamingModule.List.Exists(item2 => item2.Index + 1 == item1.Value);
            }).ToList();


            this.ucRoaming.SetItems<RoamingInfo>(items);
        }

        private void BindContacts()
        {
            var file = App.Instance.CurrentFile;
            if (file == null)
            {
                return;
            }

            this._contactData = file.Data.Ct;

            if (this._contactData == null)
            {
                return;
            }

            // The entries of the file's Ct data are listed after a placeholder with Value 0.
            // BindValues saves 0 for any selection that is not a PCallInfo.
            var items = this._contactData.L.Select(a => (object)a).ToList();
            items.Insert(0, new LangchangeAbleText<ushort>
            {
                Value = 0,
                Text = App.Instance.ModuleService.I18N.GetString("DiChannel.None"),
                TextToken = "DiChannel.Contact.ValueEmpty",
            });

            this.uc_DefCall.SetItems<object>(items);
        }

        private void BindRcvGroups()
        {
            var file = App.Instance.CurrentFile;
            if (file == null)
            {
                return;
            }

            ModuleDataRg modData = file.Data.Rg;
            if (modData == null)
            {
                return;
            }
            List<object> items = modData.List.Select(a => (object)a).ToList();
            items.Insert(0, new LangchangeAbleText<ushort>
            {
                Value = 0,
                Text = App.Instance.ModuleService.I18N.GetString("DiChannel.None"),
                TextToken = "DiChannel.RcvGroup.ValueEmpty",
            });
            // In RCA mode, the RgInfo list is replaced by text items whose Value is the group's
            // Index, each inserted at position Index. Insert needs each Index to be no greater
            // than the current count, so indexes are expected to rise from 1 in list order.
            if (Settings.IsRCA)
            {
                items=new List<object>();
                items.Insert(0, new LangchangeAbleText<ushort>
                {
                    Value = 0,
                    Text = App.Instance.ModuleService.I18N.GetString("DiChannel.None"),
                    TextToken = "DiChannel.RcvGroup.ValueEmpty",
                });
                modData.List.ForEach( t =>
                {
                    items.Insert(t.Index,new LangchangeAbleText<ushort>
                    {
                        Value = t.Index,
                        Text = t.Name,
                        TextToken = "",
                    });
                });

            }
            this.uc_RcvGroupIndex.SetItems<object>(items);
        }

        private void BindEncGrp()
        {
            var file = App.Instance.CurrentFile;
            if (file == null)
            {
                return;
            }

            ModuleDataEncrypt data = file.Data.Enpt;
            if (data == null)
            {
                return;
            }

            // The static encryption type list is changed in place. With the switch read through
            // Bc.BC at 0, the Value 1 entry is removed. Otherwise the list is rebuilt with exactly
            // the entries 0 and 1.
            if(App.Instance.CurrentFile.Data.Bc.BC.VoiceEncrpySwitch==0)
            {
                EncrptyTypeInfo.EncrptyTypeList.RemoveAll(t => t.Value == 1);
            }
            else
            {
                EncrptyTypeInfo.EncrptyTypeList.Clear();
                EncrptyTypeInfo.EncrptyTypeList.Add(new EncrptyTypeInfo { Value = 0, TextToken = "DiChannel.EncrptyType.0", Text = "基本" });
                EncrptyTypeInfo.EncrptyTypeList.Add(new EncrptyTypeInfo { Value = 1, TextToken = "DiChannel.EncrptyType.1", Text = "高级" });
            }


            var items = new List<LangchangeAbleText<byte>>();
            items.Add(new LangchangeAbleText<byte> { Value = 0, Text = " ", TextToken = "" });
            // A blank entry with Value 0 comes first. After it comes one entry per key with
            // non-empty Content, labelled with that key's Index.
            items.AddRange(data.EncryptInfo.EncList.Where(a => !string.IsNullOrEmpty(a.Content)).Select(t => new LangchangeAbleText<byte> { Value = t.Index, Text = t.Index.ToString(), TextToken = "" }));
            this.uc_EncGrp.SetItems<LangchangeAbleText<byte>>(items);

            this.uc_EncrptyType.SetItems<EncrptyTypeInfo>(EncrptyTypeInfo.EncrptyTypeList);
        }

        private void BindEmergencySys()
        {
            var file = App.Instance.CurrentFile;
            if (file == null)
            {
                return;
            }

            var data = file.Data.Get<ModuleDataDigitEmergencySystem>(ModuleDataType.DigitEmergencySystem);
            if (data == null)
            {
                return;
            }

            // Only systems whose AnaOrDig is 3 are listed, after a "None" placeholder with Value
            // 0.
            var items = data.SystemInfoList.Where(sys =>
            {
                if (sys.AnaOrDig == 3) return true;
                return false;
            }).Select(a => (object)a).ToList();

            items.Insert(0, new LangchangeAbleText<ushort>
            {
                Value = 0,
                Text = App.Instance.ModuleService.I18N.GetString("DiChannel.None"),
                TextToken = "DiChannel.None",
            });
            this.uc_EmergencySys.SetItems<object>(items);
        }

        private void BindPttStrategy()
        {
            this.uc_PttStrategy.SetItems<PttStrategyInfo>(PttStrategyInfo.DiAllItem);
        }

        private void BindGPSRevertChannel()
        {
            // The first entry has Index 65535 and takes its name from the "CurrentChannel"
            // resource. Every channel in Channels follows it, so Channels must already be set.
            List<ChannelData> items = new List<ChannelData>();
            items.Add(new ChannelData()
            {
                Index = 65535,
                Name = App.Instance.ModuleService.I18N.GetString("CurrentChannel"),
            });
            items.AddRange(Channels);

            this.uc_GPSRevertChannel.SetItems<ChannelData>(items);
            this.uc_GPSRevertChannel.DisplayMember = "Name";
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // Copies the controls into the bound channel before OnOk is raised.
            this.BindValues();

            this.OnOk?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Returns false before touching the channel when the trimmed name is empty or longer than
        /// 32 GBK bytes, so the channel then keeps every old value.
        /// </summary>
        private bool BindValues()
        {
            string name = this.txt_Name.Value.Trim();
            if (name.Length == 0)
            {
                MessageBoxEx.Warn("G.Warn", "ChannelModule.Editor.NameLenError");
                return false;
            }
            // The limit counts GBK bytes, not characters: an ASCII character takes one byte and a
            // Chinese character takes two. So 16 Chinese characters (32 bytes) pass, and 17 (34
            // bytes) are refused. This fixed 32 does not depend on ValueMaxLen.
            byte[] result = Encoding.GetEncoding("GBK").GetBytes(name);
            if (result.Length > 32)
            {
                MessageBoxEx.Warn("G.Warn", "ChannelModule.Editor.NameLenError");
                return false;
            }

            this._ci.Name = name;
            // Converts megahertz back to hertz. The uint cast drops any fraction left after the
            // multiplication.
            this._ci.TxFreq = (uint)(uc_Tx.Value * 1000000);
            this._ci.RxFreq = (uint)(uc_Rx.Value * 1000000);
            this._ci.CC = (byte)this.uc_CC.Value;
            this._ci.Slot = (byte)this.uc_Slot.Value;

            this._ci.BValues1.PrivateConfirmed = this.uc_PrivateConfirm.ValueOn;
            this._ci.BValues1.DirectTDMA = this.uc_DirectTDMA.ValueOn;

            // SecretIndex changes only when a selection exists. With no selection, the old index
            // is kept.
            if (this.uc_EncGrp.Value != null)
            {
                if (uc_EncGrp.Value is LangchangeAbleText<byte> item)
                {
                    this._ci.SecretIndex = item.Value;
                }
            }
            this._ci.ScanEnable = (byte)(this.uc_ScanEnable.ValueOn ? 1 : 0);

            // The field is reset to 0 first, so the placeholder or no selection saves 0.
            this._ci.ScanSelectList = 0;
            if (this.uc_ScanList.Value != null)
            {
                if (this.uc_ScanList.Value is ScanListInfo item)
                {
                    this._ci.ScanSelectList = item.Index;
                }
            }

            if (this.uc_RcvGroupIndex.Value == null)
            {
                this._ci.RxGroupListIndex = 0;
            }
            else
            {

                object item2 = this.uc_RcvGroupIndex.Value;
                // Normal mode reads the RgInfo Index. RCA mode overrides this with the text item's
                // Value, matching the items BindRcvGroups built for each mode. Any other item type
                // saves 0.
                this._ci.RxGroupListIndex = (item2 as RgInfo)?.Index ?? 0;
                if (Settings.IsRCA)
                {
                    this._ci.RxGroupListIndex = (item2 as LangchangeAbleText<ushort>)?.Value ?? 0;
                }
            }

            this._ci.Power = (byte)(this.uc_Power.ValueOn ? 1 : 0);

            this._ci.Polite = (byte)(this.uc_Polite.ValueOn ? 0 : 1);

            if (this.uc_EmergencySys.Value == null)
            {
                this._ci.EmergencySys = 0;
            }
            else
            {
                object item = this.uc_EmergencySys.Value;
                // The "None" placeholder is not a DigitEmergencySystemInfo, so it saves 0.
                this._ci.EmergencySys = (item as DigitEmergencySystemInfo)?.Index ?? 0;
            }

            // This early return leaves the default contact, PTT strategy, roaming, GPS, AES and
            // encryption fields below unsaved when there is no open file. The fields above have
            // already been written by then.
            var file = App.Instance.CurrentFile;
            if (file == null)
            {
                return true;
            }

            // This may be null, and the ForEach below is then skipped.
            var emergencyModule = file.Data.Get<ModuleDataDigitEmergencySystem>(ModuleDataType.DigitEmergencySystem);

            if (this.uc_DefCall.Value != null)
            {
                if (this.uc_DefCall.Value is PCallInfo selItem)
                {
                    this._ci.TxContactsIndex = selItem.Idx;

                    var ct = App.Instance.CurrentFile.Data.Ct;
                    // The search runs over chs, not Channels. It skips unavailable and analog
                    // channels and keeps those whose own contact lookup gives a group call. A null
                    // lookup counts as not a group call.
                    var digChannel = chs.Where(ch =>
                    {
                        if (!ch.Available)
                        {
                            return false;
                        }
                        
                        if (ch.Type == (byte)RadioProtocol.Analog) return false;

                        return ct.Get(ch.TxContactsIndex)?.Type == PCallInfoType.GroupCall;
                    }).ToList();

                    // When the default contact is an individual or all call, every non-analog
                    // emergency system that reverts to this channel, or to 65535, is pointed at
                    // the first available non-analog channel whose own contact is a group call.
                    // With no such channel it gets 65534. This writes into the emergency-system
                    // module, not into the channel, and is skipped when there is no such module.
                    emergencyModule?.SystemInfoList.ForEach(sys =>
                    {
                        if (sys.AnaOrDig != (byte)EmergencySystemInfoType.Ana)//数字
                        {
                            if (selItem.Type == PCallInfoType.IndividualCall || selItem.Type == PCallInfoType.AllCall)//组呼转私呼
                            {
                                if (sys.RevertChannel == this._ci.Index || sys.RevertChannel == 65535)
                                {
                                    if (digChannel.Count != 0)
                                    {
                                        sys.RevertChannel = digChannel[0].Index;
                                    }
                                    else
                                    {
                                        sys.RevertChannel = 65534;
                                    }
                                }
                            }
                        }
                    });
                }
                else
                {
                    // A selected item that is not a PCallInfo, such as the placeholder, saves 0.
                    this._ci.TxContactsIndex = 0;
                }
            }
            else
            {
                this._ci.TxContactsIndex = 0;
            }

            // A null selection or an item of another type saves 0. Choosing the first GPS revert
            // entry saves 65535.
            this._ci.PttStrategy = (uc_PttStrategy.Value as PttStrategyInfo)?.Value ?? 0;
            this._ci.Roaming = (ucRoaming.Value as RoamingInfo)?.Value ?? 0;
            this._ci.GPSRevertChannel = (uc_GPSRevertChannel.Value as ChannelData)?.Index ?? 0;
            this._ci.BValues1.MicConfirmed = this.uc_MicConfirmed.ValueOn;
            this._ci.BValues1.AESAuth = this.uc_AESAuthenticateEnable.ValueOn;
            this._ci.BValues1.AutoRoaming = this.uc_AutoRoaming.ValueOn;
            this._ci.BValues1.AESMode = this.uc_AESMode.ValueOn;
            this._ci.BValues1.GPSReport = this.uc_GPSReport.ValueOn;
            this._ci.BValues1.RandomEncryption = this.uc_RandomEncryption.ValueOn;
            this._ci.BitValues2.MultiKeyDecryption = this.uc_MultiKeyDecryption.ValueOn;
            this._ci.BitValues2.EncryptEnable = this.uc_EnhanceEncrypt.ValueOn;
            this._ci.BitValues2.DataEncrypt = this.uc_MsgEncrypt.ValueOn;
            // True only when the selected type has Value 1. No selection saves false.
            this._ci.BitValues2.EnhancedEncrypt = (this.uc_EncrptyType.Value as EncrptyTypeInfo)?.Value == 1;
            return true;
        }

        private void uc_ScanEnable_CheckStateChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Saves the shown channel before moving, so edits survive navigation. On the last channel
        /// it still saves but does not move, and a refused name keeps it on the channel.
        /// </summary>
        private void btn_Next_Click(object sender, EventArgs e)
        {
            if (!this.BindValues())
            {
                return;
            }

            var newindex = this.CurrentIndex + 1;
            if (newindex >= this.Channels.Count)
            {
                return;
            }

            this.BindChannel(this.Channels[newindex], newindex);

            this.OnRefresh?.Invoke(this, EventArgs.Empty);
        }

        private void btn_Prev_Click(object sender, EventArgs e)
        {
            // Mirrors Next. A refused name stops the move, and on the first channel the edits are
            // saved without moving.
            if (!this.BindValues())
            {
                return;
            }

            var newindex = this.CurrentIndex - 1;
            if (newindex < 0)
            {
                return;
            }

            this.BindChannel(this.Channels[newindex], newindex);

            this.OnRefresh?.Invoke(this, EventArgs.Empty);
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {
            // The close button also uses this handler. No BindValues call is made, so unsaved
            // edits to the shown channel are not written into it.
            this.Parent?.Hide();
            this.OnOk?.Invoke(this, EventArgs.Empty);
        }

        public void ChangeLanguage(I18n lang)
        {
            this.txt_Name.ValueTitle = lang.GetString(this.txt_Name.ValueTitleLangToken);
            // Reloads the help text from its token, which undoes the placeholder replacement done
            // in BindChannel until the next bind.
            this.txt_Name.ValueHelpeText = lang.GetString(this.txt_Name.ValueTextLangToken);
            this.uc_Tx.ValueTitle = lang.GetString(this.uc_Tx.ValueTitleLangToken);
            this.uc_Rx.ValueTitle = lang.GetString(this.uc_Rx.ValueTitleLangToken);
            this.uc_RcvGroupIndex.ValueTitle = lang.GetString(this.uc_RcvGroupIndex.ValueTitleLangToken);
            this.uc_DefCall.ValueTitle = lang.GetString(this.uc_DefCall.ValueTitleLangToken);
            this.uc_ScanEnable.ValueTitle = lang.GetString(this.uc_ScanEnable.ValueTitleLangToken);
            this.uc_ScanEnable.CheckBoxText = lang.GetString("DiChannel.ScanEnable.CheckText");
            this.uc_ScanList.ValueTitle = lang.GetString(this.uc_ScanList.ValueTitleLangToken);
            this.uc_Power.ValueTitle = lang.GetString(this.uc_Power.ValueTitleLangToken);
            this.uc_Power.CheckBoxText = lang.GetString("DiChannel.TxPower.CheckText");
            this.uc_EncGrp.ValueTitle = lang.GetString(this.uc_EncGrp.ValueTitleLangToken);
            this.uc_Polite.ValueTitle = lang.GetString(this.uc_Polite.ValueTitleLangToken);
            this.uc_Polite.CheckBoxText = lang.GetString("DiChannel.Polite.CheckText");
            this.uc_PrivateConfirm.ValueTitle = lang.GetString(this.uc_PrivateConfirm.ValueTitleLangToken);
            this.uc_PrivateConfirm.CheckBoxText = lang.GetString("DiChannel.PrivateConfirm.CheckText");
            this.uc_DirectTDMA.ValueTitle = lang.GetString(this.uc_DirectTDMA.ValueTitleLangToken);
            this.uc_DirectTDMA.CheckBoxText = lang.GetString("DiChannel.PrivateConfirm.CheckText");
            this.uc_EmergencySys.ValueTitle = lang.GetString(this.uc_EmergencySys.ValueTitleLangToken);
            this.uc_Slot.ValueTitle = lang.GetString(this.uc_Slot.ValueTitleLangToken);
            this.uc_PttStrategy.ValueTitle = lang.GetString(this.uc_PttStrategy.ValueTitleLangToken);
            this.uc_MicConfirmed.ValueTitle = lang.GetString("BaseConfigsModule.MicConfirmed");
            this.uc_MicConfirmed.CheckBoxText = lang.GetString("BaseConfigsModule.MicConfirmed.CheckText");
            this.uc_AESAuthenticateEnable.ValueTitle = lang.GetString("BaseConfigsModule.AESAuthenticateEnable");
            this.uc_AESAuthenticateEnable.CheckBoxText = lang.GetString("BaseConfigsModule.AESAuthenticateEnable.CheckText");
            this.uc_AutoRoaming.ValueTitle = lang.GetString("DiChannel.AutoRoaming");
            this.uc_AutoRoaming.CheckBoxText = lang.GetString("DiChannel.AutoRoaming.CheckText");
            this.uc_AESMode.ValueTitle = lang.GetString("DiChannel.AESMode");
            this.uc_AESMode.CheckBoxText = lang.GetString("DiChannel.AESMode.CheckText");
            this.ucRoaming.ValueTitle = lang.GetString("DiChannel.Roaming");
            this.uc_GPSRevertChannel.ValueTitle = lang.GetString("DiChannel.GPSRevertChannel");
            this.uc_GPSReport.ValueTitle = lang.GetString("DiChannel.GPSReport");
            this.uc_GPSReport.CheckBoxText = lang.GetString("DiChannel.GPSReport.CheckText");
            this.uc_MultiKeyDecryption.ValueTitle = lang.GetString("DiChannel.MultiKeyDecryption");
            this.uc_MultiKeyDecryption.CheckBoxText = lang.GetString("DiChannel.GPSReport.CheckText");
            this.uc_RandomEncryption.ValueTitle = lang.GetString("DiChannel.RandomEncryption");
            this.uc_RandomEncryption.CheckBoxText = lang.GetString("DiChannel.GPSReport.CheckText");
            this.uc_MultiKeyDecryption.ValueTitle = lang.GetString("DiChannel.MultiKeyDecryption");
            this.uc_MultiKeyDecryption.CheckBoxText = lang.GetString("DiChannel.GPSReport.CheckText");
            this.uc_RandomEncryption.ValueTitle = lang.GetString("DiChannel.RandomEncryption");
            this.uc_RandomEncryption.CheckBoxText = lang.GetString("DiChannel.GPSReport.CheckText");
            this.uc_EnhanceEncrypt.ValueTitle = lang.GetString("DiChannel.EnhanceEncrypt");
            this.uc_EnhanceEncrypt.CheckBoxText = lang.GetString("DiChannel.GPSReport.CheckText");
            this.uc_MsgEncrypt.ValueTitle = lang.GetString("DiChannel.MsgEncrypt");
            this.uc_MsgEncrypt.CheckBoxText = lang.GetString("DiChannel.GPSReport.CheckText");
            this.uc_EncrptyType.ValueTitle = lang.GetString("DiChannel.EncryptType");

            // The static item lists are relabelled first. The two lists are then rebound, so their
            // combo boxes show the new texts.
            PttStrategyInfo.ChangeLanguages(lang);
            RoamingInfo.ChangeLanguages(lang);
            this.BindPttStrategy();
            this.BindRoaming();


            this.uc_CC.ValueTitle = lang.GetString(this.uc_CC.ValueTitleLangToken);

            this.tabPage1.Text = lang.GetString("Main.Config");
            this.gb_Freq.Text = lang.GetString("Main.Freq");

            this.btn_OK.Text = lang.GetString("Main.OK");
            this.btn_Close.Text = lang.GetString("Main.Close");
        }

        private void txt_Name_Validated(object sender, EventArgs e)
        {
            var name = this.txt_Name.Value;
            // Trimmed names are compared against every other channel in chs. A duplicate is
            // replaced with "Channel " plus the channel's Index + 1, so Index 4 becomes "Channel
            // 5".
            var c = this.chs.Find(a => a.Index != _ci.Index && a.Name.Trim() == name.Trim());
            if (c != null && c.Index != _ci.Index)
            {
                this.txt_Name.Value = "Channel " + (_ci.Index + 1);
            }
        }

        private void UcChannelDi_Load(object sender, EventArgs e)
        {
            // Visibility comes from settings. The scan list follows the scan-enable flag, and the
            // GPS revert list follows the GPS report flag, which can override the designer's
            // hidden state.
            uc_ScanEnable.Visible = Settings.ChannelModule_DiScanEnableVisable;
            uc_EmergencySys.Visible = Settings.ChannelModule_DiEmergencySysVisable;
            uc_PttStrategy.Visible = Settings.ChannelModule_DiPttStrategyVisable;
            uc_ScanList.Visible = Settings.ChannelModule_DiScanEnableVisable;
            uc_EncGrp.Visible = Settings.ChannelModule_DiEncGrpVisable;
            ucRoaming.Visible = Settings.ChannelModule_DiRoamingVisable;
            uc_PrivateConfirm.Visible = Settings.ChannelModule_DiPrivateConfirmVisable;
            uc_DirectTDMA.Visible = Settings.ChannelModule_DiDirectTDMAVisable;
            uc_Slot.Visible = Settings.ChannelModule_DiSlotVisable;
            uc_RcvGroupIndex.Visible = Settings.ChannelModule_DiRcvGroupIndexVisable;
            uc_Power.Visible = Settings.ChannelModule_DiPowerVisable;
            uc_Polite.Visible = Settings.ChannelModule_DiPoliteVisable;
            uc_DefCall.Visible = Settings.ChannelModule_DiDefCallVisable;
            uc_AutoRoaming.Visible = Settings.ChannelModule_DiAutoRomaningVisable;
            uc_AESMode.Visible = Settings.ChannelModule_DiAESModeVisable;
            uc_MicConfirmed.Visible = Settings.ChannelModule_DiMicConfirmedVisable;
            uc_AESAuthenticateEnable.Visible = Settings.ChannelModule_DiAESAuthVisable;
            uc_GPSReport.Visible = Settings.GPSModule_GPSReportVisable;
            uc_GPSRevertChannel.Visible = Settings.GPSModule_GPSReportVisable;
            uc_MultiKeyDecryption.Visible = Settings.ChannelModule_DiMultiKeyDecryptionVisable;
            uc_RandomEncryption.Visible = Settings.ChannelModule_DiRandomEncryptionVisable;
        }

        private void uc_AESMode_CheckStateChanged(object sender, EventArgs e)
        {
            // When AES mode is unchecked, the three dependent options are disabled and also set to
            // false, so a later save writes false for them.
            var enabled = this.uc_AESMode.ValueOn;
            this.uc_AESAuthenticateEnable.Enabled = enabled;
            this.uc_MicConfirmed.Enabled = enabled;
            this.uc_AutoRoaming.Enabled = enabled;
            if (!enabled)
            {
                this.uc_AESAuthenticateEnable.ValueOn = enabled;
                this.uc_MicConfirmed.ValueOn = enabled;
                this.uc_AutoRoaming.ValueOn = enabled;
            }
        }

        private void uc_GPSReport_CheckStateChanged(object sender, EventArgs e)
        {
            this.uc_GPSRevertChannel.Enabled = this.uc_GPSReport.ValueOn;
        }

        private void tabPage1_Scroll(object sender, ScrollEventArgs e)
        {
            // Scrolling closes every combo drop-down that is a direct child of the panel. The
            // wheel handler below closes only those whose ComboxDropBool is set.
            for (int i = 0; i < flowLayoutPanel1.Controls.Count; i++)
            {
                if (flowLayoutPanel1.Controls[i] is ucComboBoxPresentation)
                {
                    (flowLayoutPanel1.Controls[i] as ucComboBoxPresentation).SetFalseDrop();
                }
            }
        }

        private void tabPage1_MouseWheel(object sender, MouseEventArgs e)
        {
            for (int i = 0; i < flowLayoutPanel1.Controls.Count; i++)
            {
                if ((flowLayoutPanel1.Controls[i] is ucComboBoxPresentation) && (flowLayoutPanel1.Controls[i] as ucComboBoxPresentation).ComboxDropBool)
                {
                    (flowLayoutPanel1.Controls[i] as ucComboBoxPresentation).SetFalseDrop();
                }
            }
        }

        private void uc_Tx_ValueChanged(object sender, EventArgs e)
        {

        }

        private void uc_Rx_ValueChanged(object sender, EventArgs e)
        {

        }
    }
}
