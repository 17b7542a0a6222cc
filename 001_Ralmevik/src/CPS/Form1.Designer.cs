namespace CPS
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    partial class Form1 : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.TextBox _TextBox1;

        private System.Windows.Forms.TextBox _TextBox2;

        private System.Windows.Forms.TextBox _TextBox3;

        private System.Windows.Forms.ComboBox _ComboBox1;

        private System.Windows.Forms.Button _Button1;

        private System.Windows.Forms.Panel _Panel1;

        private System.Windows.Forms.Panel _Panel2;

        private System.Windows.Forms.Panel _Panel3;

        private System.Windows.Forms.Panel _Panel4;

        private System.Windows.Forms.Panel _Panel5;

        private System.Windows.Forms.Panel _Panel6;

        private System.Windows.Forms.Panel _Panel7;

        private System.Windows.Forms.Label _Label1;

        private System.Windows.Forms.Label _Label2;

        private System.Windows.Forms.Label _Label3;

        private string Freq;
        private string Num_of_cycles;
        private string append;
        private double Cps;
        private double Freq_val;
        private decimal Ccps;
        private decimal Result;

        [System.Diagnostics.DebuggerNonUserCode()]
        public Form1()
        {
            this.InitializeComponent();
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.TextBox1 = new System.Windows.Forms.TextBox();
            this.TextBox2 = new System.Windows.Forms.TextBox();
            this.TextBox3 = new System.Windows.Forms.TextBox();
            this.ComboBox1 = new System.Windows.Forms.ComboBox();
            this.Button1 = new System.Windows.Forms.Button();
            this.Panel1 = new System.Windows.Forms.Panel();
            this.Panel2 = new System.Windows.Forms.Panel();
            this.Panel3 = new System.Windows.Forms.Panel();
            this.Panel4 = new System.Windows.Forms.Panel();
            this.Panel5 = new System.Windows.Forms.Panel();
            this.Panel6 = new System.Windows.Forms.Panel();
            this.Panel7 = new System.Windows.Forms.Panel();
            this.Label3 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.Panel1.SuspendLayout();
            this.Panel3.SuspendLayout();
            this.Panel5.SuspendLayout();
            this.Panel7.SuspendLayout();
            this.SuspendLayout();
            //
            //TextBox1
            //
            this.TextBox1.Location = new System.Drawing.Point(3, 7);
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.Size = new System.Drawing.Size(53, 22);
            this.TextBox1.TabIndex = 0;
            this.TextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            //TextBox2
            //
            this.TextBox2.Location = new System.Drawing.Point(25, 8);
            this.TextBox2.Name = "TextBox2";
            this.TextBox2.Size = new System.Drawing.Size(69, 22);
            this.TextBox2.TabIndex = 1;
            this.TextBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            //TextBox3
            //
            this.TextBox3.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.TextBox3.Font = new System.Drawing.Font("Times New Roman", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.TextBox3.Location = new System.Drawing.Point(16, 8);
            this.TextBox3.Name = "TextBox3";
            this.TextBox3.Size = new System.Drawing.Size(93, 22);
            this.TextBox3.TabIndex = 2;
            this.TextBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            //ComboBox1
            //
            this.ComboBox1.FormattingEnabled = true;
            this.ComboBox1.Items.AddRange(new object[] {
            "Hz",
            "KHz",
            "MHz",
            "GHz"});
            this.ComboBox1.Location = new System.Drawing.Point(57, 7);
            this.ComboBox1.Name = "ComboBox1";
            this.ComboBox1.Size = new System.Drawing.Size(53, 23);
            this.ComboBox1.TabIndex = 3;
            //
            //Button1
            //
            this.Button1.Font = new System.Drawing.Font("Times New Roman", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.Button1.Location = new System.Drawing.Point(127, 200);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(87, 27);
            this.Button1.TabIndex = 4;
            this.Button1.Text = "Calculate";
            this.Button1.UseVisualStyleBackColor = true;
            //
            //Panel1
            //
            this.Panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Panel1.Controls.Add(this.ComboBox1);
            this.Panel1.Controls.Add(this.TextBox1);
            this.Panel1.Location = new System.Drawing.Point(34, 44);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(124, 42);
            this.Panel1.TabIndex = 5;
            //
            //Panel2
            //
            this.Panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Panel2.Location = new System.Drawing.Point(29, 39);
            this.Panel2.Name = "Panel2";
            this.Panel2.Size = new System.Drawing.Size(133, 51);
            this.Panel2.TabIndex = 6;
            //
            //Panel3
            //
            this.Panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Panel3.Controls.Add(this.TextBox2);
            this.Panel3.Location = new System.Drawing.Point(197, 44);
            this.Panel3.Name = "Panel3";
            this.Panel3.Size = new System.Drawing.Size(124, 42);
            this.Panel3.TabIndex = 7;
            //
            //Panel4
            //
            this.Panel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Panel4.Location = new System.Drawing.Point(192, 39);
            this.Panel4.Name = "Panel4";
            this.Panel4.Size = new System.Drawing.Size(133, 51);
            this.Panel4.TabIndex = 8;
            //
            //Panel5
            //
            this.Panel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Panel5.Controls.Add(this.TextBox3);
            this.Panel5.Location = new System.Drawing.Point(108, 133);
            this.Panel5.Name = "Panel5";
            this.Panel5.Size = new System.Drawing.Size(124, 42);
            this.Panel5.TabIndex = 9;
            //
            //Panel6
            //
            this.Panel6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Panel6.Location = new System.Drawing.Point(104, 128);
            this.Panel6.Name = "Panel6";
            this.Panel6.Size = new System.Drawing.Size(133, 51);
            this.Panel6.TabIndex = 10;
            //
            //Panel7
            //
            this.Panel7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Panel7.Controls.Add(this.Label3);
            this.Panel7.Controls.Add(this.Label2);
            this.Panel7.Controls.Add(this.Label1);
            this.Panel7.Location = new System.Drawing.Point(7, 7);
            this.Panel7.Name = "Panel7";
            this.Panel7.Size = new System.Drawing.Size(343, 229);
            this.Panel7.TabIndex = 11;
            //
            //Label3
            //
            this.Label3.AutoSize = true;
            this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label3.Font = new System.Drawing.Font("Times New Roman", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.Label3.Location = new System.Drawing.Point(142, 95);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(37, 17);
            this.Label3.TabIndex = 14;
            this.Label3.Text = "Time";
            //
            //Label2
            //
            this.Label2.AutoSize = true;
            this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label2.Font = new System.Drawing.Font("Times New Roman", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.Label2.Location = new System.Drawing.Point(222, 6);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(46, 17);
            this.Label2.TabIndex = 13;
            this.Label2.Text = "Cycles";
            //
            //Label1
            //
            this.Label1.AutoSize = true;
            this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label1.Font = new System.Drawing.Font("Times New Roman", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.Label1.Location = new System.Drawing.Point(48, 5);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(66, 17);
            this.Label1.TabIndex = 12;
            this.Label1.Text = "Frequency";
            //
            //Form1
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7.0f, 15.0f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(358, 243);
            this.Controls.Add(this.Panel1);
            this.Controls.Add(this.Button1);
            this.Controls.Add(this.Panel2);
            this.Controls.Add(this.Panel3);
            this.Controls.Add(this.Panel4);
            this.Controls.Add(this.Panel5);
            this.Controls.Add(this.Panel6);
            this.Controls.Add(this.Panel7);
            this.Font = new System.Drawing.Font("Times New Roman", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(366, 277);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(366, 277);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cycle Time Calculator";
            this.Panel1.ResumeLayout(false);
            this.Panel1.PerformLayout();
            this.Panel3.ResumeLayout(false);
            this.Panel3.PerformLayout();
            this.Panel5.ResumeLayout(false);
            this.Panel5.PerformLayout();
            this.Panel7.ResumeLayout(false);
            this.Panel7.PerformLayout();
            this.ResumeLayout(false);

        }

        internal virtual System.Windows.Forms.TextBox TextBox1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._TextBox1;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._TextBox1 = value;
            }
        }

        internal virtual System.Windows.Forms.TextBox TextBox2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._TextBox2;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._TextBox2 = value;
            }
        }

        internal virtual System.Windows.Forms.TextBox TextBox3
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._TextBox3;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._TextBox3 = value;
            }
        }

        internal virtual System.Windows.Forms.ComboBox ComboBox1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._ComboBox1;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._ComboBox1 = value;
            }
        }

        internal virtual System.Windows.Forms.Button Button1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._Button1;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (this._Button1 != null)
                {
                    this._Button1.Click -= this.Button1_Click;
                }
                this._Button1 = value;
                if (this._Button1 != null)
                {
                    this._Button1.Click += this.Button1_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.Panel Panel1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._Panel1;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._Panel1 = value;
            }
        }

        internal virtual System.Windows.Forms.Panel Panel2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._Panel2;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._Panel2 = value;
            }
        }

        internal virtual System.Windows.Forms.Panel Panel3
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._Panel3;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._Panel3 = value;
            }
        }

        internal virtual System.Windows.Forms.Panel Panel4
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._Panel4;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._Panel4 = value;
            }
        }

        internal virtual System.Windows.Forms.Panel Panel5
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._Panel5;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._Panel5 = value;
            }
        }

        internal virtual System.Windows.Forms.Panel Panel6
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._Panel6;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._Panel6 = value;
            }
        }

        internal virtual System.Windows.Forms.Panel Panel7
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._Panel7;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._Panel7 = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._Label1;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._Label1 = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._Label2;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._Label2 = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label3
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._Label3;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._Label3 = value;
            }
        }
    }
}
