/*
 * Edits one fuel level sensor: a use check box enables or disables the calibration grid, the level
 * bar and the labels, and the grid edits a BindingList of ItemLls through its new-item row.
 * GetConfig builds a ConfigLls from the list. SetConfig replaces the list, rebinds the grid and
 * then applies the use flag.
 */
namespace IxraRo
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;
    using TaskInfo;

    /// <summary>
    /// One fuel level sensor: its use flag, its calibration table (sensor value to litres, rows
    /// added in the grid's new-item row) and the current level that polling shows.
    /// </summary>
    public class LlsPanel : UserControl
    {
        private System.ComponentModel.IContainer components;
        private GridControl gridControl;
        private GridView gridView;
        private ProgressBarControl progress;
        internal CheckEdit UseCheck;
        internal GridColumn ValueColumn;
        internal GridColumn LiterColumn;
        internal LabelControl UseLabel;
        internal LabelControl MaxLabel;
        internal LabelControl MinLabel;
        /// <summary>
        /// The grid's data source. SetConfig swaps in a new list, so the grid has to be rebound to
        /// it each time.
        /// </summary>
        private BindingList<ItemLls> items = new BindingList<ItemLls>();

        public LlsPanel()
        {
            this.InitializeComponent();
            this.gridControl.DataSource = this.items;
            // Brings the controls in line with the check box's initial state, which no
            // CheckedChanged has reported yet.
            this.UseCheck_CheckedChanged(this, EventArgs.Empty);
        }

        private void UseCheck_CheckedChanged(object sender, EventArgs e)
        {
            // UseCheck itself is left out, so the sensor can be switched back on.
            this.gridControl.Enabled = this.progress.Enabled = this.UseLabel.Enabled = this.MaxLabel.Enabled = this.MinLabel.Enabled = this.UseCheck.Checked;
        }

        /// <summary>
        /// The array is new, but its ItemLls rows are the same objects the grid edits.
        /// </summary>
        internal ConfigLls GetConfig() =>
            new ConfigLls {
                IsUse = this.UseCheck.Checked,
                arrayItemLls = this.items.ToArray()
            };

        internal void SetConfig(ConfigLls config)
        {
            // A list copy, since a BindingList over the array itself could not add rows.
            this.items = new BindingList<ItemLls>(config.arrayItemLls.ToList());
            this.gridControl.DataSource = this.items;
            this.UseCheck.Checked = config.IsUse;
            // Called directly, because assigning the value Checked already has need not raise
            // CheckedChanged.
            this.UseCheck_CheckedChanged(this, EventArgs.Empty);
        }

        internal void SetProgress(int value)
        {
            // The bar runs from 0 to 4095, as set in InitializeComponent.
            this.progress.Position = value;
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
            this.UseCheck = new CheckEdit();
            this.gridControl = new GridControl();
            this.gridView = new GridView();
            this.ValueColumn = new GridColumn();
            this.LiterColumn = new GridColumn();
            this.UseLabel = new LabelControl();
            this.MaxLabel = new LabelControl();
            this.progress = new ProgressBarControl();
            this.MinLabel = new LabelControl();
            this.UseCheck.Properties.BeginInit();
            ((ISupportInitialize)this.gridControl).BeginInit();
            ((ISupportInitialize)this.gridView).BeginInit();
            this.progress.Properties.BeginInit();
            base.SuspendLayout();
            this.UseCheck.Location = new System.Drawing.Point(3, 3);
            this.UseCheck.Name = "UseCheck";
            this.UseCheck.Properties.Caption = "Использовать датчик";
            this.UseCheck.Size = new System.Drawing.Size(320, 19);
            this.UseCheck.TabIndex = 0;
            this.UseCheck.CheckedChanged += new EventHandler(this.UseCheck_CheckedChanged);
            this.gridControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gridControl.Location = new System.Drawing.Point(3, 28);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(320, 283);
            this.gridControl.TabIndex = 1;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView });
            this.gridView.Columns.AddRange(new GridColumn[] { this.ValueColumn, this.LiterColumn });
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.OptionsView.ShowIndicator = false;
            this.ValueColumn.Caption = "Значение";
            this.ValueColumn.FieldName = "Value";
            this.ValueColumn.Name = "ValueColumn";
            this.ValueColumn.Visible = true;
            this.ValueColumn.VisibleIndex = 0;
            this.LiterColumn.Caption = "Литры";
            this.LiterColumn.FieldName = "Liter";
            this.LiterColumn.Name = "LiterColumn";
            this.LiterColumn.Visible = true;
            this.LiterColumn.VisibleIndex = 1;
            this.UseLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.UseLabel.Location = new System.Drawing.Point(335, 28);
            this.UseLabel.Name = "UseLabel";
            this.UseLabel.Size = new System.Drawing.Size(120, 13);
            this.UseLabel.TabIndex = 2;
            this.UseLabel.Text = "Текущий уровень";
            this.progress.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.progress.Location = new System.Drawing.Point(335, 50);
            this.progress.Name = "progress";
            this.progress.Properties.Maximum = 4095;
            this.progress.Properties.Minimum = 0;
            this.progress.Size = new System.Drawing.Size(180, 24);
            this.progress.TabIndex = 3;
            this.MinLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.MinLabel.Location = new System.Drawing.Point(335, 80);
            this.MinLabel.Name = "MinLabel";
            this.MinLabel.Size = new System.Drawing.Size(60, 13);
            this.MinLabel.TabIndex = 4;
            this.MinLabel.Text = "Минимум";
            this.MaxLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.MaxLabel.Location = new System.Drawing.Point(455, 80);
            this.MaxLabel.Name = "MaxLabel";
            this.MaxLabel.Size = new System.Drawing.Size(60, 13);
            this.MaxLabel.TabIndex = 5;
            this.MaxLabel.Text = "Максимум";
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.Controls.Add(this.MaxLabel);
            base.Controls.Add(this.MinLabel);
            base.Controls.Add(this.progress);
            base.Controls.Add(this.UseLabel);
            base.Controls.Add(this.gridControl);
            base.Controls.Add(this.UseCheck);
            base.Name = "LlsPanel";
            base.Size = new System.Drawing.Size(526, 314);
            this.UseCheck.Properties.EndInit();
            ((ISupportInitialize)this.gridControl).EndInit();
            ((ISupportInitialize)this.gridView).EndInit();
            this.progress.Properties.EndInit();
            base.ResumeLayout(false);
        }
    }
}
