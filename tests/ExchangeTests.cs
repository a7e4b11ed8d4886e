using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TaskInfo;
using Xunit;

namespace IxraRo.Tests
{
    /// <summary>Write, read back and polling against the controller stand-in, and their failures.</summary>
    public class ExchangeTests : IClassFixture<DeviceFixture>
    {
        readonly DeviceFixture device;

        public ExchangeTests(DeviceFixture device)
        {
            this.device = device;
        }

        static T F<T>(object o, string name) => Harness.Get<T>(o, name);

        /// <summary>
        /// Finds the bar item by field name and clicks its Menu item, so the command takes the
        /// menu's own click path.
        /// </summary>
        static void Click(FormConfig form, string item) => F<ToolStripMenuItem>(F<DevExpress.XtraBars.BarItem>(form, item), "Menu").PerformClick();

        /// <summary>Runs a menu or button handler and pumps until its worker is gone; message boxes are cancelled and collected.</summary>
        static List<string> Run(FormConfig form, string handler, string worker)
        {
            List<string> boxes = new List<string>();
            // Every modal form opened during the job is answered with Cancel and its title and
            // texts are collected. Disposing the timer at the end of the using stops the
            // answering.
            using (Harness.Answer(DialogResult.Cancel, boxes))
            {
                Harness.Call(form, handler, null, null);
                // The job counts as done once the worker field is null; Pump throws
                // TimeoutException after twenty seconds.
                Harness.Pump(() => F<ProgressWorker>(form, worker) == null);
            }
            return boxes;
        }

        /// <summary>Every section is written, the prompt follows, and what was changed afterwards comes back from the controller.</summary>
        [Fact]
        public void WrittenConfigurationIsReadBack()
        {
            FormConfig form = Harness.Open(true);
            try
            {
                BaseLanguage l = F<BaseLanguage>(form, "Language");
                List<ItemPhoneBook> phoneBook = F<List<ItemPhoneBook>>(form, "PhoneBook");
                LlsPanel lls = F<LlsPanel[]>(form, "LevelPanels")[2];
                F<TextEdit>(form, "ServerUrlEdit").Text = "srv.test";
                // The name mixes a comma, a pipe and a percent sign with non-Latin letters. The
                // pipe also separates fields in the commands seen in this class, so the read-back
                // shows such text survives.
                phoneBook.Add(new ItemPhoneBook { Column1 = "Иван, мл.|%", Column2 = "+79001234567", Column3 = true });
                // Two calibration items on the third level panel: 10 to 2.5 and 90 to 40.
                lls.SetConfig(new ConfigLls { IsUse = true, arrayItemLls = new[] { new ItemLls { Value = 10, Liter = 2.5 }, new ItemLls { Value = 90, Liter = 40 } } });
                F<SpinEdit>(form, "AlertIntervalSpin").Value = 45;

                List<string> boxes = Run(form, "OnWriteClick", "WriteWorker");
                // Fifteen log lines in this exact order; a missing or extra line fails the test.
                Assert.Equal(new[] { l.Text45, l.Text49, l.Text53, l.Text57, l.Text61, l.Text65, l.Text69, l.Text72, l.Text76, l.Text80, l.Text84, l.Text125, l.Text133, l.Text143, l.Text174 }, Harness.Log(form));
                Assert.Single(boxes);
                // Answer records a box as its title, a pipe and its control texts, so the one box
                // must start with Text178 and a pipe and contain Text179.
                Assert.StartsWith(l.Text178 + "|", boxes[0]);
                Assert.Contains(l.Text179, boxes[0]);

                // Every written value is changed or cleared locally, so the values seen after the
                // read can only have come from the controller.
                F<TextEdit>(form, "ServerUrlEdit").Text = "other";
                phoneBook.Clear();
                lls.SetConfig(new ConfigLls());
                F<SpinEdit>(form, "AlertIntervalSpin").Value = 5;

                Run(form, "OnReadClick", "ReadWorker");
                Assert.Equal(new[] { l.Text47, l.Text51, l.Text55, l.Text59, l.Text63, l.Text67, l.Text71, l.Text74, l.Text78, l.Text82, l.Text86, l.Text127, l.Text135, l.Text145, l.Text176 }, Harness.Log(form));
                Assert.Equal("srv.test", F<TextEdit>(form, "ServerUrlEdit").Text);
                Assert.Equal("Иван, мл.|%", F<List<ItemPhoneBook>>(form, "PhoneBook").Single().Column1);
                ConfigLls back = lls.GetConfig();
                Assert.True(back.IsUse);
                // The invariant culture makes 2.5 read as "2.5" on any locale.
                Assert.Equal(new[] { "10:2.5", "90:40" }, back.arrayItemLls.Select(i => i.Value + ":" + i.Liter.ToString(System.Globalization.CultureInfo.InvariantCulture)));
                Assert.Equal(45, F<SpinEdit>(form, "AlertIntervalSpin").Value);
            }
            finally
            {
                form.Close();
            }
        }

