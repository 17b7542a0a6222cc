namespace Ralmevik.Cps.Ucs
{
    partial class uc_KeyLock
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
            this.cb_1 = new System.Windows.Forms.CheckBox();
            this.cb_2 = new System.Windows.Forms.CheckBox();
            this.cb_3 = new System.Windows.Forms.CheckBox();
            this.cb_4 = new System.Windows.Forms.CheckBox();
            this.lbl_Title = new System.Windows.Forms.Label();
            this.cb_5 = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cb_1
            // 
            this.cb_1.AutoSize = true;
            this.cb_1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.cb_1.Location = new System.Drawing.Point(3, 3);
            this.cb_1.Name = "cb_1";
            this.cb_1.Size = new System.Drawing.Size(84, 21);
            this.cb_1.TabIndex = 0;
            this.cb_1.Text = "PTT键锁定";
            this.cb_1.UseVisualStyleBackColor = true;
            // 
            // cb_2
            // 
            this.cb_2.AutoSize = true;
            this.cb_2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.cb_2.Location = new System.Drawing.Point(3, 57);
            this.cb_2.Name = "cb_2";
            this.cb_2.Size = new System.Drawing.Size(90, 21);
            this.cb_2.TabIndex = 1;
            this.cb_2.Text = "侧键 1 锁定";
            this.cb_2.UseVisualStyleBackColor = true;
            // 
            // cb_3
            // 
            this.cb_3.AutoSize = true;
            this.cb_3.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.cb_3.Location = new System.Drawing.Point(3, 84);
            this.cb_3.Name = "cb_3";
            this.cb_3.Size = new System.Drawing.Size(90, 21);
            this.cb_3.TabIndex = 2;
            this.cb_3.Text = "侧键 2 锁定";
            this.cb_3.UseVisualStyleBackColor = true;
            // 
            // cb_4
            // 
            this.cb_4.AutoSize = true;
            this.cb_4.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.cb_4.Location = new System.Drawing.Point(3, 30);
            this.cb_4.Name = "cb_4";
            this.cb_4.Size = new System.Drawing.Size(87, 21);
            this.cb_4.TabIndex = 3;
            this.cb_4.Text = "信道键锁定";
            this.cb_4.UseVisualStyleBackColor = true;
            // 
            // lbl_Title
            // 
            this.lbl_Title.AutoSize = true;
            this.lbl_Title.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_Title.Location = new System.Drawing.Point(3, 4);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Size = new System.Drawing.Size(68, 17);
            this.lbl_Title.TabIndex = 10;
            this.lbl_Title.Text = "侧键锁定项";
            // 
            // cb_5
            // 
            this.cb_5.AutoSize = true;
            this.cb_5.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.cb_5.Location = new System.Drawing.Point(3, 111);
            this.cb_5.Name = "cb_5";
            this.cb_5.Size = new System.Drawing.Size(75, 21);
            this.cb_5.TabIndex = 11;
            this.cb_5.Text = "顶键锁定";
            this.cb_5.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.cb_1);
            this.flowLayoutPanel1.Controls.Add(this.cb_4);
            this.flowLayoutPanel1.Controls.Add(this.cb_2);
            this.flowLayoutPanel1.Controls.Add(this.cb_3);
            this.flowLayoutPanel1.Controls.Add(this.cb_5);
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(155, 4);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(128, 135);
            this.flowLayoutPanel1.TabIndex = 12;
            // 
            // uc_KeyLock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.lbl_Title);
            this.Name = "uc_KeyLock";
            this.Size = new System.Drawing.Size(275, 146);
            this.Load += new System.EventHandler(this.Uc_KeyLock_Load);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.CheckBox cb_1;
        private System.Windows.Forms.CheckBox cb_2;
        private System.Windows.Forms.CheckBox cb_3;
        private System.Windows.Forms.CheckBox cb_4;
        private System.Windows.Forms.Label lbl_Title;
        private System.Windows.Forms.CheckBox cb_5;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
    }
}
