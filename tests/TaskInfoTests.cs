/*
 * Tests for the device configuration form and its Configuration.xml file in Harness.Folder. The
 * round-trip test sets controls on the form, reached by member name through Harness.Get. It then
 * closes the form, reopens it and reads the same controls back, so every value it checks has come
 * through the file. The other tests cover how a 1-Wire address is checked, what defaults a broken
 * file loads, and saving into a folder that does not exist.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TaskInfo;
using Xunit;

namespace IxraRo.Tests
{
    public class TaskInfoTests
    {
        /// <summary>
        /// Short form of Harness.Get: reads the member called name from o as a T, so the tests can
        /// reach controls by their field names.
        /// </summary>
        static T F<T>(object o, string name) => Harness.Get<T>(o, name);

        /// <summary>What is edited in the form is in Configuration.xml after closing and back in the next form.</summary>
        [Fact]
        public void EditedConfigurationComesBackAfterRestart()
        {
            FormConfig form = Harness.Open(true);
            F<TextEdit>(form, "ServerUrlEdit").Text = "srv.test";
            F<TextEdit>(form, "ServerPortEdit").Text = "5055";
            F<TextEdit>(form, "PinEdit").Text = "1234";
            F<TextEdit>(form, "YandexKeyEdit").Text = "key";
            foreach (string check in new[] { "GsmCheck", "LogCanCheck", "RandomNumberCheck", "SendStatusCheck", "ShutdownCheck", "UseTabloCheck", "PowerCanCheck", "AlertIButtonCheck" })
            {
                F<CheckEdit>(form, check).Checked = true;
            }
            List<ItemPhoneBook> phoneBook = F<List<ItemPhoneBook>>(form, "PhoneBook");
            phoneBook.Add(new ItemPhoneBook { Column1 = "Ivan", Column2 = "+79001234567", Column3 = true });
            // The row was added straight into the list, so the source is cleared and then given
            // the same list again to make the binding pick up the new row.
            F<BindingSource>(form, "PhoneBinding").DataSource = null;
            F<BindingSource>(form, "PhoneBinding").DataSource = phoneBook;
            // Panel 1 gets one calibration point, value 10 to 2.5 litres; after reopening, only
            // the litre figure of that single point is checked.
            F<LlsPanel[]>(form, "LevelPanels")[1].SetConfig(new ConfigLls { IsUse = true, arrayItemLls = new[] { new ItemLls { Value = 10, Liter = 2.5 } } });
            F<ucItemSensor>(form, "LeftSensorItem").SetSelectedItem(new IndicatorsScreenItem("VirtualTankVolume", "Больше"));
            F<RadioGroup>(form, "StatusTypeGroup").SelectedIndex = 2;
            OneWireSensorControl dallas = F<OneWireSensorControl[]>(form, "DallasViews")[2];
            dallas.EnableCheck.Checked = true;
            F<TextEdit>(dallas, "addressEdit").Text = "28FF0102030405A6";
            ucIButton iButton = F<ucIButton[]>(form, "IButtonViews")[1];
            iButton.useCheck.Checked = true;
            F<TextEdit>(iButton, "m_edtOneWireAdress").Text = "01A2B3C4D5E6F708";
            F<RadioGroup>(form, "Rs232ModeGroup").SelectedIndex = 1;
            // Set by position but checked by value after reopening: index 5 must come back as
            // 115200 baud.
            F<ComboBoxEdit>(form, "Rs232BaudCombo").SelectedIndex = 5;
            F<ComboBoxEdit>(form, "Rs232FormatCombo").SelectedIndex = 2;
            List<ConfigTablo> tablos = F<List<ConfigTablo>>(form, "ConfigTablos");
            tablos.Add(new ConfigTablo { DisplayName = 2, TiltRange = 30, Orientation = 1, TouchMask = 1, SwapInterval = 5 });
            F<BindingSource>(form, "TabloBinding").DataSource = null;
            F<BindingSource>(form, "TabloBinding").DataSource = tablos;
            // Index 1 must come back as 19200 baud, checked through EditValue as well.
            F<ComboBoxEdit>(form, "CanBaudCombo").SelectedIndex = 1;
            CanDdConfigControl canDd = F<CanDdConfigControl[]>(form, "CanDdViews")[4];
            F<CheckEdit>(canDd, "useCheck").Checked = true;
            F<CheckEdit>(canDd, "literCheck").Checked = true;
            F<SpinEdit>(form, "AlertIntervalSpin").Value = 45;
            // The test expects closing the form to write the file; the next line fails if it does
            // not.
            form.Close();
            Assert.True(File.Exists(Path.Combine(Harness.Folder, StartConfigDevice.nameFile)));

            // A new form instance is opened, so each assertion below reads what was loaded back
            // from the file, not what is still held in the old controls.
            form = Harness.Open();
            Assert.Equal("srv.test", F<TextEdit>(form, "ServerUrlEdit").Text);
            Assert.Equal("5055", F<TextEdit>(form, "ServerPortEdit").Text);
            Assert.Equal("1234", F<TextEdit>(form, "PinEdit").Text);
            Assert.Equal("key", F<TextEdit>(form, "YandexKeyEdit").Text);
            // Only three of the eight boxes ticked above are checked here.
            Assert.True(F<CheckEdit>(form, "LogCanCheck").Checked && F<CheckEdit>(form, "PowerCanCheck").Checked && F<CheckEdit>(form, "AlertIButtonCheck").Checked);
            ItemPhoneBook row = Assert.Single(F<List<ItemPhoneBook>>(form, "PhoneBook"));
            Assert.Equal("+79001234567", row.Column2);
            Assert.Equal(2.5, Assert.Single(F<LlsPanel[]>(form, "LevelPanels")[1].GetConfig().arrayItemLls).Liter);
            IndicatorsScreenItem left = F<ucItemSensor>(form, "LeftSensorItem").GetSelectedItem();
            Assert.Equal("VirtualTankVolume|Больше", left.fildNameIndicator + "|" + left.nameIndicator);
            Assert.Equal(2, F<RadioGroup>(form, "StatusTypeGroup").SelectedIndex);
            Assert.Equal("28FF0102030405A6", F<TextEdit>(F<OneWireSensorControl[]>(form, "DallasViews")[2], "addressEdit").Text);
            Assert.Equal("01A2B3C4D5E6F708", F<TextEdit>(F<ucIButton[]>(form, "IButtonViews")[1], "m_edtOneWireAdress").Text);
            Assert.Equal(1, F<RadioGroup>(form, "Rs232ModeGroup").SelectedIndex);
            Assert.Equal(115200, Convert.ToInt32(F<ComboBoxEdit>(form, "Rs232BaudCombo").EditValue));
            Assert.Equal(2, F<ComboBoxEdit>(form, "Rs232FormatCombo").SelectedIndex);
            Assert.Equal(5, Assert.Single(F<List<ConfigTablo>>(form, "ConfigTablos")).SwapInterval);
            Assert.Equal(19200, Convert.ToInt32(F<ComboBoxEdit>(form, "CanBaudCombo").EditValue));
            // The reference from before the restart belongs to the closed form, so the control is
            // fetched again from the new one.
            canDd = F<CanDdConfigControl[]>(form, "CanDdViews")[4];
            Assert.True(F<CheckEdit>(canDd, "useCheck").Checked && F<CheckEdit>(canDd, "literCheck").Checked);
            Assert.Equal(45, F<SpinEdit>(form, "AlertIntervalSpin").Value);
            form.Close();
        }

        /// <summary>An address is kept only when it is hex text of exactly 8 bytes.</summary>
        [Theory]
        [InlineData("28FF0102030405A6", true)]
        [InlineData("28FF0102030405AZ", false)]
        [InlineData("28FF0102030405A", false)]
        [InlineData("28FF01020304", false)]
        public void OneWireAddressIsKeptOnlyWhenValid(string text, bool kept)
        {
            // Cases: 16 hex digits make exactly 8 bytes and are kept. A 'Z' is not a hex digit.
            // Fifteen digits is an odd count. Twelve digits make only 6 bytes.
            OneWireSensorControl control = new OneWireSensorControl();
            F<TextEdit>(control, "addressEdit").Text = text;
            byte[] address = control.BuildConfig().address;
            // A rejected address shows up as a null address in the built config, not as an
            // exception.
            Assert.Equal(kept, address != null);
            if (kept)
            {
                // A kept address must convert back to the same uppercase text it was typed as.
                Assert.Equal(text, ConfigDeviceParam.BytesToHexString(address));
            }
        }

        /// <summary>A broken Configuration.xml gives the defaults, and the form still loads them.</summary>
        [Fact]
        public void BrokenConfigurationFileGivesDefaults()
        {
            // The XML is cut off inside an open element, so it cannot be read.
            File.WriteAllText(Path.Combine(Harness.Folder, StartConfigDevice.nameFile), "<StartConfigDevice><portSerever>");
            FormConfig form = Harness.Open();
            StartConfigDevice config = F<StartConfigDevice>(form, "ConfigDevice");
            // The port field shows 0 instead of a stored value.
            Assert.Equal("0", F<TextEdit>(form, "ServerPortEdit").Text);
            // Default slot counts: 8 level sensors, 8 1-Wire sensors, 4 iButtons and 6 CAN
            // entries.
            Assert.Equal(new[] { 8, 8, 4, 6 }, new[] { config.arrayConfigLls.Length, config.arrayConfig1Wire.Length, config.arrayConfigIButton.Length, config.ArrayConfigCanDd.Length });
            Assert.Equal(LockTypeSettings.WithoutProtection, config.lockTypeSettings);
            form.Close();
        }

        /// <summary>
        /// SerializeNavigator is expected to report the failure by returning false rather than
        /// throwing when the target folder is missing.
        /// </summary>
        [Fact]
        public void SavingIntoMissingFolderFails()
        {
            Assert.False(StartConfigDevice.SerializeNavigator(new StartConfigDevice(), Path.Combine(Harness.Folder, "missing", StartConfigDevice.nameFile)));
        }
    }
}
