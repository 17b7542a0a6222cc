using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using Ralmevik.Cps.Core;

namespace Ralmevik.Cps.Pages
{
    /// <summary>
    /// The page of a module that has no layout of its own: its data object in a docked
    /// PropertyGrid, which writes each edit straight into the object.
    /// </summary>
    public class frm_PropertyGridPage : frm_PageBase
    {
        private readonly Func<object> _dataObject;

        private PropertyGrid grid;

        /// <param name="dataObject">Reads the module's current data object.</param>
        public frm_PropertyGridPage(IModule module, Func<object> dataObject) : base(module)
        {
            _dataObject = dataObject;
            InitializeComponent();
            ShowData();
        }

        protected override void Module_DataObjectChanged(object sender, EventArgs e)
        {
            ShowData();
        }

        private void ShowData()
        {
            object data = _dataObject();
            // A record inside the data object (e.g. the encryption block's EncryptInfo) opens in
            // place; lists open in the grid's collection editor.
            if (data != null)
            {
                foreach (PropertyDescriptor p in TypeDescriptor.GetProperties(data))
                {
                    if (p.PropertyType.IsClass && p.PropertyType != typeof(string) && !typeof(IEnumerable).IsAssignableFrom(p.PropertyType))
                        TypeDescriptor.AddAttributes(p.PropertyType, new TypeConverterAttribute(typeof(ExpandableObjectConverter)));
                }
            }
            grid.SelectedObject = data;
        }

        private void InitializeComponent()
        {
            this.grid = new System.Windows.Forms.PropertyGrid();
            this.SuspendLayout();
            // 
            // grid
            // 
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.Name = "grid";
            this.grid.PropertySort = System.Windows.Forms.PropertySort.NoSort;
            this.grid.TabIndex = 0;
            this.grid.ToolbarVisible = false;
            // 
            // frm_PropertyGridPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(843, 521);
            this.Controls.Add(this.grid);
            this.Name = "frm_PropertyGridPage";
            this.ResumeLayout(false);
        }
    }
}
