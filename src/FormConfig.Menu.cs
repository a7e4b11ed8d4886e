/*
 * Builds the configuration form's localised captions and drives its serial-port work with a
 * device. Menu handlers start two kinds of background workers: a read worker, which runs each
 * NodeBase in Nodes against the port and then reloads the form from the resulting
 * StartConfigDevice, and a poll worker, which loops sending "read," and "temp," queries and hands
 * the parsed levels and temperatures to the sensor panels. ReadWorker and PollWorker double as
 * busy flags: each is set when a worker starts and cleared in its completion handler. After each
 * change to them, UpdateControlState re-enables or locks the menus, pages and panels to match. The
 * remaining handlers keep dependent controls enabled in step with their check boxes.
 */
namespace IxraRo
{
    using IxraRo.Common;
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using System;
    using System.ComponentModel;
    using TaskInfo;
    using System.Globalization;
    using System.IO.Ports;
    using System.Text;
    using System.Diagnostics;

    public partial class FormConfig : XtraForm
    {
        #region Language

        /// <summary>
        /// Assigns every caption from the current Language table. SwitchLanguage calls it after
        /// replacing Language, so it must cover every localised control; a control left out would
        /// keep the previous language's text.
        /// </summary>
        private void ApplyLanguage()
        {
            this.settingsMenu.Caption = this.Language.Text01;
            this.deviceMenu.Caption = this.Language.Text02;
            this.sendItem.Caption = this.Language.Text03;
            this.GeneralPage.Text = this.Language.Text04;
            this.serverGroup.Text = this.Language.Text05;
            this.urlLabel.Text = this.Language.Text06;
            this.portLabel.Text = this.Language.Text07;
            this.passwordLabel.Text = this.Language.Text08;
            this.nameLabel.Text = this.Language.Text09;
            this.gsmGroup.Text = this.Language.Text14;
            this.GsmCheck.Text = this.Language.Text10;
            this.UseGsmCheck.Text = this.Language.Text11;
            this.LoadTileCheck.Text = this.Language.Text12;
            this.LoadRouteCheck.Text = this.Language.Text13;
            this.writeButton.Text = this.Language.Text15;
            this.deviceGroup.Text = this.Language.Text16;
            this.serialLabel.Text = this.Language.Text17;
            this.addressLabel.Text = this.Language.Text18;
            this.LoggingPage.Text = this.Language.Text19;
            this.LogPostsCheck.Text = this.Language.Text20;
            this.LogGpsInsideCheck.Text = this.Language.Text21;
            this.logGpsExternalCheck.Text = this.Language.Text22;
            this.LogGsmCheck.Text = this.Language.Text23;
            this.LogCallCheck.Text = this.Language.Text24;
            this.LogRs485Check.Text = this.Language.Text25;
            this.LogOneWireCheck.Text = this.Language.Text26;
            this.LogCanCheck.Text = this.Language.Text27;
            this.PhoneBookPage.Text = this.Language.Text28;
            this.OutputCallCheck.Text = this.Language.Text29;
            this.RandomNumberCheck.Text = this.Language.Text30;
            this.nameColumn.Caption = this.Language.Text31;
            this.numberColumn.Caption = this.Language.Text32;
            this.checkColumn.Caption = this.Language.Text33;
            this.GsmFilesPage.Text = this.Language.Text34;
            this.CanFilesPage.Text = this.Language.Text35;
            this.FilesPage.Text = this.Language.Text36;
            this.LogFilesPage.Text = this.Language.Text37;
            this.Rs232FilesPage.Text = this.Language.Text38;
            this.GpsFilesPage.Text = this.Language.Text39;

            // Each log panel applies the table itself through its own ApplyLanguage, so its inner
            // captions are not listed here.
            for (int i = 0; i < this.LogPanels.Length; i++)
            {
                this.LogPanels[i].ApplyLanguage(this.Language);
            }

            this.DevicePage.Text = this.Language.Text42;
            this.setLockButton.Text = this.Language.Text43;
            this.removeLockButton.Text = this.Language.Text44;

            // Clearing the items resets the selection, so the index is saved first and restored by
            // position. LockTypeOptions must therefore keep the same order and count in every
            // language.
            ComboBoxItemCollection lockTypes = this.LockTypeCombo.Properties.Items;
            int selectedLockType = this.LockTypeCombo.SelectedIndex;
            lockTypes.Clear();
            for (int i = 0; i < this.Language.LockTypeOptions.Length; i++)
            {
                lockTypes.Add(this.Language.LockTypeOptions[i]);
            }
            this.LockTypeCombo.SelectedIndex = selectedLockType;

            // Reading IsOpen is wrapped because the port may throw here; any exception falls back
            // to the title without a port name. An open port named COM3 gives a title of Text123 +
            // " - COM3".
            try
            {
                if (this.serialPort.IsOpen)
                {
                    this.Text = this.Language.Text123 + " - " + this.serialPort.PortName;
                }
                else
                {
                    this.Text = this.Language.Text123;
                }
            }
            catch
            {
                this.Text = this.Language.Text123;
            }

            this.pollItem.Caption = this.Language.Text114;
            this.stopItem.Caption = this.Language.Text115;
            this.LlsPage.Text = this.Language.Text107;

            // Each level sensor panel gets the same six captions, so all panels read alike
            // whatever their count.
            for (int i = 0; i < this.LevelPanels.Length; i++)
            {
                LlsPanel c = this.LevelPanels[i];
                c.UseCheck.Text = this.Language.Text108;
                c.ValueColumn.Caption = this.Language.Text109;
                c.LiterColumn.Caption = this.Language.Text110;
                c.UseLabel.Text = this.Language.Text111;
                c.MaxLabel.Text = this.Language.Text112;
                c.MinLabel.Text = this.Language.Text113;
            }

            this.IndicatorPage.Text = this.Language.Text92;
            this.ScreenPage.Text = this.Language.Text93;
            // The left and right sensor items localise their shared base captions through
            // ApplyBaseLanguage; the page captions around them are set here.
            this.LeftSensorItem.ApplyBaseLanguage(this.Language);
            this.RightSensorItem.ApplyBaseLanguage(this.Language);
            this.LeftSensorPage.Text = this.Language.Text102;
            this.RightSensorPage.Text = this.Language.Text103;
            this.StatusPage.Text = this.Language.Text90;
            this.modeLabel.Text = this.Language.Text89;
            // The loop runs over the radio group's item count, so StatusTypeOptions must have at least
            // that many entries or an IndexOutOfRangeException is thrown.
            for (int i = 0; i < this.StatusTypeGroup.Properties.Items.Count; i++)
            {
                this.StatusTypeGroup.Properties.Items[i].Description = this.Language.StatusTypeOptions[i];
            }
            this.SendStatusCheck.Text = this.Language.Text91;
            this.readItem.Caption = this.Language.Text88;

            this.DallasPage.Text = this.Language.Text131;
            // The 1-Wire sensor views and the iButton views below both reuse Text129 for the
            // enable box and Text130 for the read button.
            for (int i = 0; i < this.DallasViews.Length; i++)
            {
                OneWireSensorControl sensor = this.DallasViews[i];
                sensor.EnableCheck.Text = this.Language.Text129;
                sensor.ReadButton.Text = this.Language.Text130;
            }

            this.IButtonPage.Text = this.Language.Text132;
            for (int i = 0; i < this.IButtonViews.Length; i++)
            {
                ucIButton button = this.IButtonViews[i];
                button.useCheck.Text = this.Language.Text129;
                button.readButton.Text = this.Language.Text130;
            }

            this.ShutdownCheck.Text = this.Language.Text138;
            this.DeletePostsCheck.Text = this.Language.Text139;
            this.DeleteTasksCheck.Text = this.Language.Text140;
            // Same rule as above: Rs232ModeOptions must cover every item of Rs232ModeGroup.
            for (int i = 0; i < this.Rs232ModeGroup.Properties.Items.Count; i++)
            {
                this.Rs232ModeGroup.Properties.Items[i].Description = this.Language.Rs232ModeOptions[i];
            }

            this.rs232ModeLabel.Text = this.Language.Text147;
            this.baudRateLabel.Text = this.Language.Text148;
            this.formatLabel.Text = this.Language.Text149;
            this.LoadGsmLocCheck.Text = this.Language.Text150;
            this.docLink.Text = this.Language.Text151;
            this.LoadLocYandexCheck.Text = this.Language.Text152;
            this.baudRateRs485Label.Text = this.Language.Text153;
            this.Rs485SettingsPage.Text = this.Language.Text154;
            this.TabloPage.Text = this.Language.Text155;
            this.displayNameColumn.Caption = this.Language.Text156;
            this.tiltRangeColumn.Caption = this.Language.Text157;
            this.tiltOffsetColumn.Caption = this.Language.Text158;
            this.rollRangeColumn.Caption = this.Language.Text159;
            this.orientationColumn.Caption = this.Language.Text160;
            this.touchMaskColumn.Caption = this.Language.Text161;
            this.swapIntervalColumn.Caption = this.Language.Text162;
            this.UseTabloCheck.Text = this.Language.Text170;
            this.clearTabloButton.Text = this.Language.Text171;

            // The DataSource is first cleared and then given a fresh array, so the lookup rebuilds
            // its captions for the new language. The keys 0 to 4 stay fixed, which keeps values
            // already bound to them meaning the same row.
            this.displayNameLookUp.DataSource = null;
            this.displayNameLookUp.DataSource = new LookupItem[]
            {
                new LookupItem(0, this.Language.Text163),
                new LookupItem(1, this.Language.Text164),
                new LookupItem(2, this.Language.Text165),
                new LookupItem(3, this.Language.Text166),
                new LookupItem(4, this.Language.Text167)
            };

            // These captions come from SettingsReader.bw and not from Language; only the keys 0 to
            // 2 are tied to the bound values.
            this.orientationLookUp.DataSource = null;
            this.orientationLookUp.DataSource = new LookupItem[]
            {
                new LookupItem(0, SettingsReader.bw(9187)),
                new LookupItem(1, SettingsReader.bw(9190)),
                new LookupItem(2, SettingsReader.bw(9195))
            };

            // Only two touch-mask choices exist, keyed 0 and 1, so any bound value outside that
            // range has no caption.
            this.touchMaskLookUp.DataSource = null;
            this.touchMaskLookUp.DataSource = new LookupItem[]
            {
                new LookupItem(0, this.Language.Text168),
                new LookupItem(1, this.Language.Text169)
            };

            this.CanSettingsPage.Text = this.Language.Text154;
            this.PowerCanCheck.Text = this.Language.Text172;
            this.canBaudLabel.Text = this.Language.Text173;
            this.SpeedPage.Text = this.Language.Text104;
            this.distanceFieldLabel.Text = this.Language.Text105;
            this.speedFieldLabel.Text = this.Language.Text106;
            // Each CAN sensor view localises itself through SetBaseLanguage, like the log panels
            // above.
            for (int i = 0; i < this.CanDdViews.Length; i++)
            {
                this.CanDdViews[i].SetBaseLanguage(this.Language);
            }
            this.CanSensorsPage.Text = this.Language.Text107;
            this.AlertIButtonCheck.Text = this.Language.Text141;
            this.alertIntervalLabel.Text = this.Language.Text142;
        }

