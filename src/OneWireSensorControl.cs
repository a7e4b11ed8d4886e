/*
 * A DevExpress user control for one Config1Wire entry, made of a check box, an address box, a read
 * button, a progress bar and a label. UpdateComponent sets whether the address box and the button
 * are enabled, from the check box and readAllowed. It is rerun by the constructor, by
 * SetEnableWhenChecked, by the check-box handler and by the non-null branch of LoadConfig. The
 * button fills the address box from the caller's ValueProvider delegate, and BuildConfig turns the
 * hex text back into bytes.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using IxraRo.Common;
using TaskInfo;
namespace IxraRo
{
	public class OneWireSensorControl : UserControl
	{
		public OneWireSensorControl()
		{
			this.InitializeComponent();
			// readAllowed is set after InitializeComponent, and UpdateComponent then brings the
			// design-time enabled states into line with it.
			this.readAllowed = ResourceReader.bq(8860) != 0;
			this.UpdateComponent();
		}
		private void ReadButton_Click(object sender, EventArgs e)
		{
			// ValueProvider must be assigned before the button can be clicked, and its string
			// replaces the address text.
			this.addressEdit.Text = this.ValueProvider();
		}
		internal Config1Wire BuildConfig()
		{
			Config1Wire config = new Config1Wire();
			byte[] bytes = ConfigDeviceParam.HexStringToBytes(this.addressEdit.Text);
			// Text that cannot be converted, or that gives a different byte count from bq(8672),
			// is stored as a null address rather than raising an error.
			if (bytes != null && bytes.Length == ResourceReader.bq(8672))
			{
				config.address = bytes;
			}
			else
			{
				config.address = null;
			}
			config.IsUse = this.EnableCheck.Checked;
			return config;
		}
		internal void LoadConfig(Config1Wire config)
		{
			if (config != null)
			{
				this.addressEdit.Text = ((config.address != null) ? ConfigDeviceParam.BytesToHexString(config.address) : string.Empty);
				this.EnableCheck.Checked = config.IsUse;
				// This call is made explicitly so the enabled states match the loaded values even
				// when no change event fires.
				this.UpdateComponent();
			}
			else
			{
				this.addressEdit.Text = string.Empty;
				this.EnableCheck.Checked = false;
				this.ReadButton.Enabled = (this.addressEdit.Enabled = false);
			}
		}
		internal void SetProgress(float value)
		{
			// The bar drops the fraction, so 23.7 gives position 23, while the label shows the
			// full value in the bw(24823) format.
			this.progress.Position = (int)value;
			this.temperatureLabel.Text = value.ToString(SettingsReader.bw(24823));
		}
		internal void SetEnableWhenChecked(bool readAllowed)
		{
			this.readAllowed = readAllowed;
			this.UpdateComponent();
		}
		private void EnableCheck_CheckedChanged(object sender, EventArgs e)
		{
			this.UpdateComponent();
		}
		private void UpdateComponent()
		{
			if (this.EnableCheck.Checked)
			{
				// The button needs both the check box and readAllowed to be true.
				// SetEnableWhenChecked therefore has an effect only while the box is checked.
				this.ReadButton.Enabled = this.readAllowed;
				this.addressEdit.Enabled = true;
			}
			else
			{
				this.ReadButton.Enabled = false;
				this.addressEdit.Enabled = false;
			}
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			this.ReadButton = new SimpleButton();
			this.addressEdit = new TextEdit();
			this.EnableCheck = new CheckEdit();
			this.progress = new ProgressBarControl();
			this.temperatureLabel = new LabelControl();
			((ISupportInitialize)this.addressEdit.Properties).BeginInit();
			((ISupportInitialize)this.EnableCheck.Properties).BeginInit();
			((ISupportInitialize)this.progress.Properties).BeginInit();
			this.SuspendLayout();
			this.ReadButton.Anchor = (AnchorStyles)ResourceReader.bq(8700);
			this.ReadButton.Enabled = ResourceReader.bq(8704) != 0;
			this.ReadButton.Location = new Point(ResourceReader.bq(8708), ResourceReader.bq(8712));
			this.ReadButton.Name = SettingsReader.bw(24828);
			this.ReadButton.Size = new Size(ResourceReader.bq(8716), ResourceReader.bq(8720));
			this.ReadButton.TabIndex = ResourceReader.bq(8724);
			this.ReadButton.Text = SettingsReader.bw(22965);
			this.ReadButton.Click += new EventHandler(this.ReadButton_Click);
			this.addressEdit.Anchor = (AnchorStyles)ResourceReader.bq(8728);
			this.addressEdit.Enabled = ResourceReader.bq(8732) != 0;
			this.addressEdit.Location = new Point(ResourceReader.bq(8736), ResourceReader.bq(8740));
			this.addressEdit.Name = SettingsReader.bw(24855);
			this.addressEdit.Size = new Size(ResourceReader.bq(8744), ResourceReader.bq(8748));
			this.addressEdit.TabIndex = ResourceReader.bq(8752);
			this.EnableCheck.Location = new Point(ResourceReader.bq(8756), ResourceReader.bq(8760));
			this.EnableCheck.Name = SettingsReader.bw(24641);
			this.EnableCheck.Properties.Caption = SettingsReader.bw(22956);
			this.EnableCheck.Size = new Size(ResourceReader.bq(8764), ResourceReader.bq(8768));
			this.EnableCheck.TabIndex = ResourceReader.bq(8772);
			this.EnableCheck.CheckedChanged += new EventHandler(this.EnableCheck_CheckedChanged);
			this.progress.Anchor = (AnchorStyles)ResourceReader.bq(8776);
			this.progress.Location = new Point(ResourceReader.bq(8780), ResourceReader.bq(8784));
			this.progress.Name = SettingsReader.bw(24874);
			this.progress.Properties.Maximum = ResourceReader.bq(8788);
			this.progress.Properties.Minimum = ResourceReader.bq(8792);
			this.progress.Properties.ProgressKind = (ProgressKind)ResourceReader.bq(8796);
			this.progress.Size = new Size(ResourceReader.bq(8800), ResourceReader.bq(8804));
			this.progress.TabIndex = ResourceReader.bq(8808);
			this.temperatureLabel.Anchor = (AnchorStyles)ResourceReader.bq(8812);
			this.temperatureLabel.Location = new Point(ResourceReader.bq(8816), ResourceReader.bq(8820));
			this.temperatureLabel.Name = SettingsReader.bw(24899);
			this.temperatureLabel.Size = new Size(ResourceReader.bq(8824), ResourceReader.bq(8828));
			this.temperatureLabel.TabIndex = ResourceReader.bq(8832);
			this.temperatureLabel.Text = SettingsReader.bw(19232);
			this.AutoScaleDimensions = new SizeF(ResourceReader.bs(8836), ResourceReader.bs(8840));
			this.AutoScaleMode = (AutoScaleMode)ResourceReader.bq(8844);
			this.Controls.Add(this.temperatureLabel);
			this.Controls.Add(this.progress);
			this.Controls.Add(this.EnableCheck);
			this.Controls.Add(this.addressEdit);
			this.Controls.Add(this.ReadButton);
			this.Name = SettingsReader.bw(24914);
			this.Size = new Size(ResourceReader.bq(8848), ResourceReader.bq(8852));
			((ISupportInitialize)this.addressEdit.Properties).EndInit();
			((ISupportInitialize)this.EnableCheck.Properties).EndInit();
			((ISupportInitialize)this.progress.Properties).EndInit();
			this.ResumeLayout(ResourceReader.bq(8856) != 0);
			this.PerformLayout();
		}
		private bool readAllowed;
		internal OneWireSensorControl.TextProvider ValueProvider;
		private IContainer components;
		private TextEdit addressEdit;
		private ProgressBarControl progress;
		private LabelControl temperatureLabel;
		internal CheckEdit EnableCheck;
		internal SimpleButton ReadButton;
		internal delegate string TextProvider();
	}
}
