using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using IxraRo.Common;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using TaskInfo;
namespace IxraRo
{
	public partial class CanDdConfigControl : UserControl
	{
		public CanDdConfigControl()
		{
			this.InitializeComponent();
			// The designer's string items are dropped and replaced by the shared static values.
			this.cmbk.Properties.Items.Clear();
			this.cmbk.Properties.Items.AddRange(CanDdConfigControl.items);
		}
		internal void LoadConfig(ConfigCanDd cand)
		{
			this.chk.Checked = cand.IsUse;
			this.txsn.Text = cand.Mask.ToString(SettingsReader.bw(24613));
			// K is written with ToString and read back with double.Parse, both in the current
			// culture.
			this.cmbk.Text = cand.K.ToString();
			this.ck.Checked = cand.IsLiter;
			// The explicit cast throws OverflowException for NaN, infinity or values outside
			// decimal range.
			this.tank.Value = (decimal)cand.Tank;
		}
		internal ConfigCanDd SaveConfig()
		{
			// indexAg is taken from ConfigIndex, which the owner must set before saving.
			ConfigCanDd configCanDd = new ConfigCanDd
			{
				indexAg = this.ConfigIndex,
				IsUse = this.chk.Checked
			};
			configCanDd.IsLiter = this.ck.Checked;
			// Text that is not a number in the current culture makes SaveConfig throw
			// FormatException.
			configCanDd.K = double.Parse(this.cmbk.Text);
			configCanDd.Tank = Convert.ToDouble(this.tank.Value);
			// Empty or whitespace text saves the fallback value instead of failing the parse.
			configCanDd.Mask = ((!string.IsNullOrWhiteSpace(this.txsn.Text)) ? uint.Parse(this.txsn.Text, (NumberStyles)ResourceReader.bq(8332)) : (uint)ResourceReader.bq(8336));
			return configCanDd;
		}
		private void chk_CheckedChanged(object sender, EventArgs e)
		{
			this.txsn.Enabled = this.cmbk.Enabled = this.ck.Enabled = this.chk.Checked;
			this.ck_CheckedChanged(sender, e);
		}
		/// <summary>
		/// The tank volume needs both boxes, so LoadConfig leaves it right whichever of its two
		/// assignments raises an event.
		/// </summary>
		private void ck_CheckedChanged(object sender, EventArgs e)
		{
			this.tank.Enabled = this.chk.Checked && this.ck.Checked;
		}
		public void SetBaseLanguage(BaseLanguage baseLanguage)
		{
			this.chk.Text = string.Format(SettingsReader.bw(24618), baseLanguage.Text108, this.ConfigIndex + ResourceReader.bq(8340));
			this.lab0.Text = baseLanguage.Text180;
			this.ck.Text = baseLanguage.Text110;
			this.lab3.Text = baseLanguage.Text181;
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
			this.chk = new CheckEdit();
			this.txsn = new TextEdit();
			this.cmbk = new ComboBoxEdit();
			this.lab1 = new LabelControl();
			this.lab0 = new LabelControl();
			this.ck = new CheckEdit();
			this.tank = new SpinEdit();
			this.lab3 = new LabelControl();
			((ISupportInitialize)this.chk.Properties).BeginInit();
			((ISupportInitialize)this.txsn.Properties).BeginInit();
			((ISupportInitialize)this.cmbk.Properties).BeginInit();
			((ISupportInitialize)this.ck.Properties).BeginInit();
			((ISupportInitialize)this.tank.Properties).BeginInit();
			this.SuspendLayout();
			this.chk.Location = new Point(ResourceReader.bq(8352), ResourceReader.bq(8356));
			this.chk.Name = SettingsReader.bw(24641);
			this.chk.Properties.Caption = SettingsReader.bw(4802);
			this.chk.Size = new Size(ResourceReader.bq(8360), ResourceReader.bq(8364));
			this.chk.TabIndex = ResourceReader.bq(8368);
			this.chk.CheckedChanged += new EventHandler(this.chk_CheckedChanged);
			this.txsn.Enabled = ResourceReader.bq(8372) != 0;
			this.txsn.Location = new Point(ResourceReader.bq(8376), ResourceReader.bq(8380));
			this.txsn.Name = SettingsReader.bw(24652);
			this.txsn.Properties.Mask.EditMask = SettingsReader.bw(24661);
			this.txsn.Properties.Mask.MaskType = (MaskType)ResourceReader.bq(8384);
			this.txsn.Properties.Mask.PlaceHolder = (char)ResourceReader.bq(8388);
			this.txsn.Properties.Mask.ShowPlaceHolders = ResourceReader.bq(8392) != 0;
			this.txsn.Properties.MaxLength = ResourceReader.bq(8396);
			this.txsn.Size = new Size(ResourceReader.bq(8400), ResourceReader.bq(8404));
			this.txsn.TabIndex = ResourceReader.bq(8408);
			this.cmbk.EditValue = SettingsReader.bw(24684);
			this.cmbk.Enabled = ResourceReader.bq(8412) != 0;
			this.cmbk.Location = new Point(ResourceReader.bq(8416), ResourceReader.bq(8420));
			this.cmbk.Name = SettingsReader.bw(24691);
			EditorButton[] comboButtons = new EditorButton[ResourceReader.bq(8424)];
			comboButtons[ResourceReader.bq(8428)] = new EditorButton((ButtonPredefines)ResourceReader.bq(8432));
			this.cmbk.Properties.Buttons.AddRange(comboButtons);
			object[] comboItems = new object[ResourceReader.bq(8436)];
			comboItems[ResourceReader.bq(8440)] = SettingsReader.bw(24684);
			comboItems[ResourceReader.bq(8444)] = SettingsReader.bw(24706);
			this.cmbk.Properties.Items.AddRange(comboItems);
			this.cmbk.Properties.TextEditStyle = (TextEditStyles)ResourceReader.bq(8448);
			this.cmbk.Size = new Size(ResourceReader.bq(8452), ResourceReader.bq(8456));
			this.cmbk.TabIndex = ResourceReader.bq(8460);
			this.lab1.Location = new Point(ResourceReader.bq(8464), ResourceReader.bq(8468));
			this.lab1.Name = SettingsReader.bw(24713);
			this.lab1.Size = new Size(ResourceReader.bq(8472), ResourceReader.bq(8476));
			this.lab1.TabIndex = ResourceReader.bq(8480);
			this.lab1.Text = SettingsReader.bw(24728);
			this.lab0.Location = new Point(ResourceReader.bq(8484), ResourceReader.bq(8488));
			this.lab0.Name = SettingsReader.bw(24735);
			this.lab0.Size = new Size(ResourceReader.bq(8492), ResourceReader.bq(8496));
			this.lab0.TabIndex = ResourceReader.bq(8500);
			this.lab0.Text = SettingsReader.bw(24748);
			this.ck.Enabled = ResourceReader.bq(8504) != 0;
			this.ck.Location = new Point(ResourceReader.bq(8508), ResourceReader.bq(8512));
			this.ck.Name = SettingsReader.bw(24773);
			this.ck.Properties.Caption = SettingsReader.bw(18906);
			this.ck.Size = new Size(ResourceReader.bq(8516), ResourceReader.bq(8520));
			this.ck.TabIndex = ResourceReader.bq(8524);
			this.ck.CheckedChanged += new EventHandler(this.ck_CheckedChanged);
			int[] tankValueBits = new int[ResourceReader.bq(8528)];
			tankValueBits[ResourceReader.bq(8532)] = ResourceReader.bq(8536);
			this.tank.EditValue = new decimal(tankValueBits);
			this.tank.Enabled = ResourceReader.bq(8540) != 0;
			this.tank.Location = new Point(ResourceReader.bq(8544), ResourceReader.bq(8548));
			this.tank.Name = SettingsReader.bw(24786);
			EditorButton[] spinButtons = new EditorButton[ResourceReader.bq(8552)];
			spinButtons[ResourceReader.bq(8556)] = new EditorButton((ButtonPredefines)ResourceReader.bq(8560));
			this.tank.Properties.Buttons.AddRange(spinButtons);
			int[] tankMaxBits = new int[ResourceReader.bq(8564)];
			tankMaxBits[ResourceReader.bq(8568)] = ResourceReader.bq(8572);
			this.tank.Properties.MaxValue = new decimal(tankMaxBits);
			int[] tankMinBits = new int[ResourceReader.bq(8576)];
			tankMinBits[ResourceReader.bq(8580)] = ResourceReader.bq(8584);
			this.tank.Properties.MinValue = new decimal(tankMinBits);
			this.tank.Size = new Size(ResourceReader.bq(8588), ResourceReader.bq(8592));
			this.tank.TabIndex = ResourceReader.bq(8596);
			this.lab3.Location = new Point(ResourceReader.bq(8600), ResourceReader.bq(8604));
			this.lab3.Name = SettingsReader.bw(24799);
			this.lab3.Size = new Size(ResourceReader.bq(8608), ResourceReader.bq(8612));
			this.lab3.TabIndex = ResourceReader.bq(8616);
			this.lab3.Text = SettingsReader.bw(24590);
			this.AutoScaleDimensions = new SizeF(ResourceReader.bs(8620), ResourceReader.bs(8624));
			this.AutoScaleMode = (AutoScaleMode)ResourceReader.bq(8628);
			this.Controls.Add(this.lab3);
			this.Controls.Add(this.tank);
			this.Controls.Add(this.ck);
			this.Controls.Add(this.lab0);
			this.Controls.Add(this.lab1);
			this.Controls.Add(this.cmbk);
			this.Controls.Add(this.txsn);
			this.Controls.Add(this.chk);
			this.Name = SettingsReader.bw(24812);
			this.Size = new Size(ResourceReader.bq(8632), ResourceReader.bq(8636));
			((ISupportInitialize)this.chk.Properties).EndInit();
			((ISupportInitialize)this.txsn.Properties).EndInit();
			((ISupportInitialize)this.cmbk.Properties).EndInit();
			((ISupportInitialize)this.ck.Properties).EndInit();
			((ISupportInitialize)this.tank.Properties).EndInit();
			this.ResumeLayout(ResourceReader.bq(8640) != 0);
			this.PerformLayout();
		}
		/// <summary>
		/// Runs once before the first instance, so every instance shares one value list.
		/// </summary>
		static CanDdConfigControl()
		{
			double[] array = new double[ResourceReader.bq(8644)];
			array[ResourceReader.bq(8648)] = ResourceReader.bt(8652);
			array[ResourceReader.bq(8660)] = ResourceReader.bt(8664);
			CanDdConfigControl.items = array;
		}
		internal int ConfigIndex;
		private static double[] items;
		private IContainer components;
		private CheckEdit chk;
		private TextEdit txsn;
		private ComboBoxEdit cmbk;
		private LabelControl lab1;
		private LabelControl lab0;
		private CheckEdit ck;
		private SpinEdit tank;
		private LabelControl lab3;
	}
}
