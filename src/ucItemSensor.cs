/*
 * Chooses one of three sensor views through a type combo and passes IndicatorsScreenItem values to
 * and from the chosen one. The array built in the constructor maps combo index 0, 1 and 2 to the
 * fuel, temperature and RPM views, and SensorKind values use the same numbers. The fourth combo
 * entry, index 3, has no view: selecting it hides all three views, and GetSelectedItem then
 * returns an empty item. SetSelectedItem finds the view from the field name, selects it in the
 * combo, then loads the item into that view.
 */
namespace IxraRo
{
    using IxraRo.Common;
    using DevExpress.XtraEditors;
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;
    using TaskInfo;

    public class ucItemSensor : UserControl
    {
        private IIndicatorSensorView[] m_contolsIndicatorsScreen;
        private System.ComponentModel.IContainer m_iContainer1;
        private ucFuelSensorLls8 m_ucFuelSensorLls8;
        private ucTemperatureSensor1W8 m_ucTemperatureSensor1W8;
        private SplitContainerControl splitContainerControl1;
        private ComboBoxEdit m_icbTypeSensor;
        private ucRpmSensor ucRpmSensor;
        /// <summary>
        /// The arrays are checked in this order, so a name listed in more than one array takes the
        /// first match; a name found in none gives Unknown.
        /// </summary>
        private SensorKind GetTypeMeasurementIndicatorsScreen(string fildNameIndicator)
        {
            SensorKind screen;
            if (TaskInfo.IndicatorsScreenItem.arrayFildNameLLS.Contains<string>(fildNameIndicator))
            {
                screen = SensorKind.Fuel;
            }
            else if (TaskInfo.IndicatorsScreenItem.arrayFildNameTMR.Contains<string>(fildNameIndicator))
            {
                screen = SensorKind.Temperature;
            }
            else if (TaskInfo.IndicatorsScreenItem.arrayFildNameRPM.Contains<string>(fildNameIndicator))
            {
                screen = SensorKind.Rpm;
            }
            else
            {
                screen = SensorKind.Unknown;
            }
            return screen;
        }

        public ucItemSensor()
        {
            this.InitializeComponent();
            // The order must match both the combo items and SensorKind, since one index is used
            // for all three.
            this.m_contolsIndicatorsScreen = new IIndicatorSensorView[] { this.m_ucFuelSensorLls8, this.m_ucTemperatureSensor1W8, this.ucRpmSensor };
        }
        internal IndicatorsScreenItem GetSelectedItem()
        {
            int index = this.m_icbTypeSensor.SelectedIndex;
            // SelectedIndex is -1 when nothing is selected and 3 for the fourth entry; both fall
            // outside the array and give a new, empty IndicatorsScreenItem.
            IIndicatorSensorView screen = (index >= 0 && index < this.m_contolsIndicatorsScreen.Length) ? this.m_contolsIndicatorsScreen[index] : null;
            return screen != null ? screen.GetIndicatorsScreenItem() : new IndicatorsScreenItem();
        }

        internal void SetSelectedItem(IndicatorsScreenItem indicatorsScreenItem )
        {
            // Unknown equals 3, which is the array length, so an unrecognised field name leaves
            // the selection and all views unchanged.
            int index = (int)GetTypeMeasurementIndicatorsScreen(indicatorsScreenItem.fildNameIndicator);
            if (index < this.m_contolsIndicatorsScreen.Length)
            {
                this.m_icbTypeSensor.SelectedIndex = index;
                var con = this.m_contolsIndicatorsScreen[this.m_icbTypeSensor.SelectedIndex];
                con?.SetIndicatorsScreenItem(indicatorsScreenItem);
            }
        }

        internal void ApplyBaseLanguage(BaseLanguage baseLanguage)
        {
            // Clearing the items loses the selection, so the index is saved and restored
            // afterwards. Four captions replace four items, so the saved index stays valid.
            int selectedIndex = this.m_icbTypeSensor.SelectedIndex;
            this.m_icbTypeSensor.Properties.Items.Clear();
            this.m_icbTypeSensor.Properties.Items.AddRange(new object[] { baseLanguage.Text122, baseLanguage.Text99, baseLanguage.Text101, baseLanguage.Text100 });
            this.m_icbTypeSensor.SelectedIndex = selectedIndex;
            for (int i = 0; i < this.m_contolsIndicatorsScreen.Length; i++)
            {
                var con = this.m_contolsIndicatorsScreen[i];
                con?.SetBaseLanguage(baseLanguage);
            }
        }

