using Ralmevik.Cps.Ucs;

namespace Ralmevik.Cps.Modules
{
    partial class frm_DMRSetting
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.cb_KillEnc = new ucCheck();
            this.cb_ActiveEnc = new ucCheck();
            this.cb_CheckEnc = new ucCheck();
            this.cb_KillDec = new ucCheck();
            this.cb_ActiveDec = new ucCheck();
            this.cb_CheckDec = new ucCheck();
            this.uc_ActiveResend = new ucNumberPresentationInc();
            this.uc_PreSendCount = new ucNumberPresentationInc();
            this.uc_MsgTransfFormat = new ucComboBoxPresentation();
            this.uc_VioceHeadNum = new ucNumberPresentationInc();
            this.uc_ActiveWait = new ucNumberPresentationInc();
            this.uc_HoldTime = new ucNumberPresentationInc();
            this.uc_RemoteLisen = new ucNumberPresentationInc();
            this.cb_CallAlertEnc = new ucCheck();
            this.cb_CallAlertDec = new ucCheck();
            this.cb_RemoMonitorEnc = new ucCheck();
            this.cb_RemoMonitorDec = new ucCheck();
            this.SuspendLayout();
            // 
            // cb_KillEnc
            // 
            this.cb_KillEnc.CheckBoxText = "启用";
            this.cb_KillEnc.Location = new System.Drawing.Point(10, 273);
            this.cb_KillEnc.Name = "cb_KillEnc";
            this.cb_KillEnc.Size = new System.Drawing.Size(305, 30);
            this.cb_KillEnc.TabIndex = 5;
            this.cb_KillEnc.ValueCheckboxLangToken = null;
            this.cb_KillEnc.ValueEnabled = true;
            this.cb_KillEnc.ValueHelpeText = "";
            this.cb_KillEnc.ValueOn = false;
            this.cb_KillEnc.ValueTextLangToken = null;
            this.cb_KillEnc.ValueTitle = "对讲机遥毙编码";
            this.cb_KillEnc.ValueTitleLangToken = "DmrSettingModule.KillEnc";
            // 
            // cb_ActiveEnc
            // 
            this.cb_ActiveEnc.CheckBoxText = "启用";
            this.cb_ActiveEnc.Location = new System.Drawing.Point(10, 309);
            this.cb_ActiveEnc.Name = "cb_ActiveEnc";
            this.cb_ActiveEnc.Size = new System.Drawing.Size(305, 30);
            this.cb_ActiveEnc.TabIndex = 6;
            this.cb_ActiveEnc.ValueCheckboxLangToken = null;
            this.cb_ActiveEnc.ValueEnabled = true;
            this.cb_ActiveEnc.ValueHelpeText = "";
            this.cb_ActiveEnc.ValueOn = false;
            this.cb_ActiveEnc.ValueTextLangToken = null;
            this.cb_ActiveEnc.ValueTitle = "对讲机激活编码";
            this.cb_ActiveEnc.ValueTitleLangToken = "DmrSettingModule.ActiveEnc";
            // 
            // cb_CheckEnc
            // 
            this.cb_CheckEnc.CheckBoxText = "启用";
            this.cb_CheckEnc.Location = new System.Drawing.Point(10, 345);
            this.cb_CheckEnc.Name = "cb_CheckEnc";
            this.cb_CheckEnc.Size = new System.Drawing.Size(305, 30);
            this.cb_CheckEnc.TabIndex = 7;
            this.cb_CheckEnc.ValueCheckboxLangToken = null;
            this.cb_CheckEnc.ValueEnabled = true;
            this.cb_CheckEnc.ValueHelpeText = "";
            this.cb_CheckEnc.ValueOn = false;
            this.cb_CheckEnc.ValueTextLangToken = null;
            this.cb_CheckEnc.ValueTitle = "对讲机检测编码";
            this.cb_CheckEnc.ValueTitleLangToken = "DmrSettingModule.CheckEnc";
            // 
            // cb_KillDec
            // 
            this.cb_KillDec.CheckBoxText = "启用";
            this.cb_KillDec.Location = new System.Drawing.Point(331, 273);
            this.cb_KillDec.Name = "cb_KillDec";
            this.cb_KillDec.Size = new System.Drawing.Size(305, 30);
            this.cb_KillDec.TabIndex = 8;
            this.cb_KillDec.ValueCheckboxLangToken = null;
            this.cb_KillDec.ValueEnabled = true;
            this.cb_KillDec.ValueHelpeText = "";
            this.cb_KillDec.ValueOn = false;
            this.cb_KillDec.ValueTextLangToken = null;
            this.cb_KillDec.ValueTitle = "对讲机遥毙解码";
            this.cb_KillDec.ValueTitleLangToken = "DmrSettingModule.KillDec";
            // 
            // cb_ActiveDec
            // 
            this.cb_ActiveDec.CheckBoxText = "启用";
            this.cb_ActiveDec.Location = new System.Drawing.Point(331, 309);
            this.cb_ActiveDec.Name = "cb_ActiveDec";
            this.cb_ActiveDec.Size = new System.Drawing.Size(305, 30);
            this.cb_ActiveDec.TabIndex = 9;
            this.cb_ActiveDec.ValueCheckboxLangToken = null;
            this.cb_ActiveDec.ValueEnabled = true;
            this.cb_ActiveDec.ValueHelpeText = "";
            this.cb_ActiveDec.ValueOn = false;
            this.cb_ActiveDec.ValueTextLangToken = null;
            this.cb_ActiveDec.ValueTitle = "对讲机激活解码";
            this.cb_ActiveDec.ValueTitleLangToken = "DmrSettingModule.ActiveDec";
            // 
            // cb_CheckDec
            // 
            this.cb_CheckDec.CheckBoxText = "启用";
            this.cb_CheckDec.Location = new System.Drawing.Point(331, 345);
            this.cb_CheckDec.Name = "cb_CheckDec";
            this.cb_CheckDec.Size = new System.Drawing.Size(305, 30);
            this.cb_CheckDec.TabIndex = 10;
            this.cb_CheckDec.ValueCheckboxLangToken = null;
            this.cb_CheckDec.ValueEnabled = true;
            this.cb_CheckDec.ValueHelpeText = "";
            this.cb_CheckDec.ValueOn = false;
            this.cb_CheckDec.ValueTextLangToken = null;
            this.cb_CheckDec.ValueTitle = "对讲机检测解码";
            this.cb_CheckDec.ValueTitleLangToken = "DmrSettingModule.CheckDec";
            // 
            // uc_ActiveResend
            // 
            this.uc_ActiveResend.DecimalPlaces = 0;
            this.uc_ActiveResend.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_ActiveResend.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.uc_ActiveResend.Location = new System.Drawing.Point(10, 124);
            this.uc_ActiveResend.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_ActiveResend.Name = "uc_ActiveResend";
            this.uc_ActiveResend.Size = new System.Drawing.Size(450, 30);
            this.uc_ActiveResend.TabIndex = 3;
            this.uc_ActiveResend.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.uc_ActiveResend.ValueMax = new decimal(new int[] { 10, 0, 0, 0 });
            this.uc_ActiveResend.ValueMin = new decimal(new int[] { 1, 0, 0, 0 });
            this.uc_ActiveResend.ValueReadOnly = false;
            this.uc_ActiveResend.ValueText = "";
            this.uc_ActiveResend.ValueTextLangToken = null;
            this.uc_ActiveResend.ValueTitle = "激活重传次数";
            this.uc_ActiveResend.ValueTitleLangToken = "DmrSettingModule.ActiveResend";
            // 
            // uc_PreSendCount
            // 
            this.uc_PreSendCount.DecimalPlaces = 0;
            this.uc_PreSendCount.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_PreSendCount.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.uc_PreSendCount.Location = new System.Drawing.Point(10, 162);
            this.uc_PreSendCount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_PreSendCount.Name = "uc_PreSendCount";
            this.uc_PreSendCount.Size = new System.Drawing.Size(450, 30);
            this.uc_PreSendCount.TabIndex = 4;
            this.uc_PreSendCount.Value = new decimal(new int[] { 4, 0, 0, 0 });
            this.uc_PreSendCount.ValueMax = new decimal(new int[] { 15, 0, 0, 0 });
            this.uc_PreSendCount.ValueMin = new decimal(new int[] { 4, 0, 0, 0 });
            this.uc_PreSendCount.ValueReadOnly = false;
            this.uc_PreSendCount.ValueText = "";
            this.uc_PreSendCount.ValueTextLangToken = null;
            this.uc_PreSendCount.ValueTitle = "前导码发送个数";
            this.uc_PreSendCount.ValueTitleLangToken = "DmrSettingModule.PreSendCount";
            // 
            // uc_MsgTransfFormat
            // 
            this.uc_MsgTransfFormat.CanEdit = false;
            this.uc_MsgTransfFormat.DisplayMember = "";
            this.uc_MsgTransfFormat.DropDownHeight = 106;
            this.uc_MsgTransfFormat.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_MsgTransfFormat.Location = new System.Drawing.Point(10, 238);
            this.uc_MsgTransfFormat.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_MsgTransfFormat.Name = "uc_MsgTransfFormat";
            this.uc_MsgTransfFormat.Size = new System.Drawing.Size(450, 28);
            this.uc_MsgTransfFormat.TabIndex = 11;
            this.uc_MsgTransfFormat.Value = null;
            this.uc_MsgTransfFormat.ValueEnable = true;
            this.uc_MsgTransfFormat.ValueMember = "";
            this.uc_MsgTransfFormat.ValueText = "";
            this.uc_MsgTransfFormat.ValueTextLangToken = null;
            this.uc_MsgTransfFormat.ValueTitle = "短信传输格式";
            this.uc_MsgTransfFormat.ValueTitleLangToken = null;
            // 
            // uc_VioceHeadNum
            // 
            this.uc_VioceHeadNum.DecimalPlaces = 0;
            this.uc_VioceHeadNum.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_VioceHeadNum.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.uc_VioceHeadNum.Location = new System.Drawing.Point(10, 200);
            this.uc_VioceHeadNum.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_VioceHeadNum.Name = "uc_VioceHeadNum";
            this.uc_VioceHeadNum.Size = new System.Drawing.Size(450, 30);
            this.uc_VioceHeadNum.TabIndex = 12;
            this.uc_VioceHeadNum.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.uc_VioceHeadNum.ValueMax = new decimal(new int[] { 20, 0, 0, 0 });
            this.uc_VioceHeadNum.ValueMin = new decimal(new int[] { 0, 0, 0, 0 });
            this.uc_VioceHeadNum.ValueReadOnly = false;
            this.uc_VioceHeadNum.ValueText = "";
            this.uc_VioceHeadNum.ValueTextLangToken = null;
            this.uc_VioceHeadNum.ValueTitle = "语音头帧数";
            this.uc_VioceHeadNum.ValueTitleLangToken = "DmrSettingModule.VioceHeadNum";
            // 
            // uc_ActiveWait
            // 
            this.uc_ActiveWait.DecimalPlaces = 0;
            this.uc_ActiveWait.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_ActiveWait.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.uc_ActiveWait.Location = new System.Drawing.Point(10, 48);
            this.uc_ActiveWait.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_ActiveWait.Name = "uc_ActiveWait";
            this.uc_ActiveWait.Size = new System.Drawing.Size(450, 30);
            this.uc_ActiveWait.TabIndex = 13;
            this.uc_ActiveWait.Value = new decimal(new int[] { 120, 0, 0, 0 });
            this.uc_ActiveWait.ValueMax = new decimal(new int[] { 600, 0, 0, 0 });
            this.uc_ActiveWait.ValueMin = new decimal(new int[] { 120, 0, 0, 0 });
            this.uc_ActiveWait.ValueReadOnly = false;
            this.uc_ActiveWait.ValueText = "";
            this.uc_ActiveWait.ValueTextLangToken = null;
            this.uc_ActiveWait.ValueTitle = "激活等待时间(ms)";
            this.uc_ActiveWait.ValueTitleLangToken = "DmrSettingModule.ActiveWait";
            // 
            // uc_HoldTime
            // 
            this.uc_HoldTime.DecimalPlaces = 0;
            this.uc_HoldTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_HoldTime.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.uc_HoldTime.Location = new System.Drawing.Point(10, 10);
            this.uc_HoldTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_HoldTime.Name = "uc_HoldTime";
            this.uc_HoldTime.Size = new System.Drawing.Size(450, 30);
            this.uc_HoldTime.TabIndex = 14;
            this.uc_HoldTime.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.uc_HoldTime.ValueMax = new decimal(new int[] { 90, 0, 0, 0 });
            this.uc_HoldTime.ValueMin = new decimal(new int[] { 0, 0, 0, 0 });
            this.uc_HoldTime.ValueReadOnly = false;
            this.uc_HoldTime.ValueText = "";
            this.uc_HoldTime.ValueTextLangToken = null;
            this.uc_HoldTime.ValueTitle = "呼叫保持时间(S)";
            this.uc_HoldTime.ValueTitleLangToken = "DmrSettingModule.HoldTime";
            // 
            // uc_RemoteLisen
            // 
            this.uc_RemoteLisen.DecimalPlaces = 0;
            this.uc_RemoteLisen.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_RemoteLisen.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            this.uc_RemoteLisen.Location = new System.Drawing.Point(10, 86);
            this.uc_RemoteLisen.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_RemoteLisen.Name = "uc_RemoteLisen";
            this.uc_RemoteLisen.Size = new System.Drawing.Size(450, 30);
            this.uc_RemoteLisen.TabIndex = 15;
            this.uc_RemoteLisen.Value = new decimal(new int[] { 10, 0, 0, 0 });
            this.uc_RemoteLisen.ValueMax = new decimal(new int[] { 120, 0, 0, 0 });
            this.uc_RemoteLisen.ValueMin = new decimal(new int[] { 10, 0, 0, 0 });
            this.uc_RemoteLisen.ValueReadOnly = false;
            this.uc_RemoteLisen.ValueText = "";
            this.uc_RemoteLisen.ValueTextLangToken = null;
            this.uc_RemoteLisen.ValueTitle = "远程监听持续时长(s)";
            this.uc_RemoteLisen.ValueTitleLangToken = "DmrSettingModule.RemoteLisen";
            // 
            // cb_CallAlertEnc
            // 
            this.cb_CallAlertEnc.CheckBoxText = "启用";
            this.cb_CallAlertEnc.Location = new System.Drawing.Point(10, 381);
            this.cb_CallAlertEnc.Name = "cb_CallAlertEnc";
            this.cb_CallAlertEnc.Size = new System.Drawing.Size(305, 30);
            this.cb_CallAlertEnc.TabIndex = 11;
            this.cb_CallAlertEnc.ValueCheckboxLangToken = null;
            this.cb_CallAlertEnc.ValueEnabled = true;
            this.cb_CallAlertEnc.ValueHelpeText = "";
            this.cb_CallAlertEnc.ValueOn = false;
            this.cb_CallAlertEnc.ValueTextLangToken = null;
            this.cb_CallAlertEnc.ValueTitle = "对讲机呼叫提示编码";
            this.cb_CallAlertEnc.ValueTitleLangToken = "DmrSettingModule.CallAlertEnc";
            // 
            // cb_CallAlertDec
            // 
            this.cb_CallAlertDec.CheckBoxText = "启用";
            this.cb_CallAlertDec.Location = new System.Drawing.Point(331, 381);
            this.cb_CallAlertDec.Name = "cb_CallAlertDec";
            this.cb_CallAlertDec.Size = new System.Drawing.Size(305, 30);
            this.cb_CallAlertDec.TabIndex = 14;
            this.cb_CallAlertDec.ValueCheckboxLangToken = null;
            this.cb_CallAlertDec.ValueEnabled = true;
            this.cb_CallAlertDec.ValueHelpeText = "";
            this.cb_CallAlertDec.ValueOn = false;
            this.cb_CallAlertDec.ValueTextLangToken = null;
            this.cb_CallAlertDec.ValueTitle = "对讲机呼叫提示解码";
            this.cb_CallAlertDec.ValueTitleLangToken = "DmrSettingModule.CallAlertDec";
            // 
            // cb_RemoMonitorEnc
            // 
            this.cb_RemoMonitorEnc.CheckBoxText = "启用";
            this.cb_RemoMonitorEnc.Location = new System.Drawing.Point(10, 417);
            this.cb_RemoMonitorEnc.Name = "cb_RemoMonitorEnc";
            this.cb_RemoMonitorEnc.Size = new System.Drawing.Size(305, 30);
            this.cb_RemoMonitorEnc.TabIndex = 13;
            this.cb_RemoMonitorEnc.ValueCheckboxLangToken = null;
            this.cb_RemoMonitorEnc.ValueEnabled = true;
            this.cb_RemoMonitorEnc.ValueHelpeText = "";
            this.cb_RemoMonitorEnc.ValueOn = false;
            this.cb_RemoMonitorEnc.ValueTextLangToken = null;
            this.cb_RemoMonitorEnc.ValueTitle = "对讲机远程监听编码";
            this.cb_RemoMonitorEnc.ValueTitleLangToken = "DmrSettingModule.RemoMonitorEnc";
            // 
            // cb_RemoMonitorDec
            // 
            this.cb_RemoMonitorDec.CheckBoxText = "启用";
            this.cb_RemoMonitorDec.Location = new System.Drawing.Point(331, 417);
            this.cb_RemoMonitorDec.Name = "cb_RemoMonitorDec";
            this.cb_RemoMonitorDec.Size = new System.Drawing.Size(305, 30);
            this.cb_RemoMonitorDec.TabIndex = 16;
            this.cb_RemoMonitorDec.ValueCheckboxLangToken = null;
            this.cb_RemoMonitorDec.ValueEnabled = true;
            this.cb_RemoMonitorDec.ValueHelpeText = "";
            this.cb_RemoMonitorDec.ValueOn = false;
            this.cb_RemoMonitorDec.ValueTextLangToken = null;
            this.cb_RemoMonitorDec.ValueTitle = "对讲机远程监听解码";
            this.cb_RemoMonitorDec.ValueTitleLangToken = "DmrSettingModule.RemoMonitorDec";
            // 
            // frm_DMRSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.cb_KillEnc);
            this.Controls.Add(this.cb_KillDec);
            this.Controls.Add(this.uc_HoldTime);
            this.Controls.Add(this.cb_ActiveEnc);
            this.Controls.Add(this.uc_RemoteLisen);
            this.Controls.Add(this.cb_ActiveDec);
            this.Controls.Add(this.cb_CheckEnc);
            this.Controls.Add(this.uc_ActiveResend);
            this.Controls.Add(this.cb_CheckDec);
            this.Controls.Add(this.cb_CallAlertEnc);
            this.Controls.Add(this.uc_PreSendCount);
            this.Controls.Add(this.cb_CallAlertDec);
            this.Controls.Add(this.uc_VioceHeadNum);
            this.Controls.Add(this.cb_RemoMonitorEnc);
            this.Controls.Add(this.uc_ActiveWait);
            this.Controls.Add(this.cb_RemoMonitorDec);
            this.Controls.Add(this.uc_MsgTransfFormat);
            this.Name = "frm_DMRSetting";
            this.Size = new System.Drawing.Size(666, 550);
            this.ResumeLayout(false);

        }

        private ucCheck cb_KillEnc;
        private ucCheck cb_ActiveEnc;
        private ucCheck cb_CheckEnc;
        private ucCheck cb_KillDec;
        private ucCheck cb_ActiveDec;
        private ucCheck cb_CheckDec;
        private ucNumberPresentationInc uc_ActiveResend;
        private ucNumberPresentationInc uc_PreSendCount;
        private ucComboBoxPresentation uc_MsgTransfFormat;
        private ucNumberPresentationInc uc_VioceHeadNum;
        private ucNumberPresentationInc uc_ActiveWait;
        private ucNumberPresentationInc uc_HoldTime;
        private ucNumberPresentationInc uc_RemoteLisen;
        private ucCheck cb_CallAlertEnc;
        private ucCheck cb_CallAlertDec;
        private ucCheck cb_RemoMonitorEnc;
        private ucCheck cb_RemoMonitorDec;
    }
}
