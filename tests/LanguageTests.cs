/*
 * Checks that the chosen language and a CAN sensor's settings come back when the window is closed
 * and opened again without fresh.
 */
using System.Windows.Forms;
using DevExpress.XtraBars;
using IxraRo.Common;
using TaskInfo;
using Xunit;

namespace IxraRo.Tests
{
    public class LanguageTests
    {
        static T F<T>(object o, string name) => Harness.Get<T>(o, name);

        /// <summary>The language picked in the settings menu changes the captions and is back after a restart.</summary>
        [Fact]
        public void LanguageChosenInMenuSurvivesRestart()
        {
            FormConfig form = Harness.Open(true);
            Assert.IsType<DefaultLanguage>(F<BaseLanguage>(form, "Language"));
            string title = form.Text;
            // Clicks the Russian item through its Menu the way a user would; the title must
            // change.
            F<ToolStripMenuItem>(F<BarCheckItem>(form, "russianCheckItem"), "Menu").PerformClick();
            Assert.IsType<RussianLanguage>(F<BaseLanguage>(form, "Language"));
            Assert.NotEqual(title, form.Text);
            form.Close();

            form = Harness.Open();
            Assert.IsType<RussianLanguage>(F<BaseLanguage>(form, "Language"));
            // After reopening, Russian is checked and English is not.
            Assert.True(F<BarCheckItem>(form, "russianCheckItem").Checked);
            Assert.False(F<BarCheckItem>(form, "englishCheckItem").Checked);
            form.Close();
        }

        /// <summary>A CAN sensor's mask, K and tank come back unchanged after a restart.</summary>
        [Fact]
        public void CanSensorSettingsSurviveRestart()
        {
            FormConfig form = Harness.Open(true);
            // Index 4 is the fifth CAN entry; indexAg is expected back as that same 4.
            F<CanDdConfigControl[]>(form, "CanDdViews")[4].LoadConfig(
                new ConfigCanDd { IsUse = true, IsLiter = true, K = 0.37, Tank = 1234.5, Mask = 0xF00DBA5E });
            form.Close();

            form = Harness.Open();
            ConfigCanDd back = F<CanDdConfigControl[]>(form, "CanDdViews")[4].SaveConfig();
            form.Close();
            // The mask is joined as its unsigned decimal digits, and K and Tank use the invariant
            // culture so the string does not depend on locale.
            Assert.Equal("4 True True 0.37 1234.5 4027431518", string.Join(" ", back.indexAg, back.IsUse, back.IsLiter,
                back.K.ToString(System.Globalization.CultureInfo.InvariantCulture), back.Tank.ToString(System.Globalization.CultureInfo.InvariantCulture), back.Mask));
        }
    }
}
