/*
 * Shows and edits the application settings held in ConfigVariable. On load it fills the font list
 * with the installed font families and copies each setting into its control. Apply and OK both go
 * through SaveConfig, which copies the controls back and calls ConfigManager.XmlSerialize; OK then
 * closes, while Cancel closes without writing anything further. The auto-lock box can only be used
 * while a password is entered: an empty password box unchecks and disables it, both at load and on
 * every edit.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using CodeLibrary.Utilities;
using static CodeLibrary.Utilities.ConfigManager;

namespace CodeLibrary
{
    public partial class FrmConfig : DevComponents.DotNetBar.Office2007Form
    {
        public FrmConfig()
        {
            InitializeComponent();
        }

        private void FrmConfig_Load(object sender, EventArgs e)
        {
            System.Drawing.Text.InstalledFontCollection ifc=new System.Drawing.Text.InstalledFontCollection();
            foreach (FontFamily f in ifc.Families)
            {
                cmbFontFamily.Items.Add(f.Name);
            }
            ifc.Dispose();

            this.chkShowWelcomePage.Checked = ConfigVariable.ShowWelcomePage;
            this.chkAutoLock.Checked = ConfigVariable.AutoLock;
            this.txtPassWord.Text = ConfigVariable.LockPassWord;
            this.txtDataBasePath.Text = ConfigVariable.DefaultDataBasePath;
            this.chkShowSpaces.Checked = ConfigVariable.ShowSpaces;
            this.chkShowTabs.Checked = ConfigVariable.ShowTabs;
            this.chkShowLineNumber.Checked = ConfigVariable.ShowLineNumber;
            this.chkShowEOLMarks.Checked = ConfigVariable.ShowEOLMarks;
            this.chkShowHRuler.Checked = ConfigVariable.ShowHRuler;
            this.chkShowVRuler.Checked = ConfigVariable.ShowVRuler;
            this.cmbFontFamily.Text = ConfigVariable.FontFamily;
            // A stored size of 10 becomes "10", which matches one of the preset items; any other
            // number is still accepted as typed text.
            this.cmbFontSize.Text = ConfigVariable.FontSize.ToString();
            if (this.txtPassWord.Text == "")
            {
               // The inner assignment clears Checked and yields false, so Enabled is set to false
               // as well.
               this.chkAutoLock.Enabled=this.chkAutoLock.Checked = false;
            }

        }

        private void SaveConfig()
        {
            ConfigVariable.ShowWelcomePage = this.chkShowWelcomePage.Checked;
            ConfigVariable.AutoLock = this.chkAutoLock.Checked;
            ConfigVariable.LockPassWord=this.txtPassWord.Text ;
            ConfigVariable.DefaultDataBasePath = this.txtDataBasePath.Text ;
            ConfigVariable.ShowSpaces = this.chkShowSpaces.Checked;
            ConfigVariable.ShowTabs = this.chkShowTabs.Checked;
            ConfigVariable.ShowLineNumber = this.chkShowLineNumber.Checked;
            ConfigVariable.ShowEOLMarks = this.chkShowEOLMarks.Checked;
            ConfigVariable.ShowHRuler = this.chkShowHRuler.Checked;
            ConfigVariable.ShowVRuler = this.chkShowVRuler.Checked;
            ConfigVariable.FontFamily=this.cmbFontFamily.Text ;
            int fontSize;
            // Text that is not a whole number, such as "10.5" or an empty box, fails to parse and
            // leaves the previous FontSize in place.
            if (int.TryParse(this.cmbFontSize.Text, out fontSize))
            {
                ConfigVariable.FontSize = fontSize;
            }
           
            ConfigManager.XmlSerialize();

        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            SaveConfig();
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            SaveConfig();
            // Saving comes before Close so the controls are still readable when their values are
            // copied.
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Chooses the default database folder; the path box itself is read-only.
        /// </summary>
        private void btnScan_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                // Seeding the dialog with the current path opens it at the folder already chosen.
                dialog.SelectedPath = this.txtDataBasePath.Text;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    this.txtDataBasePath.Text = dialog.SelectedPath;
                }
            }
        }

        private void txtPassWord_TextChanged(object sender, EventArgs e)
        {
            // Runs on every keystroke, so clearing the password also clears any auto-lock choice.
            if (this.txtPassWord.Text == "")
            {
                this.chkAutoLock.Enabled=this.chkAutoLock.Checked = false;
            }
            else { this.chkAutoLock.Enabled = true; }
        }
          
    }
}
