/*
 * About dialog that shows the product name, the logo and the running assembly's version, and is
 * closed by its OK button.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace CodeLibrary {
    /// <summary>
    /// 关于窗体：产品名称、版本和标志
    /// </summary>
    public class FrmAbout : Office2007Form {
        #region 变量区
        private System.ComponentModel.IContainer components;
        private StyleManager styleManager;
        private PictureBox picLogo;
        private Label lblProductName;
        private Label lblVersion;
        private ButtonX btnOK;
        #endregion

        public FrmAbout() {
            InitializeComponent();
            // Set after InitializeComponent, which creates the label.
            this.lblVersion.Text = "版本： " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        private void btnOK_Click(object sender, EventArgs e) {
            this.Close();
        }

        #region 窗体设计器生成的代码
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Enter triggers btnOK through AcceptButton, and styleManager is created inside components
        /// so that Dispose releases it.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.styleManager = new StyleManager(this.components);
            this.picLogo = new PictureBox();
            this.lblProductName = new Label();
            this.lblVersion = new Label();
            this.btnOK = new ButtonX();
            this.SuspendLayout();
            this.styleManager.ManagerStyle = eStyle.Windows7Blue;
            this.picLogo.Image = global::CodeLibrary.Properties.Resources.logo;
            this.picLogo.Location = new Point(24, 24);
            this.picLogo.Size = new Size(48, 48);
            this.lblProductName.AutoSize = true;
            this.lblProductName.Location = new Point(90, 28);
            this.lblProductName.Text = "CodeLibrary 源代码管理软件";
            this.lblVersion.AutoSize = true;
            this.lblVersion.Location = new Point(90, 56);
            this.btnOK.Location = new Point(107, 96);
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.AcceptButton = this.btnOK;
            this.ClientSize = new Size(289, 136);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblProductName);
            this.Controls.Add(this.picLogo);
            this.EnableGlass = false;
            this.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "关于";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
