/*
 * Drives the main window's controls and handlers directly to check three things: which fields a
 * check box enables, that grid and sensor settings come back after a restart, and which sensor
 * panel a type choice shows. Each test opens a fresh window with Harness.Open(true), reaches
 * private fields by name through F, and closes the window at its end. The restart test then opens
 * a second window without fresh, so it loads the saved files.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraTab;
using TaskInfo;
using Xunit;

namespace IxraRo.Tests
{
    public class ControlTests
    {
        /// <summary>
        /// Reads a field of any visibility by name and casts it to T. A misspelt name makes
        /// GetField return null, so the lookup ends in an exception instead of a value.
        /// </summary>
        static T F<T>(object o, string name) => Harness.Get<T>(o, name);

        /// <summary>
        /// Sets Checked directly instead of clicking. The enable assertions after each call rely on
        /// the handlers wired to the check reacting to that change.
        /// </summary>
        static void Check(object o, string name, bool value) => F<CheckEdit>(o, name).Checked = value;

        /// <summary>
        /// True only when every named control is enabled, and also true for an empty name list.
        /// </summary>
        static bool Enabled(object o, params string[] names) => names.All(name => F<Control>(o, name).Enabled);

        /// <summary>
        /// True only when none of the named controls is enabled. It is not the negation of Enabled:
        /// with one control on and one off, both helpers return false.
        /// </summary>
        static bool Disabled(object o, params string[] names) => !names.Any(name => F<Control>(o, name).Enabled);

        /// <summary>A calibration table typed into an LLS panel's new-item row is back after a restart.</summary>
        [Fact]
        public void CalibrationTableEnteredInLlsPanelSurvivesRestart()
        {
            FormConfig form = Harness.Open(true);
            // Index 2 is the third level panel. The second window reads the same index and checks
            // that index 3, never touched, stays unused.
            LlsPanel panel = F<LlsPanel[]>(form, "LevelPanels")[2];
            GridControl grid = F<GridControl>(panel, "gridControl");
            Assert.False(grid.Enabled);
            panel.UseCheck.Checked = true;
            Assert.True(grid.Enabled);
            foreach (string[] row in new[] { new[] { "100", "5.5" }, new[] { "900", "40" } })
            {
                // Each pair goes into whichever row is last at that moment. Two items are expected
                // back, so committing the first pair must leave a new last row for the second.
                int index = grid.Rows.Count - 1;
                for (int i = 0; i < 2; i++)
                {
                    grid.CurrentCell = grid.Rows[index].Cells[i];
                    // BeginEdit opens the cell's editor, the text is replaced, and EndEdit commits
                    // it before the next cell becomes current.
                    grid.BeginEdit(true);
                    grid.EditingControl.Text = row[i];
                    grid.EndEdit();
                }
            }
            form.Close();

            // Opened without fresh, so this window loads the files the first window left behind.
            form = Harness.Open();
            panel = F<LlsPanel[]>(form, "LevelPanels")[2];
            ConfigLls config = panel.GetConfig();
            Assert.True(config.IsUse && F<GridControl>(panel, "gridControl").Enabled);
            // Liters are formatted with the invariant culture, so 5.5 reads as "5.5" whatever the
            // machine's decimal separator.
            Assert.Equal(new[] { "100=5.5", "900=40" }, System.Array.ConvertAll(config.arrayItemLls, r => r.Value + "=" + r.Liter.ToString(System.Globalization.CultureInfo.InvariantCulture)));
            Assert.False(F<LlsPanel[]>(form, "LevelPanels")[3].GetConfig().IsUse);
            form.Close();
        }

        [Fact]
        public void GsmCheckEnablesItsOptions()
        {
            FormConfig form = Harness.Open(true);
            string[] options = { "UseGsmCheck", "LoadTileCheck", "LoadRouteCheck" };
            Check(form, "GsmCheck", true);
            Assert.True(Enabled(form, options));
            Check(form, "GsmCheck", false);
            // Disabled fails if even one of the three options stays enabled.
            Assert.True(Disabled(form, options));
            form.Close();
        }

        /// <summary>The key needs both the location check and the locator check, whichever changes last.</summary>
        [Fact]
        public void GsmLocationEnablesLocatorAndLocatorTheKey()
        {
            FormConfig form = Harness.Open(true);
            Check(form, "LoadGsmLocCheck", true);
            Check(form, "LoadLocYandexCheck", true);
            Assert.True(Enabled(form, "LoadLocYandexCheck", "YandexKeyEdit"));
            Check(form, "LoadGsmLocCheck", false);
            Assert.True(Disabled(form, "LoadLocYandexCheck", "YandexKeyEdit"));
            // Location goes back on while the locator check is still set from before, so the key
            // edit must be enabled again without touching the locator.
            Check(form, "LoadGsmLocCheck", true);
            Assert.True(Enabled(form, "YandexKeyEdit"));
            Check(form, "LoadLocYandexCheck", false);
            Assert.True(Enabled(form, "LoadLocYandexCheck") && Disabled(form, "YandexKeyEdit"));
            form.Close();
        }

        /// <summary>The tank volume needs both the sensor and the litres check, also when LoadConfig sets them.</summary>
        [Fact]
        public void CanDdSensorCheckEnablesItsFieldsAndLitresTheTank()
        {
            FormConfig form = Harness.Open(true);
            CanDdConfigControl canDd = F<CanDdConfigControl[]>(form, "CanDdViews")[1];
            // Litres are cleared first, so once the sensor check is on, the tank spin is the one
            // field expected to stay disabled.
            Check(canDd, "literCheck", false);
            Check(canDd, "useCheck", true);
            Assert.True(Enabled(canDd, "maskEdit", "kCombo", "literCheck") && Disabled(canDd, "tankSpin"));
            Check(canDd, "literCheck", true);
            Assert.True(Enabled(canDd, "tankSpin"));
            Check(canDd, "useCheck", false);
            Assert.True(Disabled(canDd, "maskEdit", "kCombo", "literCheck", "tankSpin"));
            Check(canDd, "useCheck", true);
            Check(canDd, "literCheck", false);
            // IsUse false with IsLiter true must still disable the tank spin, so the sensor
            // setting governs it even when values arrive through LoadConfig.
            canDd.LoadConfig(new ConfigCanDd { IsUse = false, IsLiter = true, K = 1, Tank = 10 });
            Assert.True(Disabled(canDd, "maskEdit", "kCombo", "literCheck", "tankSpin"));
            form.Close();
        }

        /// <summary>Phone book rows go by the Delete key and by the row button; the tablo button clears the tablo list.</summary>
        [Fact]
        public void PhoneRowsAreDeletedAndTabloListCleared()
        {
            FormConfig form = Harness.Open(true);
            StartConfigDevice config = F<StartConfigDevice>(form, "ConfigDevice");
            config.arrayItemPhoneBook = new[] { "1", "2", "3" }.Select(n => new ItemPhoneBook { Column2 = n }).ToArray();
            config.arrayConfigTablo = new[] { new ConfigTablo(), new ConfigTablo() };
            Harness.Call(form, "LoadSettingsToForm");
            GridControl grid = F<GridControl>(form, "PhoneGrid");
            grid.Rows[0].Selected = true;
            // The Delete key on row 0 removes "1", leaving "2" and "3".
            Harness.Call(grid, "OnKeyDown", new KeyEventArgs(Keys.Delete));
            grid.Rows[1].Selected = true;
            // The click hits the first button column on row 1, which after the deletion holds "3",
            // so only "2" is left in PhoneBook.
            Harness.Call(grid, "OnCellContentClick", new DataGridViewCellEventArgs(grid.Columns.OfType<DataGridViewButtonColumn>().First().Index, 1));
            Assert.Equal(new[] { "2" }, F<System.Collections.Generic.List<ItemPhoneBook>>(form, "PhoneBook").Select(p => p.Column2));
            Check(form, "UseTabloCheck", true);
            Harness.Call(F<SimpleButton>(form, "clearTabloButton"), "OnClick", System.EventArgs.Empty);
            Assert.Empty(F<System.Collections.Generic.List<ConfigTablo>>(form, "ConfigTablos"));
            form.Close();
        }

        /// <summary>The indicator screen's sensor-type choice shows only the panel of that type, and reads from it.</summary>
        [Fact]
        public void SensorTypeChoiceShowsItsPanel()
        {
            FormConfig form = Harness.Open(true);
            // Pages are selected from the outermost inward so the sensor item sits on a shown
            // page; a control on a hidden page reports Visible as false.
            foreach (string page in new[] { "IndicatorPage", "ScreenPage", "LeftSensorPage" })
            {
                XtraTabPage tab = F<XtraTabPage>(form, page);
                ((TabControl)tab.Parent).SelectedTab = tab;
            }
            ucItemSensor item = F<ucItemSensor>(form, "LeftSensorItem");
            ComboBoxEdit type = F<ComboBoxEdit>(item, "m_icbTypeSensor");
            string[] views = { "m_ucFuelSensorLls8", "m_ucTemperatureSensor1W8", "ucRpmSensor" };
            // Four indexes against three views: indexes 0 to 2 must show only the matching view,
            // and index 3 must show none.
            for (int index = 0; index < 4; index++)
            {
                type.SelectedIndex = index;
                Application.DoEvents();
                for (int i = 0; i < views.Length; i++)
                {
                    Assert.Equal(i == index, F<Control>(item, views[i]).Visible);
                }
            }
            // Index 2 shows the RPM view; with its first field name chosen, GetSelectedItem must
            // report the first entry of arrayFildNameRPM.
            type.SelectedIndex = 2;
            ComboBoxEdit rpmField = F<ComboBoxEdit>(F<ucRpmSensor>(item, "ucRpmSensor"), "cboxRPM_fild_name");
            rpmField.SelectedIndex = 0;
            Assert.Equal(IndicatorsScreenItem.arrayFildNameRPM[0], item.GetSelectedItem().fildNameIndicator);
            form.Close();
        }
    }
}
