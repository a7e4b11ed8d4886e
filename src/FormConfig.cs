/*
 * Runs a configuration window for a controller that is reached over a USB serial port. On load it
 * fills the combo lists, groups the sensor, iButton, CAN and log-panel controls into arrays, wires
 * their read callbacks, picks the interface language from a saved state, looks for the port
 * through WMI and loads the stored configuration. Port detection opens the first USB device it
 * finds, sends an info command and turns the reply into a DeviceState through SetConnectionState.
 * On closing it stops the three background workers and closes the port. It then copies control
 * values back into the shared ConfigDevice model and writes that model and the language choice to
 * files in the program folder.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars;
using DevExpress.XtraTab;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using System.IO.Ports;
using System.IO;
using System.Collections.Generic;
using System.Reflection;
using System.ComponentModel;
using System.Management;
using System.Text;
using DevExpress.XtraGrid.Views.Grid;
using TaskInfo;
using IxraRo.Common;


namespace IxraRo
{
    /// <summary>
    /// Главная форма
    /// </summary>
    public partial class FormConfig : XtraForm
    {
        /// <summary>
        /// Set to true once DetectSerialPort opens the port itself. When no port is found later
        /// while this flag is set and the port is no longer open, the state becomes PortLost (3)
        /// rather than a plain disconnect.
        /// </summary>
        private bool wasPortOpened;

        /// <summary>
        /// Filled in OnFormLoad in reverse order, iButtonFour first. SaveSettingsToModel copies by
        /// index, so arrayConfigIButton[0] comes from iButtonFour.
        /// </summary>
        private ucIButton[] IButtonViews;
        /// <summary>
        /// Filled in a mixed order: sensors one to three, then eight down to four. The index in
        /// this array is the index in arrayConfig1Wire.
        /// </summary>
        private OneWireSensorControl[] DallasViews;
        /// <summary>
        /// Filled in reverse order, canDdSix first. Each control's ConfigIndex is set to its
        /// position here, so canDdSix gets 0.
        /// </summary>
        private CanDdConfigControl[] CanDdViews;

        /// <summary>
        /// Eight level panels. SaveSettingsToModel indexes this array up to the length of
        /// arrayConfigLls, so it must hold at least that many entries.
        /// </summary>
        private LlsPanel[] LevelPanels;
        /// <summary>
        /// The nine file panels. Each one gets a FileKind and the two serial callbacks in
        /// OnFormLoad.
        /// </summary>
        private GetLogPanel[] LogPanels;
        private BaseLanguage Language;

        /// <summary>
        /// Rows edited in the tablo grid. An empty list is stored as null in the model rather than
        /// as an empty array.
        /// </summary>
        private List<ConfigTablo> ConfigTablos;
        private List<ItemPhoneBook> PhoneBook;

        /// <summary>
        /// A fixed set of fifteen node objects, created once in the constructor.
        /// </summary>
        private NodeBase[] Nodes;

        /// <summary>
        /// Background workers for write, poll and read. Each may be null. OnFormClosing stops,
        /// detaches and clears any that exist.
        /// </summary>
        private ProgressWorker WriteWorker;
        private ProgressWorker PollWorker;
        private ProgressWorker ReadWorker;
        /// <summary>
        /// The configuration model shared by loading, saving and closing. It is replaced in
        /// OnFormLoad by the deserialized file and written back in OnFormClosing.
        /// </summary>
        private StartConfigDevice ConfigDevice;
        /// <summary>
        /// Result of the last SetConnectionState call.
        /// </summary>
        private DeviceState Device;
        /// <summary>
        /// The directory of the running assembly. Both the configuration file and the language
        /// state file are read from and written to this folder.
        /// </summary>
        private string SaveFolder;
        private IContainer components;

        private SerialPort serialPort;
        private System.Windows.Forms.Timer pollTimer;
        private XtraTabControl mainTabs;
        private XtraTabPage GeneralPage;
        private XtraTabPage LoggingPage;
        private SplitContainerControl mainSplitter;
        private SimpleButton writeButton;
        private TextEdit ServerPortEdit;
        private TextEdit ServerUrlEdit;
        private CheckEdit GsmCheck;
        private CheckEdit UseGsmCheck;
        private TextEdit PinEdit;
        private TextEdit PasswordEdit;
        private TextEdit NameEdit;
        private TextEdit ApnEdit;
        private ListBoxControl LogList;
        private LabelControl pinLabel;
        private LabelControl portLabel;
        private LabelControl urlLabel;
        private CheckEdit LogGsmCheck;
        private CheckEdit LogGpsInsideCheck;
        private CheckEdit LogPostsCheck;
        private LabelControl nameLabel;
        private LabelControl passwordLabel;
        private LabelControl apnLabel;
        private CheckEdit LogCallCheck;
        private XtraTabPage FilesPage;
        private XtraTabControl FileTabs;
        private XtraTabPage Rs232FilesPage;
        private XtraTabPage LogFilesPage;
        private XtraTabPage GpsFilesPage;
        private XtraTabPage GsmFilesPage;
        private GroupControl serverGroup;
        private GroupControl gsmGroup;
        private GroupControl apnGroup;
        private XtraTabPage DevicePage;
        private TextEdit LockPasswordEdit;
        private SimpleButton removeLockButton;
        private SimpleButton setLockButton;
        private ComboBoxEdit LockTypeCombo;
        private LabelControl firmwareLabel;
        private LabelControl versionLabel;
        private GroupControl deviceGroup;
        private LabelControl addressLabel;
        private LabelControl serialLabel;
        private XtraTabPage PhoneBookPage;
        private CheckEdit RandomNumberCheck;
        private GridControl PhoneGrid;
        private GridView PhoneGridView;
        private BindingSource PhoneBinding;
        private CheckEdit OutputCallCheck;
        private XtraTabPage matrixFilesTab;
        private GridColumn nameColumn;
        private GridColumn numberColumn;
        private RepositoryItemTextEdit phoneEditor;
        private RepositoryItemTextEdit numberEditor;
        private BarManager barManager;
        private Bar mainBar;
        private BarSubItem settingsMenu;
        private BarCheckItem russianCheckItem;
        private BarDockControl dockTop;
        private BarDockControl dockBottom;
        private BarDockControl dockLeft;
        private BarDockControl dockRight;
        private BarCheckItem englishCheckItem;
        private BarSubItem deviceMenu;
        private BarButtonItem sendItem;
        private CheckEdit LoadTileCheck;
        private CheckEdit LoadRouteCheck;
        private XtraTabControl llsTabs;
        private XtraTabPage llsTabOne;
        private XtraTabPage llsTabTwo;
        private XtraTabPage llsTabThree;
        private XtraTabPage llsTabFour;
        private XtraTabPage llsTabFive;
        private XtraTabPage llsTabSix;
        private XtraTabPage llsTabSeven;
        private XtraTabPage llsTabEight;
        private LlsPanel llsPanelOne;
        private LlsPanel llsPanelTwo;
        private LlsPanel llsPanelThree;
        private LlsPanel llsPanelFour;
        private LlsPanel llsPanelFive;
        private LlsPanel llsPanelSix;
        private LlsPanel llsPanelSeven;
        private LlsPanel llsPanelEight;
        private CheckEdit LogRs485Check;
        private BarButtonItem pollItem;
        private BarButtonItem stopItem;
        private XtraTabPage IndicatorPage;
        private XtraTabControl indicatorTabs;
        private XtraTabPage ScreenPage;
        private XtraTabPage StatusPage;
        private CheckEdit SendStatusCheck;
        private LabelControl modeLabel;
        private RadioGroup StatusTypeGroup;
        private BarButtonItem readItem;
        private GetLogPanel logPanelOne;
        private GetLogPanel logPanelTwo;
        private GetLogPanel logPanelThree;
        private GetLogPanel logPanelFour;
        private GetLogPanel logPanelFive;
        private XtraTabPage rs485FilesTab;
        private GetLogPanel logPanelSix;
        private XtraTabPage oneWireTab;
        private XtraTabControl oneWireTabs;
        private XtraTabPage DallasPage;
        private OneWireSensorControl oneWireOne;
        private OneWireSensorControl oneWireTwo;
        private OneWireSensorControl oneWireThree;
        private OneWireSensorControl oneWireFour;
        private OneWireSensorControl oneWireFive;
        private OneWireSensorControl oneWireSix;
        private OneWireSensorControl oneWireSeven;
        private OneWireSensorControl oneWireEight;
        private XtraTabPage IButtonPage;
        private CheckEdit ReadAnyIButtonCheck;
        private ucIButton iButtonOne;
        private ucIButton iButtonTwo;
        private ucIButton iButtonThree;
        private ucIButton iButtonFour;
        private CheckEdit LogOneWireCheck;
        private XtraTabControl screenTabs;
        private XtraTabPage LeftSensorPage;
        private XtraTabPage RightSensorPage;
        private ucItemSensor LeftSensorItem;
        private ucItemSensor RightSensorItem;
        private CheckEdit ShutdownCheck;
        private CheckEdit DeleteTasksCheck;
        private CheckEdit DeletePostsCheck;
        private XtraTabPage rfidFilesTab;
        private GetLogPanel logPanelSeven;
        private GridColumn checkColumn;
        private RepositoryItemCheckEdit checkEditor;
        private RepositoryItemButtonEdit buttonEditor;
        private XtraTabPage rs232Tab;
        private LabelControl rs232ModeLabel;
        private RadioGroup Rs232ModeGroup;
        private ComboBoxEdit Rs232BaudCombo;
        private LabelControl baudRateLabel;
        private ComboBoxEdit Rs232FormatCombo;
        private LabelControl formatLabel;
        private CheckEdit LoadGsmLocCheck;
        private TextEdit YandexKeyEdit;
        private HyperlinkLabelControl docLink;
        private CheckEdit LoadLocYandexCheck;
        private XtraTabPage rs485Tab;
        private XtraTabControl rs485Tabs;
        private XtraTabPage LlsPage;
        private XtraTabPage TabloPage;
        private XtraTabPage Rs485SettingsPage;
        private LabelControl baudRateRs485Label;
        private ComboBoxEdit Rs485BaudCombo;
        private GridControl tabloGrid;
        private GridView tabloView;
        private BindingSource TabloBinding;
        private GridColumn displayNameColumn;
        private GridColumn tiltRangeColumn;
        private GridColumn tiltOffsetColumn;
        private GridColumn rollRangeColumn;
        private GridColumn orientationColumn;
        private GridColumn touchMaskColumn;
        private GridColumn swapIntervalColumn;
        private RepositoryItemLookUpEdit displayNameLookUp;
        private RepositoryItemLookUpEdit orientationLookUp;
        private RepositoryItemSpinEdit swapIntervalSpinEditor;
        private RepositoryItemLookUpEdit touchMaskLookUp;
        private SimpleButton clearTabloButton;
        private CheckEdit UseTabloCheck;
        private CheckEdit logGpsExternalCheck;
        private XtraTabPage CanFilesPage;
        private GetLogPanel logPanelEight;
        private CheckEdit LogCanCheck;
        private XtraTabPage canTab;
        private XtraTabControl canTabs;
        private XtraTabPage CanSettingsPage;
        private ComboBoxEdit CanBaudCombo;
        private LabelControl canBaudLabel;
        private CheckEdit PowerCanCheck;
        private XtraTabPage nrfFilesTab;
        private GetLogPanel logPanelNine;
        private XtraTabPage SpeedPage;
        private LabelControl speedFieldLabel;
        private LabelControl distanceFieldLabel;
        private ComboBoxEdit VehicleDistanceCombo;
        private ComboBoxEdit SpeedFieldCombo;
        private XtraTabPage CanSensorsPage;
        private CanDdConfigControl canDdOne;
        private CanDdConfigControl canDdTwo;
        private CanDdConfigControl canDdThree;
        private CanDdConfigControl canDdFour;
        private CanDdConfigControl canDdFive;
        private CanDdConfigControl canDdSix;
        private CheckEdit AlertIButtonCheck;
        private SpinEdit AlertIntervalSpin;
        private LabelControl alertIntervalLabel;

        public FormConfig()
        {
            // Инициализация
            ConfigTablos = new List<ConfigTablo>();
            // The lists are created before InitializeComponent so that designer-made bindings and
            // later handlers never find them null.
            PhoneBook = new List<ItemPhoneBook>();
            Nodes = new NodeBase[]
            {
                new ServerNode(),
                new GsmNode(),
                new LoggingNode(),
                new PhoneBookNode(),
                new LlsNode(),
                new IndicatorScreenNode(),
                new StatusNode(),
                new OneWireNode(),
                new IButtonNode(),
                new DeviceNode(),
                new SerialNode(),
                new LocationNode(),
                new TabloNode(),
                new CanNode(),
                new CanSensorNode()
            };

            // Путь к папке программы
            SaveFolder = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            // Инициализация формы
            InitializeComponent();
        }

        /// <summary>
        /// Загрузка формы
        /// </summary>
        private void OnFormLoad(object sender, EventArgs e)
        {
            // The speed and distance combos are cleared and refilled on every load, so their items
            // always come from the IndicatorsScreenItem arrays and never hold duplicates.
            var speedFields = SpeedFieldCombo.Properties.Items;
            speedFields.Clear();
            speedFields.AddRange(IndicatorsScreenItem.arrayFildNameSPD);
            var distanceFields = VehicleDistanceCombo.Properties.Items;
            distanceFields.Clear();
            distanceFields.AddRange(IndicatorsScreenItem.arrayFildNameVD);

            // The order of each array decides which control maps to which slot of the model arrays
            // in SaveSettingsToModel. Reordering these lines changes which stored configuration
            // each control receives.
            IButtonViews = new[] { iButtonFour, iButtonThree, iButtonTwo, iButtonOne };
            DallasViews = new[] { oneWireOne, oneWireTwo, oneWireThree, oneWireEight, oneWireSeven, oneWireSix, oneWireFive, oneWireFour };
            LevelPanels = new LlsPanel[] { llsPanelOne, llsPanelTwo, llsPanelThree, llsPanelFour, llsPanelFive, llsPanelSix, llsPanelSeven, llsPanelEight };
            CanDdViews = new[] { canDdSix, canDdFive, canDdFour, canDdThree, canDdTwo, canDdOne };
            // The fifth entry is logPanelEight, set to CAN below. Array position and panel name do
            // not match from here on.
            LogPanels = new[] { logPanelOne, logPanelTwo, logPanelThree, logPanelFour, logPanelEight, logPanelFive, logPanelSix, logPanelSeven, logPanelNine };
            logPanelOne.SetTypeFile(FileKind.Log);
            logPanelTwo.SetTypeFile(FileKind.Rs232);
            logPanelThree.SetTypeFile(FileKind.GPS_GLONASS);
            logPanelFour.SetTypeFile(FileKind.GSM);
            logPanelEight.SetTypeFile(FileKind.CAN);
            logPanelFive.SetTypeFile(FileKind.MATRIX);
            logPanelSix.SetTypeFile(FileKind.Rs485);
            logPanelSeven.SetTypeFile(FileKind.RFID);
            logPanelNine.SetTypeFile(FileKind.NRF);

            // Gives each CAN control its position in CanDdViews: canDdSix gets 0 and canDdOne gets
            // 5.
            for (int i = 0; i < CanDdViews.Length; i++)
            {
                CanDdViews[i].ConfigIndex = i;
            }

            // Получение журналов
            foreach (GetLogPanel temp in LogPanels)
            {
                // Every log panel shares the same two serial routines, one to fetch the list of
                // logs and one to request a single entry.
                temp.LogListCallback = ReadLogList;
                temp.LogEntryCallback = SendParamLogCommand;
            }
            // Чтение адреса 1-Wire для DS18B20
            foreach (OneWireSensorControl temp in DallasViews)
            {
                // DS18B20 sensors and iButtons both fetch their address through the same
                // Read1WireAddress routine.
                temp.ValueProvider = Read1WireAddress;
            }
            // Чтение адреса 1-Wire для iButton
            foreach (ucIButton temp in IButtonViews)
            {
                temp.textProvider = Read1WireAddress;
            }

            // Определяем тип языка интерфейса - русский или английский
            if (BaseLanguage.ReadState(SaveFolder) == 0)
            {
                Language = new RussianLanguage();
                russianCheckItem.Checked = true;
            }
            else
            {
                Language = new DefaultLanguage();
                englishCheckItem.Checked = true;
            }

            // Language must be assigned before this point, because ApplyLanguage and
            // DetectSerialPort both read its strings.
            ApplyLanguage(); // Обновить графический интерфейс
            DetectSerialPort();
            // The timer starts only after the first synchronous port detection has run.
            pollTimer.Enabled = true;
            // Чтение конфигурации контроллера
            ConfigDevice = StartConfigDevice.DeSerializeNavigator(Path.Combine(SaveFolder, StartConfigDevice.nameFile));
            LoadSettingsToForm();

            // The handlers are attached only after the initial Checked value is set above, so
            // loading the saved language does not fire SwitchLanguage.
            russianCheckItem.CheckedChanged += SwitchLanguage;
            englishCheckItem.CheckedChanged += SwitchLanguage;
        }

        /// <summary>
        /// Обновить COM-порт
        /// </summary>
        private void DetectSerialPort()
        {
            // WMI query over plug-and-play devices whose error code is 0, meaning devices Windows
            // reports as working.
            string hardwareExpression = @"SELECT * FROM Win32_PnPEntity WHERE ConfigManagerErrorCode = 0"; // хардварное выражение
            // The caption prefix comes from the current language object, so matching depends on
            // the language selected in OnFormLoad.
            string serialPortCaption = Language._INFO_COM_PORT_KNOW; // Заголовок серийного порта...
            string portName = string.Empty;
            try
            {
                ManagementObjectSearcher objManage = new ManagementObjectSearcher(hardwareExpression);
                foreach (ManagementObject currentObj in objManage.Get())
                {
                    // IsKnow and name are reset for each device, so a name found on one device is
                    // never credited to another.
                    bool IsKnow = false;
                    string name = string.Empty;

                    // Each device is dumped as MOF text and scanned line by line. A DeviceID line
                    // containing USB marks the device, and a line starting with the caption
                    // supplies the name inside the brackets, from "COM" up to the following ")".
                    foreach (string item in currentObj.GetText(TextFormat.Mof).Split(new char[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        if (item.StartsWith(@"DeviceID = "))
                        {
                            if (item.Contains(@"USB"))
                            {
                                IsKnow = true;
                            }
                        }
                        else
                        {
                            if (item.StartsWith(serialPortCaption))
                            {
                                // Example: a caption line ending in "(COM3)" gives an indexStart
                                // at the bracket. Substring then returns "COM3", the text between
                                // the brackets.
                                int indexStart = item.IndexOf("(COM");
                                int indexEnd = item.IndexOf(")", indexStart);
                                name = item.Substring(indexStart + 1, indexEnd - indexStart - 1);
                            }
                        }
                    }
                    // The first matching USB device ends the search. Its name may still be empty
                    // if none of its lines started with the caption, and then the disconnected
                    // branch below is taken.
                    if (IsKnow == true)
                    {
                        portName = name;
                        break;
                    }
                }
            }
            catch (Exception e)
            {
                // WMI failures are listed in LogList instead of being raised. portName stays
                // empty, so the code continues as if no device were present.
                LogList.Items.Add(e.Message);
            }

            // An empty or short name takes the disconnected branch below; "COM1" is the shortest
            // port name.
            if (portName.Length > 3)
            {
                try
                {
                    // An open port with the same name is left as it is. A different name closes
                    // the port and sets state 0. The new port is opened only by a later call, when
                    // IsOpen is false.
                    if (serialPort.IsOpen == true)
                    {
                        if (serialPort.PortName != portName)
                        {
                            Text = Language.Text123;
                            wasPortOpened = false;
                            SetConnectionState(0);
                            serialPort.Close();
                        }
                        UpdateControlState();
                    }
                    else
                    {
                        // The port name can only be assigned while the port is closed, which is
                        // why it is set in this branch before Open.
                        serialPort.PortName = portName;
                        serialPort.Open();
                        UpdateControlState();
                        Text = Language.Text123 + " - " + portName;
                        wasPortOpened = true;

                        #region Запрос информации о Контроллере

                        try
                        {
                            // The command string is turned into bytes with code page 1252, one
                            // byte per character, before it is written to the port.
                            byte[] command = System.Text.Encoding.GetEncoding(1252).GetBytes(ComEvents.COMMAND_INFO);
                            serialPort.Write(command, 0, command.Length);
                            // ReadLine blocks until a newline arrives or the port's ReadTimeout
                            // expires. A timeout raises an exception and lands in the catch below
                            // with state 2.
                            string answer = serialPort.ReadLine();
                            if (answer.StartsWith(ComEvents.COMMAND_INFO_FIRMWARE))
                            {
                                // Example: a reply of the form prefix:1.0.5:text gives version
                                // "1.0.5" and firmware "text". Part [2] of the version, 5, becomes
                                // the device type passed to SetConnectionState, which gives
                                // DeviceType5.
                                string[] fields = answer.Split(new char[] { ':' });

                                string version = fields[1];
                                versionLabel.Text = version;
                                firmwareLabel.Text = fields[2];

                                string[] versionParts = version.Split(new char[] { '.' });
                                int typeDevice = Int32.Parse(versionParts[2]);

                                SetConnectionState(typeDevice);
                            }
                            else // Получен отказ
                            {
                                // A reply without the firmware prefix counts as access denied (1),
                                // and the user is shown the Text137 message.
                                SetConnectionState(1);

                                XtraMessageBox.Show(this, Language.Text137);
                            }
                        }
                        catch (Exception)
                        {
                            // Any failure while writing, reading or parsing the reply, such as a
                            // short reply or a non-numeric version part, is reported as no answer
                            // (2).
                            SetConnectionState(2);

                            XtraMessageBox.Show(this, Language.Text137);
                        }

                        #endregion
                    }
                }
                catch (Exception e)
                {
                    // Errors while opening or closing the port are only logged to LogList. The
                    // connection state is left as it was before the failure.
                    LogList.Items.Add(e.Message);
                }
            }
            else
            {
                try
                {
                    // Three cases when no device is found. If the port is still open, it is closed
                    // with state 0. If it was opened earlier but is already closed, the state is
                    // PortLost (3). Otherwise nothing changes but the control state.
                    if (serialPort.IsOpen == true)
                    {
                        Text = Language.Text123;
                        SetConnectionState(0);
                        wasPortOpened = false;
                        serialPort.Close();
                    }
                    else if (wasPortOpened == true)
                    {
                        Text = Language.Text123;
                        SetConnectionState(3);
                        wasPortOpened = false;
                    }
                    UpdateControlState();
                }
                catch (Exception e)
                {
                    LogList.Items.Add(e.Message);
                }
            }
        }

        /// <summary>
        /// Состояние соединения с контроллером
        /// </summary>
        /// <param name="answer">Ответ контроллера или тип устройства</param>
        private void SetConnectionState(int answer)
        {
            // Values 0 to 3 are status codes set by DetectSerialPort. Values 4 and up are device
            // types parsed from the firmware version. Anything at or below 0 means disconnected,
            // and anything above 7 means DeviceTypeOther.
            if (answer <= 0)
            {
                // Only the disconnected case resets the version and firmware labels. The other
                // states keep whatever the labels last showed.
                Device = DeviceState.Disconnected;
                firmwareLabel.Text = Language.Text122;
                versionLabel.Text = Language.Text122;
            }
            else if (answer <= 1)
            {
                Device = DeviceState.AccessDenied;
            }
            else if (answer <= 2)
            {
                Device = DeviceState.NoAnswer;
            }
            else if (answer <= 3)
            {
                Device = DeviceState.PortLost;
            }
            else if (answer <= 4)
            {
                Device = DeviceState.DeviceType4;
            }
            else if (answer <= 5)
            {
                Device = DeviceState.DeviceType5;
            }
            else if (answer <= 6)
            {
                Device = DeviceState.DeviceType6;
            }
            else if (answer <= 7)
            {
                Device = DeviceState.DeviceType7;
            }
            else
            {
                Device = DeviceState.DeviceTypeOther;
            }
        }

        /// <summary>
        /// Обработчик закрития формы
        /// </summary>
        /// <param name="sender">Отправитель</param>
        /// <param name="e">Параметры события</param>
        private void OnFormClosing(object sender, FormClosingEventArgs e)
        {
            // Each worker is stopped before its handlers are removed. Removing with a new delegate
            // works because delegates with the same target and method compare equal. Clearing the
            // field lets a second close skip this block.
            if (WriteWorker != null)
            {
                WriteWorker.Stop();
                WriteWorker.DoWork -= new System.ComponentModel.DoWorkEventHandler(WriteWork);
                WriteWorker.ProgressChanged -= new System.ComponentModel.ProgressChangedEventHandler(OnWriteProgress);
                WriteWorker.RunWorkerCompleted -= new System.ComponentModel.RunWorkerCompletedEventHandler(OnWriteCompleted);
                WriteWorker = null;
            }
            if (PollWorker != null)
            {
                PollWorker.Stop();
                PollWorker.DoWork -= new System.ComponentModel.DoWorkEventHandler(PollWork);
                PollWorker.ProgressChanged -= new System.ComponentModel.ProgressChangedEventHandler(OnPollProgress);
                PollWorker.RunWorkerCompleted -= new System.ComponentModel.RunWorkerCompletedEventHandler(OnPollingCompleted);
                PollWorker = null;
            }
            if (ReadWorker != null)
            {
                ReadWorker.Stop();
                ReadWorker.DoWork -= new DoWorkEventHandler(ReadWork);
                ReadWorker.ProgressChanged -= new ProgressChangedEventHandler(OnReadProgress);
                ReadWorker.RunWorkerCompleted -= new RunWorkerCompletedEventHandler(OnReadCompleted);
                ReadWorker = null;
            }
            // Errors on closing the port are ignored so that saving the settings below still runs.
            try
            {
                if (serialPort.IsOpen)
                {
                    serialPort.Close();
                }
            }
            catch (Exception)
            {
            }
            // Control values must be copied into ConfigDevice before serializing, or the file
            // would hold the configuration as it was loaded.
            SaveSettingsToModel();

            // Сохранить файл конфигурации
            StartConfigDevice.SerializeNavigator(ConfigDevice, Path.Combine(SaveFolder, StartConfigDevice.nameFile));
            // Сохранить в файл данную о языке приложения
            BaseLanguage.WriteState(SaveFolder, Language.State);
        }

        /// <summary>
        /// Обновить информацию
        /// </summary>
        private void SaveSettingsToModel()
        {
            {
                ConfigDevice.urlSerever = ServerUrlEdit.Text;
                int temp;
                // The server port is updated only when the text parses as an int. Otherwise the
                // value already in the model is kept.
                if (int.TryParse(ServerPortEdit.Text, out temp)) ConfigDevice.portSerever = temp;
                ConfigDevice.apn = ApnEdit.Text;
                ConfigDevice.name = NameEdit.Text;
                ConfigDevice.password = PasswordEdit.Text;
                ConfigDevice.pin = PinEdit.Text;
                ConfigDevice.IsGsm = GsmCheck.Checked;
                ConfigDevice.IsLoadTile = LoadTileCheck.Checked;
                ConfigDevice.IsLoadRoute = LoadRouteCheck.Checked;
                ConfigDevice.IsUseGsm = UseGsmCheck.Checked;
                ConfigDevice.IsLogPosts = LogPostsCheck.Checked;
                ConfigDevice.IsLogGpsInside = LogGpsInsideCheck.Checked;
                ConfigDevice.IsLogGpsExternal = logGpsExternalCheck.Checked;
                ConfigDevice.IsLogGsm = LogGsmCheck.Checked;
                ConfigDevice.IsLogCall = LogCallCheck.Checked;
                ConfigDevice.IsLogRs485 = LogRs485Check.Checked;
                // ToArray makes a new array, so later edits to the PhoneBook list do not change
                // the stored array length. The items themselves are the same objects.
                ConfigDevice.arrayItemPhoneBook = PhoneBook.ToArray();
                ConfigDevice.IsRandomNumber = RandomNumberCheck.Checked;
                ConfigDevice.IsOutputCall = OutputCallCheck.Checked;
                // The loop bounds come from the model arrays, not from the view arrays, so each
                // view array must be at least as long as its model array.
                for (int i = 0; i < ConfigDevice.arrayConfigLls.Length; i = i + 1)
                {
                    ConfigDevice.arrayConfigLls[i] = LevelPanels[i].GetConfig();
                }
                ConfigDevice.indicatorsScreenParamMain.leftIndicatorsScreenItem = LeftSensorItem.GetSelectedItem();
                ConfigDevice.indicatorsScreenParamMain.rightIndicatorsScreenItem = RightSensorItem.GetSelectedItem();
                ConfigDevice.IsSendDataChangeStatus = SendStatusCheck.Checked;
                // SelectedIndex is cast straight to the enum. With no selection, -1 is stored as
                // the enum value.
                ConfigDevice.typeStatusList = (TypeStatusList)StatusTypeGroup.SelectedIndex;
                for (int i = 0; i < ConfigDevice.arrayConfig1Wire.Length; i++)
                {
                    ConfigDevice.arrayConfig1Wire[i] = DallasViews[i].BuildConfig();
                }

                for (int i = 0; i < ConfigDevice.arrayConfigIButton.Length; i++)
                {
                    // Because IButtonViews is reversed, slot 0 is filled from iButtonFour and slot
                    // 3 from iButtonOne.
                    ConfigDevice.arrayConfigIButton[i] = IButtonViews[i].BuildConfig();
                }
                ConfigDevice.IsReadAnyIButton = ReadAnyIButtonCheck.Checked;
                ConfigDevice.IsLogOneWire = LogOneWireCheck.Checked;
                ConfigDevice.AllowPossibilityDeviceShutdown = ShutdownCheck.Checked;
                ConfigDevice.IsDeletePosts = DeletePostsCheck.Checked;
                ConfigDevice.IsDeleteTasks = DeleteTasksCheck.Checked;
                ConfigDevice.typeRS232Mode = (TypeRS232Mode)Rs232ModeGroup.SelectedIndex;
                // Convert.ToInt32 turns a null EditValue into 0. A numeric string such as "9600"
                // is parsed into 9600.
                ConfigDevice.BaudRateRS232 = Convert.ToInt32(Rs232BaudCombo.EditValue);
                ConfigDevice.FormatRS232 = Rs232FormatCombo.SelectedIndex;
                ConfigDevice.IsLoadGsmLoc = LoadGsmLocCheck.Checked;
                ConfigDevice.apiKeyYandexLocator = YandexKeyEdit.Text;
                ConfigDevice.IsLoadLocToYandex = LoadLocYandexCheck.Checked;

                ConfigDevice.BaudRateRS485 = Convert.ToInt32(Rs485BaudCombo.EditValue);

                // An empty tablo list is stored as null rather than as an empty array.
                ConfigDevice.arrayConfigTablo = ConfigTablos.Count > 0 ? ConfigTablos.ToArray() : null;
                ConfigDevice.IsUseTablo = UseTabloCheck.Checked;

                ConfigDevice.IsLogCan = LogCanCheck.Checked;
                // The CAN combo holds the rate in thousands: a value of 250 is stored as 250000.
                ConfigDevice.BaudRateCAN = Convert.ToUInt32(CanBaudCombo.EditValue) * 1000;
                ConfigDevice.IsPowerCan = PowerCanCheck.Checked;

                // The as cast yields null when EditValue is not a string, for example when nothing
                // is selected.
                ConfigDevice.indicatorsScreenParamMain.fildNameSpeed = SpeedFieldCombo.EditValue as string; // Имя ПГП скорости
                ConfigDevice.indicatorsScreenParamMain.fildNameVehicleDistance = VehicleDistanceCombo.EditValue as string; // Имя ПГП дистанции


                // All six CAN controls are saved in CanDdViews order, so the first element comes
                // from canDdSix, matching its ConfigIndex of 0.
                List<ConfigCanDd> configCanDds = new List<ConfigCanDd>();
                for (int i = 0; i < CanDdViews.Length; i++)
                {
                    configCanDds.Add(CanDdViews[i].SaveConfig());
                }
                ConfigDevice.ArrayConfigCanDd = configCanDds.ToArray();
                ConfigDevice.IsAlertIButton = AlertIButtonCheck.Checked;
                // The spin value is converted to an int by Convert.ToInt32, which rounds a
                // fractional value to the nearest whole number.
                ConfigDevice.IntervalAlertIButton = Convert.ToInt32(AlertIntervalSpin.Value);
            }
        }
    } // public partial class FormConfig : XtraForm
} // namespace IxraRo
