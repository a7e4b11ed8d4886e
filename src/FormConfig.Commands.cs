/*
 * Fills the configuration form from the device model `ConfigDevice` and exchanges commands with
 * the device over the shared `serialPort`, writing results and errors to `LogList`. Writing runs
 * on a `ProgressWorker`: the form values are first copied into the model, then `WriteWork` passes
 * a snapshot of the model to each node in turn on a background thread. Reading a file list,
 * reading a file and setting or removing the settings lock run synchronously on the UI thread.
 * Each of these sends a Windows-1251 "AT^l…" line with the password from `LockPasswordEdit` and
 * treats a reply starting with "А" as acceptance. The last few handlers enable or disable controls
 * and filter keystrokes.
 */
using IxraRo.Common;
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;
using TaskInfo;

namespace IxraRo {
    /// <summary>
    /// Класс главного окна
    /// </summary>
    public partial class FormConfig : XtraForm {
        /// <summary>
        /// Заполнить элементы формы из конфигурации устройства
        /// </summary>
        private void LoadSettingsToForm() {
            // Every editor is overwritten from `ConfigDevice`, so form edits not yet saved into
            // the model are lost when this runs.
            ServerUrlEdit.Text = ConfigDevice.urlSerever;
            ServerPortEdit.Text = ConfigDevice.portSerever.ToString();
            ApnEdit.Text = ConfigDevice.apn;

            NameEdit.Text = ConfigDevice.name;
            PasswordEdit.Text = ConfigDevice.password;
            PinEdit.Text = ConfigDevice.pin;

            GsmCheck.Checked = ConfigDevice.IsGsm;
            LoadTileCheck.Checked = ConfigDevice.IsLoadTile;
            LoadRouteCheck.Checked = ConfigDevice.IsLoadRoute;

            UseGsmCheck.Checked = ConfigDevice.IsUseGsm;

            LogPostsCheck.Checked = ConfigDevice.IsLogPosts;
            LogGpsInsideCheck.Checked = ConfigDevice.IsLogGpsInside;
            logGpsExternalCheck.Checked = ConfigDevice.IsLogGpsExternal;
            LogGsmCheck.Checked = ConfigDevice.IsLogGsm;
            LogCallCheck.Checked = ConfigDevice.IsLogCall;
            LogRs485Check.Checked = ConfigDevice.IsLogRs485;


            LockPasswordEdit.Text = ConfigDevice.passwordLockSettings;
            // The enum value is used directly as the combo index, so the order of the enum members
            // and of the combo items must match; the same holds for `StatusTypeGroup` and
            // `Rs232ModeGroup` below.
            LockTypeCombo.SelectedIndex = (int)ConfigDevice.lockTypeSettings;

            // Добавить элементы телефонной книги
            if (ConfigDevice.arrayItemPhoneBook != null) {
                // The same `PhoneBook` list instance is refilled, so the grid edits a copy of the
                // model's array rather than the array itself; a null array leaves the book empty.
                PhoneBook.Clear();
                PhoneBook.AddRange(ConfigDevice.arrayItemPhoneBook);
            } else { PhoneBook.Clear(); }
            // Setting the data source to null before reassigning the same list makes the binding
            // reset, so the grid shows the new contents.
            PhoneBinding.DataSource = null;
            PhoneBinding.DataSource = PhoneBook;

            RandomNumberCheck.Checked = ConfigDevice.IsRandomNumber;
            OutputCallCheck.Checked = ConfigDevice.IsOutputCall;

            // Опрос входов/выходов
            for (int i = 0; i < ConfigDevice.arrayConfigLls.Length; i++) { LevelPanels[i].SetConfig(ConfigDevice.arrayConfigLls[i]); }

            #region Опрос ЖКИ экрана
            LeftSensorItem.SetSelectedItem(ConfigDevice.indicatorsScreenParamMain.leftIndicatorsScreenItem);
            RightSensorItem.SetSelectedItem(ConfigDevice.indicatorsScreenParamMain.rightIndicatorsScreenItem);
            #endregion

            SendStatusCheck.Checked = ConfigDevice.IsSendDataChangeStatus;
            StatusTypeGroup.SelectedIndex = (int)ConfigDevice.typeStatusList;

            // Опрос 1-Wire          
            for (int i = 0; i < ConfigDevice.arrayConfig1Wire.Length; i++) { DallasViews[i].LoadConfig(ConfigDevice.arrayConfig1Wire[i]); }
            for (int i = 0; i < ConfigDevice.arrayConfigIButton.Length; i++) { IButtonViews[i].LoadConfig(ConfigDevice.arrayConfigIButton[i]); }


            // CAN configurations are placed by their own `indexAg` rather than by array position,
            // and any with an index past the end of `CanDdViews` are skipped.
            for (int i = 0; i < ConfigDevice.ArrayConfigCanDd.Length; i++) {
                int index = ConfigDevice.ArrayConfigCanDd[i].indexAg;
                if (index < CanDdViews.Length) { CanDdViews[index].LoadConfig(ConfigDevice.ArrayConfigCanDd[i]); }
            }

            ReadAnyIButtonCheck.Checked = ConfigDevice.IsReadAnyIButton;
            LogOneWireCheck.Checked = ConfigDevice.IsLogOneWire;

            ShutdownCheck.Checked = ConfigDevice.AllowPossibilityDeviceShutdown;
            DeletePostsCheck.Checked = ConfigDevice.IsDeletePosts;
            DeleteTasksCheck.Checked = ConfigDevice.IsDeleteTasks;

            #region RS-232/RS-485
            Rs232ModeGroup.SelectedIndex = (int)ConfigDevice.typeRS232Mode;
            Rs232BaudCombo.EditValue = ConfigDevice.BaudRateRS232;
            Rs232FormatCombo.SelectedIndex = ConfigDevice.FormatRS232;
            #endregion
            LoadGsmLocCheck.Checked = ConfigDevice.IsLoadGsmLoc;
            YandexKeyEdit.Text = ConfigDevice.apiKeyYandexLocator;
            LoadLocYandexCheck.Checked = ConfigDevice.IsLoadLocToYandex;
            Rs485BaudCombo.EditValue = ConfigDevice.BaudRateRS485;

            #region Табло

            ConfigTablos.Clear();
            if (ConfigDevice.arrayConfigTablo != null) { ConfigTablos.AddRange(ConfigDevice.arrayConfigTablo); }
            TabloBinding.DataSource = null;
            TabloBinding.DataSource = ConfigTablos;             // задание источника данных                        

            UseTabloCheck.Checked = ConfigDevice.IsUseTablo;
            LogCanCheck.Checked = ConfigDevice.IsLogCan;
            // The stored rate is divided by 1000 for the combo; for example, 250000 is shown as
            // 250.
            CanBaudCombo.EditValue = ConfigDevice.BaudRateCAN / 1000;
            PowerCanCheck.Checked = ConfigDevice.IsPowerCan;
            SpeedFieldCombo.EditValue = ConfigDevice.indicatorsScreenParamMain.fildNameSpeed;
            VehicleDistanceCombo.EditValue = ConfigDevice.indicatorsScreenParamMain.fildNameVehicleDistance;
            AlertIButtonCheck.Checked = ConfigDevice.IsAlertIButton;
            AlertIntervalSpin.Value = ConfigDevice.IntervalAlertIButton;

            #endregion
        }

