/*
 * Edits analog channel records one at a time inside a host container. BindChannels fills the
 * drop-down lists and loads one ChannelData from a list into the child controls, and BindValues
 * copies the controls back into that same bound object. OK, Next and Prev first call BindValues
 * and stop if it rejects the name; OK then reloads the form and raises OnOk, while Next and Prev
 * load the neighbouring channel and raise OnRefresh. The bound channel (_ci), its position
 * (CurrentIndex), the list being stepped through (Channels) and the list searched for duplicate
 * names (chs) are shared by all these paths, so BindChannels must run before any button or name
 * edit. Tone settings are translated between a stored type-plus-invert pair and a four-way
 * selector value on load, and back again on save.
 */
using Ralmevik.Cps.Core;
using Ralmevik.Cps.Data;
using Ralmevik.Cps.DTO;
using Ralmevik.Cps.Helpers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Ralmevik.Cps.Ucs
{
    /// <summary>
    /// 模拟信道编辑控件
    /// </summary>
    public class UcChannelAn : UserControl, ILanguageChangeAble
    {
        /// <summary>
        /// 当前编辑的信道对象
        /// </summary>
        private ChannelData _ci;
        /// <summary>
        /// 整机的扫描列表模块数据
        /// </summary>
        private ModuleDataScanList _scanlistData;

        /// <summary>
        /// Copied from the Tx tone control's uc_Sub_first after BindChannel loads tone type 1, 2 or
        /// 3; a type 0 load leaves it as it was, so it can still hold a value from an earlier bound
        /// channel.
        /// </summary>
        public string uc_TxCtcssCdcss_First { get; private set; }
        /// <summary>
        /// Rx counterpart of uc_TxCtcssCdcss_First, set under the same tone-type rule in
        /// BindChannel.
        /// </summary>
        public string uc_RxCtcssCdcss_First { get; private set; }
        /// <summary>
        /// 修改应用前的模拟信道数据
        /// </summary>
        public List<ChannelData> Channels { get; private set; }
        /// <summary>
        /// 修改后的应用的模拟信道数据
        /// </summary>
        public List<ChannelData> chs { get; private set; }

        /// <summary>
        /// 当前编辑对象的序列号
        /// </summary>
        public int CurrentIndex { get; private set; }


        /// <summary>
        /// 确定修改事件
        /// </summary>
        public event EventHandler OnOk;
        /// <summary>
        /// 刷新事件
        /// </summary>
        public event EventHandler OnRefresh;


        /// <summary>
        /// 初始化
        /// </summary>
        public UcChannelAn()
        {
            // Builds the child controls; Init must come after it because it touches
            // uc_anaEmergencySys, which is created here.
            InitializeComponent();
            Init();
            // The name is checked when the user leaves its box (for OK, Next or another field), not
            // on each keystroke, so a name that begins with another channel's name can be typed.
            txt_Name.Validated += txt_Name_Validated;
        }

        /// <summary>
        /// Shows or hides the emergency system box from a global setting, once per control
        /// instance.
        /// </summary>
        private void Init()
        {
            uc_anaEmergencySys.Visible = Settings.ChannelModule_AnaEmergencySysVisable;
        }

        /// <summary>
        /// 绑定要编辑的模拟信道信息
        /// </summary>
        /// <param name="cs"></param>
        /// <param name="index"></param>
        /// <param name="Chs"></param>
        public void BindChannels(List<ChannelData> cs, int index, List<ChannelData> Chs)
        {
            Channels = cs;
            // chs is set before BindChannel because the name check in
            // txt_Name_Validated searches it once the user edits the name.
            chs = Chs;
            // The band's MinFreq and MaxFreq are used only when ChannelModule_LimitFreq is on;
            // otherwise the designer range of 0 to 4000 MHz stays on both frequency boxes.
            var band = App.Instance.CurrentFile.Data.Get<ModuleDataBasicInfo>(ModuleDataType.BasicInfo);
            // The PTT ID box is shown only when the Enable flag of header module entry 10 is set.
            ucCoPttId.Visible = App.Instance.CurrentFile.Data.Header.ModulesInfo[10].Enable;
            if (Settings.ChannelModule_LimitFreq)
            {
                // Tx and Rx get the same limits, so the Tx-to-Rx copy in uc_Tx_ValueChanged always
                // lands inside the Rx range.
                uc_Tx.ValueMin = (decimal)band.MinFreq;
                uc_Tx.ValueMax = (decimal)band.MaxFreq;
                uc_Tx.ValueText = $"{band.MinFreq}Mhz-{band.MaxFreq}Mhz";
                uc_Rx.ValueMin = (decimal)band.MinFreq;
                uc_Rx.ValueMax = (decimal)band.MaxFreq;
                uc_Rx.ValueText = $"{band.MinFreq}Mhz-{band.MaxFreq}Mhz";
            }
            // The lists must be filled before BindChannel, because BindChannel selects items by
            // searching the items already set on each box.
            InitDDLs();
            Channels = cs;
            chs = Chs;
            // The index must lie within Channels; an out-of-range index makes the list indexer
            // throw before anything is bound.
            BindChannel(Channels[index], index);
        }

        /// <summary>
        /// 设置发送亚音值
        /// </summary>
        public void ucTxCtcssShow(string text)
        {
            // Passes the text straight to the Tx tone control's sub value; no channel field
            // changes until BindValues runs.
            uc_TxCtcssCdcss.SetValue_uc_Sub(text);
        }

        /// <summary>
        /// 设置接收亚音值
        /// </summary>
        public void ucRxCtcssShow(string text)
        {
            // Rx counterpart of ucTxCtcssShow.
            uc_RxCtcssCdcss.SetValue_uc_Sub(text);
        }

        /// <summary>
        /// 初始化内部下接框数据
        /// </summary>
        private void InitDDLs()
        {
            // Runs on every BindChannels call, so the scan lists and emergency systems are re-read
            // from the current file each time the editor is opened.
            BindScanlist();
            BindBandWidthInfo();
            BindPttId();
            BindEmergencySys();
            BindPttStrategy();
            BindSignal();
            // Both tone controls are reset so that a type 0 load in BindChannel starts from a
            // blank state.
            uc_TxCtcssCdcss.ResetValue();
            uc_RxCtcssCdcss.ResetValue();
        }

        /// <summary>
        /// 绑定要编辑的模拟信道信息
        /// </summary>
        /// <param name="ci">模拟信道信息</param>
        /// <param name="index">编辑对象小标</param>
        private void BindChannel(ChannelData ci, int index)
        {
            // _ci is set first: the name check, run when the user leaves the name box, compares a
            // same-named channel's Index with _ci.Index.
            _ci = ci;
            var module = App.Instance.CurrentFile.Data.Get<ModuleDataChannel>(ModuleDataType.Channel);
            // Replaces the designer's 32767 limit with the channel module's name length, before
            // the name is written into the box.
            txt_Name.ValueMaxLen = module.CHAN_NAME_LEN;
            txt_Name.Value = _ci.Name;
            // Stored frequencies are in Hz and the boxes show MHz, e.g. 146520000 / 1000000 =
            // 146.52. Tx is set before Rx because the Tx change handler copies Tx into Rx; setting
            // Rx second leaves the stored Rx value in place.
            uc_Tx.Value = (decimal)_ci.TxFreq / 1000000;
            uc_Rx.Value = (decimal)_ci.RxFreq / 1000000;
            // Any type other than 1, 2 or 3 leaves the label as it was, which is the designer's
            // "ANA" or the text from the previous channel.
            switch (_ci.Type)
            {
                case 1: label1.Text = "ANA"; break;
                case 2: label1.Text = "PDT"; break;
                case 3: label1.Text = "DIG"; break;
                default: break;
            }

            #region 扫描部分
            // With scanning off the list box is cleared. With scanning on, the ScanListInfo whose
            // Index equals ScanSelectList is chosen; the blank first entry added by BindScanlist
            // is not a ScanListInfo, so the predicate never picks it.
            uc_ScanEnable.ValueOn = ci.ScanEnable == 1;
            if (_ci.ScanEnable == 0)
            {
                uc_ScanList.Value = null;
            }
            else
            {
                uc_ScanList.SetDDLValue(o =>
                {
                    ScanListInfo v = o as ScanListInfo;
                    if (v == null) return false;
                    return v.Index == _ci.ScanSelectList;
                });
            }
            #endregion
            uc_Power.ValueOn = ci.Power == 1;
            // Cleared before matching on AnalogBandWidth; in BandWidthInfo.Values, 1 is "12.5K"
            // and 2 is "25K".
            uc_BandWidth.Value = null;
            uc_BandWidth.SetDDLValue(a =>
            {
                var s = a as BandWidthInfo;
                if (s == null) return false;
                return s.Value == ci.AnalogBandWidth;
            });
            // The blank entry built in BindEmergencySys has Index 0, so a channel with
            // EmergencySys 0 matches it.
            uc_anaEmergencySys.SetDDLValue(a =>
            {
                DigitEmergencySystemInfo sys = a as DigitEmergencySystemInfo;
                if (sys == null) return false;
                return sys.Index == _ci.EmergencySys;
            });

            // PTT ID items are the blank at position 0 followed by the numbers 1 to 32 at
            // positions 1 to 32, so the stored value doubles as the list position: PttIdIdx 5
            // selects item 5.
            if (_ci.PttIdIdx == 0)
            {
                ucCoPttId.Value = null;
            }
            else
            {
                ucCoPttId.SetDDLIndex(_ci.PttIdIdx);
            }
            uc_PttStrategy.SetDDLValue(a =>
            {
                var s = a as PttStrategyInfo;
                if (s == null) return false;
                return s.Value == ci.PttStrategy;
            });

            ucSignaling.SetDDLValue(t =>
            {
                var w = t as SignalingInfo;
                if (w == null) return false;
                return w.Value == ci.Signaling;
            });

            uc_cbbNScambler.SetDDLValue(a =>
            {
                var s = a as NScamblerInfo;
                if (s == null) return false;
                return s.Value == ci.NScambler;
            });

            // Stored types above 2 are shown as 0. A stored type 2 with AnalogTxDcsInvert 1
            // becomes selector value 3, e.g. type 2 and invert 1 give 3, while type 2 and invert 0
            // stay 2.
            var txToneType = ci.AnalogTxCtdcsType;

            if (txToneType > 2)
                txToneType = 0;

            if (txToneType == 2 && ci.AnalogTxDcsInvert == 1)
                txToneType = 3;

            switch (txToneType)
            {
                case 0:
                    // Type 0 passes the stored code with ValueType.Index but does not update
                    // uc_TxCtcssCdcss_First.
                    uc_TxCtcssCdcss.SetValue(0, ci.AnalogTxCtdcs, ValueType.Index);
                    break;
                case 1:
                    // Type 1 reads the stored code as ValueType.Index, whereas types 2 and 3 read
                    // it as ValueType.OValue; BindValues writes them back with the same ValueType.
                    uc_TxCtcssCdcss.SetValue(txToneType, ci.AnalogTxCtdcs, ValueType.Index);
                    uc_TxCtcssCdcss_First = uc_TxCtcssCdcss.uc_Sub_first;
                    break;
                case 2:
                    uc_TxCtcssCdcss.SetValue(txToneType, ci.AnalogTxCtdcs, ValueType.OValue);
                    uc_TxCtcssCdcss_First = uc_TxCtcssCdcss.uc_Sub_first;
                    break;
                case 3:
                    uc_TxCtcssCdcss.SetValue(txToneType, ci.AnalogTxCtdcs, ValueType.OValue);
                    uc_TxCtcssCdcss_First = uc_TxCtcssCdcss.uc_Sub_first;
                    break;
                default: break;
            }

            // Same mapping as the Tx side, using AnalogRxCtdcsType and AnalogRxDcsInvert.
            var rxToneType = ci.AnalogRxCtdcsType;

            if (rxToneType > 2)
                rxToneType = 0;

            if (rxToneType == 2 && ci.AnalogRxDcsInvert == 1)
                rxToneType = 3;

            switch (rxToneType)
            {
                case 0:
                    uc_RxCtcssCdcss.SetValue(rxToneType, ci.AnalogRxCtdcs, ValueType.Index);
                    break;
                case 1:
                    uc_RxCtcssCdcss.SetValue(rxToneType, ci.AnalogRxCtdcs, ValueType.Index);
                    uc_RxCtcssCdcss_First = uc_RxCtcssCdcss.uc_Sub_first;
                    break;
                case 2:
                    uc_RxCtcssCdcss.SetValue(rxToneType, ci.AnalogRxCtdcs, ValueType.OValue);
                    uc_RxCtcssCdcss_First = uc_RxCtcssCdcss.uc_Sub_first;
                    break;
                case 3:
                    uc_RxCtcssCdcss.SetValue(rxToneType, ci.AnalogRxCtdcs, ValueType.OValue);
                    uc_RxCtcssCdcss_First = uc_RxCtcssCdcss.uc_Sub_first;
                    break;
                default: break;
            }
            // For index 2 of a 10-channel list the counter reads "3 / 10"; Next is disabled on the
            // last channel and Prev on the first.
            CurrentIndex = index;
            lbl_Cnt.Text = string.Format("{0} / {1}", CurrentIndex + 1, Channels.Count);
            btn_Next.Enabled = index < Channels.Count - 1;
            btn_Prev.Enabled = index > 0;
            // Fills {0} with half the maximum length and {1} with the full length, e.g. 32 gives
            // 16 and 32. After the first bind the placeholders are gone, so later binds leave the
            // text unchanged until ChangeLanguage reloads the template.
            txt_Name.ValueHelpeText = txt_Name.ValueHelpeText.Replace("{0}", string.Format("{0}", txt_Name.ValueMaxLen / 2)).Replace("{1}", string.Format("{0}", txt_Name.ValueMaxLen));
        }

        /// <summary>
        /// 绑定扫描列表
        /// </summary>
        private void BindScanlist()
        {
            // With no open file or no scan list module the method returns without calling
            // SetItems, so the box keeps its previous items.
            var file = App.Instance.CurrentFile;
            if (file == null) return;
            _scanlistData = file.Data.Get<ModuleDataScanList>(ModuleDataType.ScanList);
            if (_scanlistData == null) return;
            // Select(a => a).ToList<object>() only turns the typed list into a List<object> for
            // SetItems.
            var items = _scanlistData.List.Select(a => a).ToList<object>();
            // The blank entry at position 0 has Value 0 and is not a ScanListInfo, so choosing it
            // saves ScanSelectList 0 in BindValues.
            items.Insert(0, new LangchangeAbleText<ushort>() { Value = 0, Text = " ", TextToken = "AnChannel.ScanList.ValueEmpty" });
            uc_ScanList.SetItems(items);
        }

        /// <summary>
        /// 绑定带宽
        /// </summary>
        private void BindBandWidthInfo()
        {
            // Values is the static list itself, so RemoveAll under IsRCA takes the "25K" entry out
            // for every later call in the process; a channel stored with AnalogBandWidth 2 then
            // finds no match in BindChannel.
            var list = BandWidthInfo.Values;
            if (Settings.IsRCA)
            {
                list.RemoveAll(t => t.Desc == "25K");
            }
            var items = list.Select(a => a).ToList<object>();
            uc_BandWidth.SetItems(items);
        }

        /// <summary>
        /// 绑定PttId
        /// </summary>
        private void BindPttId()
        {
            var items = new List<object>();
            // On the empty list this insert is the same as Add; the blank entry is followed by
            // boxed ints 1 to 32.
            items.Insert(0, new LangchangeAbleText<byte>() { Value = 0, Text = " ", TextToken = "AnChannel.PttId.ValueEmpty" });
            for (int i = 1; i <= 32; i++)
            {
                items.Add(i);
            }
            ucCoPttId.SetItems(items);
        }

        /// <summary>
        /// 绑定接入策略
        /// </summary>
        private void BindPttStrategy()
        {
            // Also binds the scrambler list; ChangeLanguage calls this again so the translated
            // item texts appear.
            uc_PttStrategy.SetItems(PttStrategyInfo.AnaAllItem);
            uc_cbbNScambler.SetItems(NScamblerInfo.NScamblerInfoItem);
        }

        /// <summary>
        /// 绑定信令
        /// </summary>
        private void BindSignal()
        {
            // Called again by ChangeLanguage after SignalingInfo.ChangeLanguages so the translated
            // texts appear.
            ucSignaling.SetItems(SignalingInfo.signnalInfos);
        }

        /// <summary>
        /// 点击确定事件
        /// </summary>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            // The result of this call is discarded; BindValues reads both tone controls again.
            uc_RxCtcssCdcss.GetValue();
            // A rejected name leaves the form as it is, edits and all, for the user to mend.
            if (!BindValues())
                return;
            // Rebinding reloads the form from the stored object, so it shows what was actually
            // written.
            BindChannel(Channels[CurrentIndex], CurrentIndex);
            if (OnOk != null)
            {
                OnOk(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// 取前端数值
        /// </summary>
        private bool BindValues()
        {
            // An empty or over-long name returns false before anything is written, so _ci keeps
            // all its old values.
            var nam = txt_Name.Value.Trim();
            if (nam.Length == 0)
            {
                MessageBoxEx.Warn("G.Warn", "ChannelModule.Editor.NameLenError");
                return false;
            }

            // Length is counted in GBK bytes, so 16 Chinese characters (32 bytes) pass while 17
            // (34 bytes) or 33 ASCII letters fail. The limit of 32 is fixed here and does not
            // follow CHAN_NAME_LEN.
            var bit = Encoding.GetEncoding("GBK").GetBytes(nam).Length;
            if (bit > 32)
            {
                MessageBoxEx.Warn("G.Warn", "ChannelModule.Editor.NameLenError");
                return false;
            }
            _ci.Name = nam;
            #region 频率
            // MHz back to Hz, e.g. 146.52 gives 146520000; the cast drops any fraction of a Hz.
            // The designer cap of 4000 MHz gives 4000000000, which still fits in uint.
            _ci.TxFreq = (uint)(uc_Tx.Value * 1000000);
            _ci.RxFreq = (uint)(uc_Rx.Value * 1000000);
            #endregion
            #region 扫描部分
            _ci.ScanEnable = (byte)(uc_ScanEnable.ValueOn ? 1 : 0);
            // Reset first so that no selection, or the blank entry, saves 0; the list index is
            // saved whether or not scanning is enabled.
            _ci.ScanSelectList = 0;
            if (uc_ScanList.Value != null)
            {
                ScanListInfo sli = uc_ScanList.Value as ScanListInfo;
                if (sli != null)
                {
                    _ci.ScanSelectList = sli.Index;
                }
            }

            #endregion
            _ci.Power = (byte)(uc_Power.ValueOn ? 1 : 0);
            //带宽
            if (uc_BandWidth.Value != null)
            {
                // With nothing selected AnalogBandWidth keeps its previous value instead of being
                // zeroed.
                var bwi = uc_BandWidth.Value as BandWidthInfo;
                if (bwi != null)
                {
                    _ci.AnalogBandWidth = bwi.Value;
                }
            }

            #region PttId
            {
                // The blank entry is recognised by the ILanguageChangeAble check, not by its
                // number; every other item is an int from 1 to 32 and converts to a byte of the
                // same value.
                var value = ucCoPttId.Value;
                if (value == null || value is ILanguageChangeAble)
                {
                    _ci.PttIdIdx = 0;
                }
                else
                {
                    try
                    {
                        _ci.PttIdIdx = Convert.ToByte(ucCoPttId.Value);
                    }
                    catch
                    {
                        _ci.PttIdIdx = 0;
                    }
                }
            }
            #endregion

            // Null or any item that is not a DigitEmergencySystemInfo saves 0, as does the blank
            // entry whose Index is 0.
            _ci.EmergencySys = uc_anaEmergencySys.Value == null ? (byte)0 : (uc_anaEmergencySys.Value as DigitEmergencySystemInfo)?.Index ?? 0;

            {
                var value = uc_PttStrategy.Value;
                if (value == null)
                {
                    _ci.PttStrategy = 0;
                }
                else
                {
                    PttStrategyInfo syi = value as PttStrategyInfo;
                    if (syi != null)
                    {
                        _ci.PttStrategy = syi.Value;
                    }
                    else
                    {
                        _ci.PttStrategy = 0;
                    }
                }
            }
            // Any exception from here on is reported, but the method still returns true, so
            // callers carry on with whatever fields were written before the throw.
            try
            {
                var txcss = uc_TxCtcssCdcss.GetValue();

                var txv = txcss.Item2;
                // Reverses the BindChannel mapping: selector 3 is stored as type 2 with invert 1,
                // and selector 0 zeroes the type, code and invert. Any other selector value leaves
                // the Tx tone fields untouched.
                switch (txcss.Item1)
                {
                    case 0:
                        _ci.AnalogTxCtdcsType = 0;
                        _ci.AnalogTxCtdcs = 0;
                        _ci.AnalogTxDcsInvert = 0;
                        break;
                    case 1:
                        _ci.AnalogTxCtdcsType = 1;
                        _ci.AnalogTxDcsInvert = 0;
                        _ci.AnalogTxCtdcs = txv.GetFinalValueToWrite(ValueType.Index);
                        break;
                    case 2:
                        _ci.AnalogTxCtdcsType = 2;
                        _ci.AnalogTxDcsInvert = 0;
                        _ci.AnalogTxCtdcs = txv.GetFinalValueToWrite(ValueType.OValue);
                        break;
                    case 3:
                        _ci.AnalogTxCtdcsType = 2;
                        _ci.AnalogTxDcsInvert = 1;
                        _ci.AnalogTxCtdcs = txv.GetFinalValueToWrite(ValueType.OValue);
                        break;
                }

                var rxcss = uc_RxCtcssCdcss.GetValue();

                var rxv = rxcss.Item2;
                // Same reverse mapping as the Tx side, writing the Rx tone fields.
                switch (rxcss.Item1)
                {
                    case 0:
                        _ci.AnalogRxCtdcsType = 0;
                        _ci.AnalogRxDcsInvert = 0;
                        _ci.AnalogRxCtdcs = 0;
                        break;
                    case 1:
                        _ci.AnalogRxCtdcsType = 1;
                        _ci.AnalogRxDcsInvert = 0;
                        _ci.AnalogRxCtdcs = rxv.GetFinalValueToWrite(ValueType.Index);
                        break;
                    case 2:
                        _ci.AnalogRxCtdcsType = 2;
                        _ci.AnalogRxDcsInvert = 0;
                        _ci.AnalogRxCtdcs = rxv.GetFinalValueToWrite(ValueType.OValue);
                        break;
                    case 3:
                        _ci.AnalogRxCtdcsType = 2;
                        _ci.AnalogRxDcsInvert = 1;
                        _ci.AnalogRxCtdcs = rxv.GetFinalValueToWrite(ValueType.OValue);
                        break;
                }

                {
                    // Null or an item that is not an NScamblerInfo saves 0.
                    var value = uc_cbbNScambler.Value;
                    if (value == null)
                    {
                        _ci.NScambler = 0;
                    }
                    else
                    {
                        NScamblerInfo nsk = value as NScamblerInfo;
                        if (nsk != null)
                        {
                            _ci.NScambler = nsk.Value;
                        }
                        else
                        {
                            _ci.NScambler = 0;
                        }
                    }
                }
                // Null or an item that is not a SignalingInfo saves 0.
                if (ucSignaling.Value != null)
                {
                    var sti = ucSignaling.Value as SignalingInfo;
                    if (sti != null)
                    {
                        _ci.Signaling = sti.Value;
                    }
                    else
                    {
                        _ci.Signaling = 0;
                    }
                }
                else
                {
                    _ci.Signaling = 0;
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Error("G.Error", ex.Message);
            }
            return true;
        }

        /// <summary>
        /// 绑定紧急报警系统
        /// </summary>
        private void BindEmergencySys()
        {
            var file = App.Instance.CurrentFile;
            if (file == null) return;
            var moudle = file.Data.Get<ModuleDataDigitEmergencySystem>(ModuleDataType.DigitEmergencySystem);
            if (moudle == null) return;
            // Only entries whose AnaOrDig equals EmergencySystemInfoType.Ana are offered; a blank
            // entry with Index 0 goes first so that "none" can be chosen. With no file or module
            // the box keeps its previous items.
            var emergencySys = from sys in moudle.SystemInfoList
                               where sys.AnaOrDig == (byte)EmergencySystemInfoType.Ana //1模拟。。。。2数字
                               select sys;
            var items = new List<DigitEmergencySystemInfo>();
            items.Add(new DigitEmergencySystemInfo() { Index = 0, Name = " " });
            items.AddRange(emergencySys);
            uc_anaEmergencySys.SetItems(items);
        }

        /// <summary>
        /// 启用扫描选择事件
        /// </summary>
        private void uc_ScanEnable_CheckStateChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 选择下一个信道事件
        /// </summary>
        private void btn_Next_Click(object sender, EventArgs e)
        {
            // The current channel is saved before moving. At the last channel it is still saved,
            // but no rebind or refresh happens; a rejected name keeps the form on the channel.
            if (!BindValues())
                return;
            int nxt = CurrentIndex + 1;
            if (nxt >= Channels.Count)
                return;
            BindChannel(Channels[nxt], nxt);
            if (OnRefresh != null)
            {
                OnRefresh(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// 选择上一个信道事件
        /// </summary>
        private void btn_Prev_Click(object sender, EventArgs e)
        {
            // Mirrors btn_Next_Click: the channel is saved first, and on the first channel it
            // stays put without a rebind or refresh.
            if (!BindValues())
                return;
            int prev = CurrentIndex - 1;
            if (prev < 0)
                return;
            BindChannel(Channels[prev], prev);
            if (OnRefresh != null)
            {
                OnRefresh(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// 关闭事件
        /// </summary>
        private void pictureBox2_Click(object sender, EventArgs e)
        {
            // Shared by the close picture and btn_Close. Unsaved edits are not written back, yet
            // OnOk is still raised after the host container is hidden.
            Parent?.Hide();
            if (OnOk != null)
            {
                OnOk(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// 切换语言
        /// </summary>
        public void ChangeLanguage(I18n lang)
        {
            txt_Name.ValueTitle = lang.GetString(txt_Name.ValueTitleLangToken);
            // Reloading the help text from its token restores the {0} and {1} placeholders, which
            // the next BindChannel fills in.
            txt_Name.ValueHelpeText = lang.GetString(txt_Name.ValueTextLangToken);

            uc_Tx.ValueTitle = lang.GetString(uc_Tx.ValueTitleLangToken);
            uc_Rx.ValueTitle = lang.GetString(uc_Rx.ValueTitleLangToken);
            uc_BandWidth.ValueTitle = lang.GetString(uc_BandWidth.ValueTitleLangToken);
            uc_Power.ValueTitle = lang.GetString(uc_Power.ValueTitleLangToken);
            uc_Power.CheckBoxText = lang.GetString("AnChannel.Power.CheckText");

            uc_ScanEnable.ValueTitle = lang.GetString(uc_ScanEnable.ValueTitleLangToken);
            uc_ScanEnable.CheckBoxText = lang.GetString("AnChannel.ScanEnable.CheckText");

            uc_anaEmergencySys.ValueTitle = lang.GetString(uc_anaEmergencySys.ValueTitleLangToken);

            uc_ScanList.ValueTitle = lang.GetString(uc_ScanList.ValueTitleLangToken);
            ucCoPttId.ValueTitle = lang.GetString(ucCoPttId.ValueTitleLangToken);
            uc_PttStrategy.ValueTitle = lang.GetString(uc_PttStrategy.ValueTitleLangToken);
            uc_cbbNScambler.ValueTitle = lang.GetString(uc_cbbNScambler.ValueTitleLangToken);
            // The static item texts are translated first, and the lists are then rebound so that
            // the boxes show the new texts.
            PttStrategyInfo.ChangeLanguages(lang);
            NScamblerInfo.ChangeLanguages(lang);
            SignalingInfo.ChangeLanguages(lang);
            BindPttStrategy();
            BindSignal();
            tabPage1.Text = lang.GetString("Main.Config");
            gb_Freq.Text = lang.GetString("Main.Freq");
            gb_Yayin.Text = lang.GetString("AnChannel.CTCSS");
            btn_OK.Text = lang.GetString("Main.OK");
            btn_Close.Text = lang.GetString("Main.Close");
            // The title comes from a fixed token, not from the control's ValueTitleLangToken,
            // which the designer set to a different token.
            ucSignaling.ValueTitle = lang.GetString("DiChannel.Signaling");
        }

        /// <summary>
        /// 修改信道名称事件
        /// </summary>
        private void txt_Name_Validated(object sender, EventArgs e)
        {
            // Runs only when the name box loses focus after validation, and depends on chs and _ci
            // from BindChannels.
            var name = txt_Name.Value;
            // Searches chs, not Channels, skips the channel being edited, and compares trimmed
            // names exactly, so "A" and "a" do not clash.
            var ch = chs.Find(a => a.Index != _ci.Index && a.Name.Trim() == name.Trim());
            if (ch != null)              //查找同名信道
            {
                if (ch.Index != _ci.Index)   //判断同名信道序号是否相同
                {
                    txt_Name.Value = "";
                    // A clashing name is replaced with a default built from the channel Index,
                    // e.g. Index 4 gives "Channel 5"; that default is not checked again.
                    txt_Name.Value = "Channel " + (_ci.Index + 1);
                }

            }
        }

        /// <summary>
        /// 右浆亚音或CDCSS显示值事件
        /// </summary>
        private void btn_Right_CtcssCdcss_Click(object sender, EventArgs e)
        {
            // Delegates to the Tx tone control, passing both tone controls; the designer keeps
            // this button hidden.
            uc_TxCtcssCdcss.btn_Right_SetValue(uc_TxCtcssCdcss, this.uc_RxCtcssCdcss);
        }

        /// <summary>
        /// 左浆亚音或CDCSS码值事件
        /// </summary>
        private void btn_Left_CtcssCdcss_Click(object sender, EventArgs e)
        {
            // Delegates to the Tx tone control with both tone controls; unlike the right-arrow
            // button, this one is visible.
            uc_TxCtcssCdcss.btn_Left_SetValue(uc_TxCtcssCdcss, this.uc_RxCtcssCdcss);
        }

        /// <summary>
        /// 右浆频率事件
        /// </summary>
        private void btn_Right_Hz_Click(object sender, EventArgs e)
        {
            // Hands both frequency boxes to the tone control's method; the designer keeps this
            // button hidden.
            uc_TxCtcssCdcss.btn_Right_SetHz(uc_Tx, uc_Rx);
        }

        /// <summary>
        /// 发送频率改变事件
        /// </summary>
        private void uc_Tx_ValueChanged(object sender, EventArgs e)
        {
            // Every Tx change, typed or set from code, overwrites Rx, so a split frequency must be
            // entered in Rx after Tx.
            uc_Rx.Value = uc_Tx.Value;
        }

        /// <summary>
        ///控件加载事件
        /// </summary>
        private void UcChannelAn_Load(object sender, EventArgs e)
        {
            // Signaling visibility is applied on Load, while emergency system visibility is
            // applied in the constructor.
            ucSignaling.Visible = Settings.ChannelModule_AnSignalingVisable;
        }

        /// <summary>
        /// 接收频率改变事件
        /// </summary>
        private void uc_Rx_ValueChanged(object sender, EventArgs e)
        {
        }

        #region Designer generated code
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Disposes the designer container when disposing is true, then lets the base class dispose
        /// the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private ucTextPresentation txt_Name;
        private Button btn_OK;
        private Button btn_Prev;
        private Button btn_Next;
        private Label lbl_Cnt;

        private ucNumberPresentation uc_Tx;

        private ucNumberPresentation uc_Rx;
        private GroupBox gb_Freq;

        private PictureBox pictureBox1;
        private TabControl tabControl1;
        private TabPage tabPage1;

        private ucCheck uc_ScanEnable;

        private ucCheck uc_Power;
        private ucComboBoxPresentation uc_ScanList;
        private PictureBox pictureBox2;
        private Button btn_Close;
        private ucComboBoxPresentation uc_BandWidth;
        private ucComboBoxPresentation ucCoPttId;
        private ucComboBoxPresentation uc_PttStrategy;
        private GroupBox gb_Yayin;
        /// <summary>
        /// Both tone editors share the uc_TxCtcssCdcss type; this field is the Rx one.
        /// </summary>
        private uc_TxCtcssCdcss uc_RxCtcssCdcss;
        private uc_TxCtcssCdcss uc_TxCtcssCdcss;
        private Button btn_Left_CtcssCdcss;
        private Button btn_Right_CtcssCdcss;
        private Button btn_Right_Hz;
        private ucComboBoxPresentation uc_anaEmergencySys;
        private FlowLayoutPanel flowLayoutPanel1;
        private ucComboBoxPresentation uc_cbbNScambler;
        private Label label1;
        private ucComboBoxPresentation ucSignaling;

        /// <summary>
        /// Lays out and wires the child controls: Tx and Rx use 6 decimal places over 0 to 4000,
        /// btn_Close and pictureBox2 share one click handler, and btn_Right_Hz and
        /// btn_Right_CtcssCdcss start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Prev = new System.Windows.Forms.Button();
            this.btn_Next = new System.Windows.Forms.Button();
            this.lbl_Cnt = new System.Windows.Forms.Label();
            this.gb_Freq = new System.Windows.Forms.GroupBox();
            this.btn_Right_Hz = new System.Windows.Forms.Button();
            this.uc_Tx = new ucNumberPresentation();
            this.uc_Rx = new ucNumberPresentation();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.uc_BandWidth = new ucComboBoxPresentation();
            this.uc_Power = new ucCheck();
            this.uc_ScanEnable = new ucCheck();
            this.uc_ScanList = new ucComboBoxPresentation();
            this.ucCoPttId = new ucComboBoxPresentation();
            this.uc_PttStrategy = new ucComboBoxPresentation();
            this.uc_anaEmergencySys = new ucComboBoxPresentation();
            this.uc_cbbNScambler = new ucComboBoxPresentation();
            this.ucSignaling = new ucComboBoxPresentation();
            this.gb_Yayin = new System.Windows.Forms.GroupBox();
            this.btn_Left_CtcssCdcss = new System.Windows.Forms.Button();
            this.btn_Right_CtcssCdcss = new System.Windows.Forms.Button();
            this.uc_RxCtcssCdcss = new uc_TxCtcssCdcss();
            this.uc_TxCtcssCdcss = new uc_TxCtcssCdcss();
            this.btn_Close = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_Name = new Cps.Ucs.ucTextPresentation();
            this.gb_Freq.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.gb_Yayin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_OK
            // 
            this.btn_OK.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_OK.Location = new System.Drawing.Point(269, 440);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(336, 34);
            this.btn_OK.TabIndex = 1;
            this.btn_OK.Text = "确定(&O)";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // btn_Prev
            // 
            this.btn_Prev.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_Prev.Location = new System.Drawing.Point(9, 440);
            this.btn_Prev.Name = "btn_Prev";
            this.btn_Prev.Size = new System.Drawing.Size(78, 34);
            this.btn_Prev.TabIndex = 1;
            this.btn_Prev.Text = "<-(&P)";
            this.btn_Prev.UseVisualStyleBackColor = true;
            this.btn_Prev.Click += new System.EventHandler(this.btn_Prev_Click);
            // 
            // btn_Next
            // 
            this.btn_Next.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_Next.Location = new System.Drawing.Point(179, 440);
            this.btn_Next.Name = "btn_Next";
            this.btn_Next.Size = new System.Drawing.Size(78, 34);
            this.btn_Next.TabIndex = 1;
            this.btn_Next.Text = "->(&N)";
            this.btn_Next.UseVisualStyleBackColor = true;
            this.btn_Next.Click += new System.EventHandler(this.btn_Next_Click);
            // 
            // lbl_Cnt
            // 
            this.lbl_Cnt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_Cnt.Location = new System.Drawing.Point(93, 448);
            this.lbl_Cnt.Name = "lbl_Cnt";
            this.lbl_Cnt.Size = new System.Drawing.Size(80, 20);
            this.lbl_Cnt.TabIndex = 2;
            this.lbl_Cnt.Text = "- / -";
            this.lbl_Cnt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gb_Freq
            // 
            this.gb_Freq.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_Freq.Controls.Add(this.btn_Right_Hz);
            this.gb_Freq.Controls.Add(this.uc_Tx);
            this.gb_Freq.Controls.Add(this.uc_Rx);
            this.gb_Freq.Location = new System.Drawing.Point(3, 3);
            this.gb_Freq.Name = "gb_Freq";
            this.gb_Freq.Size = new System.Drawing.Size(718, 50);
            this.gb_Freq.TabIndex = 5;
            this.gb_Freq.TabStop = false;
            this.gb_Freq.Text = "频率";
            // 
            // btn_Right_Hz
            // 
            this.btn_Right_Hz.AutoSize = true;
            this.btn_Right_Hz.Location = new System.Drawing.Point(340, 25);
            this.btn_Right_Hz.Name = "btn_Right_Hz";
            this.btn_Right_Hz.Size = new System.Drawing.Size(30, 22);
            this.btn_Right_Hz.TabIndex = 5;
            this.btn_Right_Hz.Text = "->";
            this.btn_Right_Hz.UseVisualStyleBackColor = true;
            this.btn_Right_Hz.Visible = false;
            this.btn_Right_Hz.Click += new System.EventHandler(this.btn_Right_Hz_Click);
            // 
            // uc_Tx
            // 
            this.uc_Tx.DecimalPlaces = 6;
            this.uc_Tx.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_Tx.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.uc_Tx.Location = new System.Drawing.Point(0, 17);
            this.uc_Tx.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_Tx.Name = "uc_Tx";
            this.uc_Tx.Size = new System.Drawing.Size(340, 30);
            this.uc_Tx.TabIndex = 4;
            this.uc_Tx.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.uc_Tx.ValueMax = new decimal(new int[] {
            4000,
            0,
            0,
            0});
            this.uc_Tx.ValueMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.uc_Tx.ValueReadOnly = false;
            this.uc_Tx.ValueText = "";
            this.uc_Tx.ValueTextLangToken = null;
            this.uc_Tx.ValueTitle = "发送频率";
            this.uc_Tx.ValueTitleLangToken = "AnChannel.TxFreq";
            this.uc_Tx.ValueChanged += new System.EventHandler(this.uc_Tx_ValueChanged);
            // 
            // uc_Rx
            // 
            this.uc_Rx.DecimalPlaces = 6;
            this.uc_Rx.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_Rx.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.uc_Rx.Location = new System.Drawing.Point(376, 17);
            this.uc_Rx.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_Rx.Name = "uc_Rx";
            this.uc_Rx.Size = new System.Drawing.Size(342, 33);
            this.uc_Rx.TabIndex = 4;
            this.uc_Rx.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.uc_Rx.ValueMax = new decimal(new int[] {
            4000,
            0,
            0,
            0});
            this.uc_Rx.ValueMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.uc_Rx.ValueReadOnly = false;
            this.uc_Rx.ValueText = "";
            this.uc_Rx.ValueTextLangToken = "";
            this.uc_Rx.ValueTitle = "接收频率";
            this.uc_Rx.ValueTitleLangToken = "AnChannel.RxFreq";
            this.uc_Rx.ValueChanged += new System.EventHandler(this.uc_Rx_ValueChanged);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Location = new System.Drawing.Point(9, 62);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Padding = new System.Drawing.Point(16, 3);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(738, 373);
            this.tabControl1.TabIndex = 16;
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Controls.Add(this.flowLayoutPanel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(730, 347);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "参数配置";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.gb_Freq);
            this.flowLayoutPanel1.Controls.Add(this.uc_BandWidth);
            this.flowLayoutPanel1.Controls.Add(this.uc_Power);
            this.flowLayoutPanel1.Controls.Add(this.uc_ScanEnable);
            this.flowLayoutPanel1.Controls.Add(this.uc_ScanList);
            this.flowLayoutPanel1.Controls.Add(this.ucCoPttId);
            this.flowLayoutPanel1.Controls.Add(this.uc_PttStrategy);
            this.flowLayoutPanel1.Controls.Add(this.uc_anaEmergencySys);
            this.flowLayoutPanel1.Controls.Add(this.uc_cbbNScambler);
            this.flowLayoutPanel1.Controls.Add(this.ucSignaling);
            this.flowLayoutPanel1.Controls.Add(this.gb_Yayin);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(724, 341);
            this.flowLayoutPanel1.TabIndex = 19;
            // 
            // uc_BandWidth
            // 
            this.uc_BandWidth.CanEdit = false;
            this.uc_BandWidth.DisplayMember = "";
            this.uc_BandWidth.DropDownHeight = 106;
            this.uc_BandWidth.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_BandWidth.Location = new System.Drawing.Point(3, 60);
            this.uc_BandWidth.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_BandWidth.Name = "uc_BandWidth";
            this.uc_BandWidth.Size = new System.Drawing.Size(370, 30);
            this.uc_BandWidth.TabIndex = 13;
            this.uc_BandWidth.Value = null;
            this.uc_BandWidth.ValueEnable = true;
            this.uc_BandWidth.ValueMember = "";
            this.uc_BandWidth.ValueText = "";
            this.uc_BandWidth.ValueTextLangToken = "";
            this.uc_BandWidth.ValueTitle = "信道间隔";
            this.uc_BandWidth.ValueTitleLangToken = "AnChannel.BandWidth";
            // 
            // uc_Power
            // 
            this.uc_Power.CheckBoxText = "高功率";
            this.uc_Power.Location = new System.Drawing.Point(379, 59);
            this.uc_Power.Name = "uc_Power";
            this.uc_Power.Size = new System.Drawing.Size(340, 30);
            this.uc_Power.TabIndex = 10;
            this.uc_Power.ValueCheckboxLangToken = null;
            this.uc_Power.ValueEnabled = true;
            this.uc_Power.ValueHelpeText = "";
            this.uc_Power.ValueOn = false;
            this.uc_Power.ValueTextLangToken = "";
            this.uc_Power.ValueTitle = "发射功率";
            this.uc_Power.ValueTitleLangToken = "AnChannel.Power";
            // 
            // uc_ScanEnable
            // 
            this.uc_ScanEnable.CheckBoxText = "启用扫描";
            this.uc_ScanEnable.Location = new System.Drawing.Point(3, 97);
            this.uc_ScanEnable.Name = "uc_ScanEnable";
            this.uc_ScanEnable.Size = new System.Drawing.Size(370, 30);
            this.uc_ScanEnable.TabIndex = 10;
            this.uc_ScanEnable.ValueCheckboxLangToken = null;
            this.uc_ScanEnable.ValueEnabled = true;
            this.uc_ScanEnable.ValueHelpeText = "";
            this.uc_ScanEnable.ValueOn = false;
            this.uc_ScanEnable.ValueTextLangToken = null;
            this.uc_ScanEnable.ValueTitle = "扫描使能";
            this.uc_ScanEnable.ValueTitleLangToken = "AnChannel.ScanEnable";
            this.uc_ScanEnable.CheckStateChanged += new System.EventHandler(this.uc_ScanEnable_CheckStateChanged);
            // 
            // uc_ScanList
            // 
            this.uc_ScanList.CanEdit = false;
            this.uc_ScanList.DisplayMember = "";
            this.uc_ScanList.DropDownHeight = 106;
            this.uc_ScanList.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_ScanList.Location = new System.Drawing.Point(379, 98);
            this.uc_ScanList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_ScanList.Name = "uc_ScanList";
            this.uc_ScanList.Size = new System.Drawing.Size(340, 30);
            this.uc_ScanList.TabIndex = 12;
            this.uc_ScanList.Value = null;
            this.uc_ScanList.ValueEnable = true;
            this.uc_ScanList.ValueMember = "";
            this.uc_ScanList.ValueText = "";
            this.uc_ScanList.ValueTextLangToken = null;
            this.uc_ScanList.ValueTitle = "扫描列表";
            this.uc_ScanList.ValueTitleLangToken = "AnChannel.ScanList";
            // 
            // ucCoPttId
            // 
            this.ucCoPttId.CanEdit = false;
            this.ucCoPttId.DisplayMember = "";
            this.ucCoPttId.DropDownHeight = 106;
            this.ucCoPttId.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucCoPttId.Location = new System.Drawing.Point(3, 136);
            this.ucCoPttId.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucCoPttId.Name = "ucCoPttId";
            this.ucCoPttId.Size = new System.Drawing.Size(370, 30);
            this.ucCoPttId.TabIndex = 17;
            this.ucCoPttId.Value = null;
            this.ucCoPttId.ValueEnable = true;
            this.ucCoPttId.ValueMember = "";
            this.ucCoPttId.ValueText = "";
            this.ucCoPttId.ValueTextLangToken = null;
            this.ucCoPttId.ValueTitle = "PTT ID 模板";
            this.ucCoPttId.ValueTitleLangToken = "AnChannel.PttId";
            // 
            // uc_PttStrategy
            // 
            this.uc_PttStrategy.CanEdit = false;
            this.uc_PttStrategy.DisplayMember = "";
            this.uc_PttStrategy.DropDownHeight = 106;
            this.uc_PttStrategy.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_PttStrategy.Location = new System.Drawing.Point(379, 136);
            this.uc_PttStrategy.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_PttStrategy.Name = "uc_PttStrategy";
            this.uc_PttStrategy.Size = new System.Drawing.Size(340, 30);
            this.uc_PttStrategy.TabIndex = 17;
            this.uc_PttStrategy.Value = null;
            this.uc_PttStrategy.ValueEnable = true;
            this.uc_PttStrategy.ValueMember = "";
            this.uc_PttStrategy.ValueText = "";
            this.uc_PttStrategy.ValueTextLangToken = null;
            this.uc_PttStrategy.ValueTitle = "接入策略";
            this.uc_PttStrategy.ValueTitleLangToken = "AnChannel.PttStrategy";
            // 
            // uc_anaEmergencySys
            // 
            this.uc_anaEmergencySys.CanEdit = false;
            this.uc_anaEmergencySys.DisplayMember = "";
            this.uc_anaEmergencySys.DropDownHeight = 106;
            this.uc_anaEmergencySys.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_anaEmergencySys.Location = new System.Drawing.Point(3, 174);
            this.uc_anaEmergencySys.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_anaEmergencySys.Name = "uc_anaEmergencySys";
            this.uc_anaEmergencySys.Size = new System.Drawing.Size(370, 30);
            this.uc_anaEmergencySys.TabIndex = 18;
            this.uc_anaEmergencySys.Value = null;
            this.uc_anaEmergencySys.ValueEnable = true;
            this.uc_anaEmergencySys.ValueMember = "";
            this.uc_anaEmergencySys.ValueText = "";
            this.uc_anaEmergencySys.ValueTextLangToken = null;
            this.uc_anaEmergencySys.ValueTitle = "紧急报警系统";
            this.uc_anaEmergencySys.ValueTitleLangToken = "AnChannel.EmergencySys";
            // 
            // uc_cbbNScambler
            // 
            this.uc_cbbNScambler.CanEdit = false;
            this.uc_cbbNScambler.DisplayMember = "";
            this.uc_cbbNScambler.DropDownHeight = 106;
            this.uc_cbbNScambler.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_cbbNScambler.Location = new System.Drawing.Point(379, 174);
            this.uc_cbbNScambler.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_cbbNScambler.Name = "uc_cbbNScambler";
            this.uc_cbbNScambler.Size = new System.Drawing.Size(340, 30);
            this.uc_cbbNScambler.TabIndex = 19;
            this.uc_cbbNScambler.Value = null;
            this.uc_cbbNScambler.ValueEnable = true;
            this.uc_cbbNScambler.ValueMember = "";
            this.uc_cbbNScambler.ValueText = "";
            this.uc_cbbNScambler.ValueTextLangToken = null;
            this.uc_cbbNScambler.ValueTitle = "扰频开关";
            this.uc_cbbNScambler.ValueTitleLangToken = "AnChannel.NScambler";
            // 
            // ucSignaling
            // 
            this.ucSignaling.CanEdit = false;
            this.ucSignaling.DisplayMember = "";
            this.ucSignaling.DropDownHeight = 80;
            this.ucSignaling.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucSignaling.Location = new System.Drawing.Point(3, 212);
            this.ucSignaling.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucSignaling.Name = "ucSignaling";
            this.ucSignaling.Size = new System.Drawing.Size(370, 30);
            this.ucSignaling.TabIndex = 51;
            this.ucSignaling.Value = null;
            this.ucSignaling.ValueEnable = true;
            this.ucSignaling.ValueMember = "";
            this.ucSignaling.ValueText = "";
            this.ucSignaling.ValueTextLangToken = null;
            this.ucSignaling.ValueTitle = "信令";
            this.ucSignaling.ValueTitleLangToken = "DiChannel.GPSRevertChannel";
            // 
            // gb_Yayin
            // 
            this.gb_Yayin.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_Yayin.Controls.Add(this.btn_Left_CtcssCdcss);
            this.gb_Yayin.Controls.Add(this.btn_Right_CtcssCdcss);
            this.gb_Yayin.Controls.Add(this.uc_RxCtcssCdcss);
            this.gb_Yayin.Controls.Add(this.uc_TxCtcssCdcss);
            this.gb_Yayin.Location = new System.Drawing.Point(3, 249);
            this.gb_Yayin.Name = "gb_Yayin";
            this.gb_Yayin.Size = new System.Drawing.Size(718, 86);
            this.gb_Yayin.TabIndex = 16;
            this.gb_Yayin.TabStop = false;
            this.gb_Yayin.Text = "亚音";
            // 
            // btn_Left_CtcssCdcss
            // 
            this.btn_Left_CtcssCdcss.AutoSize = true;
            this.btn_Left_CtcssCdcss.Location = new System.Drawing.Point(340, 56);
            this.btn_Left_CtcssCdcss.Name = "btn_Left_CtcssCdcss";
            this.btn_Left_CtcssCdcss.Size = new System.Drawing.Size(30, 22);
            this.btn_Left_CtcssCdcss.TabIndex = 2;
            this.btn_Left_CtcssCdcss.Text = "<-";
            this.btn_Left_CtcssCdcss.UseVisualStyleBackColor = true;
            this.btn_Left_CtcssCdcss.Click += new System.EventHandler(this.btn_Left_CtcssCdcss_Click);
            // 
            // btn_Right_CtcssCdcss
            // 
            this.btn_Right_CtcssCdcss.AutoSize = true;
            this.btn_Right_CtcssCdcss.Location = new System.Drawing.Point(340, 26);
            this.btn_Right_CtcssCdcss.Name = "btn_Right_CtcssCdcss";
            this.btn_Right_CtcssCdcss.Size = new System.Drawing.Size(30, 22);
            this.btn_Right_CtcssCdcss.TabIndex = 1;
            this.btn_Right_CtcssCdcss.Text = "->";
            this.btn_Right_CtcssCdcss.UseVisualStyleBackColor = true;
            this.btn_Right_CtcssCdcss.Visible = false;
            this.btn_Right_CtcssCdcss.Click += new System.EventHandler(this.btn_Right_CtcssCdcss_Click);
            // 
            // uc_RxCtcssCdcss
            // 
            this.uc_RxCtcssCdcss.CanSubEdit = true;
            this.uc_RxCtcssCdcss.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_RxCtcssCdcss.Location = new System.Drawing.Point(373, 20);
            this.uc_RxCtcssCdcss.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_RxCtcssCdcss.Name = "uc_RxCtcssCdcss";
            this.uc_RxCtcssCdcss.Size = new System.Drawing.Size(345, 66);
            this.uc_RxCtcssCdcss.TabIndex = 0;
            this.uc_RxCtcssCdcss.TextMain = "Rx CTCSS/CDCSS";
            this.uc_RxCtcssCdcss.TextSub = "-";
            // 
            // uc_TxCtcssCdcss
            // 
            this.uc_TxCtcssCdcss.CanSubEdit = true;
            this.uc_TxCtcssCdcss.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_TxCtcssCdcss.Location = new System.Drawing.Point(0, 20);
            this.uc_TxCtcssCdcss.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_TxCtcssCdcss.Name = "uc_TxCtcssCdcss";
            this.uc_TxCtcssCdcss.Size = new System.Drawing.Size(340, 66);
            this.uc_TxCtcssCdcss.TabIndex = 0;
            this.uc_TxCtcssCdcss.TextMain = "Tx CTCSS/CDCSS";
            this.uc_TxCtcssCdcss.TextSub = "-";
            // 
            // btn_Close
            // 
            this.btn_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Close.Location = new System.Drawing.Point(611, 440);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(136, 34);
            this.btn_Close.TabIndex = 1;
            this.btn_Close.Text = "关闭(&C)";
            this.btn_Close.UseVisualStyleBackColor = true;
            this.btn_Close.Click += new System.EventHandler(this.pictureBox2_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Location = new System.Drawing.Point(534, 1);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(183, 60);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 15;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Location = new System.Drawing.Point(703, 4);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(24, 24);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 17;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(564, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 32);
            this.label1.TabIndex = 26;
            this.label1.Text = "ANA";
            // 
            // txt_Name
            // 
            this.txt_Name.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_Name.Location = new System.Drawing.Point(9, 4);
            this.txt_Name.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_Name.Name = "txt_Name";
            this.txt_Name.SelectionStart = 0;
            this.txt_Name.Size = new System.Drawing.Size(483, 55);
            this.txt_Name.TabIndex = 0;
            this.txt_Name.Value = "";
            this.txt_Name.ValueHelpeText = "设置信道名称，最多16个中文字或32个英文";
            this.txt_Name.ValueMaxLen = 32767;
            this.txt_Name.ValueReadOnly = false;
            this.txt_Name.ValueTextLangToken = "Help.AnChannel.Name";
            this.txt_Name.ValueTitle = "信道别名";
            this.txt_Name.ValueTitleLangToken = "AnChannel.Name";
            // 
            // UcChannelAn
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.White;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.lbl_Cnt);
            this.Controls.Add(this.btn_Next);
            this.Controls.Add(this.btn_Prev);
            this.Controls.Add(this.btn_Close);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.txt_Name);
            this.Name = "UcChannelAn";
            this.Size = new System.Drawing.Size(750, 500);
            this.Load += new System.EventHandler(this.UcChannelAn_Load);
            this.gb_Freq.ResumeLayout(false);
            this.gb_Freq.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.gb_Yayin.ResumeLayout(false);
            this.gb_Yayin.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// 带宽模型
        /// </summary>
        private class BandWidthInfo
        {
            /// <summary>
            /// Shared by every instance; BindBandWidthInfo can remove the "25K" entry from it for
            /// good.
            /// </summary>
            public static List<BandWidthInfo> Values { get; } = new List<BandWidthInfo>() {
            new BandWidthInfo() { Value = 1, Desc = "12.5K" },
            new BandWidthInfo() { Value = 2, Desc = "25K" }
        };
            /// <summary>
            /// 带宽值
            /// </summary>
            public byte Value { get; set; }

            /// <summary>
            /// 说明
            /// </summary>
            public string Desc { get; set; }

            /// <summary>
            /// The combo box shows Desc, such as "12.5K", while Value is what BindValues stores.
            /// </summary>
            public override string ToString()
            {
                return Desc;
            }



        }
    }
}
