/*
 * Builds a Windows Forms window that turns a user-chosen text log into one of two fixed-layout
 * text files. Button1 fills TextBox1 with a path picked in a file dialog, and Button3 and Button4
 * convert that file into FaceDALSATEC.txt or SharpDALSATEC.txt. The output goes to the current
 * working directory and replaces any earlier file of that name. Click and CheckedChanged handlers
 * are attached by the property setters, so they connect when InitializeComponent assigns each
 * control. RadioButton1 chooses the card-number width used by the Face conversion, and CheckBox3
 * switches the two date boxes on and off.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;

namespace FaceDALSATEC
{
    /// <summary>
    /// Window class; all shown state lives in the control fields below, with no data kept between
    /// conversions.
    /// </summary>
    [DesignerGenerated]
    public class Form1 : Form
    {
        /// <summary>
        /// Container handed to Dispose; it is disposed only when it is non-null.
        /// </summary>
        private IContainer components;
        [AccessedThroughProperty("GroupBox1")]
        private GroupBox _GroupBox1;
        [AccessedThroughProperty("GroupBox2")]
        private GroupBox _GroupBox2;
        [AccessedThroughProperty("CheckBox1")]
        private CheckBox _CheckBox1;
        [AccessedThroughProperty("Button2")]
        private Button _Button2;
        [AccessedThroughProperty("Button1")]
        private Button _Button1;
        [AccessedThroughProperty("TextBox2")]
        private TextBox _TextBox2;
        [AccessedThroughProperty("TextBox1")]
        private TextBox _TextBox1;
        [AccessedThroughProperty("CheckBox2")]
        private CheckBox _CheckBox2;
        [AccessedThroughProperty("Label2")]
        private Label _Label2;
        [AccessedThroughProperty("Label1")]
        private Label _Label1;
        [AccessedThroughProperty("Button3")]
        private Button _Button3;
        [AccessedThroughProperty("GroupBox4")]
        private GroupBox _GroupBox4;
        [AccessedThroughProperty("Label5")]
        private Label _Label5;
        [AccessedThroughProperty("Label4")]
        private Label _Label4;
        [AccessedThroughProperty("MaskedTextBox2")]
        private MaskedTextBox _MaskedTextBox2;
        [AccessedThroughProperty("MaskedTextBox1")]
        private MaskedTextBox _MaskedTextBox1;
        [AccessedThroughProperty("CheckBox3")]
        private CheckBox _CheckBox3;
        [AccessedThroughProperty("Label3")]
        private Label _Label3;
        [AccessedThroughProperty("RadioButton2")]
        private RadioButton _RadioButton2;
        [AccessedThroughProperty("RadioButton1")]
        private RadioButton _RadioButton1;
        [AccessedThroughProperty("OpenFileDialog1")]
        private OpenFileDialog _OpenFileDialog1;
        [AccessedThroughProperty("Button4")]
        private Button _Button4;
        /// <summary>
        /// Static list shared by every instance; the constructor adds a weak reference to each new
        /// form under a lock on the list, so instances can still be collected.
        /// </summary>
        private static List<WeakReference> __ENCList = new List<WeakReference>();

        /// <summary>
        /// Load is subscribed first, then the instance is registered, and only then are the
        /// controls built, so Form1_Load always finds CheckBox3 in place.
        /// </summary>
        [DebuggerNonUserCode]
        public Form1()
        {
            Load += new EventHandler(Form1_Load);
            lock (__ENCList)
            {
                __ENCList.Add(new WeakReference(this));
            }
            InitializeComponent();
        }

        /// <summary>
        /// The finally block makes sure the base form is disposed even if disposing the container
        /// throws.
        /// </summary>
        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Controls are created before any of them is configured, and layout is suspended on the
        /// form and on each group box until all properties are set, then resumed in the same
        /// nesting. Each control is stored through its property, so the setters for Button1,
        /// Button3, Button4 and CheckBox3 attach their handlers at that moment. Because of that,
        /// setting CheckBox3.Checked to true here already runs CheckBox3_CheckedChanged. GroupBox4
        /// itself starts disabled, so its date boxes stay unusable whatever that handler does.
        /// </summary>
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(Form1));
            this.GroupBox1 = new GroupBox();
            this.Button4 = new Button();
            this.GroupBox4 = new GroupBox();
            this.Label5 = new Label();
            this.Label4 = new Label();
            this.MaskedTextBox2 = new MaskedTextBox();
            this.MaskedTextBox1 = new MaskedTextBox();
            this.CheckBox3 = new CheckBox();
            this.Button3 = new Button();
            this.Button2 = new Button();
            this.Button1 = new Button();
            this.TextBox2 = new TextBox();
            this.TextBox1 = new TextBox();
            this.CheckBox2 = new CheckBox();
            this.Label2 = new Label();
            this.Label1 = new Label();
            this.GroupBox2 = new GroupBox();
            this.Label3 = new Label();
            this.RadioButton2 = new RadioButton();
            this.RadioButton1 = new RadioButton();
            this.CheckBox1 = new CheckBox();
            this.OpenFileDialog1 = new OpenFileDialog();
            this.GroupBox1.SuspendLayout();
            this.GroupBox4.SuspendLayout();
            this.GroupBox2.SuspendLayout();
            base.SuspendLayout();
            this.GroupBox1.Controls.Add(this.Button4);
            this.GroupBox1.Controls.Add(this.GroupBox4);
            this.GroupBox1.Controls.Add(this.Button3);
            this.GroupBox1.Controls.Add(this.Button2);
            this.GroupBox1.Controls.Add(this.Button1);
            this.GroupBox1.Controls.Add(this.TextBox2);
            this.GroupBox1.Controls.Add(this.TextBox1);
            this.GroupBox1.Controls.Add(this.CheckBox2);
            this.GroupBox1.Controls.Add(this.Label2);
            this.GroupBox1.Controls.Add(this.Label1);
            Control groupBox = this.GroupBox1;
            Point point = new Point(0x12, 14);
            groupBox.Location = point;
            this.GroupBox1.Name = "GroupBox1";
            Control control2 = this.GroupBox1;
            Size size = new Size(0x1e5, 0xda);
            control2.Size = size;
            this.GroupBox1.TabIndex = 0;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Text = "فایل های ورودی و خروجی";
            Control button = this.Button4;
            point = new Point(0x85, 0xb2);
            button.Location = point;
            this.Button4.Name = "Button4";
            Control control3 = this.Button4;
            size = new Size(0x6f, 0x19);
            control3.Size = size;
            this.Button4.TabIndex = 14;
            this.Button4.Text = "تبدیل ST-SHARP";
            this.Button4.UseVisualStyleBackColor = true;
            this.GroupBox4.Controls.Add(this.Label5);
            this.GroupBox4.Controls.Add(this.Label4);
            this.GroupBox4.Controls.Add(this.MaskedTextBox2);
            this.GroupBox4.Controls.Add(this.MaskedTextBox1);
            this.GroupBox4.Controls.Add(this.CheckBox3);
            this.GroupBox4.Enabled = false;
            Control groupBox3 = this.GroupBox4;
            point = new Point(0x10, 0x69);
            groupBox3.Location = point;
            this.GroupBox4.Name = "GroupBox4";
            Control control4 = this.GroupBox4;
            size = new Size(0x1c5, 0x3a);
            control4.Size = size;
            this.GroupBox4.TabIndex = 13;
            this.GroupBox4.TabStop = false;
            this.Label5.AutoSize = true;
            Control label = this.Label5;
            point = new Point(0x7e, 0x1a);
            label.Location = point;
            this.Label5.Name = "Label5";
            Control control5 = this.Label5;
            size = new Size(0x2b, 13);
            control5.Size = size;
            this.Label5.TabIndex = 0x11;
            this.Label5.Text = "تا تــاریخ";
            this.Label4.AutoSize = true;
            Control control6 = this.Label4;
            point = new Point(0x116, 0x1a);
            control6.Location = point;
            this.Label4.Name = "Label4";
            Control control7 = this.Label4;
            size = new Size(0x2c, 13);
            control7.Size = size;
            this.Label4.TabIndex = 0x10;
            this.Label4.Text = "از تــاریخ";
            this.MaskedTextBox2.Enabled = false;
            Control maskedTextBox = this.MaskedTextBox2;
            point = new Point(0x27, 0x17);
            maskedTextBox.Location = point;
            this.MaskedTextBox2.Mask = "####/##/##";
            this.MaskedTextBox2.Name = "MaskedTextBox2";
            Control control8 = this.MaskedTextBox2;
            size = new Size(0x52, 0x15);
            control8.Size = size;
            this.MaskedTextBox2.TabIndex = 15;
            this.MaskedTextBox1.Enabled = false;
            Control control9 = this.MaskedTextBox1;
            point = new Point(190, 0x17);
            control9.Location = point;
            this.MaskedTextBox1.Mask = "####/##/##";
            this.MaskedTextBox1.Name = "MaskedTextBox1";
            Control control10 = this.MaskedTextBox1;
            size = new Size(0x52, 0x15);
            control10.Size = size;
            this.MaskedTextBox1.TabIndex = 14;
            this.CheckBox3.AutoSize = true;
            this.CheckBox3.Checked = true;
            this.CheckBox3.CheckState = CheckState.Indeterminate;
            Control control11 = this.CheckBox3;
            point = new Point(360, 0x19);
            control11.Location = point;
            this.CheckBox3.Name = "CheckBox3";
            Control control12 = this.CheckBox3;
            size = new Size(0x49, 0x11);
            control12.Size = size;
            this.CheckBox3.TabIndex = 13;
            this.CheckBox3.Text = "تاریخ خاص";
            this.CheckBox3.UseVisualStyleBackColor = true;
            Control control13 = this.Button3;
            point = new Point(0x10, 0xb2);
            control13.Location = point;
            this.Button3.Name = "Button3";
            Control control14 = this.Button3;
            size = new Size(0x6f, 0x19);
            control14.Size = size;
            this.Button3.TabIndex = 7;
            this.Button3.Text = "تبدیل ST-FACE";
            this.Button3.UseVisualStyleBackColor = true;
            this.Button2.Enabled = false;
            Control control15 = this.Button2;
            point = new Point(0x10, 0x37);
            control15.Location = point;
            this.Button2.Name = "Button2";
            Control control16 = this.Button2;
            size = new Size(0x1b, 0x17);
            control16.Size = size;
            this.Button2.TabIndex = 6;
            this.Button2.Text = "...";
            this.Button2.UseVisualStyleBackColor = true;
            Control control17 = this.Button1;
            point = new Point(0x10, 0x1d);
            control17.Location = point;
            this.Button1.Name = "Button1";
            Control control18 = this.Button1;
            size = new Size(0x1b, 0x17);
            control18.Size = size;
            this.Button1.TabIndex = 5;
            this.Button1.Text = "...";
            this.Button1.UseVisualStyleBackColor = true;
            this.TextBox2.Enabled = false;
            Control control19 = this.TextBox2;
            point = new Point(0x2e, 0x38);
            control19.Location = point;
            this.TextBox2.Name = "TextBox2";
            Control control20 = this.TextBox2;
            size = new Size(0x164, 0x15);
            control20.Size = size;
            this.TextBox2.TabIndex = 4;
            Control control21 = this.TextBox1;
            point = new Point(0x2e, 30);
            control21.Location = point;
            this.TextBox1.Name = "TextBox1";
            Control control22 = this.TextBox1;
            size = new Size(0x164, 0x15);
            control22.Size = size;
            this.TextBox1.TabIndex = 3;
            this.CheckBox2.AutoSize = true;
            this.CheckBox2.Checked = true;
            this.CheckBox2.CheckState = CheckState.Checked;
            this.CheckBox2.Enabled = false;
            Control control23 = this.CheckBox2;
            point = new Point(0xb0, 0x53);
            control23.Location = point;
            this.CheckBox2.Name = "CheckBox2";
            Control control24 = this.CheckBox2;
            size = new Size(0xe2, 0x11);
            control24.Size = size;
            this.CheckBox2.TabIndex = 2;
            this.CheckBox2.Text = "فایل خروجی در مسیر فایل ورودی کپی شود";
            this.CheckBox2.TextAlign = ContentAlignment.MiddleCenter;
            this.CheckBox2.UseVisualStyleBackColor = true;
            this.Label2.AutoSize = true;
            Control control25 = this.Label2;
            point = new Point(0x198, 0x3b);
            control25.Location = point;
            this.Label2.Name = "Label2";
            Control control26 = this.Label2;
            size = new Size(0x40, 13);
            control26.Size = size;
            this.Label2.TabIndex = 1;
            this.Label2.Text = "فایل خروجی";
            this.Label1.AutoSize = true;
            Control control27 = this.Label1;
            point = new Point(0x198, 0x21);
            control27.Location = point;
            this.Label1.Name = "Label1";
            Control control28 = this.Label1;
            size = new Size(0x40, 13);
            control28.Size = size;
            this.Label1.TabIndex = 0;
            this.Label1.Text = "فــایل ورودی";
            this.GroupBox2.Controls.Add(this.Label3);
            this.GroupBox2.Controls.Add(this.RadioButton2);
            this.GroupBox2.Controls.Add(this.RadioButton1);
            this.GroupBox2.Controls.Add(this.CheckBox1);
            Control control29 = this.GroupBox2;
            point = new Point(0x12, 0xef);
            control29.Location = point;
            this.GroupBox2.Name = "GroupBox2";
            Control control30 = this.GroupBox2;
            size = new Size(0x1e5, 0x3e);
            control30.Size = size;
            this.GroupBox2.TabIndex = 1;
            this.GroupBox2.TabStop = false;
            this.GroupBox2.Text = "تنظیمات برنامه";
            this.Label3.AutoSize = true;
            Control control31 = this.Label3;
            point = new Point(0x181, 0x1d);
            control31.Location = point;
            this.Label3.Name = "Label3";
            Control control32 = this.Label3;
            size = new Size(0x53, 13);
            control32.Size = size;
            this.Label3.TabIndex = 5;
            this.Label3.Text = "طول شماره کارت";
            this.RadioButton2.AutoSize = true;
            this.RadioButton2.Checked = true;
            Control control33 = this.RadioButton2;
            point = new Point(0x128, 0x1c);
            control33.Location = point;
            this.RadioButton2.Name = "RadioButton2";
            this.RadioButton2.RightToLeft = RightToLeft.Yes;
            Control control34 = this.RadioButton2;
            size = new Size(0x4b, 0x11);
            control34.Size = size;
            this.RadioButton2.TabIndex = 4;
            this.RadioButton2.TabStop = true;
            this.RadioButton2.Text = "هشت رقم";
            this.RadioButton2.UseVisualStyleBackColor = true;
            this.RadioButton1.AutoSize = true;
            Control control35 = this.RadioButton1;
            point = new Point(0xe9, 0x1d);
            control35.Location = point;
            this.RadioButton1.Name = "RadioButton1";
            this.RadioButton1.RightToLeft = RightToLeft.Yes;
            Control control36 = this.RadioButton1;
            size = new Size(0x37, 0x11);
            control36.Size = size;
            this.RadioButton1.TabIndex = 3;
            this.RadioButton1.Text = "ده رقم";
            this.RadioButton1.UseVisualStyleBackColor = true;
            this.CheckBox1.AutoSize = true;
            this.CheckBox1.Checked = true;
            this.CheckBox1.CheckState = CheckState.Indeterminate;
            this.CheckBox1.Enabled = false;
            Control control37 = this.CheckBox1;
            point = new Point(0x21, 28);
            control37.Location = point;
            this.CheckBox1.Name = "CheckBox1";
            Control control38 = this.CheckBox1;
            size = new Size(0x95, 0x11);
            control38.Size = size;
            this.CheckBox1.TabIndex = 1;
            this.CheckBox1.Text = "به خاطر داشتن آخرین رکورد";
            this.CheckBox1.UseVisualStyleBackColor = true;
            this.OpenFileDialog1.FileName = "OpenFileDialog1";
            SizeF tf = new SizeF(6f, 13f);
            this.AutoScaleDimensions = tf;
            this.AutoScaleMode = AutoScaleMode.Font;
            Size size3 = new Size(0x209, 0x13f);
            this.ClientSize = size3;
            base.Controls.Add(this.GroupBox2);
            base.Controls.Add(this.GroupBox1);
            this.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (Icon)manager.GetObject("$this.Icon");
            this.MaximizeBox = false;
            base.Name = "Form1";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "  ایجاد فایل تخلیه";
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            this.GroupBox4.ResumeLayout(false);
            this.GroupBox4.PerformLayout();
            this.GroupBox2.ResumeLayout(false);
            this.GroupBox2.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Plain wrapper over the field; the setter is Synchronized, so it locks on the form
        /// instance while assigning. The wrappers without handlers below follow the same pattern.
        /// </summary>
        internal virtual GroupBox GroupBox1
        {
            [DebuggerNonUserCode]
            get
            {
                return this._GroupBox1;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                this._GroupBox1 = value;
            }
        }

        internal virtual GroupBox GroupBox2
        {
            [DebuggerNonUserCode]
            get
            {
                return this._GroupBox2;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                this._GroupBox2 = value;
            }
        }

        internal virtual CheckBox CheckBox1
        {
            [DebuggerNonUserCode]
            get
            {
                return this._CheckBox1;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                this._CheckBox1 = value;
            }
        }

        internal virtual Button Button2
        {
            [DebuggerNonUserCode]
            get
            {
                return this._Button2;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                this._Button2 = value;
            }
        }

        /// <summary>
        /// Swaps the field while keeping Button1_Click attached to exactly one button.
        /// </summary>
        internal virtual Button Button1
        {
            [DebuggerNonUserCode]
            get
            {
                return this._Button1;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                // Two EventHandler delegates for the same method on the same target compare equal,
                // so removing this new instance detaches the one added when the previous button
                // was assigned.
                EventHandler handler = new EventHandler(this.Button1_Click);
                // The old button is detached before the swap, so a replaced button no longer
                // triggers the handler; a null value leaves nothing attached.
                if (this._Button1 != null)
                {
                    this._Button1.Click -= handler;
                }
                this._Button1 = value;
                if (this._Button1 != null)
                {
                    this._Button1.Click += handler;
                }
            }
        }

        internal virtual TextBox TextBox2
        {
            [DebuggerNonUserCode]
            get
            {
                return this._TextBox2;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._TextBox2 = value;
            }
        }

        internal virtual TextBox TextBox1
        {
            [DebuggerNonUserCode]
            get
            {
                return this._TextBox1;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                this._TextBox1 = value;
            }
        }

        internal virtual CheckBox CheckBox2
        {
            [DebuggerNonUserCode]
            get
            {
                return this._CheckBox2;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._CheckBox2 = value;
            }
        }

        internal virtual Label Label2
        {
            [DebuggerNonUserCode]
            get
            {
                return this._Label2;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                this._Label2 = value;
            }
        }

        internal virtual Label Label1
        {
            [DebuggerNonUserCode]
            get
            {
                return this._Label1;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                this._Label1 = value;
            }
        }

        /// <summary>
        /// Same detach-and-attach pattern as Button1, binding Button3 to Button3_Click.
        /// </summary>
        internal virtual Button Button3
        {
            [DebuggerNonUserCode]
            get
            {
                return this._Button3;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(this.Button3_Click);
                if (this._Button3 != null)
                {
                    this._Button3.Click -= handler;
                }
                this._Button3 = value;
                if (this._Button3 != null)
                {
                    this._Button3.Click += handler;
                }
            }
        }

        internal virtual GroupBox GroupBox4
        {
            [DebuggerNonUserCode]
            get
            {
                return this._GroupBox4;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._GroupBox4 = value;
            }
        }

        internal virtual Label Label5
        {
            [DebuggerNonUserCode]
            get
            {
                return this._Label5;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                this._Label5 = value;
            }
        }

        internal virtual Label Label4
        {
            [DebuggerNonUserCode]
            get
            {
                return this._Label4;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                this._Label4 = value;
            }
        }

        internal virtual MaskedTextBox MaskedTextBox2
        {
            [DebuggerNonUserCode]
            get
            {
                return this._MaskedTextBox2;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._MaskedTextBox2 = value;
            }
        }

        internal virtual MaskedTextBox MaskedTextBox1
        {
            [DebuggerNonUserCode]
            get
            {
                return this._MaskedTextBox1;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._MaskedTextBox1 = value;
            }
        }

        /// <summary>
        /// Same pattern, but it binds CheckedChanged to CheckBox3_CheckedChanged rather than Click.
        /// </summary>
        internal virtual CheckBox CheckBox3
        {
            [DebuggerNonUserCode]
            get
            {
                return this._CheckBox3;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                EventHandler handler = new EventHandler(this.CheckBox3_CheckedChanged);
                if (this._CheckBox3 != null)
                {
                    this._CheckBox3.CheckedChanged -= handler;
                }
                this._CheckBox3 = value;
                if (this._CheckBox3 != null)
                {
                    this._CheckBox3.CheckedChanged += handler;
                }
            }
        }

        internal virtual Label Label3
        {
            [DebuggerNonUserCode]
            get
            {
                return this._Label3;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                this._Label3 = value;
            }
        }

        internal virtual RadioButton RadioButton2
        {
            [DebuggerNonUserCode]
            get
            {
                return this._RadioButton2;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                this._RadioButton2 = value;
            }
        }

        internal virtual RadioButton RadioButton1
        {
            [DebuggerNonUserCode]
            get
            {
                return this._RadioButton1;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                this._RadioButton1 = value;
            }
        }

        internal virtual OpenFileDialog OpenFileDialog1
        {
            [DebuggerNonUserCode]
            get
            {
                return this._OpenFileDialog1;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                this._OpenFileDialog1 = value;
            }
        }

        /// <summary>
        /// Same pattern, binding Button4 to Button4_Click.
        /// </summary>
        internal virtual Button Button4
        {
            [DebuggerNonUserCode]
            get
            {
                return this._Button4;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(this.Button4_Click);
                if (this._Button4 != null)
                {
                    this._Button4.Click -= handler;
                }
                this._Button4 = value;
                if (this._Button4 != null)
                {
                    this._Button4.Click += handler;
                }
            }
        }

        /// <summary>
        /// Keeps both date boxes' Enabled state equal to CheckBox3.Checked. An Indeterminate state
        /// counts as checked, so it enables them.
        /// </summary>
        private void CheckBox3_CheckedChanged(object sender, EventArgs e)
        {
            if (this.CheckBox3.Checked)
            {
                this.MaskedTextBox1.Enabled = true;
                this.MaskedTextBox2.Enabled = true;
            }
            else
            {
                this.MaskedTextBox1.Enabled = false;
                this.MaskedTextBox2.Enabled = false;
            }
        }

        /// <summary>
        /// Runs after InitializeComponent has left CheckBox3 checked and indeterminate. Setting it
        /// to false unchecks it and, through the handler, disables both date boxes.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            this.CheckBox3.Checked = false;
        }

        /// <summary>
        /// Reads the file named in TextBox1 and writes one output line for each input line that
        /// contains both "time" and "id"; every other line is skipped. Any exception escapes to
        /// Button3_Click. Lines written before a failure stay in the output, because the using
        /// blocks still flush and close the writer.
        /// </summary>
        private void Analyse()
        {
            string hour;
            string day;
            string month;
            string year;
            string card;
            string line;
            string minute;
            int idIndex;
            string digits = "";
            // The false argument turns off byte-order-mark detection. The writer always truncates
            // FaceDALSATEC.txt and encodes as ASCII. An empty or missing path throws before
            // anything is written.
            using (StreamReader reader = new StreamReader(this.TextBox1.Text, false))
            using (StreamWriter writer = new StreamWriter("FaceDALSATEC.txt", false, Encoding.ASCII))
            {
                while (!reader.EndOfStream)
                {
                    line = reader.ReadLine();
                    // Both searches take the first occurrence in the line, so later occurrences
                    // are never used.
                    int timeIndex = line.IndexOf("time");
                    idIndex = line.IndexOf("id");
                    if (timeIndex != -1 && idIndex != -1)
                    {
                        // Fields are read at fixed offsets from the start of "time". With "time"
                        // at index 0, year is characters 8–9, month 11–12, day 14–15, hour 17–18
                        // and minute 20–21, one separator between fields. A line that ends too
                        // early throws ArgumentOutOfRangeException.
                        year = line.Substring(timeIndex + 8, 2);
                        month = line.Substring(timeIndex + 11, 2);
                        day = line.Substring(timeIndex + 14, 2);
                        hour = line.Substring(timeIndex + 17, 2);
                        minute = line.Substring(timeIndex + 20, 2);
                        // Takes exactly 8 characters starting 4 past "id"; fewer than that throws.
                        card = line.Substring(idIndex + 4, 8);
                        digits = "";
                        // Keeps only the characters that IsNumeric accepts one at a time, in their
                        // original order, so an 8-character value with separators yields fewer
                        // digits.
                        for (int i = 0; i < card.Length; i++)
                        {
                            if (Versioned.IsNumeric(card.Substring(i, 1)))
                            {
                                digits = digits + card.Substring(i, 1);
                            }
                        }
                        int padding;
                        // Left-pads with zeros to 10 digits when RadioButton1 is checked,
                        // otherwise to 8. For example, "1234567" becomes "0001234567" or
                        // "01234567". A longer value gives a negative padding, the loop does not
                        // run, and nothing is trimmed.
                        if (this.RadioButton1.Checked)
                        {
                            padding = 10 - digits.Length;
                            for (int pad = 1; pad <= padding; pad++)
                            {
                                digits = "0" + digits;
                            }
                        }
                        else
                        {
                            padding = 8 - digits.Length;
                            for (int pad = 1; pad <= padding; pad++)
                            {
                                digits = "0" + digits;
                            }
                        }
                        card = digits;
                        // Layout is card, "X", hour, minute, month, day, a space, the two-digit
                        // year, then "A1,0000". For example, card 0001234567 at 08:07 on month 05,
                        // day 03, year 19 gives "0001234567X08070503 19A1,0000".
                        writer.WriteLine(card + "X" + hour + minute + month + day + " " + year + "A1,0000");
                    }
                }
            }
        }

        /// <summary>
        /// Any exception from Analyse, including a bad path or a short line, shows the second
        /// message instead of the first; the partial output file is left on disk.
        /// </summary>
        private void Button3_Click(object sender, EventArgs e)
        {
            try
            {
                this.Analyse();
                MessageBox.Show("عملیات تبدیل فایل با موفقیت انجام شد");
            }
            catch (Exception)
            {
                MessageBox.Show("خطای فرمت فایل ورودی، تبدیل انجام نشد");
            }
        }

        /// <summary>
        /// FileName is cleared before the dialog opens, so a cancelled dialog leaves it empty and
        /// TextBox1 keeps its old value. The dialog's return value is not checked; only FileName
        /// decides the result.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            this.OpenFileDialog1.Title = "انتخاب فایل ساعت زنی";
            this.OpenFileDialog1.Filter = "Text files (*.txt)|*.txt";
            this.OpenFileDialog1.FileName = "";
            this.OpenFileDialog1.ShowDialog();
            if (this.OpenFileDialog1.FileName != "")
            {
                this.TextBox1.Text = this.OpenFileDialog1.FileName;
            }
        }

        /// <summary>
        /// Treats every input line as fixed columns, with no search: card 0–9, year 10–11, month
        /// 12–13, day 14–15, hour 16–17, minute 18–19 and a four-character code 20–23. Any line
        /// shorter than 24 characters, including a blank one, throws and stops the run, and lines
        /// already written remain in SharpDALSATEC.txt.
        /// </summary>
        private void SHARP()
        {
            string card;
            string year;
            string minute;
            string day;
            string hour;
            string month;
            string flag = " ";
            string line = "";
            using (StreamReader reader = new StreamReader(this.TextBox1.Text, false))
            using (StreamWriter writer = new StreamWriter("SharpDALSATEC.txt", false, Encoding.ASCII))
            {
                while (!reader.EndOfStream)
                {
                    line = reader.ReadLine();
                    year = line.Substring(10, 2);
                    month = line.Substring(12, 2);
                    day = line.Substring(14, 2);
                    hour = line.Substring(16, 2);
                    minute = line.Substring(18, 2);
                    // The card field is copied as it stands; unlike Analyse, it ignores the radio
                    // buttons and does no digit filtering or padding.
                    card = line.Substring(0, 10);
                    string code = line.Substring(20, 4);
                    // Reset for each line so a flag never carries over. "0201" gives F, "0101"
                    // gives E, and "0001" or any other code gives a space.
                    flag = " ";
                    if (code == "0201")
                    {
                        flag = "F";
                    }
                    else if (code == "0101")
                    {
                        flag = "E";
                    }
                    else if (code == "0001")
                    {
                        flag = " ";
                    }
                    // Same layout as the Face output but with the flag in place of the space and
                    // suffix "A1,0001". For example, "0001234567190503080702010" gives
                    // "0001234567X08070503F19A1,0001".
                    writer.WriteLine(card + "X" + hour + minute + month + day + flag + year + "A1,0001");
                }
            }
        }

        /// <summary>
        /// Mirrors Button3_Click for the column-based conversion: the first message appears only
        /// when SHARP finishes, and the second appears for any exception it throws.
        /// </summary>
        private void Button4_Click(object sender, EventArgs e)
        {
            try
            {
                this.SHARP();
                MessageBox.Show("عملیات تبدیل فایل با موفقیت انجام شد");
            }
            catch (Exception)
            {
                MessageBox.Show("خطای فرمت فایل ورودی، تبدیل انجام نشد");
            }
        }
    }
}