        /// <summary>
        /// Событие таймера опроса порта
        /// </summary>
        private void OnPollTimerTick(object sender, EventArgs e) {
            // Each tick checks the serial port again.
            DetectSerialPort();
        }

        /// <summary>
        /// Событие кнопки запуска обмена с устройством
        /// </summary>
        private void OnWriteClick(object sender, EventArgs e) {
            // The form values must reach the model before `StartWrite`, because `StartWrite`
            // builds its snapshot from `ConfigDevice`.
            SaveSettingsToModel();
            StartWrite();
        }

        /// <summary>
        /// Запуск фонового обмена с устройством через порт
        /// </summary>   
        private void StartWrite() {
            // A new worker is created for each write, and its handlers are attached before `Start`
            // is called. Cancellation is turned off, so the only way to stop early is the worker's
            // own stop request, which `WriteWork` checks between nodes.
            WriteWorker = new ProgressWorker();
            WriteWorker.WorkerSupportsCancellation = false;
            WriteWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(WriteWork);
            WriteWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(OnWriteProgress);
            WriteWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(OnWriteCompleted);

            // Everything the background thread needs, including the lock password text, is
            // collected here on the UI thread, so `WriteWork` never reads a control.
            StartConfigDevice config = new StartConfigDevice(ConfigDevice);
            WriteWorker.Start(new ConnectionContext(config, serialPort, Device, LockPasswordEdit.Text, Nodes, Language), 0);

            // The log is cleared after the worker starts. Progress messages arrive through the
            // message loop, so none are lost by this order.
            LogList.Items.Clear();
            UpdateControlState();
        }

