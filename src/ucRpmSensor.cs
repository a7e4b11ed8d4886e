/*
 * User control that edits one RPM indicator entry as a pair of values: a field name picked from
 * TaskInfo.IndicatorsScreenItem.arrayFildNameRPM and an indicator name picked from an image combo.
 * Callers read and write that pair through the IIndicatorSensorView methods and set both label
 * texts through SetBaseLanguage.
 */
using System.Windows.Forms;
using IxraRo.Common;

namespace IxraRo
{
    public partial class ucRpmSensor : UserControl, IIndicatorSensorView
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl lblRPM;
        private DevExpress.XtraEditors.ComboBoxEdit cboxRPM_fild_name;
        private DevExpress.XtraEditors.ImageComboBoxEdit cboxRPM_indicator;
        private DevExpress.Utils.ImageCollection imageCollection;
        private DevExpress.XtraEditors.LabelControl lblRPMTitleRight;

        public ucRpmSensor()
        {
            InitializeComponent();
            //add list RPM
            cboxRPM_fild_name.Properties.Items.Clear();
            // Clearing first means the list holds only the RPM field names after construction,
            // whatever the designer put there.
            cboxRPM_fild_name.Properties.Items.AddRange( TaskInfo.IndicatorsScreenItem.arrayFildNameRPM);
        }
        public TaskInfo.IndicatorsScreenItem GetIndicatorsScreenItem()
        {
            // EditValue is cast with as, so a selection that is not a string gives null for that
            // part instead of throwing.
            return new TaskInfo.IndicatorsScreenItem(cboxRPM_fild_name.EditValue as string, cboxRPM_indicator.EditValue as string);
        }

        public void SetBaseLanguage(BaseLanguage baseLanguage)
        {
            lblRPM.Text = baseLanguage.Text97;
            lblRPMTitleRight.Text = baseLanguage.Text98;
        }

        public void SetIndicatorsScreenItem(TaskInfo.IndicatorsScreenItem indicatorsScreenItem)
        {
            cboxRPM_fild_name.EditValue = indicatorsScreenItem.fildNameIndicator;
            cboxRPM_indicator.EditValue = indicatorsScreenItem.nameIndicator;
        }

        public void SetVisible(bool visible)
        {           
            Visible = visible;
        }

        /// <summary>
        /// Child components are freed only on an explicit dispose, not from the finalizer, before
        /// the base control releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
