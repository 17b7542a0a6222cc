namespace Ralmevik.Cps.Modules
{
    partial class FrmRcvGroupModule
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.btn_Apply = new System.Windows.Forms.Button();
            this.btn_SelClear = new System.Windows.Forms.Button();
            this.btn_SelInver = new System.Windows.Forms.Button();
            this.btn_SelAll = new System.Windows.Forms.Button();
            this.colCtType = new System.Windows.Forms.ColumnHeader();
            this.colCtName = new System.Windows.Forms.ColumnHeader();
            this.colCtIndex = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.lv_lists = new System.Windows.Forms.ListView();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btn_DelAll = new System.Windows.Forms.ToolStripButton();
            this.mm_Del = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btn_Create = new System.Windows.Forms.ToolStripButton();
            this.lv_Channels = new System.Windows.Forms.ListView();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.lbl_Cnt = new System.Windows.Forms.Label();
            this.lbl_Info = new System.Windows.Forms.Label();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Apply
            // 
            this.btn_Apply.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Apply.Location = new System.Drawing.Point(468, 443);
            this.btn_Apply.Name = "btn_Apply";
            this.btn_Apply.Size = new System.Drawing.Size(471, 35);
            this.btn_Apply.TabIndex = 14;
            this.btn_Apply.Text = "应用";
            this.btn_Apply.UseVisualStyleBackColor = true;
            this.btn_Apply.Visible = false;
            // 
            // btn_SelClear
            // 
            this.btn_SelClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_SelClear.Location = new System.Drawing.Point(382, 443);
            this.btn_SelClear.Name = "btn_SelClear";
            this.btn_SelClear.Size = new System.Drawing.Size(80, 35);
            this.btn_SelClear.TabIndex = 15;
            this.btn_SelClear.Text = "清除选择";
            this.btn_SelClear.UseVisualStyleBackColor = true;
            this.btn_SelClear.Visible = false;
            this.btn_SelClear.Click += new System.EventHandler(this.btn_SelClear_Click);
            // 
            // btn_SelInver
            // 
            this.btn_SelInver.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_SelInver.Location = new System.Drawing.Point(296, 443);
            this.btn_SelInver.Name = "btn_SelInver";
            this.btn_SelInver.Size = new System.Drawing.Size(80, 35);
            this.btn_SelInver.TabIndex = 16;
            this.btn_SelInver.Text = "反选";
            this.btn_SelInver.UseVisualStyleBackColor = true;
            this.btn_SelInver.Visible = false;
            this.btn_SelInver.Click += new System.EventHandler(this.btn_SelInver_Click);
            // 
            // btn_SelAll
            // 
            this.btn_SelAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_SelAll.Location = new System.Drawing.Point(210, 443);
            this.btn_SelAll.Name = "btn_SelAll";
            this.btn_SelAll.Size = new System.Drawing.Size(80, 35);
            this.btn_SelAll.TabIndex = 17;
            this.btn_SelAll.Text = "全选";
            this.btn_SelAll.UseVisualStyleBackColor = true;
            this.btn_SelAll.Visible = false;
            this.btn_SelAll.Click += new System.EventHandler(this.btn_SelAll_Click);
            // 
            // colCtType
            // 
            this.colCtType.Text = "类型";
            this.colCtType.Width = 120;
            // 
            // colCtName
            // 
            this.colCtName.Text = "名称";
            this.colCtName.Width = 300;
            // 
            // colCtIndex
            // 
            this.colCtIndex.Text = "";
            this.colCtIndex.Width = 80;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "接受组列表";
            this.columnHeader1.Width = 197;
            // 
            // lv_lists
            // 
            this.lv_lists.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lv_lists.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lv_lists.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.lv_lists.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lv_lists.FullRowSelect = true;
            this.lv_lists.GridLines = true;
            this.lv_lists.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lv_lists.HideSelection = false;
            this.lv_lists.LabelEdit = true;
            this.lv_lists.Location = new System.Drawing.Point(5, 29);
            this.lv_lists.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lv_lists.MultiSelect = false;
            this.lv_lists.Name = "lv_lists";
            this.lv_lists.ShowGroups = false;
            this.lv_lists.ShowItemToolTips = true;
            this.lv_lists.Size = new System.Drawing.Size(197, 411);
            this.lv_lists.TabIndex = 12;
            this.lv_lists.TileSize = new System.Drawing.Size(68, 68);
            this.lv_lists.UseCompatibleStateImageBehavior = false;
            this.lv_lists.View = System.Windows.Forms.View.Details;
            this.lv_lists.AfterLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.lv_lists_AfterLabelEdit);
            this.lv_lists.SelectedIndexChanged += new System.EventHandler(this.lv_lists_SelectedIndexChanged);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // btn_DelAll
            // 
            this.btn_DelAll.Image = global::Ralmevik.Cps.Properties.Resources.del16;
            this.btn_DelAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_DelAll.Name = "btn_DelAll";
            this.btn_DelAll.Size = new System.Drawing.Size(52, 22);
            this.btn_DelAll.Text = "清空";
            this.btn_DelAll.Click += new System.EventHandler(this.btn_DelAll_Click);
            // 
            // mm_Del
            // 
            this.mm_Del.Image = global::Ralmevik.Cps.Properties.Resources.del16;
            this.mm_Del.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mm_Del.Name = "mm_Del";
            this.mm_Del.Size = new System.Drawing.Size(88, 22);
            this.mm_Del.Text = "删除选中项";
            this.mm_Del.Click += new System.EventHandler(this.mm_Del_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btn_Create
            // 
            this.btn_Create.Image = global::Ralmevik.Cps.Properties.Resources.Plus32;
            this.btn_Create.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_Create.Name = "btn_Create";
            this.btn_Create.Size = new System.Drawing.Size(88, 22);
            this.btn_Create.Text = "创建接收组";
            this.btn_Create.Click += new System.EventHandler(this.btn_Create_Click);
            // 
            // lv_Channels
            // 
            this.lv_Channels.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lv_Channels.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lv_Channels.CheckBoxes = true;
            this.lv_Channels.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colCtIndex,
            this.colCtName,
            this.colCtType});
            this.lv_Channels.FullRowSelect = true;
            this.lv_Channels.GridLines = true;
            this.lv_Channels.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lv_Channels.HideSelection = false;
            this.lv_Channels.Location = new System.Drawing.Point(210, 29);
            this.lv_Channels.Name = "lv_Channels";
            this.lv_Channels.Size = new System.Drawing.Size(729, 391);
            this.lv_Channels.TabIndex = 13;
            this.lv_Channels.UseCompatibleStateImageBehavior = false;
            this.lv_Channels.View = System.Windows.Forms.View.Details;
            this.lv_Channels.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lv_Channels_ItemChecked);
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btn_Create,
            this.toolStripSeparator1,
            this.mm_Del,
            this.btn_DelAll,
            this.toolStripSeparator2});
            this.toolStrip1.Location = new System.Drawing.Point(5, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(937, 25);
            this.toolStrip1.TabIndex = 11;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // lbl_Cnt
            // 
            this.lbl_Cnt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_Cnt.AutoSize = true;
            this.lbl_Cnt.Location = new System.Drawing.Point(210, 423);
            this.lbl_Cnt.Name = "lbl_Cnt";
            this.lbl_Cnt.Size = new System.Drawing.Size(31, 17);
            this.lbl_Cnt.TabIndex = 18;
            this.lbl_Cnt.Text = "- / -";
            // 
            // lbl_Info
            // 
            this.lbl_Info.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_Info.AutoSize = true;
            this.lbl_Info.Location = new System.Drawing.Point(8, 443);
            this.lbl_Info.Name = "lbl_Info";
            this.lbl_Info.Size = new System.Drawing.Size(31, 17);
            this.lbl_Info.TabIndex = 19;
            this.lbl_Info.Text = "- / -";
            // 
            // FrmRcvGroupModule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lbl_Info);
            this.Controls.Add(this.lbl_Cnt);
            this.Controls.Add(this.btn_Apply);
            this.Controls.Add(this.btn_SelClear);
            this.Controls.Add(this.btn_SelInver);
            this.Controls.Add(this.btn_SelAll);
            this.Controls.Add(this.lv_lists);
            this.Controls.Add(this.lv_Channels);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FrmRcvGroupModule";
            this.Padding = new System.Windows.Forms.Padding(5, 0, 5, 5);
            this.Size = new System.Drawing.Size(947, 486);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btn_Apply;
        private System.Windows.Forms.Button btn_SelClear;
        private System.Windows.Forms.Button btn_SelInver;
        private System.Windows.Forms.Button btn_SelAll;
        private System.Windows.Forms.ColumnHeader colCtType;
        private System.Windows.Forms.ColumnHeader colCtName;
        private System.Windows.Forms.ColumnHeader colCtIndex;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ListView lv_lists;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btn_DelAll;
        private System.Windows.Forms.ToolStripButton mm_Del;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btn_Create;
        private System.Windows.Forms.ListView lv_Channels;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.Label lbl_Cnt;
        private System.Windows.Forms.Label lbl_Info;
    }
}