        /// <summary>The stand-in's four levels and six temperatures reach the first panels until the menu stops polling.</summary>
        [Fact]
        public void PollingShowsLevelsAndTemperatures()
        {
            device.Set("levels", "11,22,33,44");
            device.Set("temperatures", "30,25,19.8,12,5,7");
            FormConfig form = Harness.Open(true);
            try
            {
                Func<LlsPanel, int> level = p => F<ProgressBarControl>(p, "progress").Position;
                Func<OneWireSensorControl, int> temperature = p => F<ProgressBarControl>(p, "progress").Position;
                LlsPanel[] panels = F<LlsPanel[]>(form, "LevelPanels");
                OneWireSensorControl[] dallas = F<OneWireSensorControl[]>(form, "DallasViews");
                Click(form, "pollItem");
                // Waits for the last value of each list, the fourth level and the sixth
                // temperature.
                Harness.Pump(() => level(panels[3]) == 44 && temperature(dallas[5]) == 7);
                // Polling keeps running after the values arrive; its worker stays set until stop
                // is clicked.
                Assert.NotNull(F<ProgressWorker>(form, "PollWorker"));
                Click(form, "stopItem");
                Harness.Pump(() => F<ProgressWorker>(form, "PollWorker") == null);
                // Only the first four of eight panels get levels; the rest stay at 0.
                Assert.Equal(new[] { 11, 22, 33, 44, 0, 0, 0, 0 }, panels.Select(level));
                // 19.8 is expected as position 19, and the two panels past the six values stay at
                // 0.
                Assert.Equal(new[] { 30, 25, 19, 12, 5, 7, 0, 0 }, dallas.Select(temperature));
            }
            finally
            {
                form.Close();
            }
        }

        /// <summary>The menu's send item sends getflex with the password.</summary>
        [Fact]
        public void SendItemSendsGetflex()
        {
            // Only lines printed after this count are searched, because earlier tests of the class
            // left theirs in the shared Log.
            int sent = device.Log.Count;
            FormConfig form = Harness.Open(true);
            try
            {
                F<TextEdit>(form, "LockPasswordEdit").Text = "pw";
                Click(form, "sendItem");
                // Locks Log because the fixture adds output lines under the same lock from another
                // thread. The wait ends once a getflex line with password pw appears.
                Harness.Pump(() => { lock (device.Log) return device.Log.Skip(sent).Any(line => line.StartsWith("getflex,pw ")); });
            }
            finally
            {
                form.Close();
            }
        }

        /// <summary>With protection set, a wrong password is refused: the first section's failed text ends the write, no prompt.</summary>
        [Fact]
        public void WrongPasswordEndsTheWrite()
        {
            FormConfig form = Harness.Open(true);
            TextEdit password = F<TextEdit>(form, "LockPasswordEdit");
            try
            {
                password.Text = "secret";
                F<ComboBoxEdit>(form, "LockTypeCombo").SelectedIndex = 1;
                Harness.Call(form, "OnSetLockTypeClick", null, EventArgs.Empty);
                password.Text = "wrong";
                // No prompt box is raised, and the log holds only Text46.
                Assert.Empty(Run(form, "OnWriteClick", "WriteWorker"));
                Assert.Equal(new[] { F<BaseLanguage>(form, "Language").Text46 }, Harness.Log(form));
            }
            finally
            {
                // The stand-in keeps its lock for the other tests: remove it with the right password.
                System.IO.Ports.SerialPort port = F<System.IO.Ports.SerialPort>(form, "serialPort");
                // Sent straight through the form's port with the right password; ReadLine takes
                // the reply line so it does not stay queued.
                port.Write("AT^lp|secret|0\n");
                port.ReadLine();
                form.Close();
            }
        }

        /// <summary>A controller that stays silent past the port's read timeout fails the first section of the read.</summary>
        [Fact]
        public void SilentControllerEndsTheRead()
        {
            FormConfig form = Harness.Open(true);
            try
            {
                device.Set("mute", "1");
                Run(form, "OnReadClick", "ReadWorker");
                Assert.Equal(new[] { F<BaseLanguage>(form, "Language").Text48 }, Harness.Log(form));
            }
            finally
            {
                // Unmuted in finally so the class's later tests get answers.
                device.Set("mute", "0");
                form.Close();
            }
        }

        /// <summary>A port lost during the write or the read is reported in the log, not ended silently.</summary>
        [Fact]
        public void LostPortIsReported()
        {
            FormConfig form = Harness.Open(true);
            try
            {
                System.IO.Ports.SerialPort port = F<System.IO.Ports.SerialPort>(form, "serialPort");
                // Muted so each job waits after its first command, leaving time to close the port
                // in the middle of the exchange.
                device.Set("mute", "1");
                foreach (string[] job in new[] { new[] { "OnWriteClick", "WriteWorker", "AT^w0|" }, new[] { "OnReadClick", "ReadWorker", "AT^r0|" } })
                {
                    int sent = device.Log.Count;
                    // The first pass closes the port, so the read needs it reopened.
                    if (!port.IsOpen) port.Open();
                    Harness.Call(form, job[0], null, null);
                    Harness.Pump(() => { lock (device.Log) return device.Log.Skip(sent).Any(line => line.StartsWith(job[2])); });
                    port.Close();
                    Harness.Pump(() => F<ProgressWorker>(form, job[1]) == null);
                    // The closed port must leave exactly one log line per job.
                    Assert.Single(Harness.Log(form));
                }
            }
            finally
            {
                device.Set("mute", "0");
                form.Close();
            }
        }

        /// <summary>A device that reports a type below 4 gets nothing sent; the write ends with the first failed text.</summary>
        [Fact]
        public void UnidentifiedDeviceGetsNoSection()
        {
            // Set before Open so detection sees this version; restored afterwards to 1.0.5, the
            // version the other tests expect.
            device.Set("version", "1.0.2");
            int sent = device.Log.Count;
            FormConfig form = Harness.Open(true);
            try
            {
                Assert.Empty(Run(form, "OnWriteClick", "WriteWorker"));
                Assert.Equal(new[] { F<BaseLanguage>(form, "Language").Text46 }, Harness.Log(form));
                lock (device.Log) Assert.DoesNotContain(device.Log.Skip(sent), line => line.StartsWith("AT^w"));
            }
            finally
            {
                device.Set("version", "1.0.5");
                form.Close();
            }
        }
    }
}
