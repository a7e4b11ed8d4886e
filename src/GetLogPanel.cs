/*
 * Lists log files in a grid and hands user actions to a host through two callbacks. The get-log
 * button passes the shared listLog to LogListCallback, then rebinds the grid to that list.
 * Clicking a row's button edit passes the focused ParamLog to LogEntryCallback. Both callbacks
 * receive typeFileLog, which SetTypeFile can replace, and ApplyLanguage relabels the column and
 * button.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using IxraRo.Common;

namespace IxraRo
{
    public class GetLogPanel : UserControl
    {
        /// <summary>
        /// Set by the host; when null, the button click only rebinds the grid to listLog.
        /// </summary>
        internal LogListHandler LogListCallback;
        /// <summary>
        /// Set by the host; when null, clicking a row's button does nothing.
        /// </summary>
        internal LogEntryHandler LogEntryCallback;

        private IContainer components;
        private GridControl gridControlLog;
        private GridView gridViewLog;
        private GridColumn gridColumnFileName;
        private RepositoryItemButtonEdit repositoryItemButtonEditOpen;
        private SimpleButton simpleButtonGetLog;

        /// <summary>
        /// One instance for the panel's life: passed to LogListCallback and bound to the grid, so
        /// changes the callback makes show after the rebind.
        /// </summary>
        private List<ParamLog> listLog = new List<ParamLog>();
        private FileKind typeFileLog = (FileKind)ResourceReader.bq(7564);

        public GetLogPanel()
        {
            InitializeComponent();
        }

        private void simpleButtonGetLog_Click(object sender, EventArgs e)
        {
            if (LogListCallback != null)
            {
                LogListCallback(listLog, typeFileLog);
            }
            // Clearing DataSource first makes the grid reload rows from the same list instance
            // after the callback changed it.
            gridControlLog.DataSource = null;
            gridControlLog.DataSource = listLog;
        }

        private void repositoryItemButtonEditOpen_Click(object sender, EventArgs e)
        {
            // Yields null if the focused row is not a ParamLog, and such clicks are skipped.
            ParamLog paramLog = gridViewLog.GetRow(gridViewLog.FocusedRowHandle) as ParamLog;
            if (LogEntryCallback != null)
            {
                if (paramLog != null)
                {
                    LogEntryCallback(paramLog, typeFileLog);
                }
            }
        }

        internal void ApplyLanguage(BaseLanguage language)
        {
            gridColumnFileName.Caption = language.Text40;
            simpleButtonGetLog.Text = language.Text41;
        }

        /// <summary>
        /// Affects only later callback calls; rows already in the grid are not reloaded.
        /// </summary>
        internal void SetTypeFile(FileKind typeFile)
        {
            typeFileLog = typeFile;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.gridControlLog = new GridControl();
            this.gridViewLog = new GridView();
            this.gridColumnFileName = new GridColumn();
            this.repositoryItemButtonEditOpen = new RepositoryItemButtonEdit();
            this.simpleButtonGetLog = new SimpleButton();
            ((ISupportInitialize)(this.gridControlLog)).BeginInit();
            ((ISupportInitialize)(this.gridViewLog)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemButtonEditOpen)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlLog
            // 
            this.gridControlLog.Anchor = (AnchorStyles)ResourceReader.bq(7432);
            this.gridControlLog.Cursor = Cursors.Default;
            this.gridControlLog.Location = new Point(ResourceReader.bq(7436), ResourceReader.bq(7440));
            this.gridControlLog.MainView = this.gridViewLog;
            this.gridControlLog.Name = SettingsReader.bw(18496);
            this.gridControlLog.RepositoryItems.AddRange(new RepositoryItem[] {
                this.repositoryItemButtonEditOpen});
            this.gridControlLog.Size = new Size(ResourceReader.bq(7452), ResourceReader.bq(7456));
            this.gridControlLog.TabIndex = ResourceReader.bq(7460);
            this.gridControlLog.ViewCollection.AddRange(new BaseView[] {
                this.gridViewLog});
            // 
            // gridViewLog
            // 
            this.gridViewLog.Columns.AddRange(new GridColumn[] {
                this.gridColumnFileName});
            this.gridViewLog.GridControl = this.gridControlLog;
            this.gridViewLog.Name = SettingsReader.bw(18527);
            this.gridViewLog.OptionsView.ShowGroupPanel = ResourceReader.bq(7480) != 0;
            this.gridViewLog.OptionsView.ShowIndicator = ResourceReader.bq(7484) != 0;
            // 
            // gridColumnFileName
            // 
            this.gridColumnFileName.Caption = SettingsReader.bw(18558);
            this.gridColumnFileName.ColumnEdit = this.repositoryItemButtonEditOpen;
            this.gridColumnFileName.FieldName = SettingsReader.bw(18577);
            this.gridColumnFileName.Name = SettingsReader.bw(18594);
            this.gridColumnFileName.ShowButtonMode = (ShowButtonModeEnum)ResourceReader.bq(7488);
            this.gridColumnFileName.Visible = ResourceReader.bq(7492) != 0;
            this.gridColumnFileName.VisibleIndex = ResourceReader.bq(7496);
            // 
            // repositoryItemButtonEditOpen
            // 
            this.repositoryItemButtonEditOpen.AutoHeight = ResourceReader.bq(7500) != 0;
            this.repositoryItemButtonEditOpen.Buttons.AddRange(new EditorButton[] {
                new EditorButton()});
            this.repositoryItemButtonEditOpen.Name = SettingsReader.bw(18627);
            this.repositoryItemButtonEditOpen.TextEditStyle = (TextEditStyles)ResourceReader.bq(7512);
            this.repositoryItemButtonEditOpen.Click += new EventHandler(this.repositoryItemButtonEditOpen_Click);
            // 
            // simpleButtonGetLog
            // 
            this.simpleButtonGetLog.Anchor = (AnchorStyles)ResourceReader.bq(7516);
            this.simpleButtonGetLog.Location = new Point(ResourceReader.bq(7520), ResourceReader.bq(7524));
            this.simpleButtonGetLog.Name = SettingsReader.bw(18664);
            this.simpleButtonGetLog.Size = new Size(ResourceReader.bq(7528), ResourceReader.bq(7532));
            this.simpleButtonGetLog.TabIndex = ResourceReader.bq(7536);
            this.simpleButtonGetLog.Text = SettingsReader.bw(18707);
            this.simpleButtonGetLog.Click += new EventHandler(this.simpleButtonGetLog_Click);
            // 
            // GetLogPanel
            // 
            this.AutoScaleDimensions = new SizeF(ResourceReader.bs(7540), ResourceReader.bs(7544));
            this.AutoScaleMode = (AutoScaleMode)ResourceReader.bq(7548);
            this.Controls.Add(this.simpleButtonGetLog);
            this.Controls.Add(this.gridControlLog);
            this.Name = SettingsReader.bw(18724);
            this.Size = new Size(ResourceReader.bq(7552), ResourceReader.bq(7556));
            ((ISupportInitialize)(this.gridControlLog)).EndInit();
            ((ISupportInitialize)(this.gridViewLog)).EndInit();
            ((ISupportInitialize)(this.repositoryItemButtonEditOpen)).EndInit();
            this.ResumeLayout(ResourceReader.bq(7560) != 0);
        }

        #region Delegat GetLogPanel
        internal delegate void LogListHandler(List<ParamLog> listLog, FileKind typeFileLog);
        internal delegate void LogEntryHandler(ParamLog paramLog, FileKind typeFileLog);
        #endregion
    }
}
