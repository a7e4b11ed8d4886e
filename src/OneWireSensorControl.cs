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
			this.txt_isDisable = ResourceReader.bq(8860) != 0;
			this.UpdateComponent();
		}
		private void toolButton_Click(object sender, EventArgs e)
		{
			// ValueProvider is invoked without a null check, so it must be assigned before
			// ReadButton can be clicked.
			this.textEdit_index.Text = this.ValueProvider();
		}
		internal Config1Wire BuildConfig()
		{
			Config1Wire config = new Config1Wire();
			byte[] bytes = ConfigDeviceParam.HexStringToBytes(this.textEdit_index.Text);
			byte[] array;
			// Only an address of the expected byte length is kept. Anything else, including text
			// HexStringToBytes cannot decode, is saved as a null address.
			if (bytes != null && bytes.Length == ResourceReader.bq(8672))
			{
				array = bytes;
			}
			else
			{
				array = null;
			}
			config.address = array;
			config.IsUse = this.EnableCheck.Checked;
			return config;
		}
		internal void LoadConfig(Config1Wire config)
		{
			if (config != null)
			{
				this.textEdit_index.Text = ((config.address != null) ? ConfigDeviceParam.BytesToHexString(config.address) : string.Empty);
				this.EnableCheck.Checked = config.IsUse;
				this.UpdateComponent();
			}
			else
			{
				this.textEdit_index.Text = string.Empty;
				this.EnableCheck.Checked = false;
				// If Checked was already false, setting it raises no CheckedChanged, so both
				// controls are disabled here directly.
				this.ReadButton.Enabled = (this.textEdit_index.Enabled = false);
			}
		}
		internal void SetProgress(float value)
		{
			// Position gets the value truncated toward zero, while the label shows the unrounded
			// float.
			this.progress.Position = (int)value;
			this.progress_percent.Text = value.ToString(SettingsReader.bw(24823));
		}
		internal void SetEnableWhenChecked(bool isDisable)
		{
			this.txt_isDisable = isDisable;
			this.UpdateComponent();
		}
		private void checkEdit_onewire_CheckedChanged(object sender, EventArgs e)
		{
			this.UpdateComponent();
		}
		private void UpdateComponent()
		{
			if (this.EnableCheck.Checked)
			{
				// The button needs both the check box and txt_isDisable to be true.
				// SetEnableWhenChecked therefore has an effect only while the box is checked.
				this.ReadButton.Enabled = this.txt_isDisable;
				this.textEdit_index.Enabled = true;
			}
			else
			{
				this.ReadButton.Enabled = false;
				this.textEdit_index.Enabled = false;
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
			this.textEdit_index = new TextEdit();
			this.EnableCheck = new CheckEdit();
			this.progress = new ProgressBarControl();
			this.progress_percent = new LabelControl();
			((ISupportInitialize)this.textEdit_index.Properties).BeginInit();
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
			this.ReadButton.Click += new EventHandler(this.toolButton_Click);
			this.textEdit_index.Anchor = (AnchorStyles)ResourceReader.bq(8728);
			this.textEdit_index.Enabled = ResourceReader.bq(8732) != 0;
			this.textEdit_index.Location = new Point(ResourceReader.bq(8736), ResourceReader.bq(8740));
			this.textEdit_index.Name = SettingsReader.bw(24855);
			this.textEdit_index.Size = new Size(ResourceReader.bq(8744), ResourceReader.bq(8748));
			this.textEdit_index.TabIndex = ResourceReader.bq(8752);
			this.EnableCheck.Location = new Point(ResourceReader.bq(8756), ResourceReader.bq(8760));
			this.EnableCheck.Name = SettingsReader.bw(24641);
			this.EnableCheck.Properties.Caption = SettingsReader.bw(22956);
			this.EnableCheck.Size = new Size(ResourceReader.bq(8764), ResourceReader.bq(8768));
			this.EnableCheck.TabIndex = ResourceReader.bq(8772);
			this.EnableCheck.CheckedChanged += new EventHandler(this.checkEdit_onewire_CheckedChanged);
			this.progress.Anchor = (AnchorStyles)ResourceReader.bq(8776);
			this.progress.Location = new Point(ResourceReader.bq(8780), ResourceReader.bq(8784));
			this.progress.Name = SettingsReader.bw(24874);
			this.progress.Properties.Maximum = ResourceReader.bq(8788);
			this.progress.Properties.Minimum = ResourceReader.bq(8792);
			this.progress.Properties.ProgressKind = (ProgressKind)ResourceReader.bq(8796);
			this.progress.Size = new Size(ResourceReader.bq(8800), ResourceReader.bq(8804));
			this.progress.TabIndex = ResourceReader.bq(8808);
			this.progress_percent.Anchor = (AnchorStyles)ResourceReader.bq(8812);
			this.progress_percent.Location = new Point(ResourceReader.bq(8816), ResourceReader.bq(8820));
			this.progress_percent.Name = SettingsReader.bw(24899);
			this.progress_percent.Size = new Size(ResourceReader.bq(8824), ResourceReader.bq(8828));
			this.progress_percent.TabIndex = ResourceReader.bq(8832);
			this.progress_percent.Text = SettingsReader.bw(19232);
			this.AutoScaleDimensions = new SizeF(ResourceReader.bs(8836), ResourceReader.bs(8840));
			this.AutoScaleMode = (AutoScaleMode)ResourceReader.bq(8844);
			this.Controls.Add(this.progress_percent);
			this.Controls.Add(this.progress);
			this.Controls.Add(this.EnableCheck);
			this.Controls.Add(this.textEdit_index);
			this.Controls.Add(this.ReadButton);
			this.Name = SettingsReader.bw(24914);
			this.Size = new Size(ResourceReader.bq(8848), ResourceReader.bq(8852));
			((ISupportInitialize)this.textEdit_index.Properties).EndInit();
			((ISupportInitialize)this.EnableCheck.Properties).EndInit();
			((ISupportInitialize)this.progress.Properties).EndInit();
			this.ResumeLayout(ResourceReader.bq(8856) != 0);
			this.PerformLayout();
		}
		private bool txt_isDisable;
		internal OneWireSensorControl.TextProvider ValueProvider;
		private IContainer components;
		private TextEdit textEdit_index;
		private ProgressBarControl progress;
		private LabelControl progress_percent;
		internal CheckEdit EnableCheck;
		internal SimpleButton ReadButton;
		internal delegate string TextProvider();
	}
}
