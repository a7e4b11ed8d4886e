using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IxraRo.Common;
using TaskInfo;
using Xunit;

namespace IxraRo.Tests
{
    /// <summary>Detection, settings protection, device files and 1-Wire addresses against the controller stand-in.</summary>
    public class DeviceTests : IClassFixture<DeviceFixture>
    {
        readonly DeviceFixture device;

        public DeviceTests(DeviceFixture device)
        {
            this.device = device;
        }

        static T F<T>(object o, string name) => Harness.Get<T>(o, name);

        /// <summary>
        /// Deserializes the settings file from the program folder afresh on each call, so it shows
        /// what the last handler saved.
        /// </summary>
        static StartConfigDevice Saved() => StartConfigDevice.DeSerializeNavigator(Path.Combine(Harness.Folder, StartConfigDevice.nameFile));

        /// <summary>Sets the password edit and lock type, then runs the set-lock or the remove-lock button's handler.</summary>
        static void Lock(FormConfig form, string handler, string password, int type = 0)
        {
            F<TextEdit>(form, "LockPasswordEdit").Text = password;
            F<ComboBoxEdit>(form, "LockTypeCombo").SelectedIndex = type;
            // Both fields are filled before the handler runs, which gets a null sender and empty
            // args.
            Harness.Call(form, handler, null, EventArgs.Empty);
        }

        /// <summary>The start finds COM7 through WMI, opens it and shows the controller's answer.</summary>
        [Fact]
        public void StartDetectsTheController()
        {
            FormConfig form = Harness.Open(true);
            try
            {
                Assert.Equal(F<BaseLanguage>(form, "Language").Text123 + " - COM7", form.Text);
                Assert.Equal("1.0.5", F<LabelControl>(form, "versionLabel").Text);
                Assert.Equal("stand-in", F<LabelControl>(form, "firmwareLabel").Text);
                Assert.Equal(DeviceState.DeviceType5, F<DeviceState>(form, "Device"));
            }
            finally
            {
                form.Close();
            }
        }

        /// <summary>Protection set by the set-lock button and removed by the remove-lock button, each saved on acceptance.</summary>
        [Fact]
        public void ProtectionIsSetAndRemoved()
        {
            FormConfig form = Harness.Open(true);
            try
            {
                BaseLanguage l = F<BaseLanguage>(form, "Language");
                Lock(form, "OnSetLockTypeClick", "1234", 2);
                Assert.Equal(new[] { l.Text117 }, Harness.Log(form));
                Assert.Equal("1234", Saved().passwordLockSettings);
                Assert.Equal((LockTypeSettings)2, Saved().lockTypeSettings);

                // Listing the Sensor1Wire files leaves the protection on: another password is refused.
                Harness.Call(F<GetLogPanel[]>(form, "LogPanels").Single(p => F<FileKind>(p, "typeFileLog") == FileKind.Sensor1Wire), "simpleButtonGetLog_Click", null, EventArgs.Empty);
                Lock(form, "OnSetLockTypeClick", "0000", 2);
                Assert.Equal(new[] { l.Text118 }, Harness.Log(form));

                Lock(form, "OnRemoveLockClick", "1234");
                Assert.Equal(new[] { l.Text119 }, Harness.Log(form));
                // After removal, the saved password is empty and the type is WithoutProtection.
                Assert.Equal("", Saved().passwordLockSettings);
                Assert.Equal(LockTypeSettings.WithoutProtection, Saved().lockTypeSettings);
                // The controller itself is unprotected now: another password is accepted.
                Lock(form, "OnSetLockTypeClick", "0000", 0);
                Assert.Equal(new[] { l.Text117 }, Harness.Log(form));
            }
            finally
            {
                form.Close();
            }
        }

        /// <summary>While protected, a wrong password neither changes nor removes the protection.</summary>
        [Fact]
        public void WrongPasswordIsRefused()
        {
            FormConfig form = Harness.Open(true);
            try
            {
                BaseLanguage l = F<BaseLanguage>(form, "Language");
                Lock(form, "OnSetLockTypeClick", "1234", 1);
                // Protection type 1 is set with 1234, then a change with 0000 must be refused.
                Lock(form, "OnSetLockTypeClick", "0000", 2);
                Assert.Equal(new[] { l.Text118 }, Harness.Log(form));
                // Removing with the wrong password logs Text120 and leaves the saved password and
                // type 1 unchanged.
                Lock(form, "OnRemoveLockClick", "0000");
                Assert.Equal(new[] { l.Text120 }, Harness.Log(form));
                Assert.Equal("1234", Saved().passwordLockSettings);
                Assert.Equal((LockTypeSettings)1, Saved().lockTypeSettings);
            }
            finally
            {
                Lock(form, "OnRemoveLockClick", "1234");
                form.Close();
            }
        }