        #endregion

        #region Menu

        /// <summary>
        /// The Tag of the clicked item decides the table: Off selects RussianLanguage and any other
        /// state selects DefaultLanguage. The casts throw if the sender is not a bar item or
        /// its Tag is not a ToggleState.
        /// </summary>
        private void SwitchLanguage(object sender, ItemClickEventArgs e)
        {
            if ((ToggleState)((BarItem)sender).Tag == ToggleState.Off)
            {
                this.Language = new RussianLanguage();
            }
            else
            {
                this.Language = new DefaultLanguage();
            }
            this.ApplyLanguage();
        }

        /// <summary>
        /// The menu item only forwards to SendMessage, which clears the log and writes the
        /// "getflex" command if the port is open.
        /// </summary>
        private void OnSendClick(object sender, ItemClickEventArgs e)
        {
            this.SendMessage();
        }

        /// <summary>
        /// The null check blocks a second run while one is active, and OnReadCompleted sets
        /// ReadWorker back to null. UpdateControlState comes after StartRead so it sees the
        /// new worker and locks the controls.
        /// </summary>
        private void OnReadClick(object sender, ItemClickEventArgs e)
        {
            if (this.ReadWorker == null)
            {
                this.StartRead();
                this.UpdateControlState();
                this.LogList.Items.Clear();
            }
        }

