/*
 * User control for one temperature indicator where only the field name is editable, chosen from
 * TaskInfo.IndicatorsScreenItem.arrayFildNameTMR. The indicator name is not shown or stored and is
 * always reported as the fixed string "1WT". It implements IIndicatorSensorView so it can be
 * driven the same way as the other sensor controls.
 */
using System.Windows.Forms;
using IxraRo.Common;

namespace IxraRo
{
    public partial class ucTemperatureSensor1W8 : UserControl, IIndicatorSensorView
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.ComboBoxEdit cboxTMP_fild_name;
        private DevExpress.XtraEditors.LabelControl lblTMP;

        public ucTemperatureSensor1W8()
        {
            InitializeComponent();
            //add list 1WT
            cboxTMP_fild_name.Properties.Items.Clear();
            cboxTMP_fild_name.Properties.Items.AddRange(TaskInfo.IndicatorsScreenItem.arrayFildNameTMR);

        }

        public TaskInfo.IndicatorsScreenItem GetIndicatorsScreenItem()
        {
            // A missing or non-string selection becomes a null field name, while the indicator
            // name stays "1WT".
            return new TaskInfo.IndicatorsScreenItem(cboxTMP_fild_name.EditValue as string, "1WT");
        }

        public void SetIndicatorsScreenItem(TaskInfo.IndicatorsScreenItem indicatorsScreenItem)
        {
            // Only the field name is applied; the incoming nameIndicator is dropped and comes back
            // as "1WT" on the next read.
            cboxTMP_fild_name.EditValue = indicatorsScreenItem.fildNameIndicator;
        }

        public void SetBaseLanguage(BaseLanguage baseLanguage)
        {
            lblTMP.Text = baseLanguage.Text96;
        }

        public void SetVisible(bool visible)
        {
            Visible = visible;
        }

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
