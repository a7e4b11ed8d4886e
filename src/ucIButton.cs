/*
 * Editor for one Config1Wire: a checkbox turns the entry on or off, a text box holds the address
 * as hex, and a button fills that box from a caller-supplied TextProvider. LoadConfig copies a
 * config into the controls and BuildConfig reads them back. CheckedOneWireSensor sets which
 * controls are enabled from the checkbox and from the flag set by SetEnabledState, and every path
 * that changes either of them ends by calling it.
 */
namespace IxraRo
{
    using DevExpress.XtraEditors;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using TaskInfo;

    public class ucIButton : UserControl
    {
        private System.ComponentModel.IContainer components;
        private TextEdit m_edtOneWireAdress;
        internal CheckEdit useCheck;
        internal SimpleButton readButton;
        internal TextProvider textProvider;
        private bool m_readAllowed;

        public ucIButton()
        {
            // Reading starts allowed and is only blocked after SetEnabledState(false).
            this.m_readAllowed = true;
            this.InitializeComponent();
        }

        private void ceOneWireUse_CheckedChanged(object sender, EventArgs e)
        {
            this.CheckedOneWireSensor();
        }

        /// <summary>
        /// The address is kept only when the text parses to exactly 8 bytes; a null parse result or
        /// any other length stores null. For example, 16 hex digits give 8 bytes and are kept,
        /// while 14 give 7 and are dropped.
        /// </summary>
        internal Config1Wire BuildConfig() => 
            new Config1Wire { 
                address = ConfigDeviceParam.HexStringToBytes(this.m_edtOneWireAdress.Text) is byte[] buffer ? ((buffer.Length == 8) ? buffer : null) : null,
                IsUse = this.useCheck.Checked
            };

        internal void LoadConfig(Config1Wire oneWire)
        {
            if (oneWire == null)
            {
                // Both controls are disabled here directly, because if the box was already
                // unchecked, setting Checked to false changes nothing and CheckedChanged cannot
                // refresh them.
                this.m_edtOneWireAdress.Text = "";
                this.useCheck.Checked = false;
                this.readButton.Enabled = false;
                this.m_edtOneWireAdress.Enabled = false;
            }
            else
            {
                this.m_edtOneWireAdress.Text = (oneWire.address == null) ? "" : ConfigDeviceParam.BytesToHexString(oneWire.address);
                this.useCheck.Checked = oneWire.IsUse;
                // Called directly for the same reason: when IsUse matches the current Checked
                // value, no change event updates the enabled state.
                this.CheckedOneWireSensor();
            }
        }

        internal void SetEnabledState(bool value)
        {
            this.m_readAllowed = value;
            this.CheckedOneWireSensor();
        }

        /// <summary>
        /// The read button is enabled only when the box is checked and reading is allowed; the
        /// address box follows the checkbox alone.
        /// </summary>
        private void CheckedOneWireSensor()
        {
            if (this.useCheck.Checked)
            {
                this.readButton.Enabled = this.m_readAllowed;
                this.m_edtOneWireAdress.Enabled = true;
            }
            else
            {
                this.readButton.Enabled = false;
                this.m_edtOneWireAdress.Enabled = false;
            }
        }

        private void eOneWireGetAdress_Click(object sender, EventArgs e)
        {
            // The owner must assign textProvider before the button can be clicked. Whatever it
            // returns replaces the text and is parsed later by BuildConfig.
            this.m_edtOneWireAdress.Text = this.textProvider();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.readButton = new SimpleButton();
            this.m_edtOneWireAdress = new TextEdit();
            this.useCheck = new CheckEdit();
            this.m_edtOneWireAdress.Properties.BeginInit();
            this.useCheck.Properties.BeginInit();
            base.SuspendLayout();
            this.readButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.readButton.Location = new System.Drawing.Point(0xab, 0x1b);
            this.readButton.Name = "m_eOneWireGetAdress";
            this.readButton.Size = new System.Drawing.Size(0x3d, 0x16);
            this.readButton.TabIndex = 2;
            this.readButton.Text = "Считать";
            this.readButton.Click += new EventHandler(this.eOneWireGetAdress_Click);
            this.m_edtOneWireAdress.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.m_edtOneWireAdress.Location = new System.Drawing.Point(0, 0x1b);
            this.m_edtOneWireAdress.Name = "m_edtOneWireAdress";
            this.m_edtOneWireAdress.Size = new System.Drawing.Size(0xaa, 20);
            this.m_edtOneWireAdress.TabIndex = 1;
            this.useCheck.Location = new System.Drawing.Point(0x31, 0);
            this.useCheck.Name = "m_edtOneWireUse";
            this.useCheck.Properties.Caption = "Использовать один провод";
            this.useCheck.Size = new System.Drawing.Size(0x75, 0x13);
            this.useCheck.TabIndex = 0;
            this.useCheck.CheckedChanged += new EventHandler(this.ceOneWireUse_CheckedChanged);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.Controls.Add(this.useCheck);
            base.Controls.Add(this.m_edtOneWireAdress);
            base.Controls.Add(this.readButton);
            base.Name = "ucIButton";
            base.Size = new System.Drawing.Size(0xec, 0x33);
            this.m_edtOneWireAdress.Properties.EndInit();
            this.useCheck.Properties.EndInit();
            base.ResumeLayout(false);
        }

        internal delegate string TextProvider();
    }
}
