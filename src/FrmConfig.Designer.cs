namespace CodeLibrary
{
    partial class FrmConfig
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmConfig));
            this.tabControl = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel_Common = new DevComponents.DotNetBar.TabControlPanel();
            this.btnScan = new DevComponents.DotNetBar.ButtonX();
            this.lblDataBasePath = new System.Windows.Forms.Label();
            this.lblPassWord = new System.Windows.Forms.Label();
            this.txtDataBasePath = new System.Windows.Forms.TextBox();
            this.txtPassWord = new System.Windows.Forms.TextBox();
            this.chkAutoLock = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkShowWelcomePage = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.tabCommon = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel_Edit = new DevComponents.DotNetBar.TabControlPanel();
            this.lblFontSize = new System.Windows.Forms.Label();
            this.lblFontFamily = new System.Windows.Forms.Label();
            this.cmbFontSize = new System.Windows.Forms.ComboBox();
            this.cmbFontFamily = new System.Windows.Forms.ComboBox();
            this.chkShowTabs = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkShowVRuler = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkShowEOLMarks = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkShowHRuler = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkShowLineNumber = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkShowSpaces = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.tabEdit = new DevComponents.DotNetBar.TabItem(this.components);
            this.panelExBottom = new DevComponents.DotNetBar.PanelEx();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.btnSubmit = new DevComponents.DotNetBar.ButtonX();
            this.btnApply = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabControlPanel_Common.SuspendLayout();
            this.tabControlPanel_Edit.SuspendLayout();
            this.panelExBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.BackColor = System.Drawing.Color.FromArgb(207, 221, 238);
            this.tabControl.CanReorderTabs = true;
            this.tabControl.Controls.Add(this.tabControlPanel_Common);
            this.tabControl.Controls.Add(this.tabControlPanel_Edit);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.tabControl.SelectedTabIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(349, 214);
            this.tabControl.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Document;
            this.tabControl.TabIndex = 0;
            this.tabControl.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl.Tabs.Add(this.tabCommon);
            this.tabControl.Tabs.Add(this.tabEdit);
            this.tabControl.Text = "tabControl1";
            // 
            // tabControlPanel_Common
            // 
            this.tabControlPanel_Common.Controls.Add(this.btnScan);
            this.tabControlPanel_Common.Controls.Add(this.lblDataBasePath);
            this.tabControlPanel_Common.Controls.Add(this.lblPassWord);
            this.tabControlPanel_Common.Controls.Add(this.txtDataBasePath);
            this.tabControlPanel_Common.Controls.Add(this.txtPassWord);
            this.tabControlPanel_Common.Controls.Add(this.chkAutoLock);
            this.tabControlPanel_Common.Controls.Add(this.chkShowWelcomePage);
            this.tabControlPanel_Common.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel_Common.Location = new System.Drawing.Point(0, 25);
            this.tabControlPanel_Common.Name = "tabControlPanel_Common";
            this.tabControlPanel_Common.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel_Common.Size = new System.Drawing.Size(349, 189);
            this.tabControlPanel_Common.Style.BackColor1.Color = System.Drawing.Color.FromArgb(255, 255, 255);
            this.tabControlPanel_Common.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel_Common.Style.BorderColor.Color = System.Drawing.Color.FromArgb(132, 157, 189);
            this.tabControlPanel_Common.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel_Common.Style.GradientAngle = 90;
            this.tabControlPanel_Common.TabIndex = 1;
            this.tabControlPanel_Common.TabItem = this.tabCommon;
            // 
            // btnScan
            // 
            this.btnScan.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnScan.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnScan.Location = new System.Drawing.Point(273, 110);
            this.btnScan.Name = "btnScan";
            this.btnScan.Size = new System.Drawing.Size(64, 23);
            this.btnScan.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnScan.TabIndex = 4;
            this.btnScan.Text = "浏览";
            this.btnScan.Click += new System.EventHandler(this.btnScan_Click);
            // 
            // lblDataBasePath
            // 
            this.lblDataBasePath.AutoSize = true;
            this.lblDataBasePath.BackColor = System.Drawing.Color.Transparent;
            this.lblDataBasePath.Location = new System.Drawing.Point(31, 114);
            this.lblDataBasePath.Name = "lblDataBasePath";
            this.lblDataBasePath.Size = new System.Drawing.Size(89, 12);
            this.lblDataBasePath.TabIndex = 0;
            this.lblDataBasePath.Text = "默认保存路径：";
            // 
            // lblPassWord
            // 
            this.lblPassWord.AutoSize = true;
            this.lblPassWord.BackColor = System.Drawing.Color.Transparent;
            this.lblPassWord.Location = new System.Drawing.Point(31, 79);
            this.lblPassWord.Name = "lblPassWord";
            this.lblPassWord.Size = new System.Drawing.Size(65, 12);
            this.lblPassWord.TabIndex = 0;
            this.lblPassWord.Text = "锁定密码：";
            // 
            // txtDataBasePath
            // 
            this.txtDataBasePath.Location = new System.Drawing.Point(121, 111);
            this.txtDataBasePath.Name = "txtDataBasePath";
            this.txtDataBasePath.ReadOnly = true;
            this.txtDataBasePath.Size = new System.Drawing.Size(146, 21);
            this.txtDataBasePath.TabIndex = 3;
            // 
            // txtPassWord
            // 
            this.txtPassWord.Location = new System.Drawing.Point(102, 76);
            this.txtPassWord.Name = "txtPassWord";
            this.txtPassWord.PasswordChar = '*';
            this.txtPassWord.Size = new System.Drawing.Size(146, 21);
            this.txtPassWord.TabIndex = 2;
            this.txtPassWord.TextChanged += new System.EventHandler(this.txtPassWord_TextChanged);
            // 
            // chkAutoLock
            // 
            this.chkAutoLock.BackColor = System.Drawing.Color.Transparent;
            this.chkAutoLock.BackgroundStyle.Class = "";
            this.chkAutoLock.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkAutoLock.Location = new System.Drawing.Point(33, 44);
            this.chkAutoLock.Name = "chkAutoLock";
            this.chkAutoLock.Size = new System.Drawing.Size(174, 23);
            this.chkAutoLock.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkAutoLock.TabIndex = 1;
            this.chkAutoLock.Text = "启动时锁定（需设定密码）";
            // 
            // chkShowWelcomePage
            // 
            this.chkShowWelcomePage.BackColor = System.Drawing.Color.Transparent;
            this.chkShowWelcomePage.BackgroundStyle.Class = "";
            this.chkShowWelcomePage.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkShowWelcomePage.Location = new System.Drawing.Point(33, 15);
            this.chkShowWelcomePage.Name = "chkShowWelcomePage";
            this.chkShowWelcomePage.Size = new System.Drawing.Size(128, 23);
            this.chkShowWelcomePage.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkShowWelcomePage.TabIndex = 0;
            this.chkShowWelcomePage.Text = "启动时显示欢迎页";
            // 
            // tabCommon
            // 
            this.tabCommon.AttachedControl = this.tabControlPanel_Common;
            this.tabCommon.Name = "tabCommon";
            this.tabCommon.Text = "常规";
            // 
            // tabControlPanel_Edit
            // 
            this.tabControlPanel_Edit.Controls.Add(this.lblFontSize);
            this.tabControlPanel_Edit.Controls.Add(this.lblFontFamily);
            this.tabControlPanel_Edit.Controls.Add(this.cmbFontSize);
            this.tabControlPanel_Edit.Controls.Add(this.cmbFontFamily);
            this.tabControlPanel_Edit.Controls.Add(this.chkShowTabs);
            this.tabControlPanel_Edit.Controls.Add(this.chkShowVRuler);
            this.tabControlPanel_Edit.Controls.Add(this.chkShowEOLMarks);
            this.tabControlPanel_Edit.Controls.Add(this.chkShowHRuler);
            this.tabControlPanel_Edit.Controls.Add(this.chkShowLineNumber);
            this.tabControlPanel_Edit.Controls.Add(this.chkShowSpaces);
            this.tabControlPanel_Edit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel_Edit.Location = new System.Drawing.Point(0, 25);
            this.tabControlPanel_Edit.Name = "tabControlPanel_Edit";
            this.tabControlPanel_Edit.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel_Edit.Size = new System.Drawing.Size(349, 189);
            this.tabControlPanel_Edit.Style.BackColor1.Color = System.Drawing.Color.FromArgb(255, 255, 255);
            this.tabControlPanel_Edit.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel_Edit.Style.BorderColor.Color = System.Drawing.Color.FromArgb(132, 157, 189);
            this.tabControlPanel_Edit.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel_Edit.Style.GradientAngle = 90;
            this.tabControlPanel_Edit.TabIndex = 2;
            this.tabControlPanel_Edit.TabItem = this.tabEdit;
            // 
            // lblFontSize
            // 
            this.lblFontSize.AutoSize = true;
            this.lblFontSize.BackColor = System.Drawing.Color.Transparent;
            this.lblFontSize.Location = new System.Drawing.Point(202, 103);
            this.lblFontSize.Name = "lblFontSize";
            this.lblFontSize.Size = new System.Drawing.Size(65, 12);
            this.lblFontSize.TabIndex = 0;
            this.lblFontSize.Text = "字体大小：";
            // 
            // lblFontFamily
            // 
            this.lblFontFamily.AutoSize = true;
            this.lblFontFamily.BackColor = System.Drawing.Color.Transparent;
            this.lblFontFamily.Location = new System.Drawing.Point(35, 103);
            this.lblFontFamily.Name = "lblFontFamily";
            this.lblFontFamily.Size = new System.Drawing.Size(65, 12);
            this.lblFontFamily.TabIndex = 0;
            this.lblFontFamily.Text = "默认字体：";
            // 
            // cmbFontSize
            // 
            this.cmbFontSize.FormattingEnabled = true;
            this.cmbFontSize.Items.AddRange(new object[] {
            "8",
            "9",
            "10",
            "12",
            "16",
            "20"});
            this.cmbFontSize.Location = new System.Drawing.Point(204, 118);
            this.cmbFontSize.Name = "cmbFontSize";
            this.cmbFontSize.Size = new System.Drawing.Size(100, 20);
            this.cmbFontSize.TabIndex = 7;
            // 
            // cmbFontFamily
            // 
            this.cmbFontFamily.FormattingEnabled = true;
            this.cmbFontFamily.Location = new System.Drawing.Point(37, 118);
            this.cmbFontFamily.Name = "cmbFontFamily";
            this.cmbFontFamily.Size = new System.Drawing.Size(121, 20);
            this.cmbFontFamily.TabIndex = 6;
            // 
            // chkShowTabs
            // 
            this.chkShowTabs.BackColor = System.Drawing.Color.Transparent;
            this.chkShowTabs.BackgroundStyle.Class = "";
            this.chkShowTabs.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkShowTabs.Location = new System.Drawing.Point(204, 16);
            this.chkShowTabs.Name = "chkShowTabs";
            this.chkShowTabs.Size = new System.Drawing.Size(100, 23);
            this.chkShowTabs.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkShowTabs.TabIndex = 1;
            this.chkShowTabs.Text = "显示Tab";
            // 
            // chkShowVRuler
            // 
            this.chkShowVRuler.BackColor = System.Drawing.Color.Transparent;
            this.chkShowVRuler.BackgroundStyle.Class = "";
            this.chkShowVRuler.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkShowVRuler.Location = new System.Drawing.Point(204, 74);
            this.chkShowVRuler.Name = "chkShowVRuler";
            this.chkShowVRuler.Size = new System.Drawing.Size(100, 23);
            this.chkShowVRuler.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkShowVRuler.TabIndex = 5;
            this.chkShowVRuler.Text = "显示竖标尺";
            // 
            // chkShowEOLMarks
            // 
            this.chkShowEOLMarks.BackColor = System.Drawing.Color.Transparent;
            this.chkShowEOLMarks.BackgroundStyle.Class = "";
            this.chkShowEOLMarks.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkShowEOLMarks.Location = new System.Drawing.Point(204, 45);
            this.chkShowEOLMarks.Name = "chkShowEOLMarks";
            this.chkShowEOLMarks.Size = new System.Drawing.Size(100, 23);
            this.chkShowEOLMarks.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkShowEOLMarks.TabIndex = 3;
            this.chkShowEOLMarks.Text = "显示行结束";
            // 
            // chkShowHRuler
            // 
            this.chkShowHRuler.BackColor = System.Drawing.Color.Transparent;
            this.chkShowHRuler.BackgroundStyle.Class = "";
            this.chkShowHRuler.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkShowHRuler.Location = new System.Drawing.Point(37, 74);
            this.chkShowHRuler.Name = "chkShowHRuler";
            this.chkShowHRuler.Size = new System.Drawing.Size(100, 23);
            this.chkShowHRuler.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkShowHRuler.TabIndex = 4;
            this.chkShowHRuler.Text = "显示横标尺";
            // 
            // chkShowLineNumber
            // 
            this.chkShowLineNumber.BackColor = System.Drawing.Color.Transparent;
            this.chkShowLineNumber.BackgroundStyle.Class = "";
            this.chkShowLineNumber.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkShowLineNumber.Location = new System.Drawing.Point(37, 45);
            this.chkShowLineNumber.Name = "chkShowLineNumber";
            this.chkShowLineNumber.Size = new System.Drawing.Size(100, 23);
            this.chkShowLineNumber.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkShowLineNumber.TabIndex = 2;
            this.chkShowLineNumber.Text = "显示行号";
            // 
            // chkShowSpaces
            // 
            this.chkShowSpaces.BackColor = System.Drawing.Color.Transparent;
            this.chkShowSpaces.BackgroundStyle.Class = "";
            this.chkShowSpaces.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkShowSpaces.Location = new System.Drawing.Point(37, 16);
            this.chkShowSpaces.Name = "chkShowSpaces";
            this.chkShowSpaces.Size = new System.Drawing.Size(100, 23);
            this.chkShowSpaces.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkShowSpaces.TabIndex = 0;
            this.chkShowSpaces.Text = "显示空格";
            // 
            // tabEdit
            // 
            this.tabEdit.AttachedControl = this.tabControlPanel_Edit;
            this.tabEdit.Name = "tabEdit";
            this.tabEdit.Text = "编辑";
            // 
            // panelExBottom
            // 
            this.panelExBottom.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelExBottom.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelExBottom.Controls.Add(this.btnCancel);
            this.panelExBottom.Controls.Add(this.btnSubmit);
            this.panelExBottom.Controls.Add(this.btnApply);
            this.panelExBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelExBottom.Location = new System.Drawing.Point(0, 178);
            this.panelExBottom.Name = "panelExBottom";
            this.panelExBottom.Size = new System.Drawing.Size(349, 36);
            this.panelExBottom.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelExBottom.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelExBottom.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelExBottom.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelExBottom.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelExBottom.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelExBottom.Style.GradientAngle = 90;
            this.panelExBottom.TabIndex = 0;
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCancel.Location = new System.Drawing.Point(240, 9);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(64, 23);
            this.btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSubmit
            // 
            this.btnSubmit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSubmit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSubmit.Location = new System.Drawing.Point(143, 9);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(64, 23);
            this.btnSubmit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSubmit.TabIndex = 1;
            this.btnSubmit.Text = "确定";
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // btnApply
            // 
            this.btnApply.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnApply.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnApply.Location = new System.Drawing.Point(46, 9);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(64, 23);
            this.btnApply.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnApply.TabIndex = 0;
            this.btnApply.Text = "应用";
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // FrmConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(349, 214);
            this.Controls.Add(this.panelExBottom);
            this.Controls.Add(this.tabControl);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmConfig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "配置";
            this.Load += new System.EventHandler(this.FrmConfig_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabControlPanel_Common.ResumeLayout(false);
            this.tabControlPanel_Common.PerformLayout();
            this.tabControlPanel_Edit.ResumeLayout(false);
            this.tabControlPanel_Edit.PerformLayout();
            this.panelExBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.TabControl tabControl;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel_Common;
        private DevComponents.DotNetBar.TabItem tabCommon;
        private DevComponents.DotNetBar.PanelEx panelExBottom;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel_Edit;
        private DevComponents.DotNetBar.TabItem tabEdit;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkShowTabs;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkShowVRuler;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkShowEOLMarks;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkShowHRuler;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkShowLineNumber;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkShowSpaces;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        private DevComponents.DotNetBar.ButtonX btnSubmit;
        private DevComponents.DotNetBar.ButtonX btnApply;
        private System.Windows.Forms.Label lblFontSize;
        private System.Windows.Forms.Label lblFontFamily;
        private System.Windows.Forms.ComboBox cmbFontSize;
        private System.Windows.Forms.ComboBox cmbFontFamily;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkAutoLock;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkShowWelcomePage;
        private DevComponents.DotNetBar.ButtonX btnScan;
        private System.Windows.Forms.Label lblDataBasePath;
        private System.Windows.Forms.Label lblPassWord;
        private System.Windows.Forms.TextBox txtDataBasePath;
        private System.Windows.Forms.TextBox txtPassWord;
    }
}
