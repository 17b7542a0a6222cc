namespace Ralmevik.Cps.Ucs
{
    partial class uc_TxCtcssCdcss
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
            this.lbl_Main = new System.Windows.Forms.Label();
            this.cb_Type = new System.Windows.Forms.ComboBox();
            this.cb_Sub = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // lbl_Main
            // 
            this.lbl_Main.Location = new System.Drawing.Point(3, 0);
            this.lbl_Main.Name = "lbl_Main";
            this.lbl_Main.Size = new System.Drawing.Size(250, 25);
            this.lbl_Main.TabIndex = 0;
            this.lbl_Main.Text = "CTCSS/CDCSS";
            this.lbl_Main.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Main.UseMnemonic = false;
            // 
            // cb_Type
            // 
            this.cb_Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Type.FormattingEnabled = true;
            this.cb_Type.Location = new System.Drawing.Point(3, 30);
            this.cb_Type.Name = "cb_Type";
            this.cb_Type.Size = new System.Drawing.Size(110, 25);
            this.cb_Type.TabIndex = 1;
            // 
            // cb_Sub
            // 
            this.cb_Sub.FormattingEnabled = true;
            this.cb_Sub.Location = new System.Drawing.Point(119, 30);
            this.cb_Sub.Name = "cb_Sub";
            this.cb_Sub.Size = new System.Drawing.Size(110, 25);
            this.cb_Sub.TabIndex = 2;
            // 
            // uc_TxCtcssCdcss
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.cb_Sub);
            this.Controls.Add(this.cb_Type);
            this.Controls.Add(this.lbl_Main);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "uc_TxCtcssCdcss";
            this.Size = new System.Drawing.Size(340, 66);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lbl_Main;
        private System.Windows.Forms.ComboBox cb_Type;
        private System.Windows.Forms.ComboBox cb_Sub;
    }
}