        /// <summary>
        /// PollWorker is set back to null in OnPollingCompleted, so a new poll can start only
        /// after the previous one has finished.
        /// </summary>
        private void OnPollClick(object sender, ItemClickEventArgs e)
        {
            if (this.PollWorker == null)
            {
                this.StartPolling();
                this.UpdateControlState();
            }
        }

        /// <summary>
        /// CancelAsync only requests a stop. PollWork checks bg.IsStopRequested between exchanges,
        /// so a running read/temp pair finishes first, and OnPollingCompleted then clears
        /// PollWorker.
        /// </summary>
        private void OnStopClick(object sender, ItemClickEventArgs e)
        {
            if (this.PollWorker != null)
            {
                this.PollWorker.CancelAsync();
            }
        }

        #endregion

        /// <summary>
        /// Sends the "getflex" command with the lock password on the UI thread, then returns
        /// without reading any answer. If the port is closed, nothing is sent and nothing is
        /// logged. A write failure is shown in the log.
        /// </summary>
        private void SendMessage()
        {
            this.LogList.Items.Clear();

            try
            {
                if (this.serialPort.IsOpen)
                {
                    string s = this.LockPasswordEdit.Text;
                    // Both buffers are emptied first, so bytes left over from an earlier exchange
                    // cannot be mistaken for the reply to this command.
                    this.serialPort.DiscardInBuffer();
                    this.serialPort.DiscardOutBuffer();
                    // Unlike the ASCII poll queries, this command is encoded with code page 1251,
                    // so non-ASCII password characters are sent as single bytes of that code page.
                    byte[] buf = Encoding.GetEncoding(1251).GetBytes("getflex," + s + "\r\n");
                    this.serialPort.Write(buf, 0, buf.Length);
                }
            }
            catch (Exception ex)
            {
                this.LogList.Items.Add(ex.Message);
            }
        }

