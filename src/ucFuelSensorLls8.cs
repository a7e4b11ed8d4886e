/*
 * Panel holding two choices, a field name picked from IndicatorsScreenItem.arrayFildNameLLS and a
 * three-entry mode whose entries show images from imageCollection1. A parent reads and writes both
 * choices as one IndicatorsScreenItem, and sets captions and visibility, through the
 * IIndicatorSensorView members.
 */
namespace IxraRo
{
    using IxraRo.Common;
    using DevExpress.XtraEditors.Controls;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using TaskInfo;

    public class ucFuelSensorLls8 : UserControl, IIndicatorSensorView
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ImageComboBoxEdit m_icbAgregateSate;
        private DevExpress.XtraEditors.ComboBoxEdit m_icbFildNameSensor;
        private DevExpress.XtraEditors.LabelControl m_lblResultConvert;

        public ucFuelSensorLls8()
        {
            this.InitializeComponent();
            // InitializeComponent has already filled the list with its own names, and AddRange
            // appends, so the list is cleared first to make arrayFildNameLLS the only source of
            // choices.
            this.m_icbFildNameSensor.Properties.Items.Clear();
            this.m_icbFildNameSensor.Properties.Items.AddRange(IndicatorsScreenItem.arrayFildNameLLS);
        }

        /// <summary>
        /// The "as string" casts give null when a combo holds no value or a non-string one. The
        /// field name goes in as the first argument and the mode as the second.
        /// </summary>
        public IndicatorsScreenItem GetIndicatorsScreenItem() => 
            new IndicatorsScreenItem(this.m_icbFildNameSensor.EditValue as string, this.m_icbAgregateSate.EditValue as string);

        public void SetBaseLanguage(BaseLanguage baseLanguage)
        {
            this.m_lblResultConvert.Text = baseLanguage.Text94;
            this.labelControl2.Text = baseLanguage.Text95;
        }

        /// <summary>
        /// This mirrors GetIndicatorsScreenItem: fildNameIndicator goes to the field combo and
        /// nameIndicator to the mode combo.
        /// </summary>
        public void SetIndicatorsScreenItem(IndicatorsScreenItem indicatorsScreenItem)
        {
            this.m_icbFildNameSensor.EditValue = indicatorsScreenItem.fildNameIndicator;
            this.m_icbAgregateSate.EditValue = indicatorsScreenItem.nameIndicator;
        }

        public void SetVisible(bool visible)
        {
            // ucItemSensor calls this on every view when its type selection changes, so at most
            // one view shows.
            this.Visible = visible;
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucFuelSensorLls8));
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.m_lblResultConvert = new DevExpress.XtraEditors.LabelControl();
            this.m_icbAgregateSate = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.m_icbFildNameSensor = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize) this.imageCollection1).BeginInit();
            this.m_icbAgregateSate.Properties.BeginInit();
            this.m_icbFildNameSensor.Properties.BeginInit();
            base.SuspendLayout();
            this.imageCollection1.ImageSize = new System.Drawing.Size(0x10, 0x10);
            this.imageCollection1.ImageStream = (DevExpress.Utils.ImageCollectionStreamer) resources.GetObject("imageCollection1.ImageStream");
            this.imageCollection1.Images.SetKeyName(0, "arrow-up.png");
            this.imageCollection1.Images.SetKeyName(1, "Glitz.ico");
            this.imageCollection1.Images.SetKeyName(2, "Arrow-Lower-128.png");
            this.m_lblResultConvert.Appearance.Options.UseTextOptions = true;
            this.m_lblResultConvert.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.m_lblResultConvert.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.m_lblResultConvert.Location = new System.Drawing.Point(0, 0x22);
            this.m_lblResultConvert.Name = "m_lblResultConvert";
            this.m_lblResultConvert.Size = new System.Drawing.Size(0x6c, 0x13);
            this.m_lblResultConvert.TabIndex = 7;
            this.m_lblResultConvert.Text = "Результат";
            this.m_icbAgregateSate.EditValue = "Результат";
            this.m_icbAgregateSate.Location = new System.Drawing.Point(0x74, 0x22);
            this.m_icbAgregateSate.Name = "m_icbAgregateSate";
            this.m_icbAgregateSate.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.m_icbAgregateSate.Properties.Items.AddRange(new ImageComboBoxItem[] { new ImageComboBoxItem("Результат", "Результат", 0), new ImageComboBoxItem("Больше", "Больше", 1), new ImageComboBoxItem("Меньше", "Меньше", 2) });
            this.m_icbAgregateSate.Properties.LargeImages = this.imageCollection1;
            this.m_icbAgregateSate.Properties.SmallImages = this.imageCollection1;
            this.m_icbAgregateSate.Size = new System.Drawing.Size(0x88, 30);
            this.m_icbAgregateSate.TabIndex = 2;
            this.m_icbFildNameSensor.EditValue = "ValueLLS1";
            this.m_icbFildNameSensor.Location = new System.Drawing.Point(0x40, 8);
            this.m_icbFildNameSensor.Name = "m_icbFildNameSensor";
            this.m_icbFildNameSensor.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.m_icbFildNameSensor.Properties.Items.AddRange(new object[] { "ValueLLS1", "VirtualTankVolume", "VirtualDrainVolume", "VirtualFillingVolume", "PeriodWorkEngine", "PeriodWorkTimeEngine", "PeriodRPMAverage", "PeriodTemperatureAverage", "PeriodNumberOberatings", "PeriodFlughtTime" });
            this.m_icbFildNameSensor.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.m_icbFildNameSensor.Size = new System.Drawing.Size(280, 30);
            this.m_icbFildNameSensor.TabIndex = 1;
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(12, 40);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(40, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "Режим";
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.Controls.Add(this.labelControl2);
            base.Controls.Add(this.m_icbAgregateSate);
            base.Controls.Add(this.m_icbFildNameSensor);
            base.Controls.Add(this.m_lblResultConvert);
            base.Name = "ucFuelSensorLls8";
            base.Size = new System.Drawing.Size(0xfc, 0x4f);
            ((System.ComponentModel.ISupportInitialize) this.imageCollection1).EndInit();
            this.m_icbAgregateSate.Properties.EndInit();
            this.m_icbFildNameSensor.Properties.EndInit();
            base.ResumeLayout(false);
        }
    }
}
