namespace IxraRo
{
    partial class ucRpmSensor
    {
        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.imageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.lblRPM = new DevExpress.XtraEditors.LabelControl();
            this.cboxRPM_fild_name = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblRPMTitleRight = new DevExpress.XtraEditors.LabelControl();
            this.cboxRPM_indicator = new DevExpress.XtraEditors.ImageComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
            this.cboxRPM_fild_name.Properties.BeginInit();
            this.cboxRPM_indicator.Properties.BeginInit();
            this.SuspendLayout();
            // 
            // imageCollection
            // 
            this.imageCollection.ImageSize = new System.Drawing.Size(16, 16);
            // 
            // lblRPM
            // 
            this.lblRPM.Appearance.Options.UseTextOptions = true;
            this.lblRPM.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblRPM.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblRPM.Location = new System.Drawing.Point(0, 12);
            this.lblRPM.Name = "lblRPM";
            this.lblRPM.Size = new System.Drawing.Size(60, 13);
            this.lblRPM.TabIndex = 0;
            this.lblRPM.Text = "Поле";
            // 
            // cboxRPM_fild_name
            // 
            this.cboxRPM_fild_name.Location = new System.Drawing.Point(64, 8);
            this.cboxRPM_fild_name.Name = "cboxRPM_fild_name";
            this.cboxRPM_fild_name.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboxRPM_fild_name.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboxRPM_fild_name.Size = new System.Drawing.Size(270, 30);
            this.cboxRPM_fild_name.TabIndex = 1;
            // 
            // lblRPMTitleRight
            // 
            this.lblRPMTitleRight.Appearance.Options.UseTextOptions = true;
            this.lblRPMTitleRight.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblRPMTitleRight.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblRPMTitleRight.Location = new System.Drawing.Point(0, 46);
            this.lblRPMTitleRight.Name = "lblRPMTitleRight";
            this.lblRPMTitleRight.Size = new System.Drawing.Size(108, 19);
            this.lblRPMTitleRight.TabIndex = 2;
            this.lblRPMTitleRight.Text = "Результат";
            // 
            // cboxRPM_indicator
            // 
            this.cboxRPM_indicator.EditValue = "Результат";
            this.cboxRPM_indicator.Location = new System.Drawing.Point(116, 42);
            this.cboxRPM_indicator.Name = "cboxRPM_indicator";
            this.cboxRPM_indicator.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboxRPM_indicator.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Результат", "Результат", 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Больше", "Больше", 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Меньше", "Меньше", 2)});
            this.cboxRPM_indicator.Properties.LargeImages = this.imageCollection;
            this.cboxRPM_indicator.Properties.SmallImages = this.imageCollection;
            this.cboxRPM_indicator.Size = new System.Drawing.Size(136, 30);
            this.cboxRPM_indicator.TabIndex = 3;
            // 
            // ucRpmSensor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cboxRPM_indicator);
            this.Controls.Add(this.lblRPMTitleRight);
            this.Controls.Add(this.cboxRPM_fild_name);
            this.Controls.Add(this.lblRPM);
            this.Name = "ucRpmSensor";
            this.Size = new System.Drawing.Size(340, 95);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
            this.cboxRPM_fild_name.Properties.EndInit();
            this.cboxRPM_indicator.Properties.EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