        /// <summary>
        /// The poll worker gets a ConnectionContext with a null config, because PollWork uses only
        /// the port and the password.
        /// </summary>
        private void StartPolling()
        {
            this.PollWorker = new ProgressWorker();
            this.PollWorker.WorkerSupportsCancellation = true;
            this.PollWorker.DoWork += new DoWorkEventHandler(this.PollWork);
            this.PollWorker.ProgressChanged += new ProgressChangedEventHandler(this.OnPollProgress);
            this.PollWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.OnPollingCompleted);
            // The port, device kind, password, nodes and language are captured now, so edits to
            // the password box while polling do not reach the running loop.
            this.PollWorker.Start(new FormConfig.ConnectionContext(null, this.serialPort, this.Device, this.LockPasswordEdit.Text, this.Nodes, this.Language), ResourceReader.bq(2272));
        }

        /// <summary>
        /// Creates the read worker and wires its three handlers before Start, so no progress report
        /// or completion event can arrive before a handler is attached.
        /// </summary>
        private void StartRead()
        {
            this.ReadWorker = new ProgressWorker();
            this.ReadWorker.WorkerSupportsCancellation = true;
            this.ReadWorker.DoWork += new DoWorkEventHandler(this.ReadWork);
            this.ReadWorker.ProgressChanged += new ProgressChangedEventHandler(this.OnReadProgress);
            this.ReadWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.OnReadCompleted);
            // The worker receives a new StartConfigDevice built from the current one, so the nodes
            // fill that object. The form's own ConfigDevice is replaced only in OnReadCompleted.
            StartConfigDevice device = new StartConfigDevice(this.ConfigDevice);
            this.ReadWorker.Start(new FormConfig.ConnectionContext(device, this.serialPort, this.Device, this.LockPasswordEdit.Text, this.Nodes, this.Language), ResourceReader.bq(2280));
        }

        /// <summary>
        /// Clears ReadWorker before calling UpdateControlState, so the controls unlock. The form is
        /// reloaded only when the result is a ConnectionContext.
        /// </summary>
        private void OnReadCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.ReadWorker = null;
            this.UpdateControlState();
            // ReadWork sets Result to its context even after catching an exception, so the form is
            // reloaded after a partial read as well. The form is not reloaded only when no context
            // was passed in.
            FormConfig.ConnectionContext p = e.Result as FormConfig.ConnectionContext;
            if (p != null)
            {
                // LoadSettingsToForm reads ConfigDevice, so ConfigDevice has to be replaced before
                // the call.
                this.ConfigDevice = new StartConfigDevice(p.Config);
                this.LoadSettingsToForm();
            }
        }

        /// <summary>
        /// Every report other than 0 is added to the log, the -1 reports that ReadWork sends with
        /// an exception message among them.
        /// </summary>
        private void OnReadProgress(object sender, ProgressChangedEventArgs e)
        {
            if (e.ProgressPercentage != 0)
            {
                this.LogList.Items.Add(e.UserState as string);
                this.LogList.SelectedIndex = this.LogList.Items.Count - 1;
            }
        }

        /// <summary>
        /// Runs on the worker thread, so it never touches controls; log text reaches the UI only
        /// through ReportProgress. Nodes run in array order, share one read buffer sized to the
        /// port's ReadBufferSize, and the loop stops at the first node that returns false or
        /// once bg.IsStopRequested() is true.
        /// </summary>
        private void ReadWork(object sender, DoWorkEventArgs e)
        {
            // Both casts use as, so a sender that is not a ProgressWorker gives null. A null
            // context makes the first member access throw inside the try, which ends in the catch.
            ProgressWorker bg = sender as ProgressWorker;
            FormConfig.ConnectionContext param = e.Argument as FormConfig.ConnectionContext;
            try
            {
                SerialPort sp = param.Port;
                StartConfigDevice dev = param.Config;

                if (sp.IsOpen)
                {
                    sp.DiscardInBuffer();
                    sp.DiscardOutBuffer();
                    NodeBase[] commands = param.Nodes;
                    DeviceState sensorKind = param.Device;
                    string password = param.Password;
                    BaseLanguage language = param.Language;
                    // A single buffer sized to the port's ReadBufferSize is passed to every node,
                    // so nodes must not expect its contents to survive from one node to the next.
                    byte[] readBuffer = new byte[sp.ReadBufferSize];
                    for (int i = 0; i < commands.Length; i++)
                    {
                        // The stop check comes before each node, so a stop request lets the node
                        // that is already running finish.
                        if (bg.IsStopRequested())
                        {
                            break;
                        }
                        // A node signals failure by returning false. Later nodes depend on the
                        // device state left by earlier ones, so the whole sequence stops rather
                        // than skipping ahead.
                        if (!commands[i].Read(sensorKind, password, sp, dev, bg, language, readBuffer))
                        {
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                bg.ReportProgress(-1, ex.Message);
            }
            // Result is set even after an exception, so OnReadCompleted can still reload the
            // form from whatever device state the commands left.
            e.Result = param;
        }

        /// <summary>
        /// Clears PollWorker so that Poll can be clicked again, then refreshes the controls. The
        /// poll loop's exceptions never reach here, because PollWork swallows them and returns.
        /// </summary>
        private void OnPollingCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.PollWorker = null;
            this.UpdateControlState();
        }

        /// <summary>
        /// Runs on the UI thread. Panels are filled by index, as many as there are values: the
        /// four levels go to the first LevelPanels and the six temperatures to the first
        /// DallasViews.
        /// </summary>
        private void OnPollProgress(object sender, ProgressChangedEventArgs e)
        {
            // PollWork reports 1 for levels and 2 for temperatures, but the handler chooses by
            // data.Mode and uses the percentage only to skip zero or negative reports.
            if (e.ProgressPercentage > 0)
            {
                SensorData data = e.UserState as SensorData;
                // Level data fills only the level panels and then returns, so a single report
                // never updates both kinds of panel.
                if (data.Mode == DisplayMode.Level)
                {
                    for (int i = 0; i < this.LevelPanels.Length && i < data.IntValues.Length; i++)
                    {
                        this.LevelPanels[i].SetProgress(data.IntValues[i]);
                    }
                    return;
                }
                if (data.Mode == DisplayMode.Temperature)
                {
                    for (int i = 0; i < this.DallasViews.Length && i < data.FloatValues.Length; i++)
                    {
                        this.DallasViews[i].SetProgress(data.FloatValues[i]);
                    }
                }
            }
        }

        /// <summary>
        /// Runs on the worker thread and repeats one levels query and one temperatures query per
        /// pass until a stop is requested. A query that gets no usable answer returns null and is
        /// simply not reported.
        /// </summary>
        private void PollWork(object sender, DoWorkEventArgs e)
        {
            ProgressWorker bg = sender as ProgressWorker;
            SensorData result;

            FormConfig.ConnectionContext param = e.Argument as FormConfig.ConnectionContext;

            SerialPort sp = param.Port;
            // The buffer is allocated once and reused by every query in every pass.
            byte[] readBuffer = new byte[sp.ReadBufferSize];

            // The stop check happens once per pass, before both queries, so a stop waits for the
            // current pair of exchanges to end.
            while (!bg.IsStopRequested())
            {
                try
                {
                    int[] levels = this.QueryIntegers(sp, param.Password, readBuffer);
                    if (levels != null)
                    {
                        // Each report gets its own object, as the UI thread reads it later.
                        result = new SensorData();
                        result.IntValues = levels;
                        result.Mode = DisplayMode.Level;
                        bg.ReportProgress(1, result);
                    }
                    float[] temperatures = this.QueryFloats(sp, param.Password, readBuffer);
                    if (temperatures != null)
                    {
                        result = new SensorData();
                        result.FloatValues = temperatures;
                        result.Mode = DisplayMode.Temperature;
                        bg.ReportProgress(2, result);
                    }
                }
                catch
                {
                    // Any exception ends polling at once: a port error, or a parse error from
                    // int.Parse or float.Parse on a malformed field. No message is reported, and
                    // completion then runs OnPollingCompleted.
                    return;
                }
            }
        }

        /// <summary>
        /// Returns null unless an answer is read and has more than five comma-separated fields.
        /// Fields 2 to 5 become the four values: "x,y,10,20,30,40" has six fields and gives {10,
        /// 20, 30, 40}. A non-integer field there throws, which ends PollWork's loop.
        /// </summary>
        private int[] QueryIntegers(SerialPort portCom, string password, byte[] readBuffer)
        {
            int[] result = null;
            // The password is sent unescaped, so a comma inside it adds a field to the command as
            // the device sees it.
            byte[] command = Encoding.ASCII.GetBytes("read," + password + "\r\n");
            portCom.Write(command, 0, command.Length);
            string answer;
            // ReadUntil is given "\r" as the terminator and the shared buffer. The query is parsed
            // only when ReadUntil reports success; otherwise the method returns null.
            if (NodeBase.ReadUntil(portCom, 1500, readBuffer, "\r", out answer))
            {
                string trimAnswer = answer.Trim();
                string[] splitAnswer = trimAnswer.Split(new char[]
                {
                    ','
                });
                // More than five fields are required because indexes 2 through 5 are read.
                // Anything longer is accepted, and fields after index 5 are ignored.
                if (splitAnswer.Length > 5)
                {
                    result = new int[4];
                    for (int i = 0; i < result.Length; i++)
                    {
                        result[i] = int.Parse(splitAnswer[i + 2]);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Same exchange as QueryIntegers, using the "temp," command. It needs more than seven
        /// fields and returns fields 2 to 7 as six floats: "a,b,1.5,2,3,4,5,6" gives {1.5, 2, 3, 4,
        /// 5, 6}.
        /// </summary>
        private float[] QueryFloats(SerialPort portCom, string password, byte[] readBuffer)
        {
            float[] result = null;
            byte[] command = Encoding.ASCII.GetBytes("temp," + password + "\r\n");
            portCom.Write(command, 0, command.Length);
            string answer;
            if (NodeBase.ReadUntil(portCom, 1500, readBuffer, "\r", out answer))
            {
                string trimAnswer = answer.Trim();
                string[] splitAnswer = trimAnswer.Split(new char[]
                {
                    ','
                });
                // Eight fields are the minimum, since indexes 2 through 7 are read.
                if (splitAnswer.Length > 7)
                {
                    result = new float[6];
                    for (int i = 0; i < result.Length; i++)
                    {
                        // InvariantCulture makes "21.5" parse the same whatever the machine's
                        // regional settings; with a comma-decimal culture the dot would not be
                        // read as a decimal point.
                        result[i] = float.Parse(splitAnswer[i + 2], CultureInfo.InvariantCulture);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Chooses one of three control states. With the port closed, everything is disabled. With
        /// the port open and a poll running, only Stop stays enabled. With the port open and no
        /// poll running, everything is enabled, except that tabs, menus, the write button and the
        /// timer are locked while a read or write worker is active.
        /// </summary>
        private void UpdateControlState()
        {
            bool isOpen = false;
            // An exception from IsOpen is logged and treated as a closed port, so the form falls
            // into the fully disabled state.
            try
            {
                isOpen = this.serialPort.IsOpen;
            }
            catch (Exception ex)
            {
                isOpen = false;
                this.LogList.Items.Add(ex.Message);
            }
            if (isOpen)
            {
                // With no poll running, the device items, pages and sensor views are enabled
                // before the read/write lock below is checked.
                if (this.PollWorker == null)
                {
                    this.readItem.Enabled = true;
                    this.sendItem.Enabled = true;
                    this.pollItem.Enabled = true;
                    this.stopItem.Enabled = true;

                    this.FilesPage.PageEnabled = true;
                    this.DevicePage.PageEnabled = true;

                    for (int i = 0; i < this.DallasViews.Length; i++)
                    {
                        this.DallasViews[i].SetEnableWhenChecked(true);
                    }
                    for (int i = 0; i < this.IButtonViews.Length; i++)
                    {
                        this.IButtonViews[i].SetEnabledState(true);
                    }

                    // While a read or write worker runs, the poll timer, the write button, the
                    // tabs and both menus are locked, so the settings cannot be changed under the
                    // worker.
                    if (this.WriteWorker != null || this.ReadWorker != null)
                    {
                        this.pollTimer.Enabled = false;
                        this.writeButton.Enabled = false;
                        this.mainTabs.Enabled = false;
                        this.settingsMenu.Enabled = false;
                        this.deviceMenu.Enabled = false;
                        return;
                    }

                    this.pollTimer.Enabled = true;
                    this.writeButton.Enabled = true;
                    this.mainTabs.Enabled = true;
                    this.settingsMenu.Enabled = true;
                    this.deviceMenu.Enabled = true;
                    return;
                }

                // This is the polling state. The branch does not touch mainTabs or the two menus,
                // so they keep whatever state they had before polling began.
                this.pollTimer.Enabled = false;
                this.readItem.Enabled = false;
                this.sendItem.Enabled = false;
                this.pollItem.Enabled = false;
                // Stop stays enabled only in this branch, which is the only time OnStopClick has a
                // PollWorker to cancel.
                this.stopItem.Enabled = true;
                this.writeButton.Enabled = false;
                this.FilesPage.PageEnabled = false;
                this.DevicePage.PageEnabled = false;

                for (int i = 0; i < this.DallasViews.Length; i++)
                {
                    this.DallasViews[i].SetEnableWhenChecked(false);
                }
                for (int i = 0; i < this.IButtonViews.Length; i++)
                {
                    this.IButtonViews[i].SetEnabledState(false);
                }
                return;
            }

            // Port closed or unreadable. Stop is disabled here too, and the tabs and menus are
            // again left as they were.
            this.pollTimer.Enabled = false;
            this.readItem.Enabled = false;
            this.sendItem.Enabled = false;
            this.pollItem.Enabled = false;
            this.stopItem.Enabled = false;
            this.writeButton.Enabled = false;
            this.FilesPage.PageEnabled = false;
            this.DevicePage.PageEnabled = false;

            for (int i = 0; i < this.DallasViews.Length; i++)
            {
                this.DallasViews[i].SetEnableWhenChecked(false);
            }
            for (int i = 0; i < this.IButtonViews.Length; i++)
            {
                this.IButtonViews[i].SetEnabledState(false);
            }
        }

        /// <summary>
        /// Sends the 1-Wire address request and blocks the UI thread on ReadLine until a line
        /// arrives or the port's read timeout throws. Returns an empty string on every failure,
        /// after logging either Text124 or the exception message.
        /// </summary>
        private string Read1WireAddress()
        {
            string password = this.LockPasswordEdit.Text;
            this.LogList.Items.Clear();

            try
            {
                // The command text comes from ConfigDeviceParam.Get1WireAddress, and is encoded
                // with code page 1251 like the getflex command.
                byte[] command = Encoding.GetEncoding(1251).GetBytes(TaskInfo.ConfigDeviceParam.Get1WireAddress(password));
                this.serialPort.Write(command, 0, command.Length);
                // Unlike the poll queries, this neither empties the buffers first nor uses
                // ReadUntil, so it takes the first line that arrives as the answer.
                string result = this.serialPort.ReadLine();
                if (result.StartsWith("read_ok"))
                {
                    string trimAnswer = result.Trim();
                    string[] splitAnswer = trimAnswer.Split(new char[]
                    {
                        ','
                    });
                    // The address is field 18, so at least nineteen fields are needed. A "read_ok"
                    // reply with eighteen or fewer fields is logged as a failure.
                    if (splitAnswer.Length > 18)
                    {
                        return splitAnswer[18];
                    }
                }
                // Reached both when the reply does not start with "read_ok" and when it is too
                // short.
                this.LogList.Items.Add(this.Language.Text124);
            }
            catch (Exception ex)
            {
                this.LogList.Items.Add(ex.Message);
            }
            return string.Empty;
        }

        /// <summary>
        /// When the read-any box is checked, every iButton view is enabled; when it is cleared,
        /// every view is disabled.
        /// </summary>
        private void OnReadAnyIButtonChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < this.IButtonViews.Length; i++)
            {
                this.IButtonViews[i].Enabled = this.ReadAnyIButtonCheck.Checked;
            }
        }

        /// <summary>
        /// Deletes every selected phone-book row, whichever row's button was pressed.
        /// </summary>
        private void OnDeleteRowsClick(object sender, ButtonPressedEventArgs e)
        {
            this.PhoneGridView.DeleteSelectedRows();
        }

        /// <summary>
        /// Marks the link as visited and opens it with Process.Start.
        /// </summary>
        private void OnLinkClicked(object sender, HyperlinkClickEventArgs e)
        {
            try
            {
                this.docLink.LinkVisited = true;
                // Any exception from starting the process is ignored, so a link that cannot be
                // opened leaves the form unchanged.
                Process.Start(e.Link);
            }
            catch { }
        }

        /// <summary>
        /// Empties the display list in place and then rebinds it, so the grid shows the empty list
        /// at once.
        /// </summary>
        private void OnClearTabloClick(object sender, EventArgs e)
        {
            this.ConfigTablos.Clear();
            // Clearing the DataSource and assigning the same list again makes the binding re-read
            // the list after the clear.
            this.TabloBinding.DataSource = null;
            this.TabloBinding.DataSource = this.ConfigTablos;
        }

        /// <summary>
        /// The clear button and the grid are enabled together whenever the box is checked.
        /// </summary>
        private void OnUseTabloChanged(object sender, EventArgs e)
        {
            this.clearTabloButton.Enabled = this.tabloGrid.Enabled = this.UseTabloCheck.Checked;
        }

        /// <summary>
        /// The CAN baud label and combo follow the power box, so the baud rate can be edited only
        /// while CAN power is on.
        /// </summary>
        private void OnPowerCanChanged(object sender, EventArgs e)
        {
            this.canBaudLabel.Enabled = this.CanBaudCombo.Enabled = this.PowerCanCheck.Checked;
        }

        /// <summary>
        /// The alert interval can be edited only while iButton alerts are on.
        /// </summary>
        private void OnAlertIButtonChanged(object sender, EventArgs e)
        {
            this.AlertIntervalSpin.Enabled = this.AlertIButtonCheck.Checked;
        }

        /// <summary>
        /// The three GSM sub-options follow the main GSM box together.
        /// </summary>
        private void OnGsmCheckChanged(object sender, EventArgs e)
        {
            this.UseGsmCheck.Enabled = this.LoadTileCheck.Enabled = this.LoadRouteCheck.Enabled = this.GsmCheck.Checked;
        }

        /// <summary>
        /// Enables the Yandex box only while GSM location loading is on.
        /// </summary>
        private void OnLoadGsmLocChanged(object sender, EventArgs e)
        {
            this.LoadLocYandexCheck.Enabled = this.LoadGsmLocCheck.Checked;
            // The key box depends on both check boxes, so it is recalculated here as well;
            // otherwise turning location loading off would leave the key enabled.
            this.OnLoadLocYandexChanged(sender, e);
        }

        /// <summary>
        /// The key needs both boxes, so the order in which LoadSettingsToForm sets them does not
        /// matter.
        /// </summary>
        private void OnLoadLocYandexChanged(object sender, EventArgs e)
        {
            this.YandexKeyEdit.Enabled = this.LoadGsmLocCheck.Checked && this.LoadLocYandexCheck.Checked;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }

}