        /// <summary>
        /// The worker field is cleared before the controls are refreshed. A confirmation to send a
        /// message is offered only when every node reported success.
        /// </summary>
        private void OnWriteCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e) {
            WriteWorker = null;
            UpdateControlState();
            WriteResult state = e.Result as WriteResult;
            if (state != null) {
                if (state.AllWritten) {
                    DialogResult answer = XtraMessageBox.Show(this, Language.Text179, Language.Text178, MessageBoxButtons.OKCancel);
                    if (answer == DialogResult.OK) { SendMessage(); }
                }
            }
        }

        /// <summary>
        /// Only progress values above zero carry a message; `WriteWork` reports its exceptions with
        /// 1. Selecting the last item keeps the newest line in view.
        /// </summary>
        private void OnWriteProgress(object sender, System.ComponentModel.ProgressChangedEventArgs e) {
            if (e.ProgressPercentage > 0) {
                LogList.Items.Add(e.UserState as string);

                LogList.SelectedIndex = LogList.Items.Count - 1;
            }
        }

        /// <summary>
        /// Runs on the worker thread. It writes the nodes in array order and stops at the first
        /// node whose `Write` returns false. If the port is closed, nothing is sent and the result
        /// stays not written, with no message.
        /// </summary>
        private void WriteWork(object sender, System.ComponentModel.DoWorkEventArgs e) {
            ProgressWorker worker = sender as ProgressWorker;
            ConnectionContext context = e.Argument as ConnectionContext;
            WriteResult result = new WriteResult();

            try {
                SerialPort port = context.Port;
                StartConfigDevice config = context.Config;

                if (port.IsOpen) {
                    port.DiscardInBuffer();
                    port.DiscardOutBuffer();

                    NodeBase[] items = context.Nodes;
                    DeviceState device = context.Device;
                    string password = context.Password;
                    BaseLanguage language = context.Language;
                    // One receive buffer, the size of the port's read buffer, is shared by all
                    // nodes.
                    byte[] buffer = new byte[port.ReadBufferSize];

                    int i = 0;
                    for (; i < items.Length; i++) {
                        if (worker.IsStopRequested()) { break; }
                        if (!items[i].Write(device, password, port, config, worker, language, buffer)) {
                            break;
                        }
                    }
                    // The exchange counts as complete only when every node ran. A cancellation
                    // request or a failed node leaves i short and AllWritten false.
                    if (i == items.Length) { result.AllWritten = true; }
                }
            } catch (Exception ex) {
                // The exception text goes to the log through the progress event, because this
                // thread must not touch `LogList`.
                worker.ReportProgress(1, ex.Message);
            }

            // A result is always set, including after an exception, so the completion handler
            // always receives a WriteResult.
            e.Result = result;
        }

