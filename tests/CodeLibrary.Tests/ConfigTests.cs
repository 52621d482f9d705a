/*
 * Checks that ConfigManager's static ConfigVariable round-trips through ConfigFile with
 * XmlSerialize and XmlDeserialize, that a bad file sets ErrorMessage, and that FrmConfig reads,
 * applies and saves the settings. The settings are static and shared by all tests, so each test
 * starts from TestHelper.ResetConfig. Dialog controls are reached by field name through
 * TestHelper.Field.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using CodeLibrary.Utilities;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Xunit;

namespace CodeLibrary.Tests
{
    public class ConfigTests
    {
        public ConfigTests()
        {
            // xUnit builds a new instance for each test, so this reset runs before every test.
            TestHelper.ResetConfig();
        }

        [Fact]
        public void SavedSettingsLoadBackAsSaved()
        {
            ConfigManager.ConfigVariable.ShowWelcomePage = false;
            ConfigManager.ConfigVariable.LockPassWord = "secret";
            ConfigManager.ConfigVariable.FontSize = 16;
            ConfigManager.ConfigVariable.DataBases = new List<string> { "/a/one.db", "/b/two.db" };
            ConfigManager.XmlSerialize();

            // The values in memory are overwritten after saving, so the asserts below pass only if
            // XmlDeserialize reads them back from the file.
            ConfigManager.ConfigVariable.ShowWelcomePage = true;
            ConfigManager.ConfigVariable.LockPassWord = "";
            ConfigManager.ConfigVariable.FontSize = 9;
            ConfigManager.ConfigVariable.DataBases = new List<string>();
            ConfigManager.XmlDeserialize();

            Assert.Null(ConfigManager.ErrorMessage);
            Assert.False(ConfigManager.ConfigVariable.ShowWelcomePage);
            Assert.Equal("secret", ConfigManager.ConfigVariable.LockPassWord);
            Assert.Equal(16, ConfigManager.ConfigVariable.FontSize);
            Assert.Equal(new[] { "/a/one.db", "/b/two.db" }, ConfigManager.ConfigVariable.DataBases);
        }

        [Fact]
        public void DamagedSettingsFileGivesErrorMessageAndKeepsDefaults()
        {
            // The XML is well formed but FontSize is not a number. ShowWelcomePage must still be
            // true afterwards, so a failed load keeps none of the file's values, not even the
            // valid one before the bad element.
            File.WriteAllText(ConfigManager.ConfigFile, "<Config><ShowWelcomePage>false</ShowWelcomePage><FontSize>big</FontSize></Config>");
            ConfigManager.XmlDeserialize();
            Assert.NotNull(ConfigManager.ErrorMessage);
            Assert.True(ConfigManager.ConfigVariable.ShowWelcomePage);

            // Truncated XML with an unclosed element must also set ErrorMessage.
            File.WriteAllText(ConfigManager.ConfigFile, "<Config><ShowWelcomePage>");
            ConfigManager.XmlDeserialize();
            Assert.NotNull(ConfigManager.ErrorMessage);

            // A missing file is not an error, and ErrorMessage goes back to null.
            File.Delete(ConfigManager.ConfigFile);
            ConfigManager.XmlDeserialize();
            Assert.Null(ConfigManager.ErrorMessage);
        }

        [Fact]
        public void OptionsDialogLoadsAppliesAndSaves()
        {
            ConfigManager.ConfigVariable.LockPassWord = "pw";
            ConfigManager.ConfigVariable.AutoLock = true;
            FrmConfig form = new FrmConfig();
            form.Show();
            Assert.True(TestHelper.Field<CheckBoxX>(form, "chkAutoLock").Checked);
            Assert.Equal("pw", TestHelper.Field<TextBox>(form, "txtPassWord").Text);

            TestHelper.Field<CheckBoxX>(form, "chkShowWelcomePage").Checked = false;
            TestHelper.Field<ComboBox>(form, "cmbFontSize").Text = "20";
            // Apply copies the controls into the config and writes the file at once.
            TestHelper.Field<ButtonX>(form, "btnApply").PerformClick();
            Assert.False(ConfigManager.ConfigVariable.ShowWelcomePage);
            Assert.Equal(20, ConfigManager.ConfigVariable.FontSize);
            Assert.Contains("<FontSize>20</FontSize>", File.ReadAllText(ConfigManager.ConfigFile));

            // This change comes after Apply and is dropped by Cancel, which disposes the form
            // while the config keeps the applied false.
            TestHelper.Field<CheckBoxX>(form, "chkShowWelcomePage").Checked = true;
            TestHelper.Field<ButtonX>(form, "btnCancel").PerformClick();
            Assert.True(form.IsDisposed);
            Assert.False(ConfigManager.ConfigVariable.ShowWelcomePage);
        }

        [Fact]
        public void EmptyPasswordClearsAndDisablesAutoLock()
        {
            // AutoLock is on, but this test sets no password, so the dialog must show the box
            // unchecked and disabled.
            ConfigManager.ConfigVariable.AutoLock = true;
            FrmConfig form = new FrmConfig();
            form.Show();
            CheckBoxX chkAutoLock = TestHelper.Field<CheckBoxX>(form, "chkAutoLock");
            Assert.False(chkAutoLock.Checked);
            Assert.False(chkAutoLock.Enabled);

            TextBox txtPassWord = TestHelper.Field<TextBox>(form, "txtPassWord");
            txtPassWord.Text = "pw";
            Assert.True(chkAutoLock.Enabled);
            chkAutoLock.Checked = true;
            // Clearing the password must both uncheck and disable the box.
            txtPassWord.Text = "";
            Assert.False(chkAutoLock.Checked);
            Assert.False(chkAutoLock.Enabled);
            form.Close();
        }
    }
}
