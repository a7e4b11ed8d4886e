/*
 * A DevExpress user control that edits one ConfigCanDd record. LoadConfig copies a record into the
 * check boxes, the mask box, the K combo and the tank spin. SaveConfig builds a new record from
 * those controls. The check-box handlers keep the editors enabled only while useCheck is ticked.
 * The caller sets ConfigIndex, which goes into the saved record and the caption that
 * SetBaseLanguage writes.
 */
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
			// The two string items that InitializeComponent added are dropped, so only the kValues
			// doubles, filled by the static constructor, remain as choices.
			this.kCombo.Properties.Items.Clear();
			this.kCombo.Properties.Items.AddRange(CanDdConfigControl.kValues);
		}
		internal void LoadConfig(ConfigCanDd cand)
		{
			this.useCheck.Checked = cand.IsUse;
			// The mask is written with the format from bw(24613), and SaveConfig reads it back
			// with the NumberStyles from bq(8332), so a load followed by a save keeps the value
			// only while the two match.
			this.maskEdit.Text = cand.Mask.ToString(SettingsReader.bw(24613));
			this.kCombo.Text = cand.K.ToString();
			this.literCheck.Checked = cand.IsLiter;
			this.tankSpin.Value = (decimal)cand.Tank;
		}
		internal ConfigCanDd SaveConfig()
		{
			ConfigCanDd configCanDd = new ConfigCanDd
			{
				indexAg = this.ConfigIndex,
				IsUse = this.useCheck.Checked
			};
			configCanDd.IsLiter = this.literCheck.Checked;
			// double.Parse uses the current culture, like the ToString in LoadConfig, and throws
			// FormatException on text that is not a number.
			configCanDd.K = double.Parse(this.kCombo.Text);
			configCanDd.Tank = Convert.ToDouble(this.tankSpin.Value);
			// Blank text falls back to the constant from bq(8336). Text that cannot be parsed, or
			// that is above uint.MaxValue, makes uint.Parse throw, and no record is returned.
			configCanDd.Mask = ((!string.IsNullOrWhiteSpace(this.maskEdit.Text)) ? uint.Parse(this.maskEdit.Text, (NumberStyles)ResourceReader.bq(8332)) : (uint)ResourceReader.bq(8336));
			return configCanDd;
		}
		private void useCheck_CheckedChanged(object sender, EventArgs e)
		{
			this.maskEdit.Enabled = this.kCombo.Enabled = this.literCheck.Enabled = this.useCheck.Checked;
			// tankSpin depends on useCheck as well, so the liter handler is called here to update
			// it too.
			this.literCheck_CheckedChanged(sender, e);
		}
		/// <summary>
		/// The tank volume needs both boxes, so LoadConfig leaves it right whichever of its two
		/// assignments raises an event.
		/// </summary>
		private void literCheck_CheckedChanged(object sender, EventArgs e)
		{
			this.tankSpin.Enabled = this.useCheck.Checked && this.literCheck.Checked;
		}
		public void SetBaseLanguage(BaseLanguage baseLanguage)
		{
			// ConfigIndex, plus an offset, becomes part of the caption, so set it before this
			// call.
			this.useCheck.Text = string.Format(SettingsReader.bw(24618), baseLanguage.Text108, this.ConfigIndex + ResourceReader.bq(8340));
			this.lab0.Text = baseLanguage.Text180;
			this.literCheck.Text = baseLanguage.Text110;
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
			this.useCheck = new CheckEdit();
			this.maskEdit = new TextEdit();
			this.kCombo = new ComboBoxEdit();
			this.lab1 = new LabelControl();
			this.lab0 = new LabelControl();
			this.literCheck = new CheckEdit();
			this.tankSpin = new SpinEdit();
			this.lab3 = new LabelControl();
			((ISupportInitialize)this.useCheck.Properties).BeginInit();
			((ISupportInitialize)this.maskEdit.Properties).BeginInit();
			((ISupportInitialize)this.kCombo.Properties).BeginInit();
			((ISupportInitialize)this.literCheck.Properties).BeginInit();
			((ISupportInitialize)this.tankSpin.Properties).BeginInit();
			this.SuspendLayout();
			this.useCheck.Location = new Point(ResourceReader.bq(8352), ResourceReader.bq(8356));
			this.useCheck.Name = SettingsReader.bw(24641);
			this.useCheck.Properties.Caption = SettingsReader.bw(4802);
			this.useCheck.Size = new Size(ResourceReader.bq(8360), ResourceReader.bq(8364));
			this.useCheck.TabIndex = ResourceReader.bq(8368);
			this.useCheck.CheckedChanged += new EventHandler(this.useCheck_CheckedChanged);
			this.maskEdit.Enabled = ResourceReader.bq(8372) != 0;
			this.maskEdit.Location = new Point(ResourceReader.bq(8376), ResourceReader.bq(8380));
			this.maskEdit.Name = SettingsReader.bw(24652);
			this.maskEdit.Properties.Mask.EditMask = SettingsReader.bw(24661);
			this.maskEdit.Properties.Mask.MaskType = (MaskType)ResourceReader.bq(8384);
			this.maskEdit.Properties.Mask.PlaceHolder = (char)ResourceReader.bq(8388);
			this.maskEdit.Properties.Mask.ShowPlaceHolders = ResourceReader.bq(8392) != 0;
			this.maskEdit.Properties.MaxLength = ResourceReader.bq(8396);
			this.maskEdit.Size = new Size(ResourceReader.bq(8400), ResourceReader.bq(8404));
			this.maskEdit.TabIndex = ResourceReader.bq(8408);
			this.kCombo.EditValue = SettingsReader.bw(24684);
			this.kCombo.Enabled = ResourceReader.bq(8412) != 0;
			this.kCombo.Location = new Point(ResourceReader.bq(8416), ResourceReader.bq(8420));
			this.kCombo.Name = SettingsReader.bw(24691);
			EditorButton[] comboButtons = new EditorButton[ResourceReader.bq(8424)];
			comboButtons[ResourceReader.bq(8428)] = new EditorButton((ButtonPredefines)ResourceReader.bq(8432));
			this.kCombo.Properties.Buttons.AddRange(comboButtons);
			object[] comboItems = new object[ResourceReader.bq(8436)];
			comboItems[ResourceReader.bq(8440)] = SettingsReader.bw(24684);
			comboItems[ResourceReader.bq(8444)] = SettingsReader.bw(24706);
			this.kCombo.Properties.Items.AddRange(comboItems);
			this.kCombo.Properties.TextEditStyle = (TextEditStyles)ResourceReader.bq(8448);
			this.kCombo.Size = new Size(ResourceReader.bq(8452), ResourceReader.bq(8456));
			this.kCombo.TabIndex = ResourceReader.bq(8460);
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
			this.literCheck.Enabled = ResourceReader.bq(8504) != 0;
			this.literCheck.Location = new Point(ResourceReader.bq(8508), ResourceReader.bq(8512));
			this.literCheck.Name = SettingsReader.bw(24773);
			this.literCheck.Properties.Caption = SettingsReader.bw(18906);
			this.literCheck.Size = new Size(ResourceReader.bq(8516), ResourceReader.bq(8520));
			this.literCheck.TabIndex = ResourceReader.bq(8524);
			this.literCheck.CheckedChanged += new EventHandler(this.literCheck_CheckedChanged);
			int[] tankValueBits = new int[ResourceReader.bq(8528)];
			tankValueBits[ResourceReader.bq(8532)] = ResourceReader.bq(8536);
			this.tankSpin.EditValue = new decimal(tankValueBits);
			this.tankSpin.Enabled = ResourceReader.bq(8540) != 0;
			this.tankSpin.Location = new Point(ResourceReader.bq(8544), ResourceReader.bq(8548));
			this.tankSpin.Name = SettingsReader.bw(24786);
			EditorButton[] spinButtons = new EditorButton[ResourceReader.bq(8552)];
			spinButtons[ResourceReader.bq(8556)] = new EditorButton((ButtonPredefines)ResourceReader.bq(8560));
			this.tankSpin.Properties.Buttons.AddRange(spinButtons);
			int[] tankMaxBits = new int[ResourceReader.bq(8564)];
			tankMaxBits[ResourceReader.bq(8568)] = ResourceReader.bq(8572);
			this.tankSpin.Properties.MaxValue = new decimal(tankMaxBits);
			int[] tankMinBits = new int[ResourceReader.bq(8576)];
			tankMinBits[ResourceReader.bq(8580)] = ResourceReader.bq(8584);
			this.tankSpin.Properties.MinValue = new decimal(tankMinBits);
			this.tankSpin.Size = new Size(ResourceReader.bq(8588), ResourceReader.bq(8592));
			this.tankSpin.TabIndex = ResourceReader.bq(8596);
			this.lab3.Location = new Point(ResourceReader.bq(8600), ResourceReader.bq(8604));
			this.lab3.Name = SettingsReader.bw(24799);
			this.lab3.Size = new Size(ResourceReader.bq(8608), ResourceReader.bq(8612));
			this.lab3.TabIndex = ResourceReader.bq(8616);
			this.lab3.Text = SettingsReader.bw(24590);
			this.AutoScaleDimensions = new SizeF(ResourceReader.bs(8620), ResourceReader.bs(8624));
			this.AutoScaleMode = (AutoScaleMode)ResourceReader.bq(8628);
			this.Controls.Add(this.lab3);
			this.Controls.Add(this.tankSpin);
			this.Controls.Add(this.literCheck);
			this.Controls.Add(this.lab0);
			this.Controls.Add(this.lab1);
			this.Controls.Add(this.kCombo);
			this.Controls.Add(this.maskEdit);
			this.Controls.Add(this.useCheck);
			this.Name = SettingsReader.bw(24812);
			this.Size = new Size(ResourceReader.bq(8632), ResourceReader.bq(8636));
			((ISupportInitialize)this.useCheck.Properties).EndInit();
			((ISupportInitialize)this.maskEdit.Properties).EndInit();
			((ISupportInitialize)this.kCombo.Properties).EndInit();
			((ISupportInitialize)this.literCheck.Properties).EndInit();
			((ISupportInitialize)this.tankSpin.Properties).EndInit();
			this.ResumeLayout(ResourceReader.bq(8640) != 0);
			this.PerformLayout();
		}
		static CanDdConfigControl()
		{
			double[] array = new double[ResourceReader.bq(8644)];
			array[ResourceReader.bq(8648)] = ResourceReader.bt(8652);
			array[ResourceReader.bq(8660)] = ResourceReader.bt(8664);
			CanDdConfigControl.kValues = array;
		}
		internal int ConfigIndex;
		private static double[] kValues;
		private IContainer components;
		private CheckEdit useCheck;
		private TextEdit maskEdit;
		private ComboBoxEdit kCombo;
		private LabelControl lab1;
		private LabelControl lab0;
		private CheckEdit literCheck;
		private SpinEdit tankSpin;
		private LabelControl lab3;
	}
}
