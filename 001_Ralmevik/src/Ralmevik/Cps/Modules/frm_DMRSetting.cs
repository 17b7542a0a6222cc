/*
 * A settings page that shows one DMR settings record (_m.MData) in numeric spinners, on/off
 * checkboxes and a format drop-down, and writes edits back into it. BindUi copies the record into
 * the controls, forcing each stored byte into the range its control accepts, and CollectValues
 * copies the controls back into the record. _isBinding is raised while BindUi runs so the
 * value-changed handler does not write half-bound values back. ChangeLanguage collects first, then
 * retranslates titles and the format list, then rebinds, so a language switch keeps unsaved edits.
 */
using Ralmevik.Cps.Core;
using Ralmevik.Cps.Data;
using Ralmevik.Cps.Pages;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Ralmevik.Cps.Modules
{
    public partial class frm_DMRSetting : frm_PageBase
    {
        /// <summary>
        /// Module that owns both the settings record (MData) and the loaded file whose header
        /// decides which controls are shown.
        /// </summary>
        readonly DmrSettingModule _m;
        /// <summary>
        /// True only while BindUi is pushing record values into controls.
        /// </summary>
        bool _isBinding;
        public frm_DMRSetting(DmrSettingModule m):base(m)
        {
            _m = m;
            InitializeComponent();
            // Header flags hide or show whole controls; a hidden control is still bound and
            // collected like the others.
            uc_MsgTransfFormat.Visible = _m.CpsFile.Data.Header.ModulesInfo[3].Enable ;
            uc_PreSendCount.Visible = _m.CpsFile.Data.Header.DMRFlag;
            // The items must exist before BindUi runs, or SetDDLValue has nothing to match the
            // stored format against.
            uc_MsgTransfFormat.SetItems(MsgTransfFormatInfo.Values);
            BindUi();
        }

        public override void ChangeLanguage(I18n lang)
        {
            base.ChangeLanguage(lang);
            // Saves the current control values into the record first, because BindUi at the end
            // repaints every control from the record.
            CollectValues();
            uc_HoldTime.ValueTitle = lang.GetString(uc_HoldTime.ValueTitleLangToken);
            uc_ActiveWait.ValueTitle = lang.GetString(uc_ActiveWait.ValueTitleLangToken);
            uc_RemoteLisen.ValueTitle = lang.GetString(uc_RemoteLisen.ValueTitleLangToken);
            uc_ActiveResend.ValueTitle = lang.GetString(uc_ActiveResend.ValueTitleLangToken);
            uc_PreSendCount.ValueTitle = lang.GetString(uc_PreSendCount.ValueTitleLangToken);
            uc_VioceHeadNum.ValueTitle = lang.GetString(uc_VioceHeadNum.ValueTitleLangToken);
            // The format combo has no title token set in the designer, so its key is passed here
            // directly.
            uc_MsgTransfFormat.ValueTitle = lang.GetString("DmrSettingModule.MsgTransfFormat.Title");
            cb_KillEnc.ValueTitle = lang.GetString(cb_KillEnc.ValueTitleLangToken);
            cb_ActiveEnc.ValueTitle = lang.GetString(cb_ActiveEnc.ValueTitleLangToken);
            cb_CheckEnc.ValueTitle = lang.GetString(cb_CheckEnc.ValueTitleLangToken);
            cb_KillDec.ValueTitle = lang.GetString(cb_KillDec.ValueTitleLangToken);
            cb_ActiveDec.ValueTitle = lang.GetString(cb_ActiveDec.ValueTitleLangToken);
            cb_CheckDec.ValueTitle = lang.GetString(cb_CheckDec.ValueTitleLangToken);
            cb_CallAlertEnc.ValueTitle = lang.GetString(cb_CallAlertEnc.ValueTitleLangToken);
            cb_CallAlertDec.ValueTitle = lang.GetString(cb_CallAlertDec.ValueTitleLangToken);
            cb_RemoMonitorEnc.ValueTitle = lang.GetString(cb_RemoMonitorEnc.ValueTitleLangToken);
            cb_RemoMonitorDec.ValueTitle = lang.GetString(cb_RemoMonitorDec.ValueTitleLangToken);
            cb_KillEnc.CheckBoxText = lang.GetString("DmrSettingModule.KillEnc.CheckText");
            cb_ActiveEnc.CheckBoxText = lang.GetString("DmrSettingModule.ActiveEnc.CheckText");
            cb_CheckEnc.CheckBoxText = lang.GetString("DmrSettingModule.CheckEnc.CheckText");
            cb_KillDec.CheckBoxText = lang.GetString("DmrSettingModule.KillDec.CheckText");
            cb_ActiveDec.CheckBoxText = lang.GetString("DmrSettingModule.ActiveDec.CheckText");
            cb_CheckDec.CheckBoxText = lang.GetString("DmrSettingModule.CheckDec.CheckText");
            cb_CallAlertEnc.CheckBoxText = lang.GetString("DmrSettingModule.CallAlertEnc.CheckText");
            cb_CallAlertDec.CheckBoxText = lang.GetString("DmrSettingModule.CallAlertDec.CheckText");
            cb_RemoMonitorEnc.CheckBoxText = lang.GetString("DmrSettingModule.RemoMonitorEnc.CheckText");
            cb_RemoMonitorDec.CheckBoxText = lang.GetString("DmrSettingModule.RemoMonitorDec.CheckText");
            // Rewrites Desc on the shared static list, then reloads the combo so it shows the new
            // texts.
            MsgTransfFormatInfo.Change(lang);
            uc_MsgTransfFormat.SetItems(MsgTransfFormatInfo.Values);
            BindUi();
        }
        private void Uc_HoldTime_OnValueChanged(object sender, EventArgs e)
        {
            // Ignores changes caused by BindUi itself; only user edits are collected.
            if (_isBinding) return;
            CollectValues();
        }
        private void BindUi()
        {
            // Without a record there is nothing to show, and the controls keep their designer
            // defaults.
            if (_m.MData == null) return;
            // Re-runs itself on the UI thread when called from another thread.
            if (this.InvokeRequired) { this.Invoke(new MethodInvoker(BindUi)); return; }
            _isBinding = true;
            var data = _m.MData;
            byte v = data.HoldTime;
            // A stored 0 is shown as 1 even though the spinner allows 0; values above 90 are shown
            // as 90.
            if (v == 0) v = 1; else if (v > 90) v = 90;
            uc_HoldTime.Value = v;

            v = data.ActiveResend;
            if (v < 1) v = 1; else if (v > 10) v = 10;
            uc_ActiveResend.Value = v;

            v = data.ActiveWait;
            if (v < 24) v = 24; else if (v > 120) v = 120;
            // ActiveWait is stored in 5 ms steps: stored 24..120 becomes 120..600 on screen, e.g.
            // stored 30 shows 150.
            uc_ActiveWait.Value = (decimal)v * 5;

            v = data.PreSendCount;
            if (v > 15) v = 15;
            // Brings stored values into 4..15; e.g. 2 shows as 4 and 20 as 15.
            if (v < 4) v = 4;
            uc_PreSendCount.Value = v;

            v = data.VioceHeadNum;
            // Only an upper cap is needed because a byte cannot be below the spinner minimum of 0.
            if (v > 20) v = 20;
            uc_VioceHeadNum.Value = v;

            v = data.RemoteDuration;
            if (v < 10) v = 10; else if (v > 120) v = 120;
            uc_RemoteLisen.Value = v;

            // Only a stored 1 counts as on; any other value shows off and is written back as 0 by
            // CollectValues.
            cb_ActiveEnc.ValueOn = data.RadioActiveEnc == 1;
            cb_ActiveDec.ValueOn = data.RadioActiveDec == 1;
            cb_CheckEnc.ValueOn = data.RadioCheckEnc == 1;
            cb_CheckDec.ValueOn = data.RadioCheckDec == 1;
            cb_KillEnc.ValueOn = data.RadioKillEnc == 1;
            cb_KillDec.ValueOn = data.RadioKillDec == 1;

            cb_CallAlertEnc.ValueOn = data.EncDec.CallAlertEnc;
            cb_CallAlertDec.ValueOn = data.EncDec.CallAlertDec;
            cb_RemoMonitorEnc.ValueOn = data.EncDec.RemoMonitorEnc;
            cb_RemoMonitorDec.ValueOn = data.EncDec.RemoMonitorDec;
            // Selects the list entry whose Msg equals the stored format byte.
            uc_MsgTransfFormat.SetDDLValue(a => (a as MsgTransfFormatInfo)?.Msg == data.MsgTransfFormat);

            _isBinding = false;

        }

        /// <summary>
        /// Overwrites each field of the record from the controls; decimal-to-byte casts drop any
        /// fraction.
        /// </summary>
        public override void CollectValues()
        {
            if (_m.MData == null) return;
            var data = _m.MData;

            data.HoldTime = (byte)uc_HoldTime.Value;
            data.ActiveResend = (byte)uc_ActiveResend.Value;
            // Reverses the 5 ms scaling: 150 on screen is stored as 30, and 152 would give 30.4,
            // truncated to 30.
            data.ActiveWait = (byte)(uc_ActiveWait.Value / 5M);
            data.PreSendCount = (byte)uc_PreSendCount.Value;
            data.VioceHeadNum = (byte)uc_VioceHeadNum.Value;

            var RemoteLisenVaule = (byte)uc_RemoteLisen.Value;
            // Keeps the stored duration within the spinner maximum of 120.
            if (RemoteLisenVaule > 120) RemoteLisenVaule = 120;

            data.RemoteDuration = RemoteLisenVaule;
            data.RadioActiveEnc = (byte)(cb_ActiveEnc.ValueOn ? 1 : 0);
            data.RadioActiveDec = (byte)(cb_ActiveDec.ValueOn ? 1 : 0);
            data.RadioCheckEnc = (byte)(cb_CheckEnc.ValueOn ? 1 : 0);
            data.RadioCheckDec = (byte)(cb_CheckDec.ValueOn ? 1 : 0);
            data.RadioKillEnc = (byte)(cb_KillEnc.ValueOn ? 1 : 0);
            data.RadioKillDec = (byte)(cb_KillDec.ValueOn ? 1 : 0);
            data.EncDec.CallAlertEnc = cb_CallAlertEnc.ValueOn;
            data.EncDec.CallAlertDec = cb_CallAlertDec.ValueOn;
            data.EncDec.RemoMonitorEnc = cb_RemoMonitorEnc.ValueOn;
            data.EncDec.RemoMonitorDec = cb_RemoMonitorDec.ValueOn;
            var msg = uc_MsgTransfFormat.Value as MsgTransfFormatInfo;
            // With no selection the stored format byte is left as it was.
            if (msg != null)
                data.MsgTransfFormat = msg.Msg;

        }
        /// <summary>
        /// One selectable message format: Msg is the byte kept in the record, Desc is the text the
        /// combo shows through ToString.
        /// </summary>
        class MsgTransfFormatInfo
        {
            /// <summary>
            /// Static and shared, so every instance of this page uses the same entries and the same
            /// translated texts.
            /// </summary>
            public static List<MsgTransfFormatInfo> Values { get; } = new List<MsgTransfFormatInfo>
            {
                new MsgTransfFormatInfo { Msg = 0, Desc = "Compressed IP", TextToken = "DmrSettingModule.MsgTransfFormat.0" },
                new MsgTransfFormatInfo { Msg = 1, Desc = "Defined Data", TextToken = "DmrSettingModule.MsgTransfFormat.1" },
                new MsgTransfFormatInfo { Msg = 2, Desc = "IP Data" , TextToken = "DmrSettingModule.MsgTransfFormat.2"}
            };
            public static void Change(I18n lang)
            {
                Values.ForEach(a =>
                {
                    // Replaces the initial English text with the translation looked up by each
                    // entry's token.
                    a.Desc = lang.GetString(a.TextToken);
                });
            }
            public byte Msg { get; set; }
            public string Desc { get;private set; }
            public string TextToken { get; private set; }
            public override string ToString()
            {
                return Desc;
            }
        }

        private void uc_MsgTransfFormat_SelectIndexChanged(object sender, EventArgs e)
        {
        }

        private bool _isFrist = true;

        private void frm_DMRSetting_FormClosed(object sender, FormClosedEventArgs e)
        {
            _isFrist = true;
        }
    }
}
