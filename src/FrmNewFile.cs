/*
 * Dialog that creates a new file node in the main tree. The constructor fills the language list
 * and builds a folder picker by mirroring each root of the given tree into the combo tree. The
 * create button validates the input and builds a file node under the chosen root or folder. It
 * then stores the node in the database, selects it and closes the dialog. Combo nodes hold
 * references to the real tree nodes, so the new node is attached to the real tree, not to the
 * picker.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CodeLibrary.Components;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace CodeLibrary {
    public class FrmNewFile : Office2007Form {
        #region 变量区
        /// <summary>
        /// Main tree that receives the new node; it is kept from the constructor until the create
        /// button is clicked.
        /// </summary>
        private TAdvTree advTree;
        private System.ComponentModel.IContainer components;
        private StyleManager styleManager;
        private Label label1;
        private Label label2;
        private Label label3;
        private ComboTree cmbTreeNode;
        private TextBox txtFileName;
        private ButtonX btnNewFile;
        private ComboBoxEx cmbLanguage;
        private ButtonX btnCancel;
        #endregion

        #region 初始化器

        public FrmNewFile(TAdvTree advTree, ImageList imgList) {
            InitializeComponent();
            this.advTree = advTree;
            //初始化语法类型选择框
            cmbTreeNode.ImageList = imgList;
            cmbLanguage.Items.AddRange(THighLighting.GetLanChoiceItems());
            cmbLanguage.SelectedIndex = 0;
            cmbLanguage.Images = imgList;
            //初始化文件夹选择树
            TComboRootNode cNode;
            // Each root of the main tree gets a matching combo root; a collapsed root is expanded
            // before BuildComboTree copies its children.
            foreach (TRootNode rNode in advTree.Nodes) {
                cNode = new TComboRootNode(rNode);
                if (!rNode.Expanded) {
                    rNode.Expand();
                }
                cmbTreeNode.Nodes.Add(cNode);
                advTree.BuildComboTree(rNode, cNode);
            }
        }
        #endregion

        #region 按钮响应
        private void btnCancel_Click(object sender, EventArgs e) {
            this.Close();
        }

        /// <summary>
        /// Only an exact empty string fails the name check; it returns false at the first failing
        /// check after showing a message.
        /// </summary>
        private bool CheckInput() {
            if (this.txtFileName.Text == "") {
                TMessageBox.ShowMBInfo("文件名不能为空!");
                return false;
            }
            if (cmbTreeNode.SelectedNode == null) {
                TMessageBox.ShowMBInfo("文件目录不能为空!");
                return false;
            }
            return true;
        }

        private void btnNewFile_Click(object sender, EventArgs e) {
            if (!CheckInput()) {
                return;
            }
            TNode node = new TNode();
            node.NodeType = emNodeType.File;
            node.ImageIndex = 2;
            node.Text = this.txtFileName.Text;
            // Stores the position in the language list filled from GetLanChoiceItems, so that
            // list's order defines the stored value.
            node.Language = this.cmbLanguage.SelectedIndex;
            // A root choice gives ParentId 0; a folder choice uses that folder's NodeId.
            if (cmbTreeNode.SelectedNode.GetType() == typeof(TComboRootNode)) {
                TComboRootNode baseNode = (TComboRootNode)cmbTreeNode.SelectedNode;
                node.ParentId = 0;
                baseNode.rNode.Nodes.Add(node);
            } else if (cmbTreeNode.SelectedNode.GetType() == typeof(TComboNode)) {
                TComboNode baseNode = (TComboNode)cmbTreeNode.SelectedNode;
                node.ParentId = baseNode.pNode.NodeId;
                baseNode.pNode.Nodes.Add(node);
            }
            // Runs after the node is attached and ParentId is set, so the stored row carries its
            // parent.
            node.InsertIntoDB();
            advTree.SelectedNode = node;
            node.Parent.ExpandAll();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNewFile));
            this.styleManager = new StyleManager(this.components);
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.cmbTreeNode = new ComboTree();
            this.txtFileName = new TextBox();
            this.btnNewFile = new ButtonX();
            this.cmbLanguage = new ComboBoxEx();
            this.btnCancel = new ButtonX();
            this.SuspendLayout();
            // 
            // styleManager
            // 
            this.styleManager.ManagerStyle = eStyle.Windows7Blue;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(31, 30);
            this.label1.Name = "label1";
            this.label1.Size = new Size(56, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "文件名：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(19, 70);
            this.label2.Name = "label2";
            this.label2.Size = new Size(68, 17);
            this.label2.TabIndex = 0;
            this.label2.Text = "语法类型：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(19, 110);
            this.label3.Name = "label3";
            this.label3.Size = new Size(68, 17);
            this.label3.TabIndex = 0;
            this.label3.Text = "文件位置：";
            // 
            // cmbTreeNode
            // 
            this.cmbTreeNode.BackColor = SystemColors.Window;
            this.cmbTreeNode.BackgroundStyle.Class = "TextBoxBorder";
            this.cmbTreeNode.BackgroundStyle.CornerType = eCornerType.Square;
            this.cmbTreeNode.ButtonDropDown.Visible = true;
            this.cmbTreeNode.Location = new Point(91, 104);
            this.cmbTreeNode.Name = "cmbTreeNode";
            this.cmbTreeNode.Size = new Size(156, 23);
            this.cmbTreeNode.Style = eDotNetBarStyle.StyleManagerControlled;
            this.cmbTreeNode.TabIndex = 3;
            // 
            // txtFileName
            // 
            this.txtFileName.Location = new Point(91, 24);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.Size = new Size(156, 23);
            this.txtFileName.TabIndex = 1;
            // 
            // btnNewFile
            // 
            this.btnNewFile.AccessibleRole = AccessibleRole.PushButton;
            this.btnNewFile.ColorTable = eButtonColor.Office2007WithBackground;
            this.btnNewFile.Location = new Point(54, 148);
            this.btnNewFile.Name = "btnNewFile";
            this.btnNewFile.Size = new Size(75, 23);
            this.btnNewFile.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnNewFile.TabIndex = 4;
            this.btnNewFile.Text = "新建";
            this.btnNewFile.Click += new EventHandler(this.btnNewFile_Click);
            // 
            // cmbLanguage
            // 
            this.cmbLanguage.DisplayMember = "Text";
            this.cmbLanguage.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbLanguage.FormattingEnabled = true;
            this.cmbLanguage.ItemHeight = 17;
            this.cmbLanguage.Location = new Point(91, 64);
            this.cmbLanguage.Name = "cmbLanguage";
            this.cmbLanguage.Size = new Size(156, 23);
            this.cmbLanguage.Style = eDotNetBarStyle.StyleManagerControlled;
            this.cmbLanguage.TabIndex = 2;
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = AccessibleRole.PushButton;
            this.btnCancel.ColorTable = eButtonColor.Office2007WithBackground;
            this.btnCancel.Location = new Point(172, 148);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // FrmNewFile
            // 
            this.AutoScaleDimensions = new SizeF(7F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(289, 183);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.cmbLanguage);
            this.Controls.Add(this.btnNewFile);
            this.Controls.Add(this.txtFileName);
            this.Controls.Add(this.cmbTreeNode);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmNewFile";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "新建文件";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

    }
}
