/*
 * Shows a lock dialog that the user can leave only by typing the password held in
 * ConfigManager.ConfigVariable.LockPassWord or by ending the whole process. The unlock handler
 * sets the unlocked flag. The FormClosing handler cancels every close attempt while that flag is
 * false, so closing the form any other way does not dismiss it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CodeLibrary.Components;
using CodeLibrary.Utilities;
using DevComponents.DotNetBar;

namespace CodeLibrary {
    /// <summary>
    /// 锁定窗体：输入正确的锁定密码才能回到主窗体，否则只能退出程序
    /// </summary>
    public class FrmLock : Office2007Form {
        #region 变量区
        private System.ComponentModel.IContainer components;
        private StyleManager styleManager;
        private Label label1;
        private TextBox txtPassWord;
        private ButtonX btnUnlock;
        private ButtonX btnExit;
        private bool unlocked;
        #endregion

        public FrmLock() {
            InitializeComponent();
        }

        #region 按钮响应
        private void btnUnlock_Click(object sender, EventArgs e) {
            // The comparison is exact and case-sensitive; when the stored password is empty, empty
            // input unlocks.
            if (this.txtPassWord.Text != ConfigManager.ConfigVariable.LockPassWord) {
                TMessageBox.ShowMBInfo("密码错误，请重新输入!");
                this.txtPassWord.Text = "";
                return;
            }
            // This must be set before Close, because Close raises FormClosing, which checks this
            // flag.
            unlocked = true;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnExit_Click(object sender, EventArgs e) {
            // 锁定窗体可能在主窗体的消息循环之内，直接结束程序
            Environment.Exit(0);
        }

        private void FrmLock_FormClosing(object sender, FormClosingEventArgs e) {
            // 未解锁时只能退出程序
            e.Cancel = !unlocked;
        }
        #endregion

        #region 窗体设计器生成的代码
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.styleManager = new StyleManager(this.components);
            this.label1 = new Label();
            this.txtPassWord = new TextBox();
            this.btnUnlock = new ButtonX();
            this.btnExit = new ButtonX();
            this.SuspendLayout();
            this.styleManager.ManagerStyle = eStyle.Windows7Blue;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(19, 30);
            this.label1.Text = "锁定密码：";
            this.txtPassWord.Location = new Point(91, 24);
            this.txtPassWord.PasswordChar = '*';
            this.txtPassWord.Size = new Size(156, 23);
            this.txtPassWord.TabIndex = 0;
            this.btnUnlock.Location = new Point(54, 68);
            this.btnUnlock.Size = new Size(75, 23);
            this.btnUnlock.TabIndex = 1;
            this.btnUnlock.Text = "解锁";
            this.btnUnlock.Click += new EventHandler(this.btnUnlock_Click);
            this.btnExit.Location = new Point(172, 68);
            this.btnExit.Size = new Size(75, 23);
            this.btnExit.TabIndex = 2;
            this.btnExit.Text = "退出程序";
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            this.AcceptButton = this.btnUnlock;
            this.ClientSize = new Size(289, 110);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnUnlock);
            this.Controls.Add(this.txtPassWord);
            this.Controls.Add(this.label1);
            this.ControlBox = false;
            this.EnableGlass = false;
            this.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "CodeLibrary已锁定";
            this.FormClosing += new FormClosingEventHandler(this.FrmLock_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
