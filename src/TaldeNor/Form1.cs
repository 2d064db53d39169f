/*
 * A licence-entry window that shows the machine's Ethernet address and writes a typed code to a
 * licence file through a native block held in appDelegate. The constructor builds the controls,
 * then allocates and constructs that block. Form1_Load reads the address through it. Typing in the
 * box sets enableLicenseControls and enables Activate, and processButton_Click passes the encoded
 * text to WriteLicenseCode. Dispose(true) reaches ReleaseResources, which destroys the block and
 * then frees it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace TaldeNor
{
    public partial class Form1 : Form
    {
        private GroupBox groupBox1;
        private TextBox LicenseBox1;
        private Button clearButton;
        private Button processButton;
        /// <summary>
        /// The form owns this block from the constructor until ReleaseResources. It is null when
        /// allocation returned null.
        /// </summary>
        private unsafe GT_AppDelegate* appDelegate;
        /// <summary>
        /// Tracks whether the box holds text. processButton_Click checks it before saving anything.
        /// </summary>
        private bool enableLicenseControls;
        private RichTextBox richTextBox1;
        private Label label1;
        private Label label2;
        private Label EtherID;
        private System.ComponentModel.Container components;

        /// <summary>
        /// If anything below throws, constructed stays false and the finally disposes the base
        /// form, so controls already created are released.
        /// </summary>
        public unsafe Form1()
        {
            bool constructed = false;
            try
            {
                this.enableLicenseControls = false;
                this.InitializeComponent();
                // The size comes from the struct's declared 8 bytes. The raw block is only memory
                // here, and ConstructAppDelegate initialises it below.
                GT_AppDelegate* allocated = (GT_AppDelegate*)Module1.@new((ulong)sizeof(GT_AppDelegate));
                GT_AppDelegate* created;
                // Set true once ConstructAppDelegate returns, or when allocation gave null. If
                // ConstructAppDelegate throws, it stays false and the finally frees the raw block,
                // which would otherwise leak.
                bool blockHandedOn = false;
                try
                {
                    if (allocated != null)
                    {
                        // The pointer returned here, not the raw allocation, is what appDelegate
                        // ends up holding.
                        created = Module1.ConstructAppDelegate(allocated, null);
                        blockHandedOn = true;
                    }
                    else
                    {
                        // A null allocation leaves appDelegate null, which ReleaseResources skips.
                        created = null;
                        blockHandedOn = true;
                    }
                }
                finally
                {
                    if (!blockHandedOn)
                    {
                        Module1.delete(allocated);
                    }
                }
                appDelegate = created;
                // Set last, so a throw anywhere above triggers the cleanup path.
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Activate starts disabled. Layout is suspended while the controls are added, so one
        /// layout pass runs at the end.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form1));
            this.groupBox1 = new GroupBox();
            this.LicenseBox1 = new TextBox();
            this.clearButton = new Button();
            this.processButton = new Button();
            this.richTextBox1 = new RichTextBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.EtherID = new Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            this.groupBox1.BackColor = Color.Transparent;
            this.groupBox1.Controls.Add(this.LicenseBox1);
            this.groupBox1.Location = new Point(35, 258);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(500, 60);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "License Code";
            this.groupBox1.Enter += new System.EventHandler(groupBox1_Enter);
            
            this.LicenseBox1.Font = new Font("Courier New", 12, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.LicenseBox1.Location = new Point(41, 21);
            this.LicenseBox1.Name = "LicenseBox1";
            this.LicenseBox1.Size = new Size(416, 26);
            this.LicenseBox1.TabIndex = 0;
            this.LicenseBox1.TextAlign = HorizontalAlignment.Center;
            this.LicenseBox1.TextChanged += new EventHandler(this.LicenseBox1_TextChanged);
            this.clearButton.Location = new Point(379, 320);
            this.clearButton.Name = "clearButton";
            this.clearButton.Size = new Size(75, 23);
            this.clearButton.TabIndex = 7;
            this.clearButton.Text = "Clear";
            this.clearButton.UseVisualStyleBackColor = true;
            this.clearButton.Click += new EventHandler(this.clearButton_Click);
            this.processButton.Enabled = false;
            this.processButton.Location = new Point(460, 320);
            this.processButton.Name = "processButton";
            this.processButton.Size = new Size(75, 23);
            this.processButton.TabIndex = 6;
            this.processButton.Text = "Activate";
            this.processButton.UseVisualStyleBackColor = true;
            this.processButton.Click += new EventHandler(this.processButton_Click);
            this.richTextBox1.Location = new Point(35, 119);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Size = new Size(500, 130);
            this.richTextBox1.TabIndex = 10;
            this.richTextBox1.Text = "";
            this.richTextBox1.TextChanged += new EventHandler(richTextBox1_TextChanged);
            this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Location = new Point(482, 98);
            this.label1.Name = "label1";
            this.label1.Size = new Size(55, 13);
            this.label1.TabIndex = 11;
            this.label1.Text = "v1.0.2972";
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Location = new Point(32, 327);
            this.label2.Name = "label2";
            this.label2.Size = new Size(64, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "Ethernet ID:";
            this.EtherID.AutoSize = true;
            this.EtherID.BackColor = Color.Transparent;
            this.EtherID.Location = new Point(102, 327);
            this.EtherID.Name = "EtherID";
            this.EtherID.Size = new Size(94, 13);
            this.EtherID.TabIndex = 13;
            this.EtherID.Text = "00:00:00:00:00:00";
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = (Image)resources.GetObject("$this.BackgroundImage");
            this.BackgroundImageLayout = ImageLayout.None;
            this.ClientSize = new Size(574, 352);
            this.Controls.Add(this.EtherID);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.clearButton);
            this.Controls.Add(this.processButton);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form1";
            this.Text = "BELSARIA AMA for Avid";
            this.Load += new EventHandler(this.Form1_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {
            
        }
        
        /// <summary>
        /// Also disables Activate and the flag, so Activate cannot be pressed with no code entered.
        /// </summary>
        private void clearButton_Click(object sender, EventArgs e)
        {
            // Clear raises TextChanged, which already resets both values. The two lines below
            // still cover an empty box, where no event fires.
            if (this.LicenseBox1.Text.Length != 0)
            {
                this.LicenseBox1.Clear();
            }
            this.processButton.Enabled = false;
            this.enableLicenseControls = false;
        }

        /// <summary>
        /// Shows the first Ethernet adapter's address; the label keeps its zeros where there is none.
        /// </summary>
        private unsafe void Form1_Load(object sender, EventArgs e)
        {
            // Six bytes on the stack that ReadEthernetAddress fills. They are read only when it
            // returns true.
            byte* address = stackalloc byte[6];
            if (Module1.ReadEthernetAddress(this.appDelegate, address))
            {
                // Each byte is printed as two uppercase hex digits, so bytes 0 and 26 give
                // "00:1A".
                this.EtherID.Text = string.Format("{0:X2}:{1:X2}:{2:X2}:{3:X2}:{4:X2}:{5:X2}",
                    address[0], address[1], address[2], address[3], address[4], address[5]);
            }
        }

        private void LicenseBox1_TextChanged(object sender, EventArgs e)
        {
            // Typing "A" enables Activate, and deleting back to "" disables it again.
            this.enableLicenseControls = this.LicenseBox1.Text.Length != 0;
            this.processButton.Enabled = this.enableLicenseControls;
        }

        /// <summary>
        /// Stores the code, as typed, in the licence file and says where.
        /// </summary>
        private unsafe void processButton_Click(object sender, EventArgs e)
        {
            if (!this.enableLicenseControls)
            {
                return;
            }
            // The text is converted with the default encoding. The length passed below is the byte
            // count, so a character that encodes to several bytes counts as more than one.
            byte[] code = System.Text.Encoding.Default.GetBytes(this.LicenseBox1.Text);
            // Reads the block's first field as a pointer to a null-terminated 8-bit string and
            // copies it into a managed string.
            string path = new string(*(sbyte**)this.appDelegate);
            bool saved;
            // Pins the array so the pointer stays valid while native code reads it.
            fixed (byte* bytes = code)
            {
                saved = Module1.WriteLicenseCode(this.appDelegate, (sbyte*)bytes, (ulong)code.Length);
            }
            this.richTextBox1.Text = saved
                ? "The licence code was saved to " + path + "."
                : "The licence code could not be saved to " + path + ".";
        }
        
        /// <summary>
        /// The pointer goes to DestroyAppDelegate before its memory is freed; delete must come second.
        /// </summary>
        private unsafe void ReleaseResources()
        {
            GT_AppDelegate* appDelegate = this.appDelegate;
            if (appDelegate != null)
            {
                Module1.DestroyAppDelegate(appDelegate);
                Module1.delete(appDelegate);
                // Clearing the field makes a second call skip the native release instead of
                // freeing the block twice.
                this.appDelegate = null;
            }
            if (this.components != null)
            {
                this.components.Dispose();
            }
        }

        private void richTextBox1_TextChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// The attribute lets corrupted-state exceptions from the native release reach this
        /// method's exception handling.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // True runs the managed release first. The finally still disposes the base when that
            // release throws.
            if (disposing)
            {
                try
                {
                    this.ReleaseResources();
                }
                finally
                {
                    base.Dispose(true);
                }
                return;
            }
            // The false path, as from a finaliser, does not call ReleaseResources, so the native
            // block is not touched here.
            base.Dispose(false);
        }
    }
}
