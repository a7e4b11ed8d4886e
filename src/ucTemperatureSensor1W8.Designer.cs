namespace IxraRo
{
    partial class ucTemperatureSensor1W8
    {
        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.lblTMP = new DevExpress.XtraEditors.LabelControl();
            this.cboxTMP_fild_name = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboxTMP_fild_name.Properties.BeginInit();
            this.SuspendLayout();
            // 
            // lblTMP
            // 
            this.lblTMP.Appearance.Options.UseTextOptions = true;
            this.lblTMP.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTMP.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTMP.Location = new System.Drawing.Point(0, 12);
            this.lblTMP.Name = "lblTMP";
            this.lblTMP.Size = new System.Drawing.Size(60, 13);
            this.lblTMP.TabIndex = 0;
            this.lblTMP.Text = "Поле";
            // 
            // cboxTMP_fild_name
            // 
            this.cboxTMP_fild_name.Location = new System.Drawing.Point(64, 8);
            this.cboxTMP_fild_name.Name = "cboxTMP_fild_name";
            this.cboxTMP_fild_name.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboxTMP_fild_name.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboxTMP_fild_name.Size = new System.Drawing.Size(270, 30);
            this.cboxTMP_fild_name.TabIndex = 1;
            // 
            // ucTemperatureSensor1W8
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cboxTMP_fild_name);
            this.Controls.Add(this.lblTMP);
            this.Name = "ucTemperatureSensor1W8";
            this.Size = new System.Drawing.Size(340, 108);
            this.cboxTMP_fild_name.Properties.EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