        /// <summary>
        /// Функция чтения параметра по команде
        /// </summary>
        /// <param name="_fileName"></param>
        /// <param name="paramType">0-Log params; 1-Log1Wire; 2-Sensor1Wire; 3-IButtonParameters; 4-ListIButton; 5-RecordersAuto; 6-KontaktDallas; 7-CanConfig; 8-TabloParams</param>
        /// <param name="password"></param>
        private void SendParameterCommand(string _fileName, FileKind paramType, string password) {
            // The command is built as "AT^l<n>|password|fileName\n", with n from 0 for LogParams
            // to 8 for TabloParams. For example, TabloParams with password "pwd" and file "t.cfg"
            // sends "AT^l8|pwd|t.cfg\n".
            LogList.Items.Clear();
            try {
                if (serialPort.IsOpen) {
                    serialPort.DiscardInBuffer();
                    serialPort.DiscardOutBuffer();

                    byte[] bytes = null;
                    switch (paramType) {
                        case FileKind.TabloParams:
                            bytes = Encoding.GetEncoding(1251).GetBytes("AT^l8|" + password + "|" + _fileName + "\n");
                            break;
                        case FileKind.CanConfig:
                            bytes = Encoding.GetEncoding(1251).GetBytes("AT^l7|" + password + "|" + _fileName + "\n");
                            break;
                        case FileKind.KontaktDallas:
                            bytes = Encoding.GetEncoding(1251).GetBytes("AT^l6|" + password + "|" + _fileName + "\n");
                            break;
                        case FileKind.RecordersAuto:
                            bytes = Encoding.GetEncoding(1251).GetBytes("AT^l5|" + password + "|" + _fileName + "\n");
                            break;
                        case FileKind.ListIButton:
                            bytes = Encoding.GetEncoding(1251).GetBytes("AT^l4|" + password + "|" + _fileName + "\n");
                            break;
                        case FileKind.IButtonParameters:
                            bytes = Encoding.GetEncoding(1251).GetBytes("AT^l3|" + password + "|" + _fileName + "\n");
                            break;
                        case FileKind.Sensor1Wire:
                            bytes = Encoding.GetEncoding(1251).GetBytes("AT^l2|" + password + "|" + _fileName + "\n");
                            break;
                        case FileKind.Log1Wire:
                            bytes = Encoding.GetEncoding(1251).GetBytes("AT^l1|" + password + "|" + _fileName + "\n");
                            break;
                        case FileKind.LogParams:
                            bytes = Encoding.GetEncoding(1251).GetBytes("AT^l0|" + password + "|" + _fileName + "\n");
                            break;
                    }
                    // A kind not listed in the switch sends nothing, yet the code still waits in
                    // `ReadLine`. A read timeout there throws, and the handler below logs the
                    // message.
                    if (bytes != null) { serialPort.Write(bytes, 0, bytes.Length); }

                    string data = serialPort.ReadLine();
                    // An accepted reply has the form "А <length>", so "А 1024" allocates a
                    // 1024-byte buffer. A missing or non-numeric length throws and is logged.
                    if (data.StartsWith("А")) {
                        string[] parts = data.Split(new char[] { ' ' });
                        long length = long.Parse(parts[1]);
                        byte[] fileBuffer = new byte[length];
                        System.Diagnostics.Stopwatch stopWatch = System.Diagnostics.Stopwatch.StartNew();
                        int readCount = 0;
                        bool waiting = true;
                        // The `waiting` flag is cleared on the first pass. If no data is waiting
                        // at that moment, the stopwatch restarts, so the read window is about 5000
                        // ms from the first check. After that, the loop polls `BytesToRead` until
                        // the buffer is full or the time runs out.
                        while (waiting || stopWatch.ElapsedMilliseconds < 5000) {
                            int available = serialPort.BytesToRead;
                            if (available > 0) {
                                waiting = false;
                                // Each read is capped at the bytes still missing, so extra bytes
                                // from the port are never written past the end of `fileBuffer`.
                                int readBytes = serialPort.Read(fileBuffer, readCount, (int)Math.Min(available, length - readCount));
                                readCount += readBytes;
                                if (readCount == length) { break; }
                            } else {
                                if (waiting) {
                                    waiting = false;
                                    stopWatch = System.Diagnostics.Stopwatch.StartNew();
                                }
                            }
                        }

                        // A transfer that ends short of the announced length saves nothing and
                        // adds no log line.
                        if (readCount == length) {
                            // The reply's file name is checked before any file is created. A name
                            // that would land outside `SaveFolder` is reported with the same
                            // message as a refused command.
                            string targetPath = ResolvePathInFolder(SaveFolder, _fileName);
                            if (targetPath != null) {
                                // `FileMode.Create` overwrites an existing file of the same name.
                                System.IO.FileStream fs = new System.IO.FileStream(targetPath, System.IO.FileMode.Create);
                                fs.Write(fileBuffer, 0, fileBuffer.Length);
                                fs.Close();
                            } else {
                                LogList.Items.Add(Language.Text121 + _fileName);
                            }
                        }
                    } else {
                        LogList.Items.Add(Language.Text121 + _fileName);
                    }
                }
            } catch (Exception ex) {
                LogList.Items.Add(ex.Message);
            }
        }

