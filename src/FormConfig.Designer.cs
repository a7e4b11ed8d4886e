namespace IxraRo
{
    public partial class FormConfig
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormConfig));
            this.serialPort = new System.IO.Ports.SerialPort(this.components);
            this.pollTimer = new System.Windows.Forms.Timer(this.components);
            this.mainTabs = new DevExpress.XtraTab.XtraTabControl();
            this.GeneralPage = new DevExpress.XtraTab.XtraTabPage();
            this.serverGroup = new DevExpress.XtraEditors.GroupControl();
            this.ServerUrlEdit = new DevExpress.XtraEditors.TextEdit();
            this.ServerPortEdit = new DevExpress.XtraEditors.TextEdit();
            this.urlLabel = new DevExpress.XtraEditors.LabelControl();
            this.portLabel = new DevExpress.XtraEditors.LabelControl();
            this.gsmGroup = new DevExpress.XtraEditors.GroupControl();
            this.LoadLocYandexCheck = new DevExpress.XtraEditors.CheckEdit();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.mainBar = new DevExpress.XtraBars.Bar();
            this.settingsMenu = new DevExpress.XtraBars.BarSubItem();
            this.russianCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.englishCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.deviceMenu = new DevExpress.XtraBars.BarSubItem();
            this.sendItem = new DevExpress.XtraBars.BarButtonItem();
            this.pollItem = new DevExpress.XtraBars.BarButtonItem();
            this.stopItem = new DevExpress.XtraBars.BarButtonItem();
            this.readItem = new DevExpress.XtraBars.BarButtonItem();
            this.dockTop = new DevExpress.XtraBars.BarDockControl();
            this.dockBottom = new DevExpress.XtraBars.BarDockControl();
            this.dockLeft = new DevExpress.XtraBars.BarDockControl();
            this.dockRight = new DevExpress.XtraBars.BarDockControl();
            this.docLink = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.YandexKeyEdit = new DevExpress.XtraEditors.TextEdit();
            this.LoadGsmLocCheck = new DevExpress.XtraEditors.CheckEdit();
            this.LoadRouteCheck = new DevExpress.XtraEditors.CheckEdit();
            this.LoadTileCheck = new DevExpress.XtraEditors.CheckEdit();
            this.UseGsmCheck = new DevExpress.XtraEditors.CheckEdit();
            this.GsmCheck = new DevExpress.XtraEditors.CheckEdit();
            this.apnGroup = new DevExpress.XtraEditors.GroupControl();
            this.ApnEdit = new DevExpress.XtraEditors.TextEdit();
            this.apnLabel = new DevExpress.XtraEditors.LabelControl();
            this.NameEdit = new DevExpress.XtraEditors.TextEdit();
            this.nameLabel = new DevExpress.XtraEditors.LabelControl();
            this.PasswordEdit = new DevExpress.XtraEditors.TextEdit();
            this.passwordLabel = new DevExpress.XtraEditors.LabelControl();
            this.PinEdit = new DevExpress.XtraEditors.TextEdit();
            this.pinLabel = new DevExpress.XtraEditors.LabelControl();
            this.PhoneBookPage = new DevExpress.XtraTab.XtraTabPage();
            this.OutputCallCheck = new DevExpress.XtraEditors.CheckEdit();
            this.PhoneGrid = new DevExpress.XtraGrid.GridControl();
            this.PhoneBinding = new System.Windows.Forms.BindingSource(this.components);
            this.PhoneGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.nameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.buttonEditor = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.numberColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.numberEditor = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.checkColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.checkEditor = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.phoneEditor = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.RandomNumberCheck = new DevExpress.XtraEditors.CheckEdit();
            this.LoggingPage = new DevExpress.XtraTab.XtraTabPage();
            this.LogCanCheck = new DevExpress.XtraEditors.CheckEdit();
            this.logGpsExternalCheck = new DevExpress.XtraEditors.CheckEdit();
            this.LogOneWireCheck = new DevExpress.XtraEditors.CheckEdit();
            this.LogRs485Check = new DevExpress.XtraEditors.CheckEdit();
            this.LogCallCheck = new DevExpress.XtraEditors.CheckEdit();
            this.LogGsmCheck = new DevExpress.XtraEditors.CheckEdit();
            this.LogGpsInsideCheck = new DevExpress.XtraEditors.CheckEdit();
            this.LogPostsCheck = new DevExpress.XtraEditors.CheckEdit();
            this.FilesPage = new DevExpress.XtraTab.XtraTabPage();
            this.FileTabs = new DevExpress.XtraTab.XtraTabControl();
            this.LogFilesPage = new DevExpress.XtraTab.XtraTabPage();
            this.logPanelOne = new GetLogPanel();
            this.Rs232FilesPage = new DevExpress.XtraTab.XtraTabPage();
            this.logPanelTwo = new GetLogPanel();
            this.GpsFilesPage = new DevExpress.XtraTab.XtraTabPage();
            this.logPanelThree = new GetLogPanel();
            this.GsmFilesPage = new DevExpress.XtraTab.XtraTabPage();
            this.logPanelFour = new GetLogPanel();
            this.CanFilesPage = new DevExpress.XtraTab.XtraTabPage();
            this.logPanelEight = new GetLogPanel();
            this.matrixFilesTab = new DevExpress.XtraTab.XtraTabPage();
            this.logPanelFive = new GetLogPanel();
            this.rs485FilesTab = new DevExpress.XtraTab.XtraTabPage();
            this.logPanelSix = new GetLogPanel();
            this.rfidFilesTab = new DevExpress.XtraTab.XtraTabPage();
            this.logPanelSeven = new GetLogPanel();
            this.nrfFilesTab = new DevExpress.XtraTab.XtraTabPage();
            this.logPanelNine = new GetLogPanel();
            this.oneWireTab = new DevExpress.XtraTab.XtraTabPage();
            this.oneWireTabs = new DevExpress.XtraTab.XtraTabControl();
            this.DallasPage = new DevExpress.XtraTab.XtraTabPage();
            this.oneWireFour = new OneWireSensorControl();
            this.oneWireFive = new OneWireSensorControl();
            this.oneWireSix = new OneWireSensorControl();
            this.oneWireSeven = new OneWireSensorControl();
            this.oneWireEight = new OneWireSensorControl();
            this.oneWireThree = new OneWireSensorControl();
            this.oneWireTwo = new OneWireSensorControl();
            this.oneWireOne = new OneWireSensorControl();
            this.IButtonPage = new DevExpress.XtraTab.XtraTabPage();
            this.iButtonOne = new ucIButton();
            this.iButtonTwo = new ucIButton();
            this.iButtonThree = new ucIButton();
            this.iButtonFour = new ucIButton();
            this.ReadAnyIButtonCheck = new DevExpress.XtraEditors.CheckEdit();
            this.rs232Tab = new DevExpress.XtraTab.XtraTabPage();
            this.formatLabel = new DevExpress.XtraEditors.LabelControl();
            this.Rs232FormatCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.baudRateLabel = new DevExpress.XtraEditors.LabelControl();
            this.Rs232BaudCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.rs232ModeLabel = new DevExpress.XtraEditors.LabelControl();
            this.Rs232ModeGroup = new DevExpress.XtraEditors.RadioGroup();
            this.rs485Tab = new DevExpress.XtraTab.XtraTabPage();
            this.rs485Tabs = new DevExpress.XtraTab.XtraTabControl();
            this.Rs485SettingsPage = new DevExpress.XtraTab.XtraTabPage();
            this.baudRateRs485Label = new DevExpress.XtraEditors.LabelControl();
            this.Rs485BaudCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.LlsPage = new DevExpress.XtraTab.XtraTabPage();
            this.llsTabs = new DevExpress.XtraTab.XtraTabControl();
            this.llsTabOne = new DevExpress.XtraTab.XtraTabPage();
            this.llsPanelOne = new LlsPanel();
            this.llsTabTwo = new DevExpress.XtraTab.XtraTabPage();
            this.llsPanelTwo = new LlsPanel();
            this.llsTabThree = new DevExpress.XtraTab.XtraTabPage();
            this.llsPanelThree = new LlsPanel();
            this.llsTabFour = new DevExpress.XtraTab.XtraTabPage();
            this.llsPanelFour = new LlsPanel();
            this.llsTabFive = new DevExpress.XtraTab.XtraTabPage();
            this.llsPanelFive = new LlsPanel();
            this.llsTabSix = new DevExpress.XtraTab.XtraTabPage();
            this.llsPanelSix = new LlsPanel();
            this.llsTabSeven = new DevExpress.XtraTab.XtraTabPage();
            this.llsPanelSeven = new LlsPanel();
            this.llsTabEight = new DevExpress.XtraTab.XtraTabPage();
            this.llsPanelEight = new LlsPanel();
            this.TabloPage = new DevExpress.XtraTab.XtraTabPage();
            this.UseTabloCheck = new DevExpress.XtraEditors.CheckEdit();
            this.clearTabloButton = new DevExpress.XtraEditors.SimpleButton();
            this.tabloGrid = new DevExpress.XtraGrid.GridControl();
            this.TabloBinding = new System.Windows.Forms.BindingSource(this.components);
            this.tabloView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.displayNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.displayNameLookUp = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.tiltRangeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tiltOffsetColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rollRangeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.orientationColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.orientationLookUp = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.touchMaskColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.touchMaskLookUp = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.swapIntervalColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.swapIntervalSpinEditor = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.canTab = new DevExpress.XtraTab.XtraTabPage();
            this.canTabs = new DevExpress.XtraTab.XtraTabControl();
            this.CanSettingsPage = new DevExpress.XtraTab.XtraTabPage();
            this.PowerCanCheck = new DevExpress.XtraEditors.CheckEdit();
            this.canBaudLabel = new DevExpress.XtraEditors.LabelControl();
            this.CanBaudCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.CanSensorsPage = new DevExpress.XtraTab.XtraTabPage();
            this.canDdOne = new CanDdConfigControl();
            this.canDdTwo = new CanDdConfigControl();
            this.canDdThree = new CanDdConfigControl();
            this.canDdFour = new CanDdConfigControl();
            this.canDdFive = new CanDdConfigControl();
            this.canDdSix = new CanDdConfigControl();
            this.IndicatorPage = new DevExpress.XtraTab.XtraTabPage();
            this.indicatorTabs = new DevExpress.XtraTab.XtraTabControl();
            this.ScreenPage = new DevExpress.XtraTab.XtraTabPage();
            this.screenTabs = new DevExpress.XtraTab.XtraTabControl();
            this.LeftSensorPage = new DevExpress.XtraTab.XtraTabPage();
            this.LeftSensorItem = new ucItemSensor();
            this.SpeedPage = new DevExpress.XtraTab.XtraTabPage();
            this.VehicleDistanceCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.SpeedFieldCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.speedFieldLabel = new DevExpress.XtraEditors.LabelControl();
            this.distanceFieldLabel = new DevExpress.XtraEditors.LabelControl();
            this.RightSensorPage = new DevExpress.XtraTab.XtraTabPage();
            this.RightSensorItem = new ucItemSensor();
            this.StatusPage = new DevExpress.XtraTab.XtraTabPage();
            this.modeLabel = new DevExpress.XtraEditors.LabelControl();
            this.StatusTypeGroup = new DevExpress.XtraEditors.RadioGroup();
            this.SendStatusCheck = new DevExpress.XtraEditors.CheckEdit();
            this.DevicePage = new DevExpress.XtraTab.XtraTabPage();
            this.alertIntervalLabel = new DevExpress.XtraEditors.LabelControl();
            this.AlertIntervalSpin = new DevExpress.XtraEditors.SpinEdit();
            this.AlertIButtonCheck = new DevExpress.XtraEditors.CheckEdit();
            this.DeleteTasksCheck = new DevExpress.XtraEditors.CheckEdit();
            this.DeletePostsCheck = new DevExpress.XtraEditors.CheckEdit();
            this.ShutdownCheck = new DevExpress.XtraEditors.CheckEdit();
            this.LockTypeCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.LockPasswordEdit = new DevExpress.XtraEditors.TextEdit();
            this.removeLockButton = new DevExpress.XtraEditors.SimpleButton();
            this.setLockButton = new DevExpress.XtraEditors.SimpleButton();
            this.mainSplitter = new DevExpress.XtraEditors.SplitContainerControl();
            this.deviceGroup = new DevExpress.XtraEditors.GroupControl();
            this.serialLabel = new DevExpress.XtraEditors.LabelControl();
            this.addressLabel = new DevExpress.XtraEditors.LabelControl();
            this.firmwareLabel = new DevExpress.XtraEditors.LabelControl();
            this.versionLabel = new DevExpress.XtraEditors.LabelControl();
            this.LogList = new DevExpress.XtraEditors.ListBoxControl();
            this.writeButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mainTabs)).BeginInit();
            this.mainTabs.SuspendLayout();
            this.GeneralPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.serverGroup)).BeginInit();
            this.serverGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ServerUrlEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ServerPortEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gsmGroup)).BeginInit();
            this.gsmGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LoadLocYandexCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.YandexKeyEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoadGsmLocCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoadRouteCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoadTileCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UseGsmCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GsmCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.apnGroup)).BeginInit();
            this.apnGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ApnEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NameEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PasswordEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PinEdit.Properties)).BeginInit();
            this.PhoneBookPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OutputCallCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PhoneGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PhoneBinding)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PhoneGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.phoneEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RandomNumberCheck.Properties)).BeginInit();
            this.LoggingPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LogCanCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logGpsExternalCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LogOneWireCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LogRs485Check.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LogCallCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LogGsmCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LogGpsInsideCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LogPostsCheck.Properties)).BeginInit();
            this.FilesPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FileTabs)).BeginInit();
            this.FileTabs.SuspendLayout();
            this.LogFilesPage.SuspendLayout();
            this.Rs232FilesPage.SuspendLayout();
            this.GpsFilesPage.SuspendLayout();
            this.GsmFilesPage.SuspendLayout();
            this.CanFilesPage.SuspendLayout();
            this.matrixFilesTab.SuspendLayout();
            this.rs485FilesTab.SuspendLayout();
            this.rfidFilesTab.SuspendLayout();
            this.nrfFilesTab.SuspendLayout();
            this.oneWireTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.oneWireTabs)).BeginInit();
            this.oneWireTabs.SuspendLayout();
            this.DallasPage.SuspendLayout();
            this.IButtonPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ReadAnyIButtonCheck.Properties)).BeginInit();
            this.rs232Tab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Rs232FormatCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Rs232BaudCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Rs232ModeGroup.Properties)).BeginInit();
            this.rs485Tab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rs485Tabs)).BeginInit();
            this.rs485Tabs.SuspendLayout();
            this.Rs485SettingsPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Rs485BaudCombo.Properties)).BeginInit();
            this.LlsPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.llsTabs)).BeginInit();
            this.llsTabs.SuspendLayout();
            this.llsTabOne.SuspendLayout();
            this.llsTabTwo.SuspendLayout();
            this.llsTabThree.SuspendLayout();
            this.llsTabFour.SuspendLayout();
            this.llsTabFive.SuspendLayout();
            this.llsTabSix.SuspendLayout();
            this.llsTabSeven.SuspendLayout();
            this.llsTabEight.SuspendLayout();
            this.TabloPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UseTabloCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabloGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabloBinding)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabloView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.displayNameLookUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orientationLookUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.touchMaskLookUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.swapIntervalSpinEditor)).BeginInit();
            this.canTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.canTabs)).BeginInit();
            this.canTabs.SuspendLayout();
            this.CanSettingsPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PowerCanCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CanBaudCombo.Properties)).BeginInit();
            this.CanSensorsPage.SuspendLayout();
            this.IndicatorPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.indicatorTabs)).BeginInit();
            this.indicatorTabs.SuspendLayout();
            this.ScreenPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.screenTabs)).BeginInit();
            this.screenTabs.SuspendLayout();
            this.LeftSensorPage.SuspendLayout();
            this.SpeedPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VehicleDistanceCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpeedFieldCombo.Properties)).BeginInit();
            this.RightSensorPage.SuspendLayout();
            this.StatusPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StatusTypeGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SendStatusCheck.Properties)).BeginInit();
            this.DevicePage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AlertIntervalSpin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AlertIButtonCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeleteTasksCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeletePostsCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShutdownCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LockTypeCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LockPasswordEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainSplitter)).BeginInit();
            this.mainSplitter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deviceGroup)).BeginInit();
            this.deviceGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LogList)).BeginInit();
            this.SuspendLayout();
            // 
            // serialPort
            // 
            this.serialPort.BaudRate = 250000;
            this.serialPort.Encoding = System.Text.Encoding.GetEncoding(1251);
            this.serialPort.ReadTimeout = 10000;
            // 
            // pollTimer
            // 
            this.pollTimer.Interval = 1;
            this.pollTimer.Tick += new System.EventHandler(this.OnPollTimerTick);
            // 
            // mainTabs
            // 
            this.mainTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainTabs.Location = new System.Drawing.Point(0, 23);
            this.mainTabs.Name = "mainTabs";
            this.mainTabs.SelectedTabPage = this.GeneralPage;
            this.mainTabs.Size = new System.Drawing.Size(535, 391);
            this.mainTabs.TabIndex = 0;
            this.mainTabs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.GeneralPage,
            this.PhoneBookPage,
            this.LoggingPage,
            this.FilesPage,
            this.oneWireTab,
            this.rs232Tab,
            this.rs485Tab,
            this.canTab,
            this.IndicatorPage,
            this.StatusPage,
            this.DevicePage});
            // 
            // GeneralPage
            // 
            this.GeneralPage.Controls.Add(this.serverGroup);
            this.GeneralPage.Controls.Add(this.gsmGroup);
            this.GeneralPage.Controls.Add(this.apnGroup);
            this.GeneralPage.ImageOptions.Image = global::IxraRo.Common.ImageResources.computer;
            this.GeneralPage.Name = "GeneralPage";
            this.GeneralPage.Size = new System.Drawing.Size(530, 366);
            this.GeneralPage.Text = "Hauptprogramm";
            // 
            // serverGroup
            // 
            this.serverGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.serverGroup.Controls.Add(this.ServerUrlEdit);
            this.serverGroup.Controls.Add(this.ServerPortEdit);
            this.serverGroup.Controls.Add(this.urlLabel);
            this.serverGroup.Controls.Add(this.portLabel);
            this.serverGroup.Location = new System.Drawing.Point(292, 240);
            this.serverGroup.Name = "serverGroup";
            this.serverGroup.Size = new System.Drawing.Size(229, 123);
            this.serverGroup.TabIndex = 2;
            this.serverGroup.Text = "Aktuelle Tagesfahrt";
            // 
            // ServerUrlEdit
            // 
            this.ServerUrlEdit.EditValue = "00:12:08";
            this.ServerUrlEdit.Location = new System.Drawing.Point(80, 49);
            this.ServerUrlEdit.Name = "ServerUrlEdit";
            this.ServerUrlEdit.Size = new System.Drawing.Size(132, 23);
            this.ServerUrlEdit.TabIndex = 3;
            // 
            // ServerPortEdit
            // 
            this.ServerPortEdit.EditValue = "T1t:23:45T2t:N1t:23:45N2tT1S:2SzN1S:2SzN2S";
            this.ServerPortEdit.Location = new System.Drawing.Point(80, 20);
            this.ServerPortEdit.Name = "ServerPortEdit";
            this.ServerPortEdit.Properties.Mask.EditMask = "(?:[0-1]+?[0-9]+?):((?:[0-5]+?[0-9]+?))";
            this.ServerPortEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.ServerPortEdit.Size = new System.Drawing.Size(132, 23);
            this.ServerPortEdit.TabIndex = 2;
            // 
            // urlLabel
            // 
            this.urlLabel.Appearance.Options.UseTextOptions = true;
            this.urlLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.urlLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.urlLabel.Location = new System.Drawing.Point(5, 52);
            this.urlLabel.Name = "urlLabel";
            this.urlLabel.Size = new System.Drawing.Size(68, 17);
            this.urlLabel.TabIndex = 1;
            this.urlLabel.Text = "in Stunden";
            // 
            // portLabel
            // 
            this.portLabel.Appearance.Options.UseTextOptions = true;
            this.portLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.portLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.portLabel.Location = new System.Drawing.Point(11, 23);
            this.portLabel.Name = "portLabel";
            this.portLabel.Size = new System.Drawing.Size(62, 17);
            this.portLabel.TabIndex = 0;
            this.portLabel.Text = "mit Pausen";
            // 
            // gsmGroup
            // 
            this.gsmGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gsmGroup.Controls.Add(this.LoadLocYandexCheck);
            this.gsmGroup.Controls.Add(this.docLink);
            this.gsmGroup.Controls.Add(this.YandexKeyEdit);
            this.gsmGroup.Controls.Add(this.LoadGsmLocCheck);
            this.gsmGroup.Controls.Add(this.LoadRouteCheck);
            this.gsmGroup.Controls.Add(this.LoadTileCheck);
            this.gsmGroup.Controls.Add(this.UseGsmCheck);
            this.gsmGroup.Controls.Add(this.GsmCheck);
            this.gsmGroup.Location = new System.Drawing.Point(292, 115);
            this.gsmGroup.Name = "gsmGroup";
            this.gsmGroup.Size = new System.Drawing.Size(229, 119);
            this.gsmGroup.TabIndex = 1;
            this.gsmGroup.Text = "Optionen";
            // 
            // LoadLocYandexCheck
            // 
            this.LoadLocYandexCheck.Location = new System.Drawing.Point(5, 87);
            this.LoadLocYandexCheck.MenuManager = this.barManager;
            this.LoadLocYandexCheck.Name = "LoadLocYandexCheck";
            this.LoadLocYandexCheck.Properties.Caption = "EnableButtons";
            this.LoadLocYandexCheck.Size = new System.Drawing.Size(217, 19);
            this.LoadLocYandexCheck.TabIndex = 7;
            this.LoadLocYandexCheck.CheckedChanged += new System.EventHandler(this.OnLoadLocYandexChanged);
            // 
            // barManager
            // 
            this.barManager.AllowShowToolbarsPopup = false;
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.mainBar});
            this.barManager.DockControls.Add(this.dockTop);
            this.barManager.DockControls.Add(this.dockBottom);
            this.barManager.DockControls.Add(this.dockLeft);
            this.barManager.DockControls.Add(this.dockRight);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.settingsMenu,
            this.russianCheckItem,
            this.englishCheckItem,
            this.deviceMenu,
            this.sendItem,
            this.pollItem,
            this.stopItem,
            this.readItem});
            this.barManager.MainMenu = this.mainBar;
            this.barManager.MaxItemId = 17;
            // 
            // mainBar
            // 
            this.mainBar.BarName = "Hauptmenü";
            this.mainBar.DockCol = 0;
            this.mainBar.DockRow = 0;
            this.mainBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.mainBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.settingsMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.deviceMenu)});
            this.mainBar.OptionsBar.AllowQuickCustomization = false;
            this.mainBar.OptionsBar.AutoPopupMode = ((DevExpress.XtraBars.BarAutoPopupMode)((DevExpress.XtraBars.BarAutoPopupMode.Popup | DevExpress.XtraBars.BarAutoPopupMode.Toolbar)));
            this.mainBar.OptionsBar.DisableClose = true;
            this.mainBar.OptionsBar.DisableCustomization = true;
            this.mainBar.OptionsBar.DrawBorder = false;
            this.mainBar.OptionsBar.DrawDragBorder = false;
            this.mainBar.OptionsBar.MultiLine = true;
            this.mainBar.OptionsBar.UseWholeRow = true;
            this.mainBar.Text = "Hauptmenü";
            // 
            // settingsMenu
            // 
            this.settingsMenu.Caption = "Optionen";
            this.settingsMenu.Id = 0;
            this.settingsMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.russianCheckItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.englishCheckItem)});
            this.settingsMenu.Name = "settingsMenu";
            // 
            // russianCheckItem
            // 
            this.russianCheckItem.BindableChecked = true;
            this.russianCheckItem.Caption = "Animationen";
            this.russianCheckItem.Checked = true;
            this.russianCheckItem.CloseSubMenuOnClick = false;
            this.russianCheckItem.GroupIndex = 1;
            this.russianCheckItem.Id = 3;
            this.russianCheckItem.Name = "russianCheckItem";
            this.russianCheckItem.Tag = 0;
            // 
            // englishCheckItem
            // 
            this.englishCheckItem.Caption = "Topmost";
            this.englishCheckItem.CloseSubMenuOnClick = false;
            this.englishCheckItem.GroupIndex = 1;
            this.englishCheckItem.Id = 6;
            this.englishCheckItem.Name = "englishCheckItem";
            this.englishCheckItem.Tag = 1;
            // 
            // deviceMenu
            // 
            this.deviceMenu.Caption = "Hilfe";
            this.deviceMenu.Id = 7;
            this.deviceMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.sendItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.pollItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.stopItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.readItem, true)});
            this.deviceMenu.Name = "deviceMenu";
            // 
            // sendItem
            // 
            this.sendItem.Caption = "Readme";
            this.sendItem.Id = 8;
            this.sendItem.Name = "sendItem";
            this.sendItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnSendClick);
            // 
            // pollItem
            // 
            this.pollItem.Caption = "Kurzanleitung Einrichtung";
            this.pollItem.Id = 12;
            this.pollItem.Name = "pollItem";
            this.pollItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnPollClick);
            // 
            // stopItem
            // 
            this.stopItem.Caption = "Erweitertes Handbuch";
            this.stopItem.Enabled = false;
            this.stopItem.Id = 14;
            this.stopItem.Name = "stopItem";
            this.stopItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnStopClick);
            // 
            // readItem
            // 
            this.readItem.Caption = "Über Norravio-Config";
            this.readItem.Id = 16;
            this.readItem.Name = "readItem";
            this.readItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnReadClick);
            // 
            // dockTop
            // 
            this.dockTop.CausesValidation = false;
            this.dockTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.dockTop.Location = new System.Drawing.Point(0, 0);
            this.dockTop.Manager = this.barManager;
            this.dockTop.Size = new System.Drawing.Size(535, 23);
            // 
            // dockBottom
            // 
            this.dockBottom.CausesValidation = false;
            this.dockBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dockBottom.Location = new System.Drawing.Point(0, 415);
            this.dockBottom.Manager = this.barManager;
            this.dockBottom.Size = new System.Drawing.Size(535, 0);
            // 
            // dockLeft
            // 
            this.dockLeft.CausesValidation = false;
            this.dockLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.dockLeft.Location = new System.Drawing.Point(0, 23);
            this.dockLeft.Manager = this.barManager;
            this.dockLeft.Size = new System.Drawing.Size(0, 392);
            // 
            // dockRight
            // 
            this.dockRight.CausesValidation = false;
            this.dockRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.dockRight.Location = new System.Drawing.Point(535, 23);
            this.dockRight.Manager = this.barManager;
            this.dockRight.Size = new System.Drawing.Size(0, 392);
            // 
            // docLink
            // 
            this.docLink.Cursor = System.Windows.Forms.Cursors.Hand;
            this.docLink.Location = new System.Drawing.Point(5, 20);
            this.docLink.Name = "docLink";
            this.docLink.Size = new System.Drawing.Size(137, 19);
            this.docLink.TabIndex = 5;
            this.docLink.Text = "GrblHal Dokumentation";
            this.docLink.HyperlinkClick += new DevExpress.Utils.HyperlinkClickEventHandler(this.OnLinkClicked);
            // 
            // YandexKeyEdit
            // 
            this.YandexKeyEdit.Enabled = false;
            this.YandexKeyEdit.Location = new System.Drawing.Point(151, 87);
            this.YandexKeyEdit.MenuManager = this.barManager;
            this.YandexKeyEdit.Name = "YandexKeyEdit";
            this.YandexKeyEdit.Size = new System.Drawing.Size(71, 23);
            this.YandexKeyEdit.TabIndex = 4;
            // 
            // LoadGsmLocCheck
            // 
            this.LoadGsmLocCheck.Location = new System.Drawing.Point(5, 68);
            this.LoadGsmLocCheck.MenuManager = this.barManager;
            this.LoadGsmLocCheck.Name = "LoadGsmLocCheck";
            this.LoadGsmLocCheck.Properties.Caption = "Three Button Interface";
            this.LoadGsmLocCheck.Size = new System.Drawing.Size(188, 19);
            this.LoadGsmLocCheck.TabIndex = 3;
            this.LoadGsmLocCheck.CheckedChanged += new System.EventHandler(this.OnLoadGsmLocChanged);
            // 
            // LoadRouteCheck
            // 
            this.LoadRouteCheck.EditValue = true;
            this.LoadRouteCheck.Location = new System.Drawing.Point(5, 48);
            this.LoadRouteCheck.MenuManager = this.barManager;
            this.LoadRouteCheck.Name = "LoadRouteCheck";
            this.LoadRouteCheck.Properties.Caption = "Learning Active";
            this.LoadRouteCheck.Size = new System.Drawing.Size(129, 19);
            this.LoadRouteCheck.TabIndex = 2;
            // 
            // LoadTileCheck
            // 
            this.LoadTileCheck.EditValue = false;
            this.LoadTileCheck.Location = new System.Drawing.Point(153, 48);
            this.LoadTileCheck.MenuManager = this.barManager;
            this.LoadTileCheck.Name = "LoadTileCheck";
            this.LoadTileCheck.Properties.Caption = "Puncher";
            this.LoadTileCheck.Size = new System.Drawing.Size(69, 19);
            this.LoadTileCheck.TabIndex = 1;
            // 
            // UseGsmCheck
            // 
            this.UseGsmCheck.EditValue = false;
            this.UseGsmCheck.Location = new System.Drawing.Point(106, 28);
            this.UseGsmCheck.Name = "UseGsmCheck";
            this.UseGsmCheck.Properties.Caption = "Vario";
            this.UseGsmCheck.Size = new System.Drawing.Size(116, 19);
            this.UseGsmCheck.TabIndex = 0;
            // 
            // GsmCheck
            // 
            this.GsmCheck.EditValue = false;
            this.GsmCheck.Location = new System.Drawing.Point(5, 28);
            this.GsmCheck.Name = "GsmCheck";
            this.GsmCheck.Properties.Caption = "Liquid Dispenser";
            this.GsmCheck.Size = new System.Drawing.Size(120, 19);
            this.GsmCheck.TabIndex = 1;
            this.GsmCheck.CheckedChanged += new System.EventHandler(this.OnGsmCheckChanged);
            // 
            // apnGroup
            // 
            this.apnGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.apnGroup.Controls.Add(this.ApnEdit);
            this.apnGroup.Controls.Add(this.apnLabel);
            this.apnGroup.Controls.Add(this.NameEdit);
            this.apnGroup.Controls.Add(this.nameLabel);
            this.apnGroup.Controls.Add(this.PasswordEdit);
            this.apnGroup.Controls.Add(this.passwordLabel);
            this.apnGroup.Controls.Add(this.PinEdit);
            this.apnGroup.Controls.Add(this.pinLabel);
            this.apnGroup.Location = new System.Drawing.Point(292, 3);
            this.apnGroup.Name = "apnGroup";
            this.apnGroup.Size = new System.Drawing.Size(229, 109);
            this.apnGroup.TabIndex = 3;
            this.apnGroup.Text = "Informationen";
            // 
            // ApnEdit
            // 
            this.ApnEdit.EditValue = "M 0/0";
            this.ApnEdit.Location = new System.Drawing.Point(80, 82);
            this.ApnEdit.Name = "ApnEdit";
            this.ApnEdit.Size = new System.Drawing.Size(144, 20);
            this.ApnEdit.TabIndex = 7;
            // 
            // apnLabel
            // 
            this.apnLabel.Location = new System.Drawing.Point(12, 80);
            this.apnLabel.Name = "apnLabel";
            this.apnLabel.Size = new System.Drawing.Size(59, 13);
            this.apnLabel.TabIndex = 6;
            this.apnLabel.Text = "Mähroboter";
            // 
            // NameEdit
            // 
            this.NameEdit.EditValue = "G0";
            this.NameEdit.Location = new System.Drawing.Point(80, 55);
            this.NameEdit.Name = "NameEdit";
            this.NameEdit.Size = new System.Drawing.Size(144, 20);
            this.NameEdit.TabIndex = 5;
            // 
            // nameLabel
            // 
            this.nameLabel.Appearance.Options.UseTextOptions = true;
            this.nameLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.nameLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.nameLabel.Location = new System.Drawing.Point(9, 56);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Size = new System.Drawing.Size(65, 13);
            this.nameLabel.TabIndex = 4;
            this.nameLabel.Text = "Bewegung";
            // 
            // PasswordEdit
            // 
            this.PasswordEdit.EditValue = "G0";
            this.PasswordEdit.Location = new System.Drawing.Point(80, 29);
            this.PasswordEdit.Name = "PasswordEdit";
            this.PasswordEdit.Size = new System.Drawing.Size(144, 20);
            this.PasswordEdit.TabIndex = 3;
            // 
            // passwordLabel
            // 
            this.passwordLabel.Appearance.Options.UseTextOptions = true;
            this.passwordLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.passwordLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.passwordLabel.Location = new System.Drawing.Point(12, 30);
            this.passwordLabel.Name = "passwordLabel";
            this.passwordLabel.Size = new System.Drawing.Size(62, 13);
            this.passwordLabel.TabIndex = 2;
            this.passwordLabel.Text = "Firmware";
            // 
            // PinEdit
            // 
            this.PinEdit.EditValue = "9999";
            this.PinEdit.Location = new System.Drawing.Point(80, 3);
            this.PinEdit.Name = "PinEdit";
            this.PinEdit.Properties.Mask.EditMask = "9999";
            this.PinEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.PinEdit.Properties.MaxLength = 11;
            this.PinEdit.Size = new System.Drawing.Size(144, 20);
            this.PinEdit.TabIndex = 1;
            // 
            // pinLabel
            // 
            this.pinLabel.Location = new System.Drawing.Point(43, 5);
            this.pinLabel.Name = "pinLabel";
            this.pinLabel.Size = new System.Drawing.Size(28, 13);
            this.pinLabel.TabIndex = 0;
            this.pinLabel.Text = "Build";
            // 
            // PhoneBookPage
            // 
            this.PhoneBookPage.Controls.Add(this.OutputCallCheck);
            this.PhoneBookPage.Controls.Add(this.PhoneGrid);
            this.PhoneBookPage.Controls.Add(this.RandomNumberCheck);
            this.PhoneBookPage.ImageOptions.Image = global::IxraRo.Common.ImageResources.sound;
            this.PhoneBookPage.Name = "PhoneBookPage";
            this.PhoneBookPage.Size = new System.Drawing.Size(530, 366);
            this.PhoneBookPage.Text = "Töntöffnungen";
            // 
            // OutputCallCheck
            // 
            this.OutputCallCheck.Location = new System.Drawing.Point(212, 3);
            this.OutputCallCheck.Name = "OutputCallCheck";
            this.OutputCallCheck.Properties.Caption = "Töntöffnungen vertauscht";
            this.OutputCallCheck.Size = new System.Drawing.Size(184, 19);
            this.OutputCallCheck.TabIndex = 6;
            this.OutputCallCheck.CheckedChanged += new System.EventHandler(this.OnOutputCallChanged);
            // 
            // PhoneGrid
            // 
            this.PhoneGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PhoneGrid.DataSource = this.PhoneBinding;
            this.PhoneGrid.Enabled = false;
            this.PhoneGrid.Location = new System.Drawing.Point(3, 25);
            this.PhoneGrid.MainView = this.PhoneGridView;
            this.PhoneGrid.Name = "PhoneGrid";
            this.PhoneGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.phoneEditor,
            this.numberEditor,
            this.checkEditor,
            this.buttonEditor});
            this.PhoneGrid.Size = new System.Drawing.Size(518, 366);
            this.PhoneGrid.TabIndex = 5;
            this.PhoneGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.PhoneGridView});
            // 
            // PhoneGridView
            // 
            this.PhoneGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.nameColumn,
            this.numberColumn,
            this.checkColumn});
            this.PhoneGridView.GridControl = this.PhoneGrid;
            this.PhoneGridView.Name = "PhoneGridView";
            this.PhoneGridView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.PhoneGridView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.PhoneGridView.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
            this.PhoneGridView.OptionsBehavior.FocusLeaveOnTab = true;
            this.PhoneGridView.OptionsNavigation.UseTabKey = false;
            this.PhoneGridView.OptionsSelection.MultiSelect = true;
            this.PhoneGridView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.PhoneGridView.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.PhoneGridView.OptionsView.ShowGroupPanel = false;
            this.PhoneGridView.OptionsView.ShowIndicator = false;
            this.PhoneGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnPhoneGridKeyDown);
            // 
            // nameColumn
            // 
            this.nameColumn.Caption = "COM";
            this.nameColumn.ColumnEdit = this.buttonEditor;
            this.nameColumn.FieldName = "Column1";
            this.nameColumn.Name = "nameColumn";
            this.nameColumn.Visible = true;
            this.nameColumn.VisibleIndex = 0;
            this.nameColumn.Width = 108;
            // 
            // buttonEditor
            // 
            this.buttonEditor.AutoHeight = false;
            this.buttonEditor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.buttonEditor.Name = "buttonEditor";
            this.buttonEditor.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnDeleteRowsClick);
            // 
            // numberColumn
            // 
            this.numberColumn.Caption = "Typ";
            this.numberColumn.ColumnEdit = this.numberEditor;
            this.numberColumn.FieldName = "Column2";
            this.numberColumn.Name = "numberColumn";
            this.numberColumn.Visible = true;
            this.numberColumn.VisibleIndex = 1;
            this.numberColumn.Width = 108;
            // 
            // numberEditor
            // 
            this.numberEditor.AutoHeight = false;
            this.numberEditor.Name = "numberEditor";
            this.numberEditor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnDigitsOnlyKeyPress);
            // 
            // checkColumn
            // 
            this.checkColumn.Caption = "Invertiert";
            this.checkColumn.ColumnEdit = this.checkEditor;
            this.checkColumn.FieldName = "Column3";
            this.checkColumn.Name = "checkColumn";
            this.checkColumn.OptionsColumn.FixedWidth = true;
            this.checkColumn.Width = 108;
            // 
            // checkEditor
            // 
            this.checkEditor.AutoHeight = false;
            this.checkEditor.Name = "checkEditor";
            // 
            // phoneEditor
            // 
            this.phoneEditor.AutoHeight = false;
            this.phoneEditor.Name = "phoneEditor";
            this.phoneEditor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnKeyPressFilter);
            // 
            // RandomNumberCheck
            // 
            this.RandomNumberCheck.Enabled = false;
            this.RandomNumberCheck.Location = new System.Drawing.Point(106, 3);
            this.RandomNumberCheck.Name = "RandomNumberCheck";
            this.RandomNumberCheck.Properties.Caption = "Stopp bei Füllstand";
            this.RandomNumberCheck.Size = new System.Drawing.Size(100, 19);
            this.RandomNumberCheck.TabIndex = 0;
            // 
            // LoggingPage
            // 
            this.LoggingPage.Controls.Add(this.LogCanCheck);
            this.LoggingPage.Controls.Add(this.logGpsExternalCheck);
            this.LoggingPage.Controls.Add(this.LogOneWireCheck);
            this.LoggingPage.Controls.Add(this.LogRs485Check);
            this.LoggingPage.Controls.Add(this.LogCallCheck);
            this.LoggingPage.Controls.Add(this.LogGsmCheck);
            this.LoggingPage.Controls.Add(this.LogGpsInsideCheck);
            this.LoggingPage.Controls.Add(this.LogPostsCheck);
            this.LoggingPage.ImageOptions.Image = global::IxraRo.Common.ImageResources.app_options;
            this.LoggingPage.Name = "LoggingPage";
            this.LoggingPage.Size = new System.Drawing.Size(530, 366);
            this.LoggingPage.Text = "Applikationseinstellungen";
            // 
            // LogCanCheck
            // 
            this.LogCanCheck.Location = new System.Drawing.Point(3, 213);
            this.LogCanCheck.MenuManager = this.barManager;
            this.LogCanCheck.Name = "LogCanCheck";
            this.LogCanCheck.Properties.Caption = "Nockenkeil im Uhrzeigersinn verlaufend";
            this.LogCanCheck.Size = new System.Drawing.Size(273, 19);
            this.LogCanCheck.TabIndex = 2;
            // 
            // logGpsExternalCheck
            // 
            this.logGpsExternalCheck.Location = new System.Drawing.Point(3, 193);
            this.logGpsExternalCheck.MenuManager = this.barManager;
            this.logGpsExternalCheck.Name = "logGpsExternalCheck";
            this.logGpsExternalCheck.Properties.Caption = "automatische Positionsregelung während der Fahrt ";
            this.logGpsExternalCheck.Size = new System.Drawing.Size(317, 19);
            this.logGpsExternalCheck.TabIndex = 1;
            // 
            // LogOneWireCheck
            // 
            this.LogOneWireCheck.Location = new System.Drawing.Point(3, 173);
            this.LogOneWireCheck.MenuManager = this.barManager;
            this.LogOneWireCheck.Name = "LogOneWireCheck";
            this.LogOneWireCheck.Properties.Caption = "Startposition abwarten";
            this.LogOneWireCheck.Size = new System.Drawing.Size(317, 19);
            this.LogOneWireCheck.TabIndex = 1;
            // 
            // LogRs485Check
            // 
            this.LogRs485Check.Location = new System.Drawing.Point(3, 153);
            this.LogRs485Check.MenuManager = this.barManager;
            this.LogRs485Check.Name = "LogRs485Check";
            this.LogRs485Check.Properties.Caption = "Steuerung an der Hacke ohne Mähwerk möglich (G85)";
            this.LogRs485Check.Size = new System.Drawing.Size(317, 19);
            this.LogRs485Check.TabIndex = 1;
            // 
            // LogCallCheck
            // 
            this.LogCallCheck.Location = new System.Drawing.Point(3, 133);
            this.LogCallCheck.Name = "LogCallCheck";
            this.LogCallCheck.Properties.Caption = "Abstand zur Nockenwalze anpassen";
            this.LogCallCheck.Size = new System.Drawing.Size(317, 19);
            this.LogCallCheck.TabIndex = 1;
            // 
            // LogGsmCheck
            // 
            this.LogGsmCheck.Location = new System.Drawing.Point(3, 113);
            this.LogGsmCheck.Name = "LogGsmCheck";
            this.LogGsmCheck.Properties.Caption = "Keine Spülung bei APC/STP";
            this.LogGsmCheck.Size = new System.Drawing.Size(317, 19);
            this.LogGsmCheck.TabIndex = 1;
            // 
            // LogGpsInsideCheck
            // 
            this.LogGpsInsideCheck.Location = new System.Drawing.Point(3, 93);
            this.LogGpsInsideCheck.Name = "LogGpsInsideCheck";
            this.LogGpsInsideCheck.Properties.Caption = "Puncher für Vario invertiert";
            this.LogGpsInsideCheck.Size = new System.Drawing.Size(317, 19);
            this.LogGpsInsideCheck.TabIndex = 1;
            // 
            // LogPostsCheck
            // 
            this.LogPostsCheck.Location = new System.Drawing.Point(3, 73);
            this.LogPostsCheck.Name = "LogPostsCheck";
            this.LogPostsCheck.Properties.Caption = "Flüssigkeitsbereitstellung immer abwarten";
            this.LogPostsCheck.Size = new System.Drawing.Size(317, 19);
            this.LogPostsCheck.TabIndex = 1;
            // 
            // FilesPage
            // 
            this.FilesPage.Controls.Add(this.FileTabs);
            this.FilesPage.ImageOptions.Image = global::IxraRo.Common.ImageResources.app_preferences;
            this.FilesPage.Name = "FilesPage";
            this.FilesPage.Size = new System.Drawing.Size(530, 366);
            this.FilesPage.Text = "Debug";
            // 
            // FileTabs
            // 
            this.FileTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FileTabs.Location = new System.Drawing.Point(0, 0);
            this.FileTabs.Name = "FileTabs";
            this.FileTabs.SelectedTabPage = this.LogFilesPage;
            this.FileTabs.Size = new System.Drawing.Size(530, 366);
            this.FileTabs.TabIndex = 0;
            this.FileTabs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.LogFilesPage,
            this.Rs232FilesPage,
            this.GpsFilesPage,
            this.GsmFilesPage,
            this.CanFilesPage,
            this.matrixFilesTab,
            this.rs485FilesTab,
            this.rfidFilesTab,
            this.nrfFilesTab});
            // 
            // LogFilesPage
            // 
            this.LogFilesPage.Controls.Add(this.logPanelOne);
            this.LogFilesPage.Name = "LogFilesPage";
            this.LogFilesPage.Size = new System.Drawing.Size(528, 340);
            this.LogFilesPage.Text = "Mähwerk";
            // 
            // logPanelOne
            // 
            this.logPanelOne.Dock = System.Windows.Forms.DockStyle.Fill;
            this.logPanelOne.Location = new System.Drawing.Point(0, 0);
            this.logPanelOne.Name = "logPanelOne";
            this.logPanelOne.Size = new System.Drawing.Size(528, 340);
            this.logPanelOne.TabIndex = 0;
            // 
            // Rs232FilesPage
            // 
            this.Rs232FilesPage.Controls.Add(this.logPanelTwo);
            this.Rs232FilesPage.Name = "Rs232FilesPage";
            this.Rs232FilesPage.Size = new System.Drawing.Size(528, 340);
            this.Rs232FilesPage.Text = "Ladestation";
            // 
            // logPanelTwo
            // 
            this.logPanelTwo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.logPanelTwo.Location = new System.Drawing.Point(0, 0);
            this.logPanelTwo.Name = "logPanelTwo";
            this.logPanelTwo.Size = new System.Drawing.Size(528, 340);
            this.logPanelTwo.TabIndex = 2;
            // 
            // GpsFilesPage
            // 
            this.GpsFilesPage.Controls.Add(this.logPanelThree);
            this.GpsFilesPage.Name = "GpsFilesPage";
            this.GpsFilesPage.Size = new System.Drawing.Size(528, 340);
            this.GpsFilesPage.Text = "Detector";
            // 
            // logPanelThree
            // 
            this.logPanelThree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.logPanelThree.Location = new System.Drawing.Point(0, 0);
            this.logPanelThree.Name = "logPanelThree";
            this.logPanelThree.Size = new System.Drawing.Size(528, 340);
            this.logPanelThree.TabIndex = 1;
            // 
            // GsmFilesPage
            // 
            this.GsmFilesPage.Controls.Add(this.logPanelFour);
            this.GsmFilesPage.Name = "GsmFilesPage";
            this.GsmFilesPage.Size = new System.Drawing.Size(528, 340);
            this.GsmFilesPage.Text = "Pumpe";
            // 
            // logPanelFour
            // 
            this.logPanelFour.Dock = System.Windows.Forms.DockStyle.Fill;
            this.logPanelFour.Location = new System.Drawing.Point(0, 0);
            this.logPanelFour.Name = "logPanelFour";
            this.logPanelFour.Size = new System.Drawing.Size(528, 340);
            this.logPanelFour.TabIndex = 2;
            // 
            // CanFilesPage
            // 
            this.CanFilesPage.Controls.Add(this.logPanelEight);
            this.CanFilesPage.Name = "CanFilesPage";
            this.CanFilesPage.Size = new System.Drawing.Size(528, 340);
            this.CanFilesPage.Text = "Dispenser";
            // 
            // logPanelEight
            // 
            this.logPanelEight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.logPanelEight.Location = new System.Drawing.Point(0, 0);
            this.logPanelEight.Name = "logPanelEight";
            this.logPanelEight.Size = new System.Drawing.Size(528, 340);
            this.logPanelEight.TabIndex = 0;
            // 
            // matrixFilesTab
            // 
            this.matrixFilesTab.Controls.Add(this.logPanelFive);
            this.matrixFilesTab.Name = "matrixFilesTab";
            this.matrixFilesTab.Size = new System.Drawing.Size(528, 340);
            this.matrixFilesTab.Text = "Lift";
            // 
            // logPanelFive
            // 
            this.logPanelFive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.logPanelFive.Location = new System.Drawing.Point(0, 0);
            this.logPanelFive.Name = "logPanelFive";
            this.logPanelFive.Size = new System.Drawing.Size(528, 340);
            this.logPanelFive.TabIndex = 0;
            // 
            // rs485FilesTab
            // 
            this.rs485FilesTab.Controls.Add(this.logPanelSix);
            this.rs485FilesTab.Name = "rs485FilesTab";
            this.rs485FilesTab.Size = new System.Drawing.Size(528, 340);
            this.rs485FilesTab.Text = "Schnidage";
            // 
            // logPanelSix
            // 
            this.logPanelSix.Dock = System.Windows.Forms.DockStyle.Fill;
            this.logPanelSix.Location = new System.Drawing.Point(0, 0);
            this.logPanelSix.Name = "logPanelSix";
            this.logPanelSix.Size = new System.Drawing.Size(528, 340);
            this.logPanelSix.TabIndex = 0;
            // 
            // rfidFilesTab
            // 
            this.rfidFilesTab.Controls.Add(this.logPanelSeven);
            this.rfidFilesTab.Name = "rfidFilesTab";
            this.rfidFilesTab.Size = new System.Drawing.Size(528, 340);
            this.rfidFilesTab.Text = "Tacho";
            // 
            // logPanelSeven
            // 
            this.logPanelSeven.Dock = System.Windows.Forms.DockStyle.Fill;
            this.logPanelSeven.Location = new System.Drawing.Point(0, 0);
            this.logPanelSeven.Name = "logPanelSeven";
            this.logPanelSeven.Size = new System.Drawing.Size(528, 340);
            this.logPanelSeven.TabIndex = 2;
            // 
            // nrfFilesTab
            // 
            this.nrfFilesTab.Controls.Add(this.logPanelNine);
            this.nrfFilesTab.Name = "nrfFilesTab";
            this.nrfFilesTab.Size = new System.Drawing.Size(528, 340);
            this.nrfFilesTab.Text = "Aux1";
            // 
            // logPanelNine
            // 
            this.logPanelNine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.logPanelNine.Location = new System.Drawing.Point(0, 0);
            this.logPanelNine.Name = "logPanelNine";
            this.logPanelNine.Size = new System.Drawing.Size(528, 340);
            this.logPanelNine.TabIndex = 0;
            // 
            // oneWireTab
            // 
            this.oneWireTab.Controls.Add(this.oneWireTabs);
            this.oneWireTab.ImageOptions.Image = global::IxraRo.Common.ImageResources.RS232;
            this.oneWireTab.Name = "oneWireTab";
            this.oneWireTab.Size = new System.Drawing.Size(530, 366);
            this.oneWireTab.Text = "Periphäriegeräte";
            // 
            // oneWireTabs
            // 
            this.oneWireTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oneWireTabs.Location = new System.Drawing.Point(0, 0);
            this.oneWireTabs.Name = "oneWireTabs";
            this.oneWireTabs.SelectedTabPage = this.DallasPage;
            this.oneWireTabs.Size = new System.Drawing.Size(530, 366);
            this.oneWireTabs.TabIndex = 0;
            this.oneWireTabs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.DallasPage,
            this.IButtonPage});
            // 
            // DallasPage
            // 
            this.DallasPage.Controls.Add(this.oneWireFour);
            this.DallasPage.Controls.Add(this.oneWireFive);
            this.DallasPage.Controls.Add(this.oneWireSix);
            this.DallasPage.Controls.Add(this.oneWireSeven);
            this.DallasPage.Controls.Add(this.oneWireEight);
            this.DallasPage.Controls.Add(this.oneWireThree);
            this.DallasPage.Controls.Add(this.oneWireTwo);
            this.DallasPage.Controls.Add(this.oneWireOne);
            this.DallasPage.ImageOptions.Image = global::IxraRo.Common.ImageResources.Thermometer_Full;
            this.DallasPage.Name = "DallasPage";
            this.DallasPage.Size = new System.Drawing.Size(527, 340);
            this.DallasPage.Text = "DS18B20 Bus";
            // 
            // oneWireFour
            // 
            this.oneWireFour.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.oneWireFour.Location = new System.Drawing.Point(3, 3);
            this.oneWireFour.Name = "oneWireFour";
            this.oneWireFour.Size = new System.Drawing.Size(255, 79);
            this.oneWireFour.TabIndex = 3;
            // 
            // oneWireFive
            // 
            this.oneWireFive.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.oneWireFive.Location = new System.Drawing.Point(264, 3);
            this.oneWireFive.Name = "oneWireFive";
            this.oneWireFive.Size = new System.Drawing.Size(255, 79);
            this.oneWireFive.TabIndex = 3;
            // 
            // oneWireSix
            // 
            this.oneWireSix.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.oneWireSix.Location = new System.Drawing.Point(3, 88);
            this.oneWireSix.Name = "oneWireSix";
            this.oneWireSix.Size = new System.Drawing.Size(255, 79);
            this.oneWireSix.TabIndex = 3;
            // 
            // oneWireSeven
            // 
            this.oneWireSeven.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.oneWireSeven.Location = new System.Drawing.Point(264, 88);
            this.oneWireSeven.Name = "oneWireSeven";
            this.oneWireSeven.Size = new System.Drawing.Size(255, 79);
            this.oneWireSeven.TabIndex = 3;
            // 
            // oneWireEight
            // 
            this.oneWireEight.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.oneWireEight.Location = new System.Drawing.Point(3, 173);
            this.oneWireEight.Name = "oneWireEight";
            this.oneWireEight.Size = new System.Drawing.Size(255, 79);
            this.oneWireEight.TabIndex = 3;
            // 
            // oneWireThree
            // 
            this.oneWireThree.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.oneWireThree.Location = new System.Drawing.Point(264, 173);
            this.oneWireThree.Name = "oneWireThree";
            this.oneWireThree.Size = new System.Drawing.Size(255, 79);
            this.oneWireThree.TabIndex = 3;
            // 
            // oneWireTwo
            // 
            this.oneWireTwo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.oneWireTwo.Location = new System.Drawing.Point(3, 258);
            this.oneWireTwo.Name = "oneWireTwo";
            this.oneWireTwo.Size = new System.Drawing.Size(255, 79);
            this.oneWireTwo.TabIndex = 3;
            // 
            // oneWireOne
            // 
            this.oneWireOne.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.oneWireOne.Location = new System.Drawing.Point(264, 258);
            this.oneWireOne.Name = "oneWireOne";
            this.oneWireOne.Size = new System.Drawing.Size(255, 79);
            this.oneWireOne.TabIndex = 3;
            // 
            // IButtonPage
            // 
            this.IButtonPage.Controls.Add(this.iButtonOne);
            this.IButtonPage.Controls.Add(this.iButtonTwo);
            this.IButtonPage.Controls.Add(this.iButtonThree);
            this.IButtonPage.Controls.Add(this.iButtonFour);
            this.IButtonPage.Controls.Add(this.ReadAnyIButtonCheck);
            this.IButtonPage.ImageOptions.Image = global::IxraRo.Common.ImageResources.id;
            this.IButtonPage.Name = "IButtonPage";
            this.IButtonPage.Size = new System.Drawing.Size(527, 340);
            this.IButtonPage.Text = "iButton Bus";
            // 
            // iButtonOne
            // 
            this.iButtonOne.Location = new System.Drawing.Point(3, 3);
            this.iButtonOne.Name = "iButtonOne";
            this.iButtonOne.Size = new System.Drawing.Size(400, 57);
            this.iButtonOne.TabIndex = 2;
            // 
            // iButtonTwo
            // 
            this.iButtonTwo.Location = new System.Drawing.Point(3, 66);
            this.iButtonTwo.Name = "iButtonTwo";
            this.iButtonTwo.Size = new System.Drawing.Size(400, 57);
            this.iButtonTwo.TabIndex = 2;
            // 
            // iButtonThree
            // 
            this.iButtonThree.Location = new System.Drawing.Point(3, 129);
            this.iButtonThree.Name = "iButtonThree";
            this.iButtonThree.Size = new System.Drawing.Size(400, 57);
            this.iButtonThree.TabIndex = 2;
            // 
            // iButtonFour
            // 
            this.iButtonFour.Location = new System.Drawing.Point(3, 192);
            this.iButtonFour.Name = "iButtonFour";
            this.iButtonFour.Size = new System.Drawing.Size(400, 57);
            this.iButtonFour.TabIndex = 2;
            // 
            // ReadAnyIButtonCheck
            // 
            this.ReadAnyIButtonCheck.Location = new System.Drawing.Point(3, 255);
            this.ReadAnyIButtonCheck.MenuManager = this.barManager;
            this.ReadAnyIButtonCheck.Name = "ReadAnyIButtonCheck";
            this.ReadAnyIButtonCheck.Properties.Caption = "Enable Write Scratchpad Command";
            this.ReadAnyIButtonCheck.Size = new System.Drawing.Size(384, 19);
            this.ReadAnyIButtonCheck.TabIndex = 3;
            this.ReadAnyIButtonCheck.CheckedChanged += new System.EventHandler(this.OnReadAnyIButtonChanged);
            // 
            // rs232Tab
            // 
            this.rs232Tab.Controls.Add(this.formatLabel);
            this.rs232Tab.Controls.Add(this.Rs232FormatCombo);
            this.rs232Tab.Controls.Add(this.baudRateLabel);
            this.rs232Tab.Controls.Add(this.Rs232BaudCombo);
            this.rs232Tab.Controls.Add(this.rs232ModeLabel);
            this.rs232Tab.Controls.Add(this.Rs232ModeGroup);
            this.rs232Tab.ImageOptions.Image = global::IxraRo.Common.ImageResources.RS232;
            this.rs232Tab.Name = "rs232Tab";
            this.rs232Tab.Size = new System.Drawing.Size(530, 366);
            this.rs232Tab.Text = "Schnittstelle";
            // 
            // formatLabel
            // 
            this.formatLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.formatLabel.Location = new System.Drawing.Point(3, 75);
            this.formatLabel.Name = "formatLabel";
            this.formatLabel.Size = new System.Drawing.Size(176, 13);
            this.formatLabel.TabIndex = 0;
            this.formatLabel.Text = "Baudrate COM1 (RPi/Bluetooth)";
            // 
            // Rs232FormatCombo
            // 
            this.Rs232FormatCombo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Rs232FormatCombo.EditValue = "(verwendeter COM-Port)";
            this.Rs232FormatCombo.Location = new System.Drawing.Point(182, 72);
            this.Rs232FormatCombo.MenuManager = this.barManager;
            this.Rs232FormatCombo.Name = "Rs232FormatCombo";
            this.Rs232FormatCombo.Properties.Appearance.ForeColor = global::System.Drawing.Color.Red;
            this.Rs232FormatCombo.Properties.Appearance.Options.UseForeColor = true;
            this.Rs232FormatCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.Rs232FormatCombo.Properties.Items.AddRange(new object[] {
            "(verwendeter COM-Port)",
            "9600",
            "115200",
            "250000"});
            this.Rs232FormatCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Rs232FormatCombo.Size = new System.Drawing.Size(105, 23);
            this.Rs232FormatCombo.TabIndex = 3;
            // 
            // baudRateLabel
            // 
            this.baudRateLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.baudRateLabel.Location = new System.Drawing.Point(3, 104);
            this.baudRateLabel.Name = "baudRateLabel";
            this.baudRateLabel.Size = new System.Drawing.Size(174, 13);
            this.baudRateLabel.TabIndex = 0;
            this.baudRateLabel.Text = "Baudrate COM2 (Tablet/Android)";
            // 
            // Rs232BaudCombo
            // 
            this.Rs232BaudCombo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Rs232BaudCombo.EditValue = 0;
            this.Rs232BaudCombo.Location = new System.Drawing.Point(182, 101);
            this.Rs232BaudCombo.MenuManager = this.barManager;
            this.Rs232BaudCombo.Name = "Rs232BaudCombo";
            this.Rs232BaudCombo.Properties.Appearance.ForeColor = global::System.Drawing.Color.Green;
            this.Rs232BaudCombo.Properties.Appearance.Options.UseForeColor = true;
            this.Rs232BaudCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.Rs232BaudCombo.Properties.DropDownRows = 8;
            this.Rs232BaudCombo.Properties.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400",
            "57600",
            "74880",
            "115200",
            "230400",
            "250000"});
            this.Rs232BaudCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Rs232BaudCombo.Size = new System.Drawing.Size(105, 23);
            this.Rs232BaudCombo.TabIndex = 3;
            // 
            // rs232ModeLabel
            // 
            this.rs232ModeLabel.Location = new System.Drawing.Point(3, 127);
            this.rs232ModeLabel.Name = "rs232ModeLabel";
            this.rs232ModeLabel.Size = new System.Drawing.Size(29, 13);
            this.rs232ModeLabel.TabIndex = 0;
            this.rs232ModeLabel.Text = "Mode";
            // 
            // Rs232ModeGroup
            // 
            this.Rs232ModeGroup.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Rs232ModeGroup.EditValue = 0;
            this.Rs232ModeGroup.Location = new System.Drawing.Point(182, 124);
            this.Rs232ModeGroup.MenuManager = this.barManager;
            this.Rs232ModeGroup.Name = "Rs232ModeGroup";
            this.Rs232ModeGroup.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "MOVE (with G95 feed)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "DRIVE (free_speed, slow_feed)")});
            this.Rs232ModeGroup.Size = new System.Drawing.Size(166, 55);
            this.Rs232ModeGroup.TabIndex = 3;
            // 
            // rs485Tab
            // 
            this.rs485Tab.Controls.Add(this.rs485Tabs);
            this.rs485Tab.ImageOptions.Image = global::IxraRo.Common.ImageResources.RS232;
            this.rs485Tab.Name = "rs485Tab";
            this.rs485Tab.Size = new System.Drawing.Size(530, 366);
            this.rs485Tab.Text = "Linux";
            // 
            // rs485Tabs
            // 
            this.rs485Tabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rs485Tabs.Location = new System.Drawing.Point(0, 0);
            this.rs485Tabs.Name = "rs485Tabs";
            this.rs485Tabs.SelectedTabPage = this.Rs485SettingsPage;
            this.rs485Tabs.Size = new System.Drawing.Size(530, 366);
            this.rs485Tabs.TabIndex = 0;
            this.rs485Tabs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.Rs485SettingsPage,
            this.LlsPage,
            this.TabloPage});
            // 
            // Rs485SettingsPage
            // 
            this.Rs485SettingsPage.Controls.Add(this.baudRateRs485Label);
            this.Rs485SettingsPage.Controls.Add(this.Rs485BaudCombo);
            this.Rs485SettingsPage.ImageOptions.Image = global::IxraRo.Common.ImageResources.settings;
            this.Rs485SettingsPage.Name = "Rs485SettingsPage";
            this.Rs485SettingsPage.Size = new System.Drawing.Size(528, 340);
            this.Rs485SettingsPage.Text = "Uhr";
            // 
            // baudRateRs485Label
            // 
            this.baudRateRs485Label.Location = new System.Drawing.Point(3, 26);
            this.baudRateRs485Label.Name = "baudRateRs485Label";
            this.baudRateRs485Label.Size = new System.Drawing.Size(148, 13);
            this.baudRateRs485Label.TabIndex = 2;
            this.baudRateRs485Label.Text = "Zeitzone (Dauerbetrieb grün)";
            // 
            // Rs485BaudCombo
            // 
            this.Rs485BaudCombo.EditValue = 0;
            this.Rs485BaudCombo.Location = new System.Drawing.Point(140, 23);
            this.Rs485BaudCombo.MenuManager = this.barManager;
            this.Rs485BaudCombo.Name = "Rs485BaudCombo";
            this.Rs485BaudCombo.Properties.Appearance.ForeColor = global::System.Drawing.Color.Green;
            this.Rs485BaudCombo.Properties.Appearance.Options.UseForeColor = true;
            this.Rs485BaudCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.Rs485BaudCombo.Properties.DropDownRows = 8;
            this.Rs485BaudCombo.Properties.Items.AddRange(new object[] {
            "Niue",
            "Hawaii",
            "Alaska",
            "LosAngeles",
            "Denver",
            "Chicago",
            "New_York",
            "UTC"});
            this.Rs485BaudCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Rs485BaudCombo.Size = new System.Drawing.Size(372, 23);
            this.Rs485BaudCombo.TabIndex = 3;
            // 
            // LlsPage
            // 
            this.LlsPage.Controls.Add(this.llsTabs);
            this.LlsPage.ImageOptions.Image = global::IxraRo.Common.ImageResources.Image30x18;
            this.LlsPage.Name = "LlsPage";
            this.LlsPage.Size = new System.Drawing.Size(528, 340);
            this.LlsPage.Text = "WLAN";
            // 
            // llsTabs
            // 
            this.llsTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.llsTabs.Location = new System.Drawing.Point(0, 0);
            this.llsTabs.Name = "llsTabs";
            this.llsTabs.SelectedTabPage = this.llsTabOne;
            this.llsTabs.Size = new System.Drawing.Size(528, 340);
            this.llsTabs.TabIndex = 0;
            this.llsTabs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.llsTabOne,
            this.llsTabTwo,
            this.llsTabThree,
            this.llsTabFour,
            this.llsTabFive,
            this.llsTabSix,
            this.llsTabSeven,
            this.llsTabEight});
            // 
            // llsTabOne
            // 
            this.llsTabOne.Controls.Add(this.llsPanelOne);
            this.llsTabOne.ImageOptions.Image = global::IxraRo.Common.ImageResources.green01;
            this.llsTabOne.Name = "llsTabOne";
            this.llsTabOne.Size = new System.Drawing.Size(526, 314);
            this.llsTabOne.Text = "NAVIGATION";
            // 
            // llsPanelOne
            // 
            this.llsPanelOne.Dock = System.Windows.Forms.DockStyle.Fill;
            this.llsPanelOne.Location = new System.Drawing.Point(0, 0);
            this.llsPanelOne.Name = "llsPanelOne";
            this.llsPanelOne.Size = new System.Drawing.Size(526, 314);
            this.llsPanelOne.TabIndex = 2;
            // 
            // llsTabTwo
            // 
            this.llsTabTwo.Controls.Add(this.llsPanelTwo);
            this.llsTabTwo.ImageOptions.Image = global::IxraRo.Common.ImageResources.green02;
            this.llsTabTwo.Name = "llsTabTwo";
            this.llsTabTwo.Size = new System.Drawing.Size(526, 314);
            this.llsTabTwo.Text = "NAVIGATION";
            // 
            // llsPanelTwo
            // 
            this.llsPanelTwo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.llsPanelTwo.Location = new System.Drawing.Point(0, 0);
            this.llsPanelTwo.Name = "llsPanelTwo";
            this.llsPanelTwo.Size = new System.Drawing.Size(526, 314);
            this.llsPanelTwo.TabIndex = 2;
            // 
            // llsTabThree
            // 
            this.llsTabThree.Controls.Add(this.llsPanelThree);
            this.llsTabThree.ImageOptions.Image = global::IxraRo.Common.ImageResources.green03;
            this.llsTabThree.Name = "llsTabThree";
            this.llsTabThree.Size = new System.Drawing.Size(526, 314);
            this.llsTabThree.Text = "NAVIGATION";
            // 
            // llsPanelThree
            // 
            this.llsPanelThree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.llsPanelThree.Location = new System.Drawing.Point(0, 0);
            this.llsPanelThree.Name = "llsPanelThree";
            this.llsPanelThree.Size = new System.Drawing.Size(526, 314);
            this.llsPanelThree.TabIndex = 2;
            // 
            // llsTabFour
            // 
            this.llsTabFour.Controls.Add(this.llsPanelFour);
            this.llsTabFour.ImageOptions.Image = global::IxraRo.Common.ImageResources.green04;
            this.llsTabFour.Name = "llsTabFour";
            this.llsTabFour.Size = new System.Drawing.Size(526, 314);
            this.llsTabFour.Text = "NAVIGATION";
            // 
            // llsPanelFour
            // 
            this.llsPanelFour.Dock = System.Windows.Forms.DockStyle.Fill;
            this.llsPanelFour.Location = new System.Drawing.Point(0, 0);
            this.llsPanelFour.Name = "llsPanelFour";
            this.llsPanelFour.Size = new System.Drawing.Size(526, 314);
            this.llsPanelFour.TabIndex = 2;
            // 
            // llsTabFive
            // 
            this.llsTabFive.Controls.Add(this.llsPanelFive);
            this.llsTabFive.ImageOptions.Image = global::IxraRo.Common.ImageResources.green05;
            this.llsTabFive.Name = "llsTabFive";
            this.llsTabFive.Size = new System.Drawing.Size(526, 314);
            this.llsTabFive.Text = "NAVIGATION";
            // 
            // llsPanelFive
            // 
            this.llsPanelFive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.llsPanelFive.Location = new System.Drawing.Point(0, 0);
            this.llsPanelFive.Name = "llsPanelFive";
            this.llsPanelFive.Size = new System.Drawing.Size(526, 314);
            this.llsPanelFive.TabIndex = 2;
            // 
            // llsTabSix
            // 
            this.llsTabSix.Controls.Add(this.llsPanelSix);
            this.llsTabSix.ImageOptions.Image = global::IxraRo.Common.ImageResources.green06;
            this.llsTabSix.Name = "llsTabSix";
            this.llsTabSix.Size = new System.Drawing.Size(526, 314);
            this.llsTabSix.Text = "NAVIGATION";
            // 
            // llsPanelSix
            // 
            this.llsPanelSix.Dock = System.Windows.Forms.DockStyle.Fill;
            this.llsPanelSix.Location = new System.Drawing.Point(0, 0);
            this.llsPanelSix.Name = "llsPanelSix";
            this.llsPanelSix.Size = new System.Drawing.Size(526, 314);
            this.llsPanelSix.TabIndex = 2;
            // 
            // llsTabSeven
            // 
            this.llsTabSeven.Controls.Add(this.llsPanelSeven);
            this.llsTabSeven.ImageOptions.Image = global::IxraRo.Common.ImageResources.green07;
            this.llsTabSeven.Name = "llsTabSeven";
            this.llsTabSeven.Size = new System.Drawing.Size(526, 314);
            this.llsTabSeven.Text = "NAVIGATION";
            // 
            // llsPanelSeven
            // 
            this.llsPanelSeven.Dock = System.Windows.Forms.DockStyle.Fill;
            this.llsPanelSeven.Location = new System.Drawing.Point(0, 0);
            this.llsPanelSeven.Name = "llsPanelSeven";
            this.llsPanelSeven.Size = new System.Drawing.Size(526, 314);
            this.llsPanelSeven.TabIndex = 2;
            // 
            // llsTabEight
            // 
            this.llsTabEight.Controls.Add(this.llsPanelEight);
            this.llsTabEight.ImageOptions.Image = global::IxraRo.Common.ImageResources.green08;
            this.llsTabEight.Name = "llsTabEight";
            this.llsTabEight.Size = new System.Drawing.Size(526, 314);
            this.llsTabEight.Text = "NAVIGATION";
            // 
            // llsPanelEight
            // 
            this.llsPanelEight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.llsPanelEight.Location = new System.Drawing.Point(0, 0);
            this.llsPanelEight.Name = "llsPanelEight";
            this.llsPanelEight.Size = new System.Drawing.Size(526, 314);
            this.llsPanelEight.TabIndex = 2;
            // 
            // TabloPage
            // 
            this.TabloPage.Controls.Add(this.UseTabloCheck);
            this.TabloPage.Controls.Add(this.clearTabloButton);
            this.TabloPage.Controls.Add(this.tabloGrid);
            this.TabloPage.ImageOptions.Image = global::IxraRo.Common.ImageResources.monitor_screen_saver;
            this.TabloPage.Name = "TabloPage";
            this.TabloPage.Size = new System.Drawing.Size(530, 366);
            this.TabloPage.Text = "Display";
            // 
            // UseTabloCheck
            // 
            this.UseTabloCheck.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.UseTabloCheck.Location = new System.Drawing.Point(3, 62);
            this.UseTabloCheck.MenuManager = this.barManager;
            this.UseTabloCheck.Name = "UseTabloCheck";
            this.UseTabloCheck.Properties.Caption = "Enable /dev/fb1";
            this.UseTabloCheck.Size = new System.Drawing.Size(140, 19);
            this.UseTabloCheck.TabIndex = 5;
            this.UseTabloCheck.CheckedChanged += new System.EventHandler(this.OnUseTabloChanged);
            // 
            // clearTabloButton
            // 
            this.clearTabloButton.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.clearTabloButton.Enabled = false;
            this.clearTabloButton.Location = new System.Drawing.Point(471, 59);
            this.clearTabloButton.Name = "clearTabloButton";
            this.clearTabloButton.Size = new System.Drawing.Size(53, 23);
            this.clearTabloButton.TabIndex = 5;
            this.clearTabloButton.Text = "Apply";
            this.clearTabloButton.Click += new System.EventHandler(this.OnClearTabloClick);
            // 
            // tabloGrid
            // 
            this.tabloGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabloGrid.DataSource = this.TabloBinding;
            this.tabloGrid.Enabled = false;
            this.tabloGrid.Location = new System.Drawing.Point(3, 89);
            this.tabloGrid.MainView = this.tabloView;
            this.tabloGrid.MenuManager = this.barManager;
            this.tabloGrid.Name = "tabloGrid";
            this.tabloGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.displayNameLookUp,
            this.orientationLookUp,
            this.swapIntervalSpinEditor,
            this.touchMaskLookUp});
            this.tabloGrid.Size = new System.Drawing.Size(521, 275);
            this.tabloGrid.TabIndex = 2;
            this.tabloGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.tabloView});
            // 
            // tabloView
            // 
            this.tabloView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.displayNameColumn,
            this.tiltRangeColumn,
            this.tiltOffsetColumn,
            this.rollRangeColumn,
            this.orientationColumn,
            this.touchMaskColumn,
            this.swapIntervalColumn});
            this.tabloView.GridControl = this.tabloGrid;
            this.tabloView.Name = "tabloView";
            this.tabloView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.tabloView.OptionsView.ShowGroupPanel = false;
            this.tabloView.OptionsView.ShowIndicator = false;
            // 
            // displayNameColumn
            // 
            this.displayNameColumn.Caption = "Display";
            this.displayNameColumn.ColumnEdit = this.displayNameLookUp;
            this.displayNameColumn.FieldName = "DisplayName";
            this.displayNameColumn.Name = "displayNameColumn";
            this.displayNameColumn.Visible = true;
            this.displayNameColumn.VisibleIndex = 0;
            // 
            // displayNameLookUp
            // 
            this.displayNameLookUp.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.displayNameLookUp.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Description", "DisplayName")});
            this.displayNameLookUp.DisplayMember = "Description";
            this.displayNameLookUp.DropDownRows = 3;
            this.displayNameLookUp.Name = "displayNameLookUp";
            this.displayNameLookUp.NullText = "";
            this.displayNameLookUp.PopupWidth = 240;
            this.displayNameLookUp.ShowFooter = false;
            this.displayNameLookUp.ShowHeader = true;
            this.displayNameLookUp.ValueMember = "index";
            // 
            // tiltRangeColumn
            // 
            this.tiltRangeColumn.AppearanceCell.Options.UseTextOptions = true;
            this.tiltRangeColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tiltRangeColumn.Caption = "TiltRange";
            this.tiltRangeColumn.FieldName = "TiltRange";
            this.tiltRangeColumn.Name = "tiltRangeColumn";
            this.tiltRangeColumn.Visible = true;
            this.tiltRangeColumn.VisibleIndex = 1;
            // 
            // tiltOffsetColumn
            // 
            this.tiltOffsetColumn.AppearanceCell.Options.UseTextOptions = true;
            this.tiltOffsetColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tiltOffsetColumn.Caption = "TiltOffset";
            this.tiltOffsetColumn.FieldName = "TiltOffset";
            this.tiltOffsetColumn.Name = "tiltOffsetColumn";
            this.tiltOffsetColumn.Visible = true;
            this.tiltOffsetColumn.VisibleIndex = 2;
            // 
            // rollRangeColumn
            // 
            this.rollRangeColumn.AppearanceCell.Options.UseTextOptions = true;
            this.rollRangeColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rollRangeColumn.Caption = "RollRange";
            this.rollRangeColumn.FieldName = "RollRange";
            this.rollRangeColumn.Name = "rollRangeColumn";
            this.rollRangeColumn.Visible = true;
            this.rollRangeColumn.VisibleIndex = 3;
            // 
            // orientationColumn
            // 
            this.orientationColumn.AppearanceCell.Options.UseTextOptions = true;
            this.orientationColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.orientationColumn.Caption = "Orientation";
            this.orientationColumn.ColumnEdit = this.orientationLookUp;
            this.orientationColumn.FieldName = "Orientation";
            this.orientationColumn.Name = "orientationColumn";
            this.orientationColumn.Visible = true;
            this.orientationColumn.VisibleIndex = 4;
            // 
            // orientationLookUp
            // 
            this.orientationLookUp.AutoHeight = false;
            this.orientationLookUp.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.orientationLookUp.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Description", "DisplayName")});
            this.orientationLookUp.DisplayMember = "Description";
            this.orientationLookUp.DropDownRows = 3;
            this.orientationLookUp.Name = "orientationLookUp";
            this.orientationLookUp.NullText = "";
            this.orientationLookUp.ShowFooter = false;
            this.orientationLookUp.ShowHeader = true;
            this.orientationLookUp.ValueMember = "index";
            // 
            // touchMaskColumn
            // 
            this.touchMaskColumn.Caption = "TouchMask";
            this.touchMaskColumn.ColumnEdit = this.touchMaskLookUp;
            this.touchMaskColumn.FieldName = "TouchMask";
            this.touchMaskColumn.Name = "touchMaskColumn";
            this.touchMaskColumn.Visible = true;
            this.touchMaskColumn.VisibleIndex = 5;
            // 
            // touchMaskLookUp
            // 
            this.touchMaskLookUp.AutoHeight = false;
            this.touchMaskLookUp.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.touchMaskLookUp.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Description", "DisplayName")});
            this.touchMaskLookUp.DisplayMember = "Description";
            this.touchMaskLookUp.DropDownRows = 3;
            this.touchMaskLookUp.Name = "touchMaskLookUp";
            this.touchMaskLookUp.NullText = "";
            this.touchMaskLookUp.ShowFooter = false;
            this.touchMaskLookUp.ShowHeader = true;
            this.touchMaskLookUp.ValueMember = "index";
            // 
            // swapIntervalColumn
            // 
            this.swapIntervalColumn.AppearanceCell.Options.UseTextOptions = true;
            this.swapIntervalColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.swapIntervalColumn.Caption = "SwapInterval";
            this.swapIntervalColumn.ColumnEdit = this.swapIntervalSpinEditor;
            this.swapIntervalColumn.FieldName = "SwapInterval";
            this.swapIntervalColumn.Name = "swapIntervalColumn";
            this.swapIntervalColumn.Visible = true;
            this.swapIntervalColumn.VisibleIndex = 6;
            // 
            // swapIntervalSpinEditor
            // 
            this.swapIntervalSpinEditor.AutoHeight = false;
            this.swapIntervalSpinEditor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.swapIntervalSpinEditor.IsFloatValue = false;
            this.swapIntervalSpinEditor.Mask.EditMask = "N00";
            this.swapIntervalSpinEditor.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.swapIntervalSpinEditor.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.swapIntervalSpinEditor.Name = "swapIntervalSpinEditor";
            // 
            // canTab
            // 
            this.canTab.Controls.Add(this.canTabs);
            this.canTab.ImageOptions.Image = global::IxraRo.Common.ImageResources.RS232;
            this.canTab.Name = "canTab";
            this.canTab.Size = new System.Drawing.Size(530, 366);
            this.canTab.Text = "Serielle Schnittstelle";
            // 
            // canTabs
            // 
            this.canTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.canTabs.Location = new System.Drawing.Point(0, 0);
            this.canTabs.Name = "canTabs";
            this.canTabs.SelectedTabPage = this.CanSettingsPage;
            this.canTabs.Size = new System.Drawing.Size(530, 366);
            this.canTabs.TabIndex = 0;
            this.canTabs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.CanSettingsPage,
            this.CanSensorsPage});
            // 
            // CanSettingsPage
            // 
            this.CanSettingsPage.Controls.Add(this.PowerCanCheck);
            this.CanSettingsPage.Controls.Add(this.canBaudLabel);
            this.CanSettingsPage.Controls.Add(this.CanBaudCombo);
            this.CanSettingsPage.ImageOptions.Image = global::IxraRo.Common.ImageResources.settings;
            this.CanSettingsPage.Name = "CanSettingsPage";
            this.CanSettingsPage.Size = new System.Drawing.Size(528, 340);
            this.CanSettingsPage.Text = "Uhr";
            // 
            // PowerCanCheck
            // 
            this.PowerCanCheck.EditValue = false;
            this.PowerCanCheck.Location = new System.Drawing.Point(3, 52);
            this.PowerCanCheck.MenuManager = this.barManager;
            this.PowerCanCheck.Name = "PowerCanCheck";
            this.PowerCanCheck.Properties.Caption = "STM32 vom RPi programmieren";
            this.PowerCanCheck.Size = new System.Drawing.Size(166, 19);
            this.PowerCanCheck.TabIndex = 5;
            this.PowerCanCheck.CheckedChanged += new System.EventHandler(this.OnPowerCanChanged);
            // 
            // canBaudLabel
            // 
            this.canBaudLabel.Location = new System.Drawing.Point(3, 26);
            this.canBaudLabel.Name = "canBaudLabel";
            this.canBaudLabel.Size = new System.Drawing.Size(131, 13);
            this.canBaudLabel.TabIndex = 2;
            this.canBaudLabel.Text = "Baudrate (Dauerbetrieb grün)";
            // 
            // CanBaudCombo
            // 
            this.CanBaudCombo.EditValue = "(verwendeter COM-Port)";
            this.CanBaudCombo.Location = new System.Drawing.Point(180, 23);
            this.CanBaudCombo.MenuManager = this.barManager;
            this.CanBaudCombo.Name = "CanBaudCombo";
            this.CanBaudCombo.Properties.Appearance.ForeColor = global::System.Drawing.Color.Green;
            this.CanBaudCombo.Properties.Appearance.Options.UseForeColor = true;
            this.CanBaudCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.CanBaudCombo.Properties.Items.AddRange(new object[] {
            "9600",
            "19200",
            "(verwendeter COM-Port)",
            "38400",
            "57600"});
            this.CanBaudCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.CanBaudCombo.Size = new System.Drawing.Size(332, 23);
            this.CanBaudCombo.TabIndex = 3;
            // 
            // CanSensorsPage
            // 
            this.CanSensorsPage.Controls.Add(this.canDdOne);
            this.CanSensorsPage.Controls.Add(this.canDdTwo);
            this.CanSensorsPage.Controls.Add(this.canDdThree);
            this.CanSensorsPage.Controls.Add(this.canDdFour);
            this.CanSensorsPage.Controls.Add(this.canDdFive);
            this.CanSensorsPage.Controls.Add(this.canDdSix);
            this.CanSensorsPage.ImageOptions.Image = global::IxraRo.Common.ImageResources.Image30x18;
            this.CanSensorsPage.Name = "CanSensorsPage";
            this.CanSensorsPage.Size = new System.Drawing.Size(528, 340);
            this.CanSensorsPage.Text = "Pro&&Pro - Mini";
            // 
            // canDdOne
            // 
            this.canDdOne.Location = new System.Drawing.Point(3, 3);
            this.canDdOne.Name = "canDdOne";
            this.canDdOne.Size = new System.Drawing.Size(244, 54);
            this.canDdOne.TabIndex = 2;
            // 
            // canDdTwo
            // 
            this.canDdTwo.Location = new System.Drawing.Point(253, 3);
            this.canDdTwo.Name = "canDdTwo";
            this.canDdTwo.Size = new System.Drawing.Size(244, 54);
            this.canDdTwo.TabIndex = 3;
            // 
            // canDdThree
            // 
            this.canDdThree.Location = new System.Drawing.Point(3, 63);
            this.canDdThree.Name = "canDdThree";
            this.canDdThree.Size = new System.Drawing.Size(244, 54);
            this.canDdThree.TabIndex = 4;
            // 
            // canDdFour
            // 
            this.canDdFour.Location = new System.Drawing.Point(253, 63);
            this.canDdFour.Name = "canDdFour";
            this.canDdFour.Size = new System.Drawing.Size(244, 54);
            this.canDdFour.TabIndex = 5;
            // 
            // canDdFive
            // 
            this.canDdFive.Location = new System.Drawing.Point(3, 123);
            this.canDdFive.Name = "canDdFive";
            this.canDdFive.Size = new System.Drawing.Size(244, 54);
            this.canDdFive.TabIndex = 6;
            // 
            // canDdSix
            // 
            this.canDdSix.Location = new System.Drawing.Point(253, 123);
            this.canDdSix.Name = "canDdSix";
            this.canDdSix.Size = new System.Drawing.Size(244, 54);
            this.canDdSix.TabIndex = 7;
            // 
            // IndicatorPage
            // 
            this.IndicatorPage.Controls.Add(this.indicatorTabs);
            this.IndicatorPage.ImageOptions.Image = global::IxraRo.Common.ImageResources.speed;
            this.IndicatorPage.Name = "IndicatorPage";
            this.IndicatorPage.Size = new System.Drawing.Size(530, 366);
            this.IndicatorPage.Text = "Weitere Sensoren";
            // 
            // indicatorTabs
            // 
            this.indicatorTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.indicatorTabs.Location = new System.Drawing.Point(0, 0);
            this.indicatorTabs.Name = "indicatorTabs";
            this.indicatorTabs.SelectedTabPage = this.ScreenPage;
            this.indicatorTabs.Size = new System.Drawing.Size(530, 366);
            this.indicatorTabs.TabIndex = 0;
            this.indicatorTabs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.ScreenPage});
            // 
            // ScreenPage
            // 
            this.ScreenPage.Controls.Add(this.screenTabs);
            this.ScreenPage.ImageOptions.Image = global::IxraRo.Common.ImageResources.monitor_screen_saver;
            this.ScreenPage.Name = "ScreenPage";
            this.ScreenPage.Size = new System.Drawing.Size(528, 340);
            this.ScreenPage.Text = "Traktion";
            // 
            // screenTabs
            // 
            this.screenTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.screenTabs.Location = new System.Drawing.Point(0, 0);
            this.screenTabs.Name = "screenTabs";
            this.screenTabs.SelectedTabPage = this.LeftSensorPage;
            this.screenTabs.Size = new System.Drawing.Size(528, 340);
            this.screenTabs.TabIndex = 0;
            this.screenTabs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.LeftSensorPage,
            this.SpeedPage,
            this.RightSensorPage});
            // 
            // LeftSensorPage
            // 
            this.LeftSensorPage.Controls.Add(this.LeftSensorItem);
            this.LeftSensorPage.Name = "LeftSensorPage";
            this.LeftSensorPage.Size = new System.Drawing.Size(526, 314);
            this.LeftSensorPage.Text = "Spot";
            // 
            // LeftSensorItem
            // 
            this.LeftSensorItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LeftSensorItem.Location = new System.Drawing.Point(0, 0);
            this.LeftSensorItem.Name = "LeftSensorItem";
            this.LeftSensorItem.Size = new System.Drawing.Size(526, 314);
            this.LeftSensorItem.TabIndex = 2;
            // 
            // SpeedPage
            // 
            this.SpeedPage.Controls.Add(this.VehicleDistanceCombo);
            this.SpeedPage.Controls.Add(this.SpeedFieldCombo);
            this.SpeedPage.Controls.Add(this.speedFieldLabel);
            this.SpeedPage.Controls.Add(this.distanceFieldLabel);
            this.SpeedPage.Name = "SpeedPage";
            this.SpeedPage.Size = new System.Drawing.Size(526, 314);
            this.SpeedPage.Text = "Status";
            // 
            // VehicleDistanceCombo
            // 
            this.VehicleDistanceCombo.EditValue = "DS18B20";
            this.VehicleDistanceCombo.Location = new System.Drawing.Point(123, 48);
            this.VehicleDistanceCombo.Name = "VehicleDistanceCombo";
            this.VehicleDistanceCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.VehicleDistanceCombo.Properties.Items.AddRange(new object[] {
            "DS18B20"});
            this.VehicleDistanceCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.VehicleDistanceCombo.Size = new System.Drawing.Size(392, 23);
            this.VehicleDistanceCombo.TabIndex = 2;
            // 
            // SpeedFieldCombo
            // 
            this.SpeedFieldCombo.EditValue = "Nein";
            this.SpeedFieldCombo.Location = new System.Drawing.Point(123, 20);
            this.SpeedFieldCombo.Name = "SpeedFieldCombo";
            this.SpeedFieldCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SpeedFieldCombo.Properties.Items.AddRange(new object[] {
            "Nein"});
            this.SpeedFieldCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.SpeedFieldCombo.Size = new System.Drawing.Size(392, 23);
            this.SpeedFieldCombo.TabIndex = 2;
            // 
            // speedFieldLabel
            // 
            this.speedFieldLabel.Appearance.Options.UseTextOptions = true;
            this.speedFieldLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.speedFieldLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.speedFieldLabel.Location = new System.Drawing.Point(3, 23);
            this.speedFieldLabel.Name = "speedFieldLabel";
            this.speedFieldLabel.Size = new System.Drawing.Size(107, 13);
            this.speedFieldLabel.TabIndex = 0;
            this.speedFieldLabel.Text = "Weitere Sensoren";
            // 
            // distanceFieldLabel
            // 
            this.distanceFieldLabel.Appearance.Options.UseTextOptions = true;
            this.distanceFieldLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.distanceFieldLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.distanceFieldLabel.Location = new System.Drawing.Point(11, 51);
            this.distanceFieldLabel.Name = "distanceFieldLabel";
            this.distanceFieldLabel.Size = new System.Drawing.Size(99, 17);
            this.distanceFieldLabel.TabIndex = 0;
            this.distanceFieldLabel.Text = "Weitere Sensoren";
            // 
            // RightSensorPage
            // 
            this.RightSensorPage.Controls.Add(this.RightSensorItem);
            this.RightSensorPage.Name = "RightSensorPage";
            this.RightSensorPage.Size = new System.Drawing.Size(526, 314);
            this.RightSensorPage.Text = "Arm";
            // 
            // RightSensorItem
            // 
            this.RightSensorItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RightSensorItem.Location = new System.Drawing.Point(0, 0);
            this.RightSensorItem.Name = "RightSensorItem";
            this.RightSensorItem.Size = new System.Drawing.Size(526, 314);
            this.RightSensorItem.TabIndex = 2;
            // 
            // StatusPage
            // 
            this.StatusPage.Controls.Add(this.modeLabel);
            this.StatusPage.Controls.Add(this.StatusTypeGroup);
            this.StatusPage.Controls.Add(this.SendStatusCheck);
            this.StatusPage.ImageOptions.Image = global::IxraRo.Common.ImageResources.preferences_contact_list;
            this.StatusPage.Name = "StatusPage";
            this.StatusPage.Size = new System.Drawing.Size(530, 366);
            this.StatusPage.Text = "Grundeinstellungen";
            // 
            // modeLabel
            // 
            this.modeLabel.Location = new System.Drawing.Point(3, 101);
            this.modeLabel.Name = "modeLabel";
            this.modeLabel.Size = new System.Drawing.Size(64, 13);
            this.modeLabel.TabIndex = 3;
            this.modeLabel.Text = "Deutsch/Eng";
            // 
            // StatusTypeGroup
            // 
            this.StatusTypeGroup.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.StatusTypeGroup.Location = new System.Drawing.Point(182, 98);
            this.StatusTypeGroup.MenuManager = this.barManager;
            this.StatusTypeGroup.Name = "StatusTypeGroup";
            this.StatusTypeGroup.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Verwende Erweitert.ini"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Verwende Erweitert_en.ini"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Verwende zufälligen Sprache")});
            this.StatusTypeGroup.Size = new System.Drawing.Size(195, 86);
            this.StatusTypeGroup.TabIndex = 2;
            // 
            // SendStatusCheck
            // 
            this.SendStatusCheck.Location = new System.Drawing.Point(3, 3);
            this.SendStatusCheck.MenuManager = this.barManager;
            this.SendStatusCheck.Name = "SendStatusCheck";
            this.SendStatusCheck.Properties.Caption = "LogBuch Datei speichern";
            this.SendStatusCheck.Size = new System.Drawing.Size(174, 19);
            this.SendStatusCheck.TabIndex = 3;
            // 
            // DevicePage
            // 
            this.DevicePage.Controls.Add(this.alertIntervalLabel);
            this.DevicePage.Controls.Add(this.AlertIntervalSpin);
            this.DevicePage.Controls.Add(this.AlertIButtonCheck);
            this.DevicePage.Controls.Add(this.DeleteTasksCheck);
            this.DevicePage.Controls.Add(this.DeletePostsCheck);
            this.DevicePage.Controls.Add(this.ShutdownCheck);
            this.DevicePage.Controls.Add(this.LockTypeCombo);
            this.DevicePage.Controls.Add(this.LockPasswordEdit);
            this.DevicePage.Controls.Add(this.removeLockButton);
            this.DevicePage.Controls.Add(this.setLockButton);
            this.DevicePage.ImageOptions.Image = global::IxraRo.Common.ImageResources.unlock;
            this.DevicePage.Name = "DevicePage";
            this.DevicePage.Size = new System.Drawing.Size(530, 366);
            this.DevicePage.Text = "Passwort";
            // 
            // alertIntervalLabel
            // 
            this.alertIntervalLabel.Location = new System.Drawing.Point(3, 166);
            this.alertIntervalLabel.Name = "alertIntervalLabel";
            this.alertIntervalLabel.Size = new System.Drawing.Size(162, 13);
            this.alertIntervalLabel.TabIndex = 2;
            this.alertIntervalLabel.Text = "Programmzeit für Passwortablauf";
            // 
            // AlertIntervalSpin
            // 
            this.AlertIntervalSpin.EditValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.AlertIntervalSpin.Enabled = false;
            this.AlertIntervalSpin.Location = new System.Drawing.Point(225, 163);
            this.AlertIntervalSpin.MenuManager = this.barManager;
            this.AlertIntervalSpin.Name = "AlertIntervalSpin";
            this.AlertIntervalSpin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.AlertIntervalSpin.Properties.IsFloatValue = false;
            this.AlertIntervalSpin.Properties.Mask.EditMask = "N00";
            this.AlertIntervalSpin.Properties.MaxValue = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.AlertIntervalSpin.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.AlertIntervalSpin.Size = new System.Drawing.Size(53, 23);
            this.AlertIntervalSpin.TabIndex = 3;
            // 
            // AlertIButtonCheck
            // 
            this.AlertIButtonCheck.Location = new System.Drawing.Point(3, 143);
            this.AlertIButtonCheck.MenuManager = this.barManager;
            this.AlertIButtonCheck.Name = "AlertIButtonCheck";
            this.AlertIButtonCheck.Properties.Caption = "Parameter speichern";
            this.AlertIButtonCheck.Size = new System.Drawing.Size(121, 19);
            this.AlertIButtonCheck.TabIndex = 4;
            this.AlertIButtonCheck.CheckedChanged += new System.EventHandler(this.OnAlertIButtonChanged);
            // 
            // DeleteTasksCheck
            // 
            this.DeleteTasksCheck.Location = new System.Drawing.Point(3, 68);
            this.DeleteTasksCheck.MenuManager = this.barManager;
            this.DeleteTasksCheck.Name = "DeleteTasksCheck";
            this.DeleteTasksCheck.Properties.Caption = "Panel";
            this.DeleteTasksCheck.Size = new System.Drawing.Size(111, 19);
            this.DeleteTasksCheck.TabIndex = 4;
            // 
            // DeletePostsCheck
            // 
            this.DeletePostsCheck.Location = new System.Drawing.Point(3, 91);
            this.DeletePostsCheck.MenuManager = this.barManager;
            this.DeletePostsCheck.Name = "DeletePostsCheck";
            this.DeletePostsCheck.Properties.Caption = "Diebstahlsicherung";
            this.DeletePostsCheck.Size = new System.Drawing.Size(137, 19);
            this.DeletePostsCheck.TabIndex = 4;
            // 
            // ShutdownCheck
            // 
            this.ShutdownCheck.Location = new System.Drawing.Point(3, 45);
            this.ShutdownCheck.MenuManager = this.barManager;
            this.ShutdownCheck.Name = "ShutdownCheck";
            this.ShutdownCheck.Properties.Caption = "Program";
            this.ShutdownCheck.Size = new System.Drawing.Size(188, 19);
            this.ShutdownCheck.TabIndex = 3;
            // 
            // LockTypeCombo
            // 
            this.LockTypeCombo.EditValue = "Nutzlos";
            this.LockTypeCombo.Location = new System.Drawing.Point(79, 3);
            this.LockTypeCombo.Name = "LockTypeCombo";
            this.LockTypeCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LockTypeCombo.Properties.Items.AddRange(new object[] {
            "Nutzlos",
            "Aktuelle Tagesfahrt",
            "Gesperrt"});
            this.LockTypeCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.LockTypeCombo.Size = new System.Drawing.Size(205, 23);
            this.LockTypeCombo.TabIndex = 2;
            // 
            // LockPasswordEdit
            // 
            this.LockPasswordEdit.Location = new System.Drawing.Point(3, 4);
            this.LockPasswordEdit.Name = "LockPasswordEdit";
            this.LockPasswordEdit.Size = new System.Drawing.Size(70, 23);
            this.LockPasswordEdit.TabIndex = 1;
            // 
            // removeLockButton
            // 
            this.removeLockButton.Location = new System.Drawing.Point(183, 191);
            this.removeLockButton.Name = "removeLockButton";
            this.removeLockButton.Size = new System.Drawing.Size(101, 23);
            this.removeLockButton.TabIndex = 0;
            this.removeLockButton.Text = "Passwort prüfen";
            this.removeLockButton.Click += new System.EventHandler(this.OnRemoveLockClick);
            // 
            // setLockButton
            // 
            this.setLockButton.Location = new System.Drawing.Point(3, 191);
            this.setLockButton.Name = "setLockButton";
            this.setLockButton.Size = new System.Drawing.Size(99, 23);
            this.setLockButton.TabIndex = 0;
            this.setLockButton.Text = "Passwort setzen";
            this.setLockButton.Click += new System.EventHandler(this.OnSetLockTypeClick);
            // 
            // mainSplitter
            // 
            this.mainSplitter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainSplitter.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.mainSplitter.Horizontal = false;
            this.mainSplitter.IsSplitterFixed = true;
            this.mainSplitter.Location = new System.Drawing.Point(0, 0);
            this.mainSplitter.Name = "mainSplitter";
            // 
            // mainSplitter.Panel1
            // 
            this.mainSplitter.Panel1.Controls.Add(this.mainTabs);
            this.mainSplitter.Panel1.Text = "Panel1";
            this.mainSplitter.Panel2.Controls.Add(this.deviceGroup);
            this.mainSplitter.Panel2.Controls.Add(this.LogList);
            this.mainSplitter.Panel2.Controls.Add(this.writeButton);
            this.mainSplitter.Panel2.Text = "Panel2";
            this.mainSplitter.Size = new System.Drawing.Size(535, 414);
            this.mainSplitter.SplitterPosition = 379;
            this.mainSplitter.TabIndex = 2;
            this.mainSplitter.Text = "splitContainerControl1";
            // 
            // deviceGroup
            // 
            this.deviceGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.deviceGroup.Controls.Add(this.serialLabel);
            this.deviceGroup.Controls.Add(this.addressLabel);
            this.deviceGroup.Controls.Add(this.firmwareLabel);
            this.deviceGroup.Controls.Add(this.versionLabel);
            this.deviceGroup.Location = new System.Drawing.Point(86, 0);
            this.deviceGroup.Name = "deviceGroup";
            this.deviceGroup.Size = new System.Drawing.Size(442, 30);
            this.deviceGroup.TabIndex = 4;
            this.deviceGroup.Text = "Log";
            // 
            // serialLabel
            // 
            this.serialLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.serialLabel.Appearance.Options.UseTextOptions = true;
            this.serialLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.serialLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.serialLabel.Location = new System.Drawing.Point(332, 15);
            this.serialLabel.Name = "serialLabel";
            this.serialLabel.Size = new System.Drawing.Size(100, 13);
            this.serialLabel.TabIndex = 0;
            this.serialLabel.Text = "Seriennummer";
            // 
            // addressLabel
            // 
            this.addressLabel.Appearance.Options.UseTextOptions = true;
            this.addressLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.addressLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.addressLabel.Location = new System.Drawing.Point(221, 15);
            this.addressLabel.Name = "addressLabel";
            this.addressLabel.Size = new System.Drawing.Size(100, 13);
            this.addressLabel.TabIndex = 0;
            this.addressLabel.Text = "Adresse";
            // 
            // firmwareLabel
            // 
            this.firmwareLabel.Location = new System.Drawing.Point(110, 15);
            this.firmwareLabel.Name = "firmwareLabel";
            this.firmwareLabel.Size = new System.Drawing.Size(10, 13);
            this.firmwareLabel.TabIndex = 0;
            this.firmwareLabel.Text = "COM";
            // 
            // versionLabel
            // 
            this.versionLabel.Location = new System.Drawing.Point(3, 15);
            this.versionLabel.Name = "versionLabel";
            this.versionLabel.Size = new System.Drawing.Size(101, 13);
            this.versionLabel.TabIndex = 0;
            this.versionLabel.Text = "DEBUG/Firmware";
            // 
            // LogList
            // 
            this.LogList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LogList.Cursor = System.Windows.Forms.Cursors.Default;
            this.LogList.Location = new System.Drawing.Point(86, 29);
            this.LogList.Name = "LogList";
            this.LogList.Size = new System.Drawing.Size(442, 2);
            this.LogList.TabIndex = 1;
            // 
            // writeButton
            // 
            this.writeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.writeButton.Enabled = false;
            this.writeButton.Location = new System.Drawing.Point(0, -1);
            this.writeButton.Name = "writeButton";
            this.writeButton.Size = new System.Drawing.Size(80, 36);
            this.writeButton.TabIndex = 0;
            this.writeButton.Text = "Get Log";
            this.writeButton.Click += new System.EventHandler(this.OnWriteClick);
            // 
            // FormConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(535, 414);
            this.Controls.Add(this.mainSplitter);
            this.Controls.Add(this.dockLeft);
            this.Controls.Add(this.dockRight);
            this.Controls.Add(this.dockBottom);
            this.Controls.Add(this.dockTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormConfig";
            this.Text = "NorraVio Config";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
            this.Load += new System.EventHandler(this.OnFormLoad);
            ((System.ComponentModel.ISupportInitialize)(this.mainTabs)).EndInit();
            this.mainTabs.ResumeLayout(false);
            this.GeneralPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.serverGroup)).EndInit();
            this.serverGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ServerUrlEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ServerPortEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gsmGroup)).EndInit();
            this.gsmGroup.ResumeLayout(false);
            this.gsmGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LoadLocYandexCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.YandexKeyEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoadGsmLocCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoadRouteCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoadTileCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UseGsmCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GsmCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.apnGroup)).EndInit();
            this.apnGroup.ResumeLayout(false);
            this.apnGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ApnEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NameEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PasswordEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PinEdit.Properties)).EndInit();
            this.PhoneBookPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.OutputCallCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PhoneGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PhoneBinding)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PhoneGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.phoneEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RandomNumberCheck.Properties)).EndInit();
            this.LoggingPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.LogCanCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logGpsExternalCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LogOneWireCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LogRs485Check.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LogCallCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LogGsmCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LogGpsInsideCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LogPostsCheck.Properties)).EndInit();
            this.FilesPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.FileTabs)).EndInit();
            this.FileTabs.ResumeLayout(false);
            this.LogFilesPage.ResumeLayout(false);
            this.Rs232FilesPage.ResumeLayout(false);
            this.GpsFilesPage.ResumeLayout(false);
            this.GsmFilesPage.ResumeLayout(false);
            this.CanFilesPage.ResumeLayout(false);
            this.matrixFilesTab.ResumeLayout(false);
            this.rs485FilesTab.ResumeLayout(false);
            this.rfidFilesTab.ResumeLayout(false);
            this.nrfFilesTab.ResumeLayout(false);
            this.oneWireTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.oneWireTabs)).EndInit();
            this.oneWireTabs.ResumeLayout(false);
            this.DallasPage.ResumeLayout(false);
            this.IButtonPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ReadAnyIButtonCheck.Properties)).EndInit();
            this.rs232Tab.ResumeLayout(false);
            this.rs232Tab.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Rs232FormatCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Rs232BaudCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Rs232ModeGroup.Properties)).EndInit();
            this.rs485Tab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rs485Tabs)).EndInit();
            this.rs485Tabs.ResumeLayout(false);
            this.Rs485SettingsPage.ResumeLayout(false);
            this.Rs485SettingsPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Rs485BaudCombo.Properties)).EndInit();
            this.LlsPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.llsTabs)).EndInit();
            this.llsTabs.ResumeLayout(false);
            this.llsTabOne.ResumeLayout(false);
            this.llsTabTwo.ResumeLayout(false);
            this.llsTabThree.ResumeLayout(false);
            this.llsTabFour.ResumeLayout(false);
            this.llsTabFive.ResumeLayout(false);
            this.llsTabSix.ResumeLayout(false);
            this.llsTabSeven.ResumeLayout(false);
            this.llsTabEight.ResumeLayout(false);
            this.TabloPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UseTabloCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabloGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabloBinding)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabloView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.displayNameLookUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orientationLookUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.touchMaskLookUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.swapIntervalSpinEditor)).EndInit();
            this.canTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.canTabs)).EndInit();
            this.canTabs.ResumeLayout(false);
            this.CanSettingsPage.ResumeLayout(false);
            this.CanSettingsPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PowerCanCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CanBaudCombo.Properties)).EndInit();
            this.CanSensorsPage.ResumeLayout(false);
            this.IndicatorPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.indicatorTabs)).EndInit();
            this.indicatorTabs.ResumeLayout(false);
            this.ScreenPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.screenTabs)).EndInit();
            this.screenTabs.ResumeLayout(false);
            this.LeftSensorPage.ResumeLayout(false);
            this.SpeedPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.VehicleDistanceCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpeedFieldCombo.Properties)).EndInit();
            this.RightSensorPage.ResumeLayout(false);
            this.StatusPage.ResumeLayout(false);
            this.StatusPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StatusTypeGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SendStatusCheck.Properties)).EndInit();
            this.DevicePage.ResumeLayout(false);
            this.DevicePage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AlertIntervalSpin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AlertIButtonCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeleteTasksCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeletePostsCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShutdownCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LockTypeCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LockPasswordEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainSplitter)).EndInit();
            this.mainSplitter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.deviceGroup)).EndInit();
            this.deviceGroup.ResumeLayout(false);
            this.deviceGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LogList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
