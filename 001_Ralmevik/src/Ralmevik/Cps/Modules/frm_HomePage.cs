/*
 * Start page that shows a local HTML file in a docked WebBrowser, picked by language each time the
 * language changes.
 */
using System;
using System.IO;
using System.Windows.Forms;

using Ralmevik.Cps.Core;
using Ralmevik.Cps.Data;
using Ralmevik.Cps.Pages;
using Ralmevik.Cps.Parser;

namespace Ralmevik.Cps.Modules
{
    public class frm_HomePage : frm_PageBase
    {
        private System.ComponentModel.IContainer components;

        private WebBrowser webBrowser1;

        public frm_HomePage(IModule module) : base(module)
        {
            InitializeComponent();
        }

        public override void ChangeLanguage(I18n lang)
        {
            base.ChangeLanguage(lang);

            // Looked up under the home folder of the application base directory: a language named
            // "en" gives home\en-index.html.
            var homeFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "home\\" + lang.CurrentLang.Name + "-index.html");

            webBrowser1.Url = new Uri(homeFile);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the browser fills the form, with its context menu and shortcuts turned
        /// off.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_HomePage));
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.IsWebBrowserContextMenuEnabled = false;
            this.webBrowser1.Location = new System.Drawing.Point(10, 10);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(823, 501);
            this.webBrowser1.TabIndex = 0;
            this.webBrowser1.Url = new System.Uri("", System.UriKind.Relative);
            this.webBrowser1.WebBrowserShortcutsEnabled = false;
            // 
            // frm_HomePage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(843, 521);
            this.Controls.Add(this.webBrowser1);
            this.Name = "frm_HomePage";
            this.Text = "欢迎主页";
            this.ResumeLayout(false);
        }
    }
}