        /// <summary>
        /// Полный путь к файлу внутри папки или null, если путь выходит за её пределы
        /// </summary>
        private static string ResolvePathInFolder(string folder, string fileName) {
            // An empty or null folder resolves to the current directory. `GetFullPath` collapses
            // ".." segments, so folder "C:\Save" with file "..\x.bin" gives "C:\x.bin". That path
            // does not start with "C:\Save\", so the method returns null.
            string baseFull = System.IO.Path.GetFullPath(String.IsNullOrEmpty(folder) ? "." : folder);
            string full = System.IO.Path.GetFullPath(System.IO.Path.Combine(baseFull, fileName));
            string separator = System.IO.Path.DirectorySeparatorChar.ToString();
            // The trailing separator stops a sibling such as "C:\Save2" from matching "C:\Save". A
            // rooted file name replaces the base in `Combine`, and then fails this same check.
            string prefix = baseFull.EndsWith(separator) ? baseFull : baseFull + separator;
            return full.StartsWith(prefix, StringComparison.OrdinalIgnoreCase) ? full : null;
        }

        /// <summary>
        /// Снять защиту настроек
        /// </summary>
        private void OnRemoveLockClick(object sender, EventArgs e) {
            // The current password text is sent with the command, so the device can check it
            // before lifting the lock.
            string password = LockPasswordEdit.Text;
            LogList.Items.Clear();

            try {
                if (serialPort.IsOpen) {
                    serialPort.DiscardInBuffer();
                    serialPort.DiscardOutBuffer();

                    // Removal sets the lock type WithoutProtection (index 0 of "AT^lp"); "AT^l9" is
                    // the Sensor1Wire list command.
                    byte[] bytes = Encoding.GetEncoding(1251).GetBytes("AT^lp|" + password + "|0\n");
                    serialPort.Write(bytes, 0, bytes.Length);
                    string data = serialPort.ReadLine();

                    if (data.StartsWith("А")) {
                        // The local model is changed only after the device accepts. It is then
                        // saved to `SaveFolder`, so the stored configuration matches the device.
                        ConfigDevice.passwordLockSettings = String.Empty;
                        ConfigDevice.lockTypeSettings = LockTypeSettings.WithoutProtection;

                        StartConfigDevice.SerializeNavigator(ConfigDevice, System.IO.Path.Combine(SaveFolder, StartConfigDevice.nameFile));


                        LogList.Items.Add(Language.Text119);
                    } else {
                        LogList.Items.Add(Language.Text120);
                    }
                }

            } catch (Exception ex) {
                LogList.Items.Add(ex.Message);
            }
        }

        /// <summary>
        /// Установить пароль
        /// </summary>         
        private void OnSetLockTypeClick(object sender, EventArgs e) {
            string password = LockPasswordEdit.Text;
            LogList.Items.Clear();

            try {
                if (serialPort.IsOpen) {
                    // Only combo indices 0 to 2 are sent as the lock type. Higher indices send
                    // nothing and add no log line.
                    if (LockTypeCombo.SelectedIndex < 3) {
                        serialPort.DiscardInBuffer();
                        serialPort.DiscardOutBuffer();

                        byte[] bytes = Encoding.GetEncoding(1251).GetBytes("AT^lp|" + password + "|" + LockTypeCombo.SelectedIndex.ToString() + "\n");
                        serialPort.Write(bytes, 0, bytes.Length);

                        string data = serialPort.ReadLine();

                        if (data.StartsWith("А")) {
                            // On acceptance, the typed password and the chosen lock type become
                            // the model's lock settings and are saved to the configuration file.
                            ConfigDevice.passwordLockSettings = password;
                            ConfigDevice.lockTypeSettings = (LockTypeSettings)LockTypeCombo.SelectedIndex;

                            StartConfigDevice.SerializeNavigator(ConfigDevice, System.IO.Path.Combine(SaveFolder, StartConfigDevice.nameFile));


                            LogList.Items.Add(Language.Text117);
                        } else {
                            LogList.Items.Add(Language.Text118);
                        }
                    }
                }

            } catch (Exception ex) {
                LogList.Items.Add(ex.Message);
            }
        }