        private void m_icbTypeSensor_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the view whose index matches the selection is shown, so index 3 or -1 hides
            // every view.
            for (int i = 0; i < this.m_contolsIndicatorsScreen.Length; i++)
            {
                var con = this.m_contolsIndicatorsScreen[i];
                con?.SetVisible(i == this.m_icbTypeSensor.SelectedIndex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.m_iContainer1 != null))
            {
                this.m_iContainer1.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.m_icbTypeSensor = new DevExpress.XtraEditors.ComboBoxEdit();
            this.m_ucFuelSensorLls8 = new ucFuelSensorLls8();
            this.ucRpmSensor = new ucRpmSensor();
            this.m_ucTemperatureSensor1W8 = new ucTemperatureSensor1W8();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.m_icbTypeSensor.Properties.BeginInit();
            this.SuspendLayout();
            // splitContainerControl1
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.IsSplitterFixed = true;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // splitContainerControl1.Panel1
            this.splitContainerControl1.Panel1.Controls.Add(this.m_icbTypeSensor);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // splitContainerControl1.Panel2
            this.splitContainerControl1.Panel2.Controls.Add(this.m_ucFuelSensorLls8);
            this.splitContainerControl1.Panel2.Controls.Add(this.ucRpmSensor);
            this.splitContainerControl1.Panel2.Controls.Add(this.m_ucTemperatureSensor1W8);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(346, 618);
            this.splitContainerControl1.SplitterPosition = 50;
            this.splitContainerControl1.TabIndex = 2;
            this.splitContainerControl1.Text = "splitContainerControl1";

            // m_icbTypeSensor
            this.m_icbTypeSensor.EditValue = "Sensor ICOM";
            this.m_icbTypeSensor.Location = new System.Drawing.Point(0, 16);
            this.m_icbTypeSensor.Name = "m_icbTypeSensor";
            this.m_icbTypeSensor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.m_icbTypeSensor.Properties.Items.AddRange(new object[] {
            "Sensor ICOM",
            "Temperature Sensor 1W",
            "RPM Sensor",
            "CCS4 Sensor"});
            this.m_icbTypeSensor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.m_icbTypeSensor.Size = new System.Drawing.Size(340, 30);
            this.m_icbTypeSensor.TabIndex = 6;
            this.m_icbTypeSensor.SelectedIndexChanged += new System.EventHandler(this.m_icbTypeSensor_SelectedIndexChanged);
            // m_ucFuelSensorLls8
            this.m_ucFuelSensorLls8.Dock = System.Windows.Forms.DockStyle.Top;
            this.m_ucFuelSensorLls8.Location = new System.Drawing.Point(0, 0);
            this.m_ucFuelSensorLls8.Name = "m_ucFuelSensorLls8";
            this.m_ucFuelSensorLls8.Size = new System.Drawing.Size(340, 79);
            this.m_ucFuelSensorLls8.TabIndex = 1;
            this.m_ucFuelSensorLls8.Visible = false;
            // ucRpmSensor
            this.ucRpmSensor.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucRpmSensor.Location = new System.Drawing.Point(0, 79);
            this.ucRpmSensor.Name = "ucRpmSensor";
            this.ucRpmSensor.Size = new System.Drawing.Size(340, 95);
            this.ucRpmSensor.TabIndex = 3;
            this.ucRpmSensor.Visible = false;
            // m_ucTemperatureSensor1W8
            this.m_ucTemperatureSensor1W8.Dock = System.Windows.Forms.DockStyle.Top;
            this.m_ucTemperatureSensor1W8.Location = new System.Drawing.Point(0, 174);
            this.m_ucTemperatureSensor1W8.Name = "m_ucTemperatureSensor1W8";
            this.m_ucTemperatureSensor1W8.Size = new System.Drawing.Size(340, 108);
            this.m_ucTemperatureSensor1W8.TabIndex = 1;
            this.m_ucTemperatureSensor1W8.Visible = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "CommonMessage";
            this.Size = new System.Drawing.Size(346, 618);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.m_icbTypeSensor.Properties.EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The numbering is used as array and combo indexes: Fuel 0, Temperature 1, Rpm 2, and
        /// Unknown 3, one past the last view.
        /// </summary>
        private enum SensorKind
        {
            Fuel,
            Temperature,
            Rpm,
            Unknown
        }
    }
}
