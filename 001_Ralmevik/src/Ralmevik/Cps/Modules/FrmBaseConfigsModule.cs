/*
 * Edits the base-configs block through a key-lock group and a tail-tone drop-down. BindUi copies
 * Data into the controls and CollectValues copies them back; both do nothing while the module has
 * no Data. The drop-down's choices have to be set before BindUi can select the stored tone, which
 * is why the constructor and ChangeLanguage both call SetItems first.
 */
using System;

using Ralmevik.Cps.Pages;
using Ralmevik.Cps.Ucs;

namespace Ralmevik.Cps.Modules
{
    /// <summary>
    /// The base-configs page: the key-lock switches and the tail tone of the base-configs block.
    /// </summary>
    public class FrmBaseConfigsModule : frm_PageBase
    {
        private readonly BaseConfigsModule _m;

        public FrmBaseConfigsModule(BaseConfigsModule m) : base(m)
        {
            _m = m;
            InitializeComponent();
            uc_TailTone.SetItems(uc_TailToneInfo.Values);
            BindUi();
        }

        public override void ChangeLanguage(I18n lang)
        {
            base.ChangeLanguage(lang);
            // The tail tone choices are set again below, which drops the selection, so the
            // controls are saved first and shown again from the data afterwards.
            CollectValues();
            uc_KeyLock.ChangeLanguage(lang);
            uc_TailTone.ValueTitle = lang.GetString(uc_TailTone.ValueTitleLangToken);
            uc_TailToneInfo.Change550Lang(lang);
            uc_TailTone.SetItems(uc_TailToneInfo.Values);
            BindUi();
        }

        protected override void Module_DataObjectChanged(object sender, EventArgs e)
        {
            BindUi();
        }

        private void BindUi()
        {
            if (_m.Data == null) return;
            uc_KeyLock.BindValue(_m.Data.BC.KeyLock);
            // The predicate matches a choice by comparing its Lv with the stored TailFreq. Because
            // of the as-cast, an item that isn't a uc_TailToneInfo counts as no match.
            uc_TailTone.SetDDLValue(a => (a as uc_TailToneInfo)?.Lv == _m.Data.BC.TailFreq);
        }

        public override void CollectValues()
        {
            if (_m.Data == null) return;
            // The key-lock value is written back whole from the control.
            _m.Data.BC.KeyLock = uc_KeyLock.GetValue();
            // A stored tail tone that is none of the choices stays as it is.
            var tone = uc_TailTone.Value as uc_TailToneInfo;
            if (tone != null)
                _m.Data.BC.TailFreq = tone.Lv;
        }

        private uc_KeyLock uc_KeyLock;
        private ucComboBoxPresentation uc_TailTone;

        private void InitializeComponent()
        {
            this.uc_KeyLock = new Ralmevik.Cps.Ucs.uc_KeyLock();
            this.uc_TailTone = new Ralmevik.Cps.Ucs.ucComboBoxPresentation();
            this.SuspendLayout();
            // 
            // uc_KeyLock
            // 
            this.uc_KeyLock.Location = new System.Drawing.Point(10, 10);
            this.uc_KeyLock.Name = "uc_KeyLock";
            this.uc_KeyLock.Size = new System.Drawing.Size(275, 146);
            this.uc_KeyLock.TabIndex = 0;
            // 
            // uc_TailTone
            // 
            this.uc_TailTone.CanEdit = false;
            this.uc_TailTone.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_TailTone.Location = new System.Drawing.Point(10, 166);
            this.uc_TailTone.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_TailTone.Name = "uc_TailTone";
            this.uc_TailTone.Size = new System.Drawing.Size(450, 28);
            this.uc_TailTone.TabIndex = 1;
            this.uc_TailTone.ValueTitle = "尾音消除";
            this.uc_TailTone.ValueTitleLangToken = "BaseConfigsModule.EndEliminate";
            // 
            // FrmBaseConfigsModule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.uc_KeyLock);
            this.Controls.Add(this.uc_TailTone);
            this.Name = "FrmBaseConfigsModule";
            this.Size = new System.Drawing.Size(666, 550);
            this.ResumeLayout(false);
        }
    }
}