        /// <summary>
        /// Удаление строчки в таблице телефонной книги при нажатии Delete
        /// </summary>
        private void OnPhoneGridKeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Delete) {
                // Marking the key handled keeps the Delete key from going on to the grid's own
                // handling.
                PhoneGridView.DeleteSelectedRows();
                e.Handled = true;
            }
        }


        /// <summary>
        /// Функция считывания параметра log  
        /// </summary>       
        private void SendParamLogCommand(ParamLog paramLog, FileKind paramType) {
            string password = LockPasswordEdit.Text;
            // The tabs are disabled during the synchronous read so that no second command can
            // start while this one is still using the port.
            FileTabs.Enabled = false;
            SendParameterCommand(paramLog.fileName, paramType, password);
            FileTabs.Enabled = true;
        }

        /// <summary>
        /// Функция считывания параметров log  
        /// </summary>     
        private void ReadLogList(List<ParamLog> logs, FileKind paramType) {
            // Asks the device for its list of stored files of one kind. List commands use "AT^l7"
            // to "AT^lF" with only the password, while the file reads in `SendParameterCommand`
            // use "AT^l0" to "AT^l8" with a file name.
            string password = LockPasswordEdit.Text;
            LogList.Items.Clear();
            // The caller's list is emptied first, so it stays empty after a refusal or an error.
            logs.Clear();
            try {
                if (serialPort.IsOpen) {
                    serialPort.DiscardInBuffer();

                    serialPort.DiscardOutBuffer();

                    byte[] bytes = null;
                    switch (paramType) {
                        case FileKind.LogParams:
                            bytes = Encoding.GetEncoding(1251).GetBytes("AT^l7|" + password + "\n");
                            break;
                        case FileKind.Log1Wire:
                            bytes = Encoding.GetEncoding(1251).GetBytes("AT^l8|" + password + "\n");
                            break;
                        case FileKind.Sensor1Wire:
                            bytes = Encoding.GetEncoding(1251).GetBytes("AT^l9|" + password + "\n");
                            break;
                        case FileKind.IButtonParameters:
                            bytes = Encoding.GetEncoding(1251).GetBytes("AT^lA|" + password + "\n");
                            break;
                        case FileKind.ListIButton:
                            bytes = Encoding.GetEncoding(1251).GetBytes("AT^lB|" + password + "\n");
                            break;
                        case FileKind.RecordersAuto:
                            bytes = Encoding.GetEncoding(1251).GetBytes("AT^lC|" + password + "\n");
                            break;
                        case FileKind.KontaktDallas:
                            bytes = Encoding.GetEncoding(1251).GetBytes("AT^lD|" + password + "\n");
                            break;
                        case FileKind.CanConfig:
                            bytes = Encoding.GetEncoding(1251).GetBytes("AT^lE|" + password + "\n");
                            break;
                        case FileKind.TabloParams:
                            bytes = Encoding.GetEncoding(1251).GetBytes("AT^lF|" + password + "\n");
                            break;
                    }
                    if (bytes != null) { serialPort.Write(bytes, 0, bytes.Length); }

                    string data = serialPort.ReadLine();

                    if (data.StartsWith("А")) {
                        // `Trim` removes surrounding whitespace, such as a trailing carriage
                        // return left by `ReadLine`. For example, "А a.log b.log" yields two
                        // entries, with the leading "А" skipped at index 0. Two adjacent spaces
                        // would add an empty name.
                        string trimmed = data.Trim();
                        string[] logNames = trimmed.Split(new char[] { ' ' });
                        for (int i = 1; i < logNames.Length; i++) {
                            logs.Add(new ParamLog(logNames[i]));
                        }

                    } else {
                        LogList.Items.Add(Language.Text116);
                    }
                }
            } catch (Exception ex) {
                LogList.Items.Add(ex.Message);
            }
        }

        /// <summary>
        /// Отключить или включить доступ к панели 
        /// </summary>   
        private void OnOutputCallChanged(object sender, EventArgs e) {
            // Unchecking outgoing calls disables both the phone grid and the random-number option.
            PhoneGrid.Enabled = RandomNumberCheck.Enabled = OutputCallCheck.Checked;
        }

        /// <summary>
        /// Функция подавления нажатия клавиши Enter в поле ввода
        /// </summary>
        private void OnKeyPressFilter(object sender, KeyPressEventArgs e) {
            // Pressing Enter produces '\r' as the key character, so only that key is suppressed.
            e.Handled = e.KeyChar == '\r';
        }

        /// <summary>
        /// Функция запрещения ввода символов, кроме цифр
        /// </summary>
        private void OnDigitsOnlyKeyPress(object sender, KeyPressEventArgs e) {
            // Control keys such as Backspace are suppressed as well, since `Char.IsNumber` returns
            // false for them. Non-ASCII digits that `Char.IsNumber` accepts are let through.
            e.Handled = !Char.IsNumber(e.KeyChar);
        }
    }
}
