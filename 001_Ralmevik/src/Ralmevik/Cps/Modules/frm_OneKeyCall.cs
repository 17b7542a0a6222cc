/*
 * Shows the module's one-touch call entries as a scrolling panel of UcPta boxes, one per entry.
 * The base page calls Module_DataObjectChanged whenever the module's data object is replaced, and
 * BindData then throws away the old boxes and binds new ones.
 */
using System;

using Ralmevik.Cps.Pages;
using Ralmevik.Cps.Ucs;

namespace Ralmevik.Cps.Modules
{
    /// <summary>
    /// The one-touch call page: one box per one-touch entry. Each box writes its choices into
    /// its entry directly.
    /// </summary>
    public class frm_OneKeyCall : frm_PageBase
    {
        private readonly OneKeyCallModule _m;

        public frm_OneKeyCall(OneKeyCallModule m) : base(m)
        {
            _m = m;
            InitializeComponent();
            // BindData uses pnl_Boxes, so it must run after InitializeComponent.
            BindData();
        }

        protected override void Module_DataObjectChanged(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// The boxes are made anew, because each fills its lists from the current file when it
        /// is made.
        /// </summary>
        private void BindData()
        {
            pnl_Boxes.SuspendLayout();
            // Disposing a control takes it out of its parent's Controls, so this loop empties the
            // panel.
            while (pnl_Boxes.Controls.Count > 0)
                pnl_Boxes.Controls[0].Dispose();
            // With no data or no list, the panel stays empty.
            if (_m.MData?.List != null)
            {
                foreach (var ota in _m.MData.List)
                {
                    var box = new UcPta();
                    box.Bind(ota);
                    pnl_Boxes.Controls.Add(box);
                }
            }
            pnl_Boxes.ResumeLayout();
        }

        private System.Windows.Forms.FlowLayoutPanel pnl_Boxes;

        private void InitializeComponent()
        {
            this.pnl_Boxes = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // pnl_Boxes
            // 
            this.pnl_Boxes.AutoScroll = true;
            this.pnl_Boxes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Boxes.Name = "pnl_Boxes";
            this.pnl_Boxes.Padding = new System.Windows.Forms.Padding(10);
            this.pnl_Boxes.TabIndex = 0;
            // 
            // frm_OneKeyCall
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(843, 521);
            this.Controls.Add(this.pnl_Boxes);
            this.Name = "frm_OneKeyCall";
            this.ResumeLayout(false);
        }
    }
}