        /// <summary>Every log panel lists the files of its own kind and downloads one into the program folder.</summary>
        [Fact]
        public void LogPanelsListAndDownloadTheirFiles()
        {
            // Each character is one list code. A FileKind value indexes into this string, so kind
            // 0 maps to '7' and its file "7.log".
            const string codes = "789ABCDEF";
            foreach (char code in codes)
            {
                Directory.CreateDirectory(Path.Combine(device.FilesFolder, code.ToString()));
                // Each file holds its code byte, a carriage return, a line feed, a zero and a 255,
                // so the download check covers bytes beyond plain text.
                File.WriteAllBytes(Path.Combine(device.FilesFolder, code.ToString(), code + ".log"), new byte[] { (byte)code, 13, 10, 0, 255 });
            }
            FormConfig form = Harness.Open(true);
            try
            {
                foreach (GetLogPanel panel in F<GetLogPanel[]>(form, "LogPanels"))
                {
                    string name = codes[(int)F<FileKind>(panel, "typeFileLog")] + ".log";
                    // Any earlier copy is deleted first, so the byte comparison proves this click
                    // wrote the file.
                    File.Delete(Path.Combine(Harness.Folder, name));
                    Harness.Call(panel, "simpleButtonGetLog_Click", null, EventArgs.Empty);
                    // The listing must hold exactly the one file placed in this kind's folder.
                    Assert.Equal(name, F<List<ParamLog>>(panel, "listLog").Single().fileName);

                    DataGridView grid = F<DataGridView>(panel, "gridControlLog");
                    // Row 0, the only listed file, is made current before the open handler runs.
                    grid.CurrentCell = grid.Rows[0].Cells[0];
                    Harness.Call(panel, "repositoryItemButtonEditOpen_Click", null, EventArgs.Empty);
                    Assert.Equal(new byte[] { (byte)name[0], 13, 10, 0, 255 }, File.ReadAllBytes(Path.Combine(Harness.Folder, name)));
                }
            }
            finally
            {
                form.Close();
            }
        }

        /// <summary>A file the controller does not have is refused and nothing is written.</summary>
        [Fact]
        public void UnknownFileIsRefused()
        {
            FormConfig form = Harness.Open(true);
            try
            {
                GetLogPanel panel = F<GetLogPanel>(form, "logPanelOne");
                // The callback is called directly with a name no folder holds, as kind LogParams.
                panel.LogEntryCallback(new ParamLog("missing.log"), FileKind.LogParams);
                // The single log line is Text121 followed by the requested name.
                Assert.Equal(new[] { F<BaseLanguage>(form, "Language").Text121 + "missing.log" }, Harness.Log(form));
                Assert.False(File.Exists(Path.Combine(Harness.Folder, "missing.log")));
            }
            finally
            {
                form.Close();
            }
        }

        /// <summary>The read buttons of a DS18B20 and an iButton slot fetch the controller's 1-Wire address.</summary>
        [Fact]
        public void OneWireAddressIsRead()
        {
            // Set before Open. The expected bytes are these sixteen hex digits read in pairs, in
            // order.
            device.Set("address", "28AA0102030405F1");
            FormConfig form = Harness.Open(true);
            try
            {
                OneWireSensorControl dallas = F<OneWireSensorControl[]>(form, "DallasViews")[0];
                ucIButton button = F<ucIButton[]>(form, "IButtonViews")[0];
                // After each read handler runs, BuildConfig must carry the same address for the
                // first DS18B20 and the first iButton slot.
                Harness.Call(dallas, "ReadButton_Click", null, EventArgs.Empty);
                Harness.Call(button, "eOneWireGetAdress_Click", null, EventArgs.Empty);
                byte[] address = { 0x28, 0xAA, 1, 2, 3, 4, 5, 0xF1 };
                Assert.Equal(address, dallas.BuildConfig().address);
                Assert.Equal(address, button.BuildConfig().address);
            }
            finally
            {
                form.Close();
            }
        }
    }
}
