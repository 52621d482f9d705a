/*
 * Collects free-form feedback and hands it to the system's mail program as a mailto link to a
 * fixed address, with a fixed subject and the typed text as the body; the form sends nothing
 * itself. Send refuses blank or whitespace-only text with a message box, otherwise opens the link
 * and closes the form; Cancel only closes it.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using CodeLibrary.Components;
using DevComponents.DotNetBar;

namespace CodeLibrary {
    /// <summary>
    /// 反馈窗体：把用户的意见交给邮件程序发送到欢迎页上的邮箱
    /// </summary>
    public class FrmFeedBack : Office2007Form {
        #region 变量区
        private const string MailAddress = "user@mailhost.example";
        private System.ComponentModel.IContainer components;
        private StyleManager styleManager;
        private Label label1;
        private TextBox txtMessage;
        private ButtonX btnSend;
        private ButtonX btnCancel;
        #endregion

        public FrmFeedBack() {
            InitializeComponent();
        }

        /// <summary>
        /// 发送反馈的mailto:链接
        /// </summary>
        public string MailLink {
            get {
                // Subject and body are percent-encoded so that spaces, line breaks, '&' or '?' in
                // the text stay inside the body; for example "a&b" becomes "a%26b".
                return "mailto:" + MailAddress + "?subject=" + Uri.EscapeDataString("CodeLibrary反馈")
                    + "&body=" + Uri.EscapeDataString(this.txtMessage.Text);
            }
        }

        #region 按钮响应
        private void btnSend_Click(object sender, EventArgs e) {
            if (this.txtMessage.Text.Trim() == "") {
                TMessageBox.ShowMBInfo("反馈内容不能为空!");
                return;
            }
            // Mono's shell-execute never runs xdg-open: on Unix the link is handed to it directly.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                Process.Start("xdg-open", "\"" + MailLink + "\"");
            else
                Process.Start(MailLink);
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e) {
            this.Close();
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
            this.txtMessage = new TextBox();
            this.btnSend = new ButtonX();
            this.btnCancel = new ButtonX();
            this.SuspendLayout();
            this.styleManager.ManagerStyle = eStyle.Windows7Blue;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(19, 16);
            this.label1.Text = "请输入您的意见或建议：";
            this.txtMessage.Location = new Point(22, 40);
            this.txtMessage.Multiline = true;
            this.txtMessage.ScrollBars = ScrollBars.Vertical;
            this.txtMessage.Size = new Size(300, 150);
            this.txtMessage.TabIndex = 0;
            this.btnSend.Location = new Point(86, 204);
            this.btnSend.Size = new Size(75, 23);
            this.btnSend.TabIndex = 1;
            this.btnSend.Text = "发送";
            this.btnSend.Click += new EventHandler(this.btnSend_Click);
            this.btnCancel.Location = new Point(184, 204);
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.ClientSize = new Size(344, 242);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.txtMessage);
            this.Controls.Add(this.label1);
            this.EnableGlass = false;
            this.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "反馈";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
