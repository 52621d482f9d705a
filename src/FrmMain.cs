/*
 * Builds the program's main ribbon window and joins its two working parts: the navigation tree
 * (nodeTree) on the left and the tabbed editor (textTabControl) in the centre. The constructor
 * first creates and lays out every control. It then hands the tree delegates from the tab control
 * so the tree can open and close tabs, and gives the tab control callbacks that write the
 * status-bar labels. Most ribbon, menu and context-menu items only forward their Click to methods
 * on nodeTree or textTabControl. On Load the tree is filled on a separate thread, the welcome tab
 * is filled or closed, and language choice items are added to two menus. Editor settings (line
 * numbers, spaces, font family, font size) reach only the currently selected editor tab, and the
 * font lists are filled the first time the Edit ribbon tab is clicked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Text;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CodeLibrary.Components;
using CodeLibrary.Utilities;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;

namespace CodeLibrary
{
    /// <summary>
    /// 主程序窗体
    /// </summary>
    public class FrmMain :
        DevComponents.DotNetBar.Office2007RibbonForm
    {
        #region 声明字段

        /// <summary>
        /// Owns the non-control components created with it in InitializeComponent (styleManager,
        /// cmnuNodeTree, imageList, tabNodeTree, tabSearch), so Dispose can release them together.
        /// </summary>
        private IContainer components;
        private RibbonControl ribbonControl;
        private RibbonPanel ribbonPanel_Start;
        private RibbonBar ribbonBar_DataBase;
        private RibbonPanel ribbonPanel_Edit;
        private Office2007StartButton office2007StartButton;
        private ItemContainer iContainer_Menu;
        private ItemContainer iContainer_MenuFoot;
        private ButtonItem mnubtnOption;
        private ButtonItem mnubtnExit;
        private RibbonTabItem ribbonTabItem_Start;
        private RibbonTabItem ribbonTabItem_Edit;
        private ButtonItem tbtnSave;
        private StyleManager styleManager;
        private ButtonItem btnNewDataBase;
        private RibbonBar ribbonBar_New;
        private RibbonBar ribbonBar_Clipboard;
        private RibbonBar ribbonBar_Font;
        private RibbonBar ribbonBar_Common;
        private ButtonItem btnSaveCurrentTabContent;
        private ButtonItem btnDeleteCurrentNode;
        private ButtonItem btnPrintCurrentTabContent;
        private ButtonItem btnNewFile;
        private ButtonItem btnNewFloder;
        private ItemContainer iContainer_DataBase;
        private ButtonItem btnRestoreDataBase;
        private ButtonItem btnRemoveDataBase;
        private ButtonItem btnBackupDataBase;
        private RibbonBar ribbonBar_Find;
        private ButtonItem btnSearch;
        private ButtonItem btnFind;
        private ButtonItem btnReplace;
        private ButtonItem btnFont;
        private ItemContainer iContainer_Font;
        private ItemContainer iContainer_FontFamily;
        private LabelItem labelItem_FontFamily;
        private ComboBoxItem cmbFontFamily;
        private ItemContainer iContainer_FontSize;
        private LabelItem labelItem_FontSize;
        private ComboBoxItem cmbFontSize;
        private ButtonItem btnCutCurrentTabContent;
        private ButtonItem btnCopyCurrentTabContent;
        private ButtonItem btnPasteCurrentTabContent;
        private ItemContainer iContainer_Editor;
        private CheckBoxItem chkShowLineNumber;
        private CheckBoxItem chkShowSpaces;
        private RibbonBar ribbonBar_Config;
        private ButtonItem btnLockForm;
        private ButtonItem btnConfig;
        private ItemContainer itemContainer_Attach;
        private ButtonItem btnCommentCurrentTabContent;
        private ButtonItem btnAttachment;
        private ButtonItem btnCode;
        private ButtonItem btnCodeSub;
        private ButtonItem tbtnUndo;
        private ButtonItem tbtnRedo;
        private RibbonPanel ribbonPanel_Help;
        private RibbonTabItem ribbonTabItem_Help;
        private RibbonBar ribbonBar_About;
        private ButtonItem btnInfo;
        private ButtonItem btnHelp;
        private ButtonItem btnAbout;
        private RibbonBar ribbonBar_User;
        private ButtonItem btnFeedBack;
        private ButtonItem btnUpdate;
        private Bar statusBar;
        /// <summary>
        /// Tabbed editor area. Its first tab is welcomeTab; the other tabs are opened by the tree
        /// through the delegates set in InitializeDelegate.
        /// </summary>
        private CodeLibrary.Components.TTabControl textTabControl;
        private SuperTabControlPanel welcomePanel;
        private SuperTabItem welcomeTab;
        private DevComponents.DotNetBar.ItemContainer Container_MenuBody;
        private DevComponents.DotNetBar.ItemContainer iContainer_MenuLeft;
        private ButtonItem mnuNewFile;
        private ButtonItem mnuNewDataBase;
        private ButtonItem mnuSave;
        private ButtonItem mnuPrint;
        private ButtonItem mnuClose;
        private DevComponents.DotNetBar.GalleryContainer gContainer_MenuRight;
        private DevComponents.DotNetBar.LabelItem lblFileType;
        private DevComponents.DotNetBar.Controls.GroupPanel gpnl_Navigation;
        private DevComponents.DotNetBar.TabControl tabControl_Navigation;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel_NodeTree;
        private DevComponents.DotNetBar.TabItem tabNodeTree;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel_Search;
        private DevComponents.DotNetBar.TabItem tabSearch;
        /// <summary>
        /// Navigation tree. Its context menu is cmnuNodeTree and its icons come from imageList.
        /// </summary>
        private CodeLibrary.Components.TAdvTree nodeTree;
        private ElementStyle eStyle_NTree1;
        private ButtonItem tbtnSaveAll;
        /// <summary>
        /// Tree icons. Keys are set by index 0 to 3 in InitializeComponent, and the same list is
        /// passed to FrmNewFile.
        /// </summary>
        private ImageList imageList;
        private ElementStyle eStyle_NTree2;
        private ContextMenuStrip cmnuNodeTree;
        private ToolStripMenuItem mnuNT_NewFile;
        private ToolStripMenuItem mnuNT_NewFloder;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem mnuNT_Delete;
        private ToolStripMenuItem mnuNT_ReName;
        private ButtonItem mnuSaveAll;
        private ButtonItem mnuSaveAs;
        private LabelX lblFileSize;
        private LabelX lblCreateTime;
        private DevComponents.DotNetBar.LabelX lblProductName;
        private DevComponents.DotNetBar.LabelX lblProductName_chs;
        private System.Windows.Forms.PictureBox picLogo;
        private System.Windows.Forms.LinkLabel lblEmail;
        private System.Windows.Forms.LinkLabel lblHomePage;
        private System.Windows.Forms.Label lblVersion;
        private ButtonItem btnExit;
        #endregion end 声明字段

        #region override protected virtual void Dispose(bool disposing)
        /// <summary>
        /// 释放所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Components are released only when disposing is true. On the finalizer path (false),
            // other managed objects must not be touched.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region private void InitializeComponent()
        /// <summary>
        /// 初始化窗体控件，Visual Studio设计器自动生成
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.ribbonControl = new DevComponents.DotNetBar.RibbonControl();
            this.ribbonPanel_Start = new DevComponents.DotNetBar.RibbonPanel();
            this.ribbonBar_Config = new DevComponents.DotNetBar.RibbonBar();
            this.btnLockForm = new DevComponents.DotNetBar.ButtonItem();
            this.btnConfig = new DevComponents.DotNetBar.ButtonItem();
            this.btnExit = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonBar_Common = new DevComponents.DotNetBar.RibbonBar();
            this.btnSaveCurrentTabContent = new DevComponents.DotNetBar.ButtonItem();
            this.btnDeleteCurrentNode = new DevComponents.DotNetBar.ButtonItem();
            this.btnPrintCurrentTabContent = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonBar_New = new DevComponents.DotNetBar.RibbonBar();
            this.btnNewFile = new DevComponents.DotNetBar.ButtonItem();
            this.btnNewFloder = new DevComponents.DotNetBar.ButtonItem();
            this.itemContainer_Attach = new DevComponents.DotNetBar.ItemContainer();
            this.btnCommentCurrentTabContent = new DevComponents.DotNetBar.ButtonItem();
            this.btnAttachment = new DevComponents.DotNetBar.ButtonItem();
            this.btnCode = new DevComponents.DotNetBar.ButtonItem();
            this.btnCodeSub = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonBar_DataBase = new DevComponents.DotNetBar.RibbonBar();
            this.btnNewDataBase = new DevComponents.DotNetBar.ButtonItem();
            this.iContainer_DataBase = new DevComponents.DotNetBar.ItemContainer();
            this.btnRestoreDataBase = new DevComponents.DotNetBar.ButtonItem();
            this.btnRemoveDataBase = new DevComponents.DotNetBar.ButtonItem();
            this.btnBackupDataBase = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonPanel_Help = new DevComponents.DotNetBar.RibbonPanel();
            this.ribbonBar_About = new DevComponents.DotNetBar.RibbonBar();
            this.btnInfo = new DevComponents.DotNetBar.ButtonItem();
            this.btnHelp = new DevComponents.DotNetBar.ButtonItem();
            this.btnAbout = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonBar_User = new DevComponents.DotNetBar.RibbonBar();
            this.btnFeedBack = new DevComponents.DotNetBar.ButtonItem();
            this.btnUpdate = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonPanel_Edit = new DevComponents.DotNetBar.RibbonPanel();
            this.ribbonBar_Find = new DevComponents.DotNetBar.RibbonBar();
            this.btnSearch = new DevComponents.DotNetBar.ButtonItem();
            this.btnFind = new DevComponents.DotNetBar.ButtonItem();
            this.btnReplace = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonBar_Font = new DevComponents.DotNetBar.RibbonBar();
            this.btnFont = new DevComponents.DotNetBar.ButtonItem();
            this.iContainer_Font = new DevComponents.DotNetBar.ItemContainer();
            this.iContainer_FontFamily = new DevComponents.DotNetBar.ItemContainer();
            this.labelItem_FontFamily = new DevComponents.DotNetBar.LabelItem();
            this.cmbFontFamily = new DevComponents.DotNetBar.ComboBoxItem();
            this.iContainer_FontSize = new DevComponents.DotNetBar.ItemContainer();
            this.labelItem_FontSize = new DevComponents.DotNetBar.LabelItem();
            this.cmbFontSize = new DevComponents.DotNetBar.ComboBoxItem();
            this.iContainer_Editor = new DevComponents.DotNetBar.ItemContainer();
            this.chkShowLineNumber = new DevComponents.DotNetBar.CheckBoxItem();
            this.chkShowSpaces = new DevComponents.DotNetBar.CheckBoxItem();
            this.ribbonBar_Clipboard = new DevComponents.DotNetBar.RibbonBar();
            this.btnCutCurrentTabContent = new DevComponents.DotNetBar.ButtonItem();
            this.btnCopyCurrentTabContent = new DevComponents.DotNetBar.ButtonItem();
            this.btnPasteCurrentTabContent = new DevComponents.DotNetBar.ButtonItem();
            this.office2007StartButton = new DevComponents.DotNetBar.Office2007StartButton();
            this.iContainer_Menu = new DevComponents.DotNetBar.ItemContainer();
            this.Container_MenuBody = new DevComponents.DotNetBar.ItemContainer();
            this.iContainer_MenuLeft = new DevComponents.DotNetBar.ItemContainer();
            this.mnuNewFile = new DevComponents.DotNetBar.ButtonItem();
            this.mnuNewDataBase = new DevComponents.DotNetBar.ButtonItem();
            this.mnuSave = new DevComponents.DotNetBar.ButtonItem();
            this.mnuSaveAll = new DevComponents.DotNetBar.ButtonItem();
            this.mnuSaveAs = new DevComponents.DotNetBar.ButtonItem();
            this.mnuPrint = new DevComponents.DotNetBar.ButtonItem();
            this.mnuClose = new DevComponents.DotNetBar.ButtonItem();
            this.gContainer_MenuRight = new DevComponents.DotNetBar.GalleryContainer();
            this.lblFileType = new DevComponents.DotNetBar.LabelItem();
            this.iContainer_MenuFoot = new DevComponents.DotNetBar.ItemContainer();
            this.mnubtnOption = new DevComponents.DotNetBar.ButtonItem();
            this.mnubtnExit = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonTabItem_Start = new DevComponents.DotNetBar.RibbonTabItem();
            this.ribbonTabItem_Edit = new DevComponents.DotNetBar.RibbonTabItem();
            this.ribbonTabItem_Help = new DevComponents.DotNetBar.RibbonTabItem();
            this.tbtnSave = new DevComponents.DotNetBar.ButtonItem();
            this.tbtnSaveAll = new DevComponents.DotNetBar.ButtonItem();
            this.tbtnUndo = new DevComponents.DotNetBar.ButtonItem();
            this.tbtnRedo = new DevComponents.DotNetBar.ButtonItem();
            this.styleManager = new DevComponents.DotNetBar.StyleManager(this.components);
            this.statusBar = new DevComponents.DotNetBar.Bar();
            this.lblCreateTime = new DevComponents.DotNetBar.LabelX();
            this.lblFileSize = new DevComponents.DotNetBar.LabelX();
            this.gpnl_Navigation = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tabControl_Navigation = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel_NodeTree = new DevComponents.DotNetBar.TabControlPanel();
            this.cmnuNodeTree = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuNT_NewFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuNT_NewFloder = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuNT_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuNT_ReName = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.tabNodeTree = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel_Search = new DevComponents.DotNetBar.TabControlPanel();
            this.tabSearch = new DevComponents.DotNetBar.TabItem(this.components);
            this.textTabControl = new CodeLibrary.Components.TTabControl();
            this.welcomePanel = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.lblEmail = new System.Windows.Forms.LinkLabel();
            this.lblHomePage = new System.Windows.Forms.LinkLabel();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblProductName = new DevComponents.DotNetBar.LabelX();
            this.lblProductName_chs = new DevComponents.DotNetBar.LabelX();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.welcomeTab = new DevComponents.DotNetBar.SuperTabItem();
            this.nodeTree = new CodeLibrary.Components.TAdvTree();
            this.eStyle_NTree1 = new DevComponents.DotNetBar.ElementStyle();
            this.eStyle_NTree2 = new DevComponents.DotNetBar.ElementStyle();
            this.ribbonControl.SuspendLayout();
            this.ribbonPanel_Start.SuspendLayout();
            this.ribbonPanel_Help.SuspendLayout();
            this.ribbonPanel_Edit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statusBar)).BeginInit();
            this.statusBar.SuspendLayout();
            this.gpnl_Navigation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl_Navigation)).BeginInit();
            this.tabControl_Navigation.SuspendLayout();
            this.tabControlPanel_NodeTree.SuspendLayout();
            this.cmnuNodeTree.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textTabControl)).BeginInit();
            this.textTabControl.SuspendLayout();
            this.welcomePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nodeTree)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl
            // 
            this.ribbonControl.BackgroundStyle.Class = "";
            this.ribbonControl.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonControl.CanCustomize = false;
            this.ribbonControl.CaptionVisible = true;
            this.ribbonControl.Controls.Add(this.ribbonPanel_Start);
            this.ribbonControl.Controls.Add(this.ribbonPanel_Help);
            this.ribbonControl.Controls.Add(this.ribbonPanel_Edit);
            this.ribbonControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.ribbonControl.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.office2007StartButton,
            this.ribbonTabItem_Start,
            this.ribbonTabItem_Edit,
            this.ribbonTabItem_Help});
            this.ribbonControl.KeyTipsFont = new System.Drawing.Font("Tahoma", 7F);
            this.ribbonControl.Location = new System.Drawing.Point(5, 1);
            this.ribbonControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ribbonControl.Name = "ribbonControl";
            this.ribbonControl.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            // 
            // 
            // 
            this.ribbonControl.QuickToolbarItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tbtnSave,
            this.tbtnSaveAll,
            this.tbtnUndo,
            this.tbtnRedo});
            this.ribbonControl.Size = new System.Drawing.Size(934, 163);
            this.ribbonControl.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonControl.TabGroupHeight = 14;
            this.ribbonControl.TabIndex = 0;
            // 
            // ribbonPanel_Start
            // 
            this.ribbonPanel_Start.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonPanel_Start.Controls.Add(this.ribbonBar_Config);
            this.ribbonPanel_Start.Controls.Add(this.ribbonBar_Common);
            this.ribbonPanel_Start.Controls.Add(this.ribbonBar_New);
            this.ribbonPanel_Start.Controls.Add(this.ribbonBar_DataBase);
            this.ribbonPanel_Start.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanel_Start.Location = new System.Drawing.Point(0, 55);
            this.ribbonPanel_Start.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ribbonPanel_Start.Name = "ribbonPanel_Start";
            this.ribbonPanel_Start.Padding = new System.Windows.Forms.Padding(3, 0, 3, 4);
            this.ribbonPanel_Start.Size = new System.Drawing.Size(934, 105);
            // 
            // 
            // 
            this.ribbonPanel_Start.Style.Class = "";
            this.ribbonPanel_Start.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonPanel_Start.StyleMouseDown.Class = "";
            this.ribbonPanel_Start.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonPanel_Start.StyleMouseOver.Class = "";
            this.ribbonPanel_Start.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel_Start.TabIndex = 1;
            // 
            // ribbonBar_Config
            // 
            this.ribbonBar_Config.AutoOverflowEnabled = true;
            // 
            // 
            // 
            this.ribbonBar_Config.BackgroundMouseOverStyle.Class = "";
            this.ribbonBar_Config.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonBar_Config.BackgroundStyle.Class = "";
            this.ribbonBar_Config.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar_Config.ContainerControlProcessDialogKey = true;
            this.ribbonBar_Config.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar_Config.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnLockForm,
            this.btnConfig,
            this.btnExit});
            this.ribbonBar_Config.Location = new System.Drawing.Point(568, 0);
            this.ribbonBar_Config.Name = "ribbonBar_Config";
            this.ribbonBar_Config.Size = new System.Drawing.Size(205, 101);
            this.ribbonBar_Config.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonBar_Config.TabIndex = 3;
            this.ribbonBar_Config.Text = "配置";
            // 
            // 
            // 
            this.ribbonBar_Config.TitleStyle.Class = "";
            this.ribbonBar_Config.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonBar_Config.TitleStyleMouseOver.Class = "";
            this.ribbonBar_Config.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btnLockForm
            // 
            this.btnLockForm.FixedSize = new System.Drawing.Size(64, 1);
            this.btnLockForm.Image = global::CodeLibrary.Properties.Resources.tb_lock;
            this.btnLockForm.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnLockForm.Name = "btnLockForm";
            this.btnLockForm.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlL);
            this.btnLockForm.SubItemsExpandWidth = 14;
            this.btnLockForm.Text = "锁定";
            this.btnLockForm.Click += new System.EventHandler(this.btnLockForm_Click);
            // 
            // btnConfig
            // 
            this.btnConfig.FixedSize = new System.Drawing.Size(64, 1);
            this.btnConfig.Image = global::CodeLibrary.Properties.Resources.tb_config;
            this.btnConfig.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnConfig.Name = "btnConfig";
            this.btnConfig.SubItemsExpandWidth = 14;
            this.btnConfig.Text = "选项";
            this.btnConfig.Click += new System.EventHandler(this.btnConfig_Click);
            // 
            // btnExit
            // 
            this.btnExit.FixedSize = new System.Drawing.Size(64, 1);
            this.btnExit.Image = global::CodeLibrary.Properties.Resources.tb_exit;
            this.btnExit.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnExit.Name = "btnExit";
            this.btnExit.SubItemsExpandWidth = 14;
            this.btnExit.Text = "退出";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // ribbonBar_Common
            // 
            this.ribbonBar_Common.AutoOverflowEnabled = true;
            // 
            // 
            // 
            this.ribbonBar_Common.BackgroundMouseOverStyle.Class = "";
            this.ribbonBar_Common.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonBar_Common.BackgroundStyle.Class = "";
            this.ribbonBar_Common.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar_Common.ContainerControlProcessDialogKey = true;
            this.ribbonBar_Common.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar_Common.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnSaveCurrentTabContent,
            this.btnDeleteCurrentNode,
            this.btnPrintCurrentTabContent});
            this.ribbonBar_Common.Location = new System.Drawing.Point(372, 0);
            this.ribbonBar_Common.Name = "ribbonBar_Common";
            this.ribbonBar_Common.Size = new System.Drawing.Size(196, 101);
            this.ribbonBar_Common.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonBar_Common.TabIndex = 2;
            this.ribbonBar_Common.Text = "常用";
            // 
            // 
            // 
            this.ribbonBar_Common.TitleStyle.Class = "";
            this.ribbonBar_Common.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonBar_Common.TitleStyleMouseOver.Class = "";
            this.ribbonBar_Common.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btnSaveCurrentTabContent
            // 
            this.btnSaveCurrentTabContent.FixedSize = new System.Drawing.Size(64, 1);
            this.btnSaveCurrentTabContent.Image = global::CodeLibrary.Properties.Resources.tb_save;
            this.btnSaveCurrentTabContent.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnSaveCurrentTabContent.Name = "btnSaveCurrentTabContent";
            this.btnSaveCurrentTabContent.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlS);
            this.btnSaveCurrentTabContent.SubItemsExpandWidth = 14;
            this.btnSaveCurrentTabContent.Text = "保存";
            // 
            // btnDeleteCurrentNode
            // 
            this.btnDeleteCurrentNode.FixedSize = new System.Drawing.Size(64, 1);
            this.btnDeleteCurrentNode.Image = global::CodeLibrary.Properties.Resources.tb_delete;
            this.btnDeleteCurrentNode.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnDeleteCurrentNode.Name = "btnDeleteCurrentNode";
            this.btnDeleteCurrentNode.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.Del);
            this.btnDeleteCurrentNode.SubItemsExpandWidth = 14;
            this.btnDeleteCurrentNode.Text = "删除";
            this.btnDeleteCurrentNode.Click += new System.EventHandler(this.DeleteCurrentNode);
            // 
            // btnPrintCurrentTabContent
            // 
            this.btnPrintCurrentTabContent.Image = global::CodeLibrary.Properties.Resources.tb_print;
            this.btnPrintCurrentTabContent.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnPrintCurrentTabContent.Name = "btnPrintCurrentTabContent";
            this.btnPrintCurrentTabContent.SubItemsExpandWidth = 14;
            this.btnPrintCurrentTabContent.Text = "打印";
            // 
            // ribbonBar_New
            // 
            this.ribbonBar_New.AutoOverflowEnabled = true;
            // 
            // 
            // 
            this.ribbonBar_New.BackgroundMouseOverStyle.Class = "";
            this.ribbonBar_New.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonBar_New.BackgroundStyle.Class = "";
            this.ribbonBar_New.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar_New.ContainerControlProcessDialogKey = true;
            this.ribbonBar_New.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar_New.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnNewFile,
            this.btnNewFloder,
            this.itemContainer_Attach});
            this.ribbonBar_New.Location = new System.Drawing.Point(164, 0);
            this.ribbonBar_New.Name = "ribbonBar_New";
            this.ribbonBar_New.Size = new System.Drawing.Size(208, 101);
            this.ribbonBar_New.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonBar_New.TabIndex = 1;
            this.ribbonBar_New.Text = "新建";
            // 
            // 
            // 
            this.ribbonBar_New.TitleStyle.Class = "";
            this.ribbonBar_New.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonBar_New.TitleStyleMouseOver.Class = "";
            this.ribbonBar_New.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btnNewFile
            // 
            this.btnNewFile.FixedSize = new System.Drawing.Size(64, 1);
            this.btnNewFile.Image = global::CodeLibrary.Properties.Resources.tb_file;
            this.btnNewFile.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnNewFile.Name = "btnNewFile";
            this.btnNewFile.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlN);
            this.btnNewFile.SplitButton = true;
            this.btnNewFile.SubItemsExpandWidth = 14;
            this.btnNewFile.Text = "文件";
            this.btnNewFile.Click += new System.EventHandler(this.btnNewFile_Click);
            // 
            // btnNewFloder
            // 
            this.btnNewFloder.FixedSize = new System.Drawing.Size(64, 1);
            this.btnNewFloder.Image = global::CodeLibrary.Properties.Resources.tb_folder;
            this.btnNewFloder.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnNewFloder.Name = "btnNewFloder";
            this.btnNewFloder.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.btnNewFloder.SubItemsExpandWidth = 14;
            this.btnNewFloder.Text = "文件夹";
            this.btnNewFloder.Click += new System.EventHandler(this.btnNewFloder_Click);
            // 
            // itemContainer_Attach
            // 
            // 
            // 
            // 
            this.itemContainer_Attach.BackgroundStyle.Class = "";
            this.itemContainer_Attach.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer_Attach.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer_Attach.Name = "itemContainer_Attach";
            this.itemContainer_Attach.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnCommentCurrentTabContent,
            this.btnAttachment,
            this.btnCode});
            // 
            // btnCommentCurrentTabContent
            // 
            this.btnCommentCurrentTabContent.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnCommentCurrentTabContent.Image = global::CodeLibrary.Properties.Resources.tb_comment;
            this.btnCommentCurrentTabContent.Name = "btnCommentCurrentTabContent";
            this.btnCommentCurrentTabContent.Text = "备注";
            // 
            // btnAttachment
            // 
            this.btnAttachment.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnAttachment.Image = global::CodeLibrary.Properties.Resources.tb_attach;
            this.btnAttachment.Name = "btnAttachment";
            this.btnAttachment.Text = "附件";
            // 
            // btnCode
            // 
            this.btnCode.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnCode.Image = global::CodeLibrary.Properties.Resources.tb_code;
            this.btnCode.Name = "btnCode";
            this.btnCode.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnCodeSub});
            this.btnCode.Text = "代码";
            // 
            // btnCodeSub
            // 
            this.btnCodeSub.Name = "btnCodeSub";
            this.btnCodeSub.Text = "开发中...";
            // 
            // ribbonBar_DataBase
            // 
            this.ribbonBar_DataBase.AutoOverflowEnabled = true;
            // 
            // 
            // 
            this.ribbonBar_DataBase.BackgroundMouseOverStyle.Class = "";
            this.ribbonBar_DataBase.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonBar_DataBase.BackgroundStyle.Class = "";
            this.ribbonBar_DataBase.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar_DataBase.ContainerControlProcessDialogKey = true;
            this.ribbonBar_DataBase.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar_DataBase.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnNewDataBase,
            this.iContainer_DataBase});
            this.ribbonBar_DataBase.Location = new System.Drawing.Point(3, 0);
            this.ribbonBar_DataBase.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ribbonBar_DataBase.Name = "ribbonBar_DataBase";
            this.ribbonBar_DataBase.Size = new System.Drawing.Size(161, 101);
            this.ribbonBar_DataBase.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonBar_DataBase.TabIndex = 0;
            this.ribbonBar_DataBase.Text = "数据库";
            // 
            // 
            // 
            this.ribbonBar_DataBase.TitleStyle.Class = "";
            this.ribbonBar_DataBase.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonBar_DataBase.TitleStyleMouseOver.Class = "";
            this.ribbonBar_DataBase.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btnNewDataBase
            // 
            this.btnNewDataBase.Image = global::CodeLibrary.Properties.Resources.tb_adddb;
            this.btnNewDataBase.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnNewDataBase.Name = "btnNewDataBase";
            this.btnNewDataBase.SubItemsExpandWidth = 14;
            this.btnNewDataBase.Text = "新建";
            // 
            // iContainer_DataBase
            // 
            // 
            // 
            // 
            this.iContainer_DataBase.BackgroundStyle.Class = "";
            this.iContainer_DataBase.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.iContainer_DataBase.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.iContainer_DataBase.Name = "iContainer_DataBase";
            this.iContainer_DataBase.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnRestoreDataBase,
            this.btnRemoveDataBase,
            this.btnBackupDataBase});
            // 
            // btnRestoreDataBase
            // 
            this.btnRestoreDataBase.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnRestoreDataBase.Image = global::CodeLibrary.Properties.Resources.tb_inputdb;
            this.btnRestoreDataBase.Name = "btnRestoreDataBase";
            this.btnRestoreDataBase.Text = "导入数据库";
            // 
            // btnRemoveDataBase
            // 
            this.btnRemoveDataBase.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnRemoveDataBase.Image = global::CodeLibrary.Properties.Resources.tb_deletedb;
            this.btnRemoveDataBase.Name = "btnRemoveDataBase";
            this.btnRemoveDataBase.Text = "移除数据库";
            // 
            // btnBackupDataBase
            // 
            this.btnBackupDataBase.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnBackupDataBase.Image = global::CodeLibrary.Properties.Resources.tb_bakdb;
            this.btnBackupDataBase.Name = "btnBackupDataBase";
            this.btnBackupDataBase.Text = "备份数据库";
            // 
            // ribbonPanel_Help
            // 
            this.ribbonPanel_Help.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonPanel_Help.Controls.Add(this.ribbonBar_About);
            this.ribbonPanel_Help.Controls.Add(this.ribbonBar_User);
            this.ribbonPanel_Help.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanel_Help.Location = new System.Drawing.Point(0, 55);
            this.ribbonPanel_Help.Name = "ribbonPanel_Help";
            this.ribbonPanel_Help.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ribbonPanel_Help.Size = new System.Drawing.Size(934, 105);
            // 
            // 
            // 
            this.ribbonPanel_Help.Style.Class = "";
            this.ribbonPanel_Help.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonPanel_Help.StyleMouseDown.Class = "";
            this.ribbonPanel_Help.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonPanel_Help.StyleMouseOver.Class = "";
            this.ribbonPanel_Help.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel_Help.TabIndex = 3;
            this.ribbonPanel_Help.Visible = false;
            // 
            // ribbonBar_About
            // 
            this.ribbonBar_About.AutoOverflowEnabled = true;
            // 
            // 
            // 
            this.ribbonBar_About.BackgroundMouseOverStyle.Class = "";
            this.ribbonBar_About.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonBar_About.BackgroundStyle.Class = "";
            this.ribbonBar_About.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar_About.ContainerControlProcessDialogKey = true;
            this.ribbonBar_About.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar_About.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnInfo,
            this.btnHelp,
            this.btnAbout});
            this.ribbonBar_About.Location = new System.Drawing.Point(158, 0);
            this.ribbonBar_About.Name = "ribbonBar_About";
            this.ribbonBar_About.Size = new System.Drawing.Size(208, 102);
            this.ribbonBar_About.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonBar_About.TabIndex = 1;
            this.ribbonBar_About.Text = "版本信息";
            // 
            // 
            // 
            this.ribbonBar_About.TitleStyle.Class = "";
            this.ribbonBar_About.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonBar_About.TitleStyleMouseOver.Class = "";
            this.ribbonBar_About.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btnInfo
            // 
            this.btnInfo.FixedSize = new System.Drawing.Size(64, 1);
            this.btnInfo.Image = global::CodeLibrary.Properties.Resources.tb_info;
            this.btnInfo.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnInfo.Name = "btnInfo";
            this.btnInfo.SubItemsExpandWidth = 14;
            this.btnInfo.Text = "信息";
            // 
            // btnHelp
            // 
            this.btnHelp.FixedSize = new System.Drawing.Size(64, 1);
            this.btnHelp.Image = global::CodeLibrary.Properties.Resources.tb_help;
            this.btnHelp.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.SubItemsExpandWidth = 14;
            this.btnHelp.Text = "帮助";
            // 
            // btnAbout
            // 
            this.btnAbout.FixedSize = new System.Drawing.Size(64, 1);
            this.btnAbout.Image = global::CodeLibrary.Properties.Resources.tb_about;
            this.btnAbout.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnAbout.Name = "btnAbout";
            this.btnAbout.SubItemsExpandWidth = 14;
            this.btnAbout.Text = "关于";
            this.btnAbout.Click += new System.EventHandler(this.btnAbout_Click);
            // 
            // ribbonBar_User
            // 
            this.ribbonBar_User.AutoOverflowEnabled = true;
            // 
            // 
            // 
            this.ribbonBar_User.BackgroundMouseOverStyle.Class = "";
            this.ribbonBar_User.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonBar_User.BackgroundStyle.Class = "";
            this.ribbonBar_User.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar_User.ContainerControlProcessDialogKey = true;
            this.ribbonBar_User.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar_User.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnFeedBack,
            this.btnUpdate});
            this.ribbonBar_User.Location = new System.Drawing.Point(3, 0);
            this.ribbonBar_User.Name = "ribbonBar_User";
            this.ribbonBar_User.Size = new System.Drawing.Size(155, 102);
            this.ribbonBar_User.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonBar_User.TabIndex = 0;
            this.ribbonBar_User.Text = "用户体验";
            // 
            // 
            // 
            this.ribbonBar_User.TitleStyle.Class = "";
            this.ribbonBar_User.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonBar_User.TitleStyleMouseOver.Class = "";
            this.ribbonBar_User.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btnFeedBack
            // 
            this.btnFeedBack.FixedSize = new System.Drawing.Size(64, 1);
            this.btnFeedBack.Image = global::CodeLibrary.Properties.Resources.tb_feedback;
            this.btnFeedBack.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnFeedBack.Name = "btnFeedBack";
            this.btnFeedBack.SubItemsExpandWidth = 14;
            this.btnFeedBack.Text = "反馈";
            this.btnFeedBack.Click += new System.EventHandler(this.btnFeedBack_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.FixedSize = new System.Drawing.Size(64, 1);
            this.btnUpdate.Image = global::CodeLibrary.Properties.Resources.tb_update;
            this.btnUpdate.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.SubItemsExpandWidth = 14;
            this.btnUpdate.Text = "检查更新";
            // 
            // ribbonPanel_Edit
            // 
            this.ribbonPanel_Edit.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonPanel_Edit.Controls.Add(this.ribbonBar_Find);
            this.ribbonPanel_Edit.Controls.Add(this.ribbonBar_Font);
            this.ribbonPanel_Edit.Controls.Add(this.ribbonBar_Clipboard);
            this.ribbonPanel_Edit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanel_Edit.Location = new System.Drawing.Point(0, 55);
            this.ribbonPanel_Edit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ribbonPanel_Edit.Name = "ribbonPanel_Edit";
            this.ribbonPanel_Edit.Padding = new System.Windows.Forms.Padding(3, 0, 3, 4);
            this.ribbonPanel_Edit.Size = new System.Drawing.Size(934, 105);
            // 
            // 
            // 
            this.ribbonPanel_Edit.Style.Class = "";
            this.ribbonPanel_Edit.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonPanel_Edit.StyleMouseDown.Class = "";
            this.ribbonPanel_Edit.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonPanel_Edit.StyleMouseOver.Class = "";
            this.ribbonPanel_Edit.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel_Edit.TabIndex = 2;
            this.ribbonPanel_Edit.Visible = false;
            // 
            // ribbonBar_Find
            // 
            this.ribbonBar_Find.AutoOverflowEnabled = true;
            // 
            // 
            // 
            this.ribbonBar_Find.BackgroundMouseOverStyle.Class = "";
            this.ribbonBar_Find.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonBar_Find.BackgroundStyle.Class = "";
            this.ribbonBar_Find.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar_Find.ContainerControlProcessDialogKey = true;
            this.ribbonBar_Find.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar_Find.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnSearch,
            this.btnFind,
            this.btnReplace});
            this.ribbonBar_Find.Location = new System.Drawing.Point(425, 0);
            this.ribbonBar_Find.Name = "ribbonBar_Find";
            this.ribbonBar_Find.Size = new System.Drawing.Size(203, 101);
            this.ribbonBar_Find.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonBar_Find.TabIndex = 2;
            this.ribbonBar_Find.Text = "查找/替换";
            // 
            // 
            // 
            this.ribbonBar_Find.TitleStyle.Class = "";
            this.ribbonBar_Find.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonBar_Find.TitleStyleMouseOver.Class = "";
            this.ribbonBar_Find.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btnSearch
            // 
            this.btnSearch.FixedSize = new System.Drawing.Size(64, 1);
            this.btnSearch.Image = global::CodeLibrary.Properties.Resources.tb_search;
            this.btnSearch.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.SubItemsExpandWidth = 14;
            this.btnSearch.Text = "搜索";
            // 
            // btnFind
            // 
            this.btnFind.FixedSize = new System.Drawing.Size(64, 1);
            this.btnFind.Image = global::CodeLibrary.Properties.Resources.tb_find;
            this.btnFind.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnFind.Name = "btnFind";
            this.btnFind.SubItemsExpandWidth = 14;
            this.btnFind.Text = "查找";
            // 
            // btnReplace
            // 
            this.btnReplace.FixedSize = new System.Drawing.Size(64, 1);
            this.btnReplace.Image = global::CodeLibrary.Properties.Resources.tb_replace;
            this.btnReplace.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnReplace.Name = "btnReplace";
            this.btnReplace.SubItemsExpandWidth = 14;
            this.btnReplace.Text = "替换";
            // 
            // ribbonBar_Font
            // 
            this.ribbonBar_Font.AutoOverflowEnabled = true;
            // 
            // 
            // 
            this.ribbonBar_Font.BackgroundMouseOverStyle.Class = "";
            this.ribbonBar_Font.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonBar_Font.BackgroundStyle.Class = "";
            this.ribbonBar_Font.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar_Font.ContainerControlProcessDialogKey = true;
            this.ribbonBar_Font.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar_Font.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnFont,
            this.iContainer_Font});
            this.ribbonBar_Font.Location = new System.Drawing.Point(202, 0);
            this.ribbonBar_Font.Name = "ribbonBar_Font";
            this.ribbonBar_Font.Size = new System.Drawing.Size(223, 101);
            this.ribbonBar_Font.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonBar_Font.TabIndex = 1;
            this.ribbonBar_Font.Text = "字体";
            // 
            // 
            // 
            this.ribbonBar_Font.TitleStyle.Class = "";
            this.ribbonBar_Font.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonBar_Font.TitleStyleMouseOver.Class = "";
            this.ribbonBar_Font.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btnFont
            // 
            this.btnFont.FixedSize = new System.Drawing.Size(64, 1);
            this.btnFont.Image = global::CodeLibrary.Properties.Resources.tb_font;
            this.btnFont.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnFont.Name = "btnFont";
            this.btnFont.SubItemsExpandWidth = 14;
            this.btnFont.Text = "字体";
            // 
            // iContainer_Font
            // 
            // 
            // 
            // 
            this.iContainer_Font.BackgroundStyle.Class = "";
            this.iContainer_Font.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.iContainer_Font.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.iContainer_Font.Name = "iContainer_Font";
            this.iContainer_Font.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.iContainer_FontFamily,
            this.iContainer_FontSize,
            this.iContainer_Editor});
            // 
            // iContainer_FontFamily
            // 
            // 
            // 
            // 
            this.iContainer_FontFamily.BackgroundStyle.Class = "";
            this.iContainer_FontFamily.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.iContainer_FontFamily.Name = "iContainer_FontFamily";
            this.iContainer_FontFamily.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem_FontFamily,
            this.cmbFontFamily});
            // 
            // labelItem_FontFamily
            // 
            this.labelItem_FontFamily.Name = "labelItem_FontFamily";
            this.labelItem_FontFamily.Text = "字体";
            // 
            // cmbFontFamily
            // 
            this.cmbFontFamily.ComboWidth = 108;
            this.cmbFontFamily.DropDownHeight = 106;
            this.cmbFontFamily.ItemHeight = 17;
            this.cmbFontFamily.Name = "cmbFontFamily";
            this.cmbFontFamily.Text = "comboBoxItem1";
            this.cmbFontFamily.SelectedIndexChanged += new System.EventHandler(this.cmbFontFamily_SelectedIndexChanged);
            // 
            // iContainer_FontSize
            // 
            // 
            // 
            // 
            this.iContainer_FontSize.BackgroundStyle.Class = "";
            this.iContainer_FontSize.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.iContainer_FontSize.Name = "iContainer_FontSize";
            this.iContainer_FontSize.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem_FontSize,
            this.cmbFontSize});
            // 
            // labelItem_FontSize
            // 
            this.labelItem_FontSize.Name = "labelItem_FontSize";
            this.labelItem_FontSize.Text = "大小";
            // 
            // cmbFontSize
            // 
            this.cmbFontSize.ComboWidth = 108;
            this.cmbFontSize.DropDownHeight = 106;
            this.cmbFontSize.ItemHeight = 17;
            this.cmbFontSize.Name = "cmbFontSize";
            this.cmbFontSize.SelectedIndexChanged += new System.EventHandler(this.cmbFontSize_SelectedIndexChanged);
            // 
            // iContainer_Editor
            // 
            // 
            // 
            // 
            this.iContainer_Editor.BackgroundStyle.Class = "";
            this.iContainer_Editor.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.iContainer_Editor.Name = "iContainer_Editor";
            this.iContainer_Editor.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.chkShowLineNumber,
            this.chkShowSpaces});
            // 
            // chkShowLineNumber
            // 
            this.chkShowLineNumber.Checked = true;
            this.chkShowLineNumber.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowLineNumber.Name = "chkShowLineNumber";
            this.chkShowLineNumber.Text = "显示行号";
            this.chkShowLineNumber.Click += new System.EventHandler(this.chkShowLineNumber_Click);
            // 
            // chkShowSpaces
            // 
            this.chkShowSpaces.Name = "chkShowSpaces";
            this.chkShowSpaces.Text = "显示空格";
            this.chkShowSpaces.Click += new System.EventHandler(this.chkShowSpaces_Click);
            // 
            // ribbonBar_Clipboard
            // 
            this.ribbonBar_Clipboard.AutoOverflowEnabled = true;
            // 
            // 
            // 
            this.ribbonBar_Clipboard.BackgroundMouseOverStyle.Class = "";
            this.ribbonBar_Clipboard.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonBar_Clipboard.BackgroundStyle.Class = "";
            this.ribbonBar_Clipboard.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar_Clipboard.ContainerControlProcessDialogKey = true;
            this.ribbonBar_Clipboard.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar_Clipboard.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnCutCurrentTabContent,
            this.btnCopyCurrentTabContent,
            this.btnPasteCurrentTabContent});
            this.ribbonBar_Clipboard.Location = new System.Drawing.Point(3, 0);
            this.ribbonBar_Clipboard.Name = "ribbonBar_Clipboard";
            this.ribbonBar_Clipboard.Size = new System.Drawing.Size(199, 101);
            this.ribbonBar_Clipboard.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonBar_Clipboard.TabIndex = 0;
            this.ribbonBar_Clipboard.Text = "剪贴板";
            // 
            // 
            // 
            this.ribbonBar_Clipboard.TitleStyle.Class = "";
            this.ribbonBar_Clipboard.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonBar_Clipboard.TitleStyleMouseOver.Class = "";
            this.ribbonBar_Clipboard.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btnCutCurrentTabContent
            // 
            this.btnCutCurrentTabContent.FixedSize = new System.Drawing.Size(64, 1);
            this.btnCutCurrentTabContent.Image = global::CodeLibrary.Properties.Resources.tb_cut;
            this.btnCutCurrentTabContent.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnCutCurrentTabContent.Name = "btnCutCurrentTabContent";
            this.btnCutCurrentTabContent.SubItemsExpandWidth = 14;
            this.btnCutCurrentTabContent.Text = "剪切";
            // 
            // btnCopyCurrentTabContent
            // 
            this.btnCopyCurrentTabContent.FixedSize = new System.Drawing.Size(64, 1);
            this.btnCopyCurrentTabContent.Image = global::CodeLibrary.Properties.Resources.tb_copy;
            this.btnCopyCurrentTabContent.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnCopyCurrentTabContent.Name = "btnCopyCurrentTabContent";
            this.btnCopyCurrentTabContent.SubItemsExpandWidth = 14;
            this.btnCopyCurrentTabContent.Text = "复制";
            // 
            // btnPasteCurrentTabContent
            // 
            this.btnPasteCurrentTabContent.FixedSize = new System.Drawing.Size(64, 1);
            this.btnPasteCurrentTabContent.Image = global::CodeLibrary.Properties.Resources.tb_paste;
            this.btnPasteCurrentTabContent.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnPasteCurrentTabContent.Name = "btnPasteCurrentTabContent";
            this.btnPasteCurrentTabContent.SubItemsExpandWidth = 14;
            this.btnPasteCurrentTabContent.Text = "粘贴";
            // 
            // office2007StartButton
            // 
            this.office2007StartButton.AutoExpandOnClick = true;
            this.office2007StartButton.CanCustomize = false;
            this.office2007StartButton.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.office2007StartButton.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.office2007StartButton.ImagePaddingHorizontal = 0;
            this.office2007StartButton.ImagePaddingVertical = 0;
            this.office2007StartButton.Name = "office2007StartButton";
            this.office2007StartButton.ShowSubItems = false;
            this.office2007StartButton.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.iContainer_Menu});
            this.office2007StartButton.Text = "文件";
            // 
            // iContainer_Menu
            // 
            // 
            // 
            // 
            this.iContainer_Menu.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(238)))));
            this.iContainer_Menu.BackgroundStyle.Class = "RibbonFileMenuContainer";
            this.iContainer_Menu.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.iContainer_Menu.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.iContainer_Menu.Name = "iContainer_Menu";
            this.iContainer_Menu.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.Container_MenuBody,
            this.iContainer_MenuFoot});
            // 
            // Container_MenuBody
            // 
            // 
            // 
            // 
            this.Container_MenuBody.BackgroundStyle.BackColor = System.Drawing.SystemColors.Control;
            this.Container_MenuBody.BackgroundStyle.Class = "RibbonFileMenuTwoColumnContainer";
            this.Container_MenuBody.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Container_MenuBody.ItemSpacing = 0;
            this.Container_MenuBody.Name = "Container_MenuBody";
            this.Container_MenuBody.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.iContainer_MenuLeft,
            this.gContainer_MenuRight});
            // 
            // iContainer_MenuLeft
            // 
            // 
            // 
            // 
            this.iContainer_MenuLeft.BackgroundStyle.BackColor = System.Drawing.SystemColors.Control;
            this.iContainer_MenuLeft.BackgroundStyle.Class = "RibbonFileMenuColumnOneContainer";
            this.iContainer_MenuLeft.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.iContainer_MenuLeft.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.iContainer_MenuLeft.MinimumSize = new System.Drawing.Size(120, 0);
            this.iContainer_MenuLeft.Name = "iContainer_MenuLeft";
            this.iContainer_MenuLeft.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.mnuNewFile,
            this.mnuNewDataBase,
            this.mnuSave,
            this.mnuSaveAll,
            this.mnuSaveAs,
            this.mnuPrint,
            this.mnuClose});
            this.iContainer_MenuLeft.Text = "-";
            // 
            // mnuNewFile
            // 
            this.mnuNewFile.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.mnuNewFile.Name = "mnuNewFile";
            this.mnuNewFile.SubItemsExpandWidth = 24;
            this.mnuNewFile.Text = "新建文件(&N)";
            this.mnuNewFile.Click += new System.EventHandler(this.btnNewFile_Click);
            // 
            // mnuNewDataBase
            // 
            this.mnuNewDataBase.Name = "mnuNewDataBase";
            this.mnuNewDataBase.Text = "新建数据库(&D)";
            // 
            // mnuSave
            // 
            this.mnuSave.BeginGroup = true;
            this.mnuSave.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.mnuSave.Name = "mnuSave";
            this.mnuSave.SubItemsExpandWidth = 24;
            this.mnuSave.Text = "保存(&S)";
            // 
            // mnuSaveAll
            // 
            this.mnuSaveAll.Name = "mnuSaveAll";
            this.mnuSaveAll.Text = "保存全部";
            // 
            // mnuSaveAs
            // 
            this.mnuSaveAs.Name = "mnuSaveAs";
            this.mnuSaveAs.Text = "另存为(&A)...";
            // 
            // mnuPrint
            // 
            this.mnuPrint.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.mnuPrint.Name = "mnuPrint";
            this.mnuPrint.SubItemsExpandWidth = 24;
            this.mnuPrint.Text = "打印(&P)...";
            // 
            // mnuClose
            // 
            this.mnuClose.BeginGroup = true;
            this.mnuClose.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.mnuClose.Name = "mnuClose";
            this.mnuClose.SubItemsExpandWidth = 24;
            this.mnuClose.Text = "关闭(&C)";
            // 
            // gContainer_MenuRight
            // 
            // 
            // 
            // 
            this.gContainer_MenuRight.BackgroundStyle.BackColor = System.Drawing.SystemColors.Control;
            this.gContainer_MenuRight.BackgroundStyle.Class = "RibbonFileMenuColumnTwoContainer";
            this.gContainer_MenuRight.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gContainer_MenuRight.EnableGalleryPopup = false;
            this.gContainer_MenuRight.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.gContainer_MenuRight.MinimumSize = new System.Drawing.Size(180, 240);
            this.gContainer_MenuRight.MultiLine = false;
            this.gContainer_MenuRight.Name = "gContainer_MenuRight";
            this.gContainer_MenuRight.PopupUsesStandardScrollbars = false;
            this.gContainer_MenuRight.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.lblFileType});
            // 
            // lblFileType
            // 
            this.lblFileType.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.lblFileType.BorderType = DevComponents.DotNetBar.eBorderType.Etched;
            this.lblFileType.CanCustomize = false;
            this.lblFileType.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblFileType.Name = "lblFileType";
            this.lblFileType.PaddingBottom = 2;
            this.lblFileType.PaddingTop = 2;
            this.lblFileType.Stretch = true;
            this.lblFileType.Text = "文件类型";
            // 
            // iContainer_MenuFoot
            // 
            // 
            // 
            // 
            this.iContainer_MenuFoot.BackgroundStyle.Class = "RibbonFileMenuBottomContainer";
            this.iContainer_MenuFoot.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.iContainer_MenuFoot.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Right;
            this.iContainer_MenuFoot.Name = "iContainer_MenuFoot";
            this.iContainer_MenuFoot.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.mnubtnOption,
            this.mnubtnExit});
            // 
            // mnubtnOption
            // 
            this.mnubtnOption.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.mnubtnOption.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.mnubtnOption.Name = "mnubtnOption";
            this.mnubtnOption.SubItemsExpandWidth = 24;
            this.mnubtnOption.Text = "选项(&O)";
            this.mnubtnOption.Click += new System.EventHandler(this.btnConfig_Click);
            // 
            // mnubtnExit
            // 
            this.mnubtnExit.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.mnubtnExit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.mnubtnExit.Name = "mnubtnExit";
            this.mnubtnExit.SubItemsExpandWidth = 24;
            this.mnubtnExit.Text = "退出(&X)";
            this.mnubtnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // ribbonTabItem_Start
            // 
            this.ribbonTabItem_Start.Checked = true;
            this.ribbonTabItem_Start.Name = "ribbonTabItem_Start";
            this.ribbonTabItem_Start.Panel = this.ribbonPanel_Start;
            this.ribbonTabItem_Start.Text = "开始";
            // 
            // ribbonTabItem_Edit
            // 
            this.ribbonTabItem_Edit.Name = "ribbonTabItem_Edit";
            this.ribbonTabItem_Edit.Panel = this.ribbonPanel_Edit;
            this.ribbonTabItem_Edit.Text = "编辑";
            this.ribbonTabItem_Edit.Click += new System.EventHandler(this.ribbonTabItem_Edit_Click);
            // 
            // ribbonTabItem_Help
            // 
            this.ribbonTabItem_Help.Name = "ribbonTabItem_Help";
            this.ribbonTabItem_Help.Panel = this.ribbonPanel_Help;
            this.ribbonTabItem_Help.Text = "帮助";
            // 
            // tbtnSave
            // 
            this.tbtnSave.Image = global::CodeLibrary.Properties.Resources.tb_ssave;
            this.tbtnSave.Name = "tbtnSave";
            this.tbtnSave.SplitButton = true;
            // 
            // tbtnSaveAll
            // 
            this.tbtnSaveAll.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.tbtnSaveAll.Image = global::CodeLibrary.Properties.Resources.tb_ssaveall;
            this.tbtnSaveAll.Name = "tbtnSaveAll";
            // 
            // tbtnUndo
            // 
            this.tbtnUndo.Image = global::CodeLibrary.Properties.Resources.tb_undo;
            this.tbtnUndo.Name = "tbtnUndo";
            this.tbtnUndo.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlZ);
            // 
            // tbtnRedo
            // 
            this.tbtnRedo.Image = global::CodeLibrary.Properties.Resources.tb_redo;
            this.tbtnRedo.Name = "tbtnRedo";
            this.tbtnRedo.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlY);
            // 
            // styleManager
            // 
            this.styleManager.ManagerStyle = DevComponents.DotNetBar.eStyle.Windows7Blue;
            // 
            // statusBar
            // 
            this.statusBar.AntiAlias = true;
            this.statusBar.Controls.Add(this.lblCreateTime);
            this.statusBar.Controls.Add(this.lblFileSize);
            this.statusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.statusBar.Location = new System.Drawing.Point(5, 655);
            this.statusBar.Name = "statusBar";
            this.statusBar.Size = new System.Drawing.Size(934, 25);
            this.statusBar.Stretch = true;
            this.statusBar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.statusBar.TabIndex = 1;
            this.statusBar.TabStop = false;
            // 
            // lblCreateTime
            // 
            this.lblCreateTime.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblCreateTime.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblCreateTime.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.lblCreateTime.BackgroundStyle.BorderRightWidth = 2;
            this.lblCreateTime.BackgroundStyle.Class = "";
            this.lblCreateTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCreateTime.Location = new System.Drawing.Point(184, 6);
            this.lblCreateTime.Name = "lblCreateTime";
            this.lblCreateTime.Size = new System.Drawing.Size(200, 16);
            this.lblCreateTime.TabIndex = 0;
            this.lblCreateTime.Text = "创建时间：";
            // 
            // lblFileSize
            // 
            this.lblFileSize.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblFileSize.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblFileSize.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.lblFileSize.BackgroundStyle.BorderRightWidth = 2;
            this.lblFileSize.BackgroundStyle.Class = "";
            this.lblFileSize.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblFileSize.Location = new System.Drawing.Point(12, 6);
            this.lblFileSize.Name = "lblFileSize";
            this.lblFileSize.Size = new System.Drawing.Size(165, 16);
            this.lblFileSize.TabIndex = 0;
            this.lblFileSize.Text = "大小：";
            // 
            // gpnl_Navigation
            // 
            this.gpnl_Navigation.CanvasColor = System.Drawing.SystemColors.Control;
            this.gpnl_Navigation.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gpnl_Navigation.Controls.Add(this.tabControl_Navigation);
            this.gpnl_Navigation.Dock = System.Windows.Forms.DockStyle.Left;
            this.gpnl_Navigation.Location = new System.Drawing.Point(5, 164);
            this.gpnl_Navigation.Name = "gpnl_Navigation";
            this.gpnl_Navigation.Size = new System.Drawing.Size(180, 491);
            // 
            // 
            // 
            this.gpnl_Navigation.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.gpnl_Navigation.Style.BackColorGradientAngle = 90;
            this.gpnl_Navigation.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.gpnl_Navigation.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpnl_Navigation.Style.BorderBottomWidth = 1;
            this.gpnl_Navigation.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gpnl_Navigation.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpnl_Navigation.Style.BorderLeftWidth = 1;
            this.gpnl_Navigation.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpnl_Navigation.Style.BorderRightWidth = 1;
            this.gpnl_Navigation.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpnl_Navigation.Style.BorderTopWidth = 1;
            this.gpnl_Navigation.Style.Class = "";
            this.gpnl_Navigation.Style.CornerDiameter = 4;
            this.gpnl_Navigation.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gpnl_Navigation.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.gpnl_Navigation.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.gpnl_Navigation.StyleMouseDown.Class = "";
            this.gpnl_Navigation.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.gpnl_Navigation.StyleMouseOver.Class = "";
            this.gpnl_Navigation.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpnl_Navigation.TabIndex = 6;
            this.gpnl_Navigation.Text = "  导航栏             ";
            // 
            // tabControl_Navigation
            // 
            this.tabControl_Navigation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(238)))));
            this.tabControl_Navigation.CanReorderTabs = true;
            this.tabControl_Navigation.Controls.Add(this.tabControlPanel_NodeTree);
            this.tabControl_Navigation.Controls.Add(this.tabControlPanel_Search);
            this.tabControl_Navigation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_Navigation.Location = new System.Drawing.Point(0, 0);
            this.tabControl_Navigation.Name = "tabControl_Navigation";
            this.tabControl_Navigation.SelectedTabFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.tabControl_Navigation.SelectedTabIndex = 0;
            this.tabControl_Navigation.Size = new System.Drawing.Size(174, 465);
            this.tabControl_Navigation.Style = DevComponents.DotNetBar.eTabStripStyle.Office2010;
            this.tabControl_Navigation.TabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Bottom;
            this.tabControl_Navigation.TabIndex = 0;
            this.tabControl_Navigation.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl_Navigation.Tabs.Add(this.tabNodeTree);
            this.tabControl_Navigation.Tabs.Add(this.tabSearch);
            this.tabControl_Navigation.Text = "tabControl1";
            // 
            // tabControlPanel_NodeTree
            // 
            this.tabControlPanel_NodeTree.Controls.Add(this.nodeTree);
            this.tabControlPanel_NodeTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel_NodeTree.Location = new System.Drawing.Point(0, 0);
            this.tabControlPanel_NodeTree.Name = "tabControlPanel_NodeTree";
            this.tabControlPanel_NodeTree.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel_NodeTree.Size = new System.Drawing.Size(174, 438);
            // 
            // 
            // 
            this.tabControlPanel_NodeTree.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tabControlPanel_NodeTree.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel_NodeTree.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(157)))), ((int)(((byte)(189)))));
            this.tabControlPanel_NodeTree.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Top)));
            this.tabControlPanel_NodeTree.Style.GradientAngle = -90;
            this.tabControlPanel_NodeTree.TabIndex = 1;
            this.tabControlPanel_NodeTree.TabItem = this.tabNodeTree;
            // 
            // cmnuNodeTree
            // 
            this.cmnuNodeTree.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuNT_NewFile,
            this.mnuNT_NewFloder,
            this.toolStripMenuItem1,
            this.mnuNT_Delete,
            this.mnuNT_ReName});
            this.cmnuNodeTree.Name = "contextMenuStrip1";
            this.cmnuNodeTree.Size = new System.Drawing.Size(137, 98);
            // 
            // mnuNT_NewFile
            // 
            this.mnuNT_NewFile.Name = "mnuNT_NewFile";
            this.mnuNT_NewFile.Size = new System.Drawing.Size(136, 22);
            this.mnuNT_NewFile.Text = "新建";
            this.mnuNT_NewFile.Click += new System.EventHandler(this.btnNewFile_Click);
            // 
            // mnuNT_NewFloder
            // 
            this.mnuNT_NewFloder.Name = "mnuNT_NewFloder";
            this.mnuNT_NewFloder.Size = new System.Drawing.Size(136, 22);
            this.mnuNT_NewFloder.Text = "新建文件夹";
            this.mnuNT_NewFloder.Click += new System.EventHandler(this.btnNewFloder_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(133, 6);
            // 
            // mnuNT_Delete
            // 
            this.mnuNT_Delete.Name = "mnuNT_Delete";
            this.mnuNT_Delete.Size = new System.Drawing.Size(136, 22);
            this.mnuNT_Delete.Text = "删除";
            this.mnuNT_Delete.Click += new System.EventHandler(this.DeleteCurrentNode);
            // 
            // mnuNT_ReName
            // 
            this.mnuNT_ReName.Name = "mnuNT_ReName";
            this.mnuNT_ReName.Size = new System.Drawing.Size(136, 22);
            this.mnuNT_ReName.Text = "重命名";
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "tree_db.png");
            this.imageList.Images.SetKeyName(1, "tree_floder.png");
            this.imageList.Images.SetKeyName(2, "tree_code.png");
            this.imageList.Images.SetKeyName(3, "tree_waiting.png");
            // 
            // tabNodeTree
            // 
            this.tabNodeTree.AttachedControl = this.tabControlPanel_NodeTree;
            this.tabNodeTree.Name = "tabNodeTree";
            this.tabNodeTree.Text = "目录";
            // 
            // tabControlPanel_Search
            // 
            this.tabControlPanel_Search.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel_Search.Location = new System.Drawing.Point(0, 0);
            this.tabControlPanel_Search.Name = "tabControlPanel_Search";
            this.tabControlPanel_Search.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel_Search.Size = new System.Drawing.Size(174, 438);
            // 
            // 
            // 
            this.tabControlPanel_Search.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tabControlPanel_Search.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel_Search.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(157)))), ((int)(((byte)(189)))));
            this.tabControlPanel_Search.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Top)));
            this.tabControlPanel_Search.Style.GradientAngle = -90;
            this.tabControlPanel_Search.TabIndex = 2;
            this.tabControlPanel_Search.TabItem = this.tabSearch;
            // 
            // tabSearch
            // 
            this.tabSearch.AttachedControl = this.tabControlPanel_Search;
            this.tabSearch.Name = "tabSearch";
            this.tabSearch.Text = "搜索";
            // 
            // textTabControl
            // 
            this.textTabControl.CloseButtonOnTabsVisible = true;
            // 
            // 
            // 
            // 
            // 
            // 
            this.textTabControl.ControlBox.CloseBox.Name = "";
            // 
            // 
            // 
            this.textTabControl.ControlBox.MenuBox.Name = "";
            this.textTabControl.ControlBox.Name = "";
            this.textTabControl.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.textTabControl.ControlBox.MenuBox,
            this.textTabControl.ControlBox.CloseBox});
            this.textTabControl.Controls.Add(this.welcomePanel);
            this.textTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textTabControl.Location = new System.Drawing.Point(185, 164);
            this.textTabControl.Name = "textTabControl";
            this.textTabControl.ReorderTabsEnabled = true;
            this.textTabControl.SelectedTabFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.textTabControl.SelectedTabIndex = 0;
            this.textTabControl.Size = new System.Drawing.Size(754, 491);
            this.textTabControl.TabFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textTabControl.TabIndex = 5;
            this.textTabControl.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.welcomeTab});
            this.textTabControl.Text = "textTabControl";
            // 
            // welcomePanel
            // 
            this.welcomePanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.welcomePanel.Controls.Add(this.lblEmail);
            this.welcomePanel.Controls.Add(this.lblHomePage);
            this.welcomePanel.Controls.Add(this.lblVersion);
            this.welcomePanel.Controls.Add(this.lblProductName);
            this.welcomePanel.Controls.Add(this.lblProductName_chs);
            this.welcomePanel.Controls.Add(this.picLogo);
            this.welcomePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.welcomePanel.Location = new System.Drawing.Point(0, 30);
            this.welcomePanel.Name = "welcomePanel";
            this.welcomePanel.Size = new System.Drawing.Size(754, 461);
            this.welcomePanel.TabIndex = 1;
            this.welcomePanel.TabItem = this.welcomeTab;
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.BackColor = System.Drawing.Color.Transparent;
            this.lblEmail.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblEmail.LinkArea = new System.Windows.Forms.LinkArea(3, 21);
            this.lblEmail.Location = new System.Drawing.Point(90, 153);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(186, 21);
            this.lblEmail.TabIndex = 4;
            this.lblEmail.TabStop = true;
            this.lblEmail.Text = "邮箱：user@mailhost.example";
            this.lblEmail.UseCompatibleTextRendering = true;
            this.lblEmail.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkClicked);
            // 
            // lblHomePage
            // 
            this.lblHomePage.AutoSize = true;
            this.lblHomePage.BackColor = System.Drawing.Color.Transparent;
            this.lblHomePage.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblHomePage.LinkArea = new System.Windows.Forms.LinkArea(3, 36);
            this.lblHomePage.Location = new System.Drawing.Point(90, 185);
            this.lblHomePage.Name = "lblHomePage";
            this.lblHomePage.Size = new System.Drawing.Size(255, 21);
            this.lblHomePage.TabIndex = 4;
            this.lblHomePage.TabStop = true;
            this.lblHomePage.Text = "主页：http://codelibrary-home-page.example";
            this.lblHomePage.UseCompatibleTextRendering = true;
            this.lblHomePage.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkClicked);
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.BackColor = System.Drawing.Color.Transparent;
            this.lblVersion.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblVersion.Location = new System.Drawing.Point(90, 125);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(44, 17);
            this.lblVersion.TabIndex = 3;
            this.lblVersion.Text = "版本：";
            // 
            // lblProductName
            // 
            this.lblProductName.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblProductName.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblProductName.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBackgroundDisabled;
            this.lblProductName.BackgroundStyle.BorderBottomWidth = 4;
            this.lblProductName.BackgroundStyle.Class = "";
            this.lblProductName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblProductName.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblProductName.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblProductName.Location = new System.Drawing.Point(93, 54);
            this.lblProductName.Name = "lblProductName";
            this.lblProductName.Size = new System.Drawing.Size(210, 23);
            this.lblProductName.TabIndex = 0;
            this.lblProductName.Text = "CodeLibrary";
            // 
            // lblProductName_chs
            // 
            this.lblProductName_chs.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblProductName_chs.BackgroundStyle.Class = "";
            this.lblProductName_chs.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblProductName_chs.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblProductName_chs.Location = new System.Drawing.Point(96, 75);
            this.lblProductName_chs.Name = "lblProductName_chs";
            this.lblProductName_chs.Size = new System.Drawing.Size(96, 23);
            this.lblProductName_chs.TabIndex = 1;
            this.lblProductName_chs.Text = "源代码管理软件";
            // 
            // picLogo
            // 
            this.picLogo.BackColor = System.Drawing.Color.Transparent;
            this.picLogo.Image = global::CodeLibrary.Properties.Resources.logo;
            this.picLogo.Location = new System.Drawing.Point(39, 50);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(48, 48);
            this.picLogo.TabIndex = 2;
            this.picLogo.TabStop = false;
            // 
            // welcomeTab
            // 
            this.welcomeTab.AttachedControl = this.welcomePanel;
            this.welcomeTab.GlobalItem = false;
            this.welcomeTab.Name = "welcomeTab";
            this.welcomeTab.Text = "欢迎页";
            // 
            // nodeTree
            // 
            this.nodeTree.AccessibleRole = System.Windows.Forms.AccessibleRole.Outline;
            this.nodeTree.AllowDrop = true;
            this.nodeTree.BackColor = System.Drawing.SystemColors.Window;
            // 
            // 
            // 
            this.nodeTree.BackgroundStyle.Class = "TreeBorderKey";
            this.nodeTree.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.nodeTree.ContextMenuStrip = this.cmnuNodeTree;
            this.nodeTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nodeTree.ExpandButtonType = DevComponents.AdvTree.eExpandButtonType.Triangle;
            this.nodeTree.ImageList = this.imageList;
            this.nodeTree.Location = new System.Drawing.Point(1, 1);
            this.nodeTree.Name = "nodeTree";
            this.nodeTree.NodeStyle = this.eStyle_NTree1;
            this.nodeTree.PathSeparator = ";";
            this.nodeTree.Size = new System.Drawing.Size(172, 436);
            this.nodeTree.Styles.Add(this.eStyle_NTree1);
            this.nodeTree.Styles.Add(this.eStyle_NTree2);
            this.nodeTree.TabIndex = 0;
            // 
            // eStyle_NTree1
            // 
            this.eStyle_NTree1.Class = "";
            this.eStyle_NTree1.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.eStyle_NTree1.Name = "eStyle_NTree1";
            this.eStyle_NTree1.TextColor = System.Drawing.SystemColors.ControlText;
            // 
            // eStyle_NTree2
            // 
            this.eStyle_NTree2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(230)))), ((int)(((byte)(247)))));
            this.eStyle_NTree2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(168)))), ((int)(((byte)(228)))));
            this.eStyle_NTree2.BackColorGradientAngle = 90;
            this.eStyle_NTree2.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.eStyle_NTree2.BorderBottomWidth = 1;
            this.eStyle_NTree2.BorderColor = System.Drawing.Color.DarkGray;
            this.eStyle_NTree2.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.eStyle_NTree2.BorderLeftWidth = 1;
            this.eStyle_NTree2.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.eStyle_NTree2.BorderRightWidth = 1;
            this.eStyle_NTree2.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.eStyle_NTree2.BorderTopWidth = 1;
            this.eStyle_NTree2.Class = "";
            this.eStyle_NTree2.CornerDiameter = 4;
            this.eStyle_NTree2.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.eStyle_NTree2.Description = "Blue";
            this.eStyle_NTree2.Name = "eStyle_NTree2";
            this.eStyle_NTree2.PaddingBottom = 1;
            this.eStyle_NTree2.PaddingLeft = 1;
            this.eStyle_NTree2.PaddingRight = 1;
            this.eStyle_NTree2.PaddingTop = 1;
            this.eStyle_NTree2.TextColor = System.Drawing.Color.Black;
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(944, 682);
            this.Controls.Add(this.textTabControl);
            this.Controls.Add(this.gpnl_Navigation);
            this.Controls.Add(this.statusBar);
            this.Controls.Add(this.ribbonControl);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CodeLibrary";
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.Shown += new System.EventHandler(this.FrmMain_Shown);
            this.ribbonControl.ResumeLayout(false);
            this.ribbonControl.PerformLayout();
            this.ribbonPanel_Start.ResumeLayout(false);
            this.ribbonPanel_Help.ResumeLayout(false);
            this.ribbonPanel_Edit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.statusBar)).EndInit();
            this.statusBar.ResumeLayout(false);
            this.gpnl_Navigation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl_Navigation)).EndInit();
            this.tabControl_Navigation.ResumeLayout(false);
            this.tabControlPanel_NodeTree.ResumeLayout(false);
            this.cmnuNodeTree.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textTabControl)).EndInit();
            this.textTabControl.ResumeLayout(false);
            this.welcomePanel.ResumeLayout(false);
            this.welcomePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nodeTree)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region public FrmMain()
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmMain()
        {
            // The order matters: InitializeDelegate and InitDeveloping dereference fields that
            // InitializeComponent creates, so calling them earlier would throw
            // NullReferenceException.
            InitializeComponent();
            InitializeDelegate();
            InitDeveloping();
        }
        #endregion

        #region private void InitializeDelegate()
        /// <summary>
        /// 初始化窗体的委托
        /// </summary>
        private void InitializeDelegate()
        {
            // Both tree delegates come from the same factory on the tab control. The boolean picks
            // which operation is returned: true for the one stored as CreateTabDlg, false for the
            // one stored as CheckCloseTabDlg.
            nodeTree.CreateTabDlg = textTabControl.GetOperateTabDelegate(true);
            nodeTree.CheckCloseTabDlg = textTabControl.GetOperateTabDelegate(false);
            // The tab control decides what text to show and pushes it through these callbacks. The
            // form only assigns that text to the status-bar labels.
            textTabControl.FileSizeStatus = new TTabControl.ChangeStatusDelegate(changeFileSizeStatus);
            textTabControl.CreateTimeStatus = new TTabControl.ChangeStatusDelegate(changeCreateTimeStatus);
            //绑定数据库节点及其菜单按钮事件
            btnNewDataBase.Click += new EventHandler(nodeTree.NewDataBaseNode);
            // Database items are wired straight to tree methods, so the tree works out which node
            // each action applies to. New database is bound twice, once on the ribbon and once on
            // the Start menu (mnuNewDataBase).
            btnBackupDataBase.Click += new EventHandler(nodeTree.BackupDataBaseNode);
            btnRemoveDataBase.Click += new EventHandler(nodeTree.RemoveDataBaseNode);
            btnRestoreDataBase.Click += new EventHandler(nodeTree.RestoreDataBaseNode);

            //绑定卡片菜单事件
            btnCommentCurrentTabContent.Click += new EventHandler(textTabControl.CommentCurrtentTabContent);
            // The same save handler is bound to the ribbon Save button (which also carries the
            // Ctrl+S shortcut), the quick-access tbtnSave and the Start-menu mnuSave. Changing how
            // saving works means changing it in the tab control, not here.
            btnSaveCurrentTabContent.Click += new EventHandler(textTabControl.SaveCurrtentTabContent);
            btnPrintCurrentTabContent.Click += new EventHandler(textTabControl.PrintCurrentTabContent);
            tbtnRedo.Click += new EventHandler(textTabControl.RedoCurrtentTabContent);
            tbtnUndo.Click += new EventHandler(textTabControl.UndoCurrtentTabContent);
            tbtnSave.Click += new EventHandler(textTabControl.SaveCurrtentTabContent);
            tbtnSaveAll.Click += new EventHandler(textTabControl.SaveAllTabContent);
            btnCutCurrentTabContent.Click += new EventHandler(textTabControl.CutCurrentTabContent);
            btnCopyCurrentTabContent.Click += new EventHandler(textTabControl.CopyCurrentTabContent);
            btnPasteCurrentTabContent.Click += new EventHandler(textTabControl.PasteCurrentTabContent);

            //绑定“文件”菜单按钮事件
            mnuNewDataBase.Click += new EventHandler(nodeTree.NewDataBaseNode);
            // Start-menu items reuse the same tab-control methods as the ribbon buttons. Only
            // Close and Save As have no ribbon counterpart.
            mnuClose.Click += new EventHandler(textTabControl.CloseCurrentTab);
            mnuSave.Click += new EventHandler(textTabControl.SaveCurrtentTabContent);
            mnuSaveAll.Click += new EventHandler(textTabControl.SaveAllTabContent);
            mnuSaveAs.Click += new EventHandler(textTabControl.SaveAsCurrentTabContent);
            mnuPrint.Click += new EventHandler(textTabControl.PrintCurrentTabContent);

            //绑定“节点树”右键菜单事件
            mnuNT_ReName.Click += new EventHandler(nodeTree.ReNameSelectNode);

        }
        #endregion

        #region private void changeFileSizeStatus(string text)
        /// <summary>
        /// 改变文件的大小的状态栏信息
        /// </summary>
        /// <param name="text"></param>
        private void changeFileSizeStatus(string text)
        {
            // Called by textTabControl through its FileSizeStatus delegate. The text arrives
            // already formatted.
            lblFileSize.Text = text;
        }
        #endregion

        #region public void changeCreateTimeStatus(string text)
        /// <summary>
        /// 改变文件创建日期的状态栏信息
        /// </summary>
        /// <param name="text"></param>
        public void changeCreateTimeStatus(string text) 
        {
            // Called by textTabControl through its CreateTimeStatus delegate. Like the file-size
            // callback, it only replaces the label text.
            lblCreateTime.Text = text;
        }
        #endregion

        #region private void FrmMain_Load(object sender, EventArgs e)
        /// <summary>
        /// 加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmMain_Load(object sender, EventArgs e)
        {
            // A non-null ErrorMessage means configuration loading reported a problem. The warning
            // is shown before the tree starts loading.
            if (ConfigManager.ErrorMessage != null)
            {
                TMessageBox.ShowMBWarning(ConfigManager.ErrorMessage);
            }
            // The tree loads on a new foreground thread, so Load returns and the window appears
            // while nodes are still being read. Because the thread is not a background thread, it
            // keeps the process running until LoadNodeTree finishes.
            new System.Threading.Thread(new ThreadStart(nodeTree.LoadNodeTree)).Start();
            MessageBoxEx.AntiAlias = true;
            MessageBoxEx.EnableGlass = false;

            if (ConfigManager.ConfigVariable.ShowWelcomePage)
            {
                lblVersion.Text = string.Format("版本： {0}",
                    Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }
            else
            {
                welcomeTab.Close();
            }

            //添加文件选择类型菜单
            btnNewFile.SubItems.AddRange(
                THighLighting.GetLanChoiceItems(new EventHandler(NewCodeFile)));
            //添加文件类型更改菜单
            gContainer_MenuRight.SubItems.AddRange(
                THighLighting.GetLanChoiceItems(new EventHandler(NewCodeFile)));
        }
        #endregion

        #region private void FrmMain_Shown(object sender, EventArgs e)
        /// <summary>
        /// shown事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmMain_Shown(object sender, EventArgs e)
        {
            // The lock dialog opens automatically only when auto-lock is on and a non-empty
            // password exists. It runs in Shown rather than Load so the main window is already
            // visible behind the modal dialog.
            if (ConfigManager.ConfigVariable.AutoLock && ConfigManager.ConfigVariable.LockPassWord != "")
            {
                FrmLock lockForm = new FrmLock();
                lockForm.ShowDialog();
                lockForm.Dispose();
            }
        }

        #endregion

        #region private void btnNewFile_Click(object sender, EventArgs e)
        /// <summary>
        /// 新建文件按扭单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNewFile_Click(object sender, EventArgs e)
        {
            //弹出新建窗口
            FrmNewFile frmNewFile = new FrmNewFile(nodeTree,imageList);
            // Shared by the ribbon New File button, the Start-menu item and the tree's context
            // menu. ShowDialog blocks until the dialog closes, and a form shown modally is not
            // disposed on close, hence the explicit Dispose.
            frmNewFile.ShowDialog();
            frmNewFile.Dispose();
        }
        #endregion

        #region private void NewCodeFile(object sender, EventArgs e)
        /// <summary>
        /// 以指定代码格式新建文件
        /// </summary>
        /// <param name="sender">触发事件的对象</param>
        /// <param name="e">空</param>
        private void NewCodeFile(object sender, EventArgs e)
        {
            // The sender is one of the language items built by GetLanChoiceItems, and its Tag
            // holds the language number as text. For example, Tag "3" leads to NewNode(3, File). A
            // Tag that is not numeric makes int.Parse throw, and a null Tag makes ToString throw.
            // The items in the Start menu's right column also call this, so they create a new file
            // node too.
            int language = int.Parse(((ButtonItem)sender).Tag.ToString());
            nodeTree.NewNode(language,emNodeType.File);
        }
        #endregion

        #region private void btnNewFloder_Click(object sender, EventArgs e)
        /// <summary>
        /// 新建文件夹按扭单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNewFloder_Click(object sender, EventArgs e)
        {
            // New folder nodes always pass language 1, whatever is selected in any language menu.
            nodeTree.NewNode(1,emNodeType.Floder);
        }
        #endregion

        #region private void DeleteCurrentNode(object sender, EventArgs e)
        /// <summary>
        /// “删除”节点按扭单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DeleteCurrentNode(object sender, EventArgs e)
        {
            // Bound to the ribbon Delete button (Del shortcut) and to the tree's context menu. The
            // tree decides which node is current.
            nodeTree.DeleteNode();
        }
        #endregion

        #region private void btnConfig_Click(object sender, EventArgs e)
        /// <summary>
        /// 选项菜单单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnConfig_Click(object sender, EventArgs e)
        {
            // Shared by the ribbon Options button and the Start-menu Options item. The dialog is
            // modal and is disposed by hand after it closes.
            FrmConfig frmConfig = new FrmConfig();
            frmConfig.ShowDialog();
            frmConfig.Dispose();
        }
        #endregion

        #region private void btnLockForm_Click(object sender, EventArgs e)
        /// <summary>
        /// “锁定”按扭单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLockForm_Click(object sender, EventArgs e)
        {
            // Locking requires a stored password. With an empty one, the user gets a message and
            // the form stays unlocked. This is the same password check as the automatic lock in
            // FrmMain_Shown, but without the AutoLock condition.
            if (ConfigManager.ConfigVariable.LockPassWord == "")
            {
                TMessageBox.ShowMBInfo("对不起，您还没有设定锁定密码!");
                return;
            }
            FrmLock lockForm = new FrmLock();
            lockForm.ShowDialog();
            lockForm.Dispose();
        }
        #endregion

        #region private void btnExit_Click(object sender, EventArgs e)
        /// <summary>
        /// “退出”按扭单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExit_Click(object sender, EventArgs e)
        {
            // Shared by the ribbon Exit button and the Start-menu Exit item. Application.Exit asks
            // every open form of the application to close.
            System.Windows.Forms.Application.Exit();
        }
        #endregion

        #region private void btnAbout_Click(object sender, EventArgs e)
        /// <summary>
        /// “关于”按扭单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAbout_Click(object sender, EventArgs e)
        {
            FrmAbout frmAbout = new FrmAbout();
            frmAbout.ShowDialog();
            frmAbout.Dispose();
        }
        #endregion

        #region private void btnFeedBack_Click(object sender, EventArgs e)
        /// <summary>
        /// “反馈”按扭单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFeedBack_Click(object sender, EventArgs e)
        {
            FrmFeedBack feedBackForm = new FrmFeedBack();
            feedBackForm.ShowDialog();
            feedBackForm.Dispose();
        }
        #endregion

        #region private void LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        /// <summary>
        /// label点击Link的处理事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Start and Length come from each label's LinkArea, which begins after the
            // three-character caption prefix. So the target is only the linked part of the text,
            // not the whole label.
            string target = ((LinkLabel)sender).Text.Substring(e.Link.Start, e.Link.Length);
            // An '@' in the target marks a mail address, which gets the mailto: scheme so the
            // shell opens a mail program instead of treating it as a path.
            if (target.IndexOf('@') != -1)
                target = "mailto:" + target;
            // Mono's shell-execute never runs xdg-open: on Unix the target is handed to it directly.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                System.Diagnostics.Process.Start("xdg-open", "\"" + target + "\"");
            else
                System.Diagnostics.Process.Start(target);
        }
        #endregion

        #region private void chkShowLineNumber_Click(object sender, EventArgs e)
        /// <summary>
        /// 是否显示行号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkShowLineNumber_Click(object sender, EventArgs e)
        {
            // Editor settings only apply to a selected tab whose type is exactly TTabItem. When no
            // tab is selected, or the selection is the welcome tab (a SuperTabItem), the click
            // changes only the checkbox.
            if (textTabControl.SelectedTab == null || textTabControl.SelectedTab.GetType() != typeof(TTabItem)) return;
            TTabItem selectedTab = (TTabItem)textTabControl.SelectedTab;
            selectedTab.TabContent.EditorShowLineNumbers(chkShowLineNumber.Checked);
        }
        #endregion

        #region private void chkShowSpaces_Click(object sender, EventArgs e)
        /// <summary>
        /// 是否显示空格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkShowSpaces_Click(object sender, EventArgs e)
        {
            // Same guard as for line numbers. The new Checked state is passed to the selected
            // editor only.
            if (textTabControl.SelectedTab == null || textTabControl.SelectedTab.GetType() != typeof(TTabItem)) return;
            TTabItem selectedTab = (TTabItem)textTabControl.SelectedTab;
            selectedTab.TabContent.EditorShowSpaces(chkShowSpaces.Checked);
        }
        #endregion

        #region private void cmbFontFamily_SelectedIndexChanged(object sender, EventArgs e)
        /// <summary>
        /// 改变字体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbFontFamily_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Uses the combo's Text, which holds a family name added in ribbonTabItem_Edit_Click,
            // and applies it to the selected editor only.
            if (textTabControl.SelectedTab == null || textTabControl.SelectedTab.GetType() != typeof(TTabItem)) return;
            TTabItem selectedTab = (TTabItem)textTabControl.SelectedTab;
            selectedTab.TabContent.EditorChangeFontFamily(cmbFontFamily.Text);
        }
        #endregion

        #region private void cmbFontSize_SelectedIndexChanged(object sender, EventArgs e)
        /// <summary>
        /// 改变字体大小
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbFontSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (textTabControl.SelectedTab == null || textTabControl.SelectedTab.GetType() != typeof(TTabItem)) return;
            TTabItem selectedTab = (TTabItem)textTabControl.SelectedTab;
            // The size items are boxed ints added in ribbonTabItem_Edit_Click, so the unboxing
            // cast works; picking 12 calls EditorChangeFontSize(12). A null SelectedItem would
            // make the cast throw.
            selectedTab.TabContent.EditorChangeFontSize((int)cmbFontSize.SelectedItem);
        }
        #endregion

        #region private void ribbonTabItem_Edit_Click(object sender, EventArgs e)
        /// <summary>
        /// 初始化字体类型数值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ribbonTabItem_Edit_Click(object sender, EventArgs e)
        {
            // The lists are filled lazily on the Edit tab's click, and the Count checks make each
            // fill happen only once, on the first click.
            if (cmbFontFamily.Items.Count == 0)
            {
                //加载计算机中所有可用字体，并将其添加到值选择列表
                System.Drawing.Text.InstalledFontCollection ifc = new InstalledFontCollection();
                // Adds the name of every font family installed on the machine, in the order the
                // collection returns them.
                foreach (FontFamily item in ifc.Families)
                {
                    cmbFontFamily.Items.Add(item.Name);
                }
                // InstalledFontCollection holds system resources, so it is disposed once the names
                // have been copied out.
                ifc.Dispose();
            }
            // The sizes are stored as ints rather than strings because
            // cmbFontSize_SelectedIndexChanged casts SelectedItem to int.
            if (cmbFontSize.Items.Count == 0)
            {
                //加载字号值选择列表
                cmbFontSize.Items.AddRange(new object[] { 8, 9, 10, 12, 16, 20 });
            }
        }
        #endregion

        #region 开发中功能代码
        /// <summary>
        /// 开发中功能按扭的单击事件
        /// </summary>
        /// <param name="sender">触发事件的对象</param>
        /// <param name="e">无</param>
        private void Developing(object sender, EventArgs e)
        {
            // A shared click handler that only shows an information message and performs no
            // action.
            TMessageBox.ShowMBInfo("感谢您对CodeLibrary的支持!\n本功能正在开发中，将在新版本中实现...");
        }

        /// <summary>
        /// 初始化开发中功能代码的委托
        /// </summary>
        private void InitDeveloping()
        {
            // Binds the placeholder message to items that have no other Click handler in this
            // form.
            btnAttachment.Click += new EventHandler(Developing);
            btnCode.Click += new EventHandler(Developing);
            btnCodeSub.Click += new EventHandler(Developing);
            btnFont.Click += new EventHandler(Developing);
            btnSearch.Click += new EventHandler(Developing);
            btnFind.Click += new EventHandler(Developing);
            btnReplace.Click += new EventHandler(Developing);
            btnUpdate.Click += new EventHandler(Developing);
            btnInfo.Click += new EventHandler(Developing);
            btnHelp.Click += new EventHandler(Developing);
        }
        #endregion

    }
}
