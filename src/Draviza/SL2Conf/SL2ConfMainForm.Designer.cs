using System;
using System.Windows.Forms;

namespace Draviza.SL2Conf
{
    partial class SL2ConfMainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private Infragistics.Win.UltraWinStatusBar.UltraStatusBar sbStatusBar;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ToolbarManager;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SL2ConfMainForm_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SL2ConfMainForm_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SL2ConfMainForm_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SL2ConfMainForm_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinDock.AutoHideControl _SL2ConfMainFormAutoHideControl;
        private Infragistics.Win.UltraWinDock.UltraDockManager DockManager;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _SL2ConfMainFormUnpinnedTabAreaTop;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _SL2ConfMainFormUnpinnedTabAreaBottom;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _SL2ConfMainFormUnpinnedTabAreaLeft;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _SL2ConfMainFormUnpinnedTabAreaRight;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow2;
        private ProjectControl ProjectControl;
        private PropertiesControl PropertiesControl;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool bDisposing)
        {
            if (bDisposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(bDisposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedRight, new System.Guid("d44bdf7d-4789-486f-a80a-3fdd8f74efe3"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("70ed1e26-3bf0-44f8-aa50-2e38e3b22472"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("d44bdf7d-4789-486f-a80a-3fdd8f74efe3"), -1);
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane4 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("5342536f-94ad-469f-88c9-e7e5d012f983"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("d44bdf7d-4789-486f-a80a-3fdd8f74efe3"), -1);
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SL2ConfMainForm));
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1337 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("MenuBar");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool mnFile = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnFile");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool mnEdit = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnEdit");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool mnOptions = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnOptions");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool mnWindow = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnWindow");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool mnInfo = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnInfo");
            Infragistics.Win.Appearance appearance109 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance110 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("ToolBar");
            Infragistics.Win.UltraWinToolbars.ButtonTool FileNew = new Infragistics.Win.UltraWinToolbars.ButtonTool("FileNew");
            Infragistics.Win.UltraWinToolbars.ButtonTool FileOpen = new Infragistics.Win.UltraWinToolbars.ButtonTool("FileOpen");
            Infragistics.Win.UltraWinToolbars.ButtonTool FileSave = new Infragistics.Win.UltraWinToolbars.ButtonTool("FileSave");
            Infragistics.Win.UltraWinToolbars.ButtonTool EditCopy = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditCopy");
            Infragistics.Win.UltraWinToolbars.ButtonTool EditPaste = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditPaste");
            Infragistics.Win.UltraWinToolbars.ButtonTool EditDelete = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditDelete");
            Infragistics.Win.UltraWinToolbars.ButtonTool OptionsSettings = new Infragistics.Win.UltraWinToolbars.ButtonTool("OptionsSettings");
            Infragistics.Win.UltraWinToolbars.ButtonTool InfoHelp = new Infragistics.Win.UltraWinToolbars.ButtonTool("InfoHelp");
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool mnFile2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnFile");
            Infragistics.Win.UltraWinToolbars.ButtonTool FileNew2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FileNew");
            Infragistics.Win.UltraWinToolbars.ButtonTool FileOpen2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FileOpen");
            Infragistics.Win.UltraWinToolbars.ButtonTool FileSave2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FileSave");
            Infragistics.Win.UltraWinToolbars.ButtonTool FileSaveAs = new Infragistics.Win.UltraWinToolbars.ButtonTool("FileSaveAs");
            Infragistics.Win.UltraWinToolbars.ButtonTool FilePrint = new Infragistics.Win.UltraWinToolbars.ButtonTool("FilePrint");
            Infragistics.Win.UltraWinToolbars.ButtonTool FileExport = new Infragistics.Win.UltraWinToolbars.ButtonTool("FileExport");
            Infragistics.Win.UltraWinToolbars.ButtonTool FileExit = new Infragistics.Win.UltraWinToolbars.ButtonTool("FileExit");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool mnEdit2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnEdit");
            Infragistics.Win.UltraWinToolbars.ButtonTool EditCopy2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditCopy");
            Infragistics.Win.UltraWinToolbars.ButtonTool EditPaste2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditPaste");
            Infragistics.Win.UltraWinToolbars.ButtonTool EditRename = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditRename");
            Infragistics.Win.UltraWinToolbars.ButtonTool EditDelete2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditDelete");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool mnOptions2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnOptions");
            Infragistics.Win.UltraWinToolbars.ButtonTool OptionsDeutsch = new Infragistics.Win.UltraWinToolbars.ButtonTool("OptionsDeutsch");
            Infragistics.Win.UltraWinToolbars.ButtonTool OptionsEnglish = new Infragistics.Win.UltraWinToolbars.ButtonTool("OptionsEnglish");
            Infragistics.Win.UltraWinToolbars.ButtonTool OptionsSettings2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OptionsSettings");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool mnInfo2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnInfo");
            Infragistics.Win.UltraWinToolbars.ButtonTool InfoHelp2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("InfoHelp");
            Infragistics.Win.UltraWinToolbars.ButtonTool InfoAbout = new Infragistics.Win.UltraWinToolbars.ButtonTool("InfoAbout");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolFileNew = new Infragistics.Win.UltraWinToolbars.ButtonTool("FileNew");
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool toolFileOpen = new Infragistics.Win.UltraWinToolbars.ButtonTool("FileOpen");
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool toolFileSave = new Infragistics.Win.UltraWinToolbars.ButtonTool("FileSave");
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool toolFileSaveAs = new Infragistics.Win.UltraWinToolbars.ButtonTool("FileSaveAs");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolFileExit = new Infragistics.Win.UltraWinToolbars.ButtonTool("FileExit");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolEditRename = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditRename");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolEditDelete = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditDelete");
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool toolEditCopy = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditCopy");
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool toolEditPaste = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditPaste");
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool toolOptionsDeutsch = new Infragistics.Win.UltraWinToolbars.ButtonTool("OptionsDeutsch");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolOptionsEnglish = new Infragistics.Win.UltraWinToolbars.ButtonTool("OptionsEnglish");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolOptionsSettings = new Infragistics.Win.UltraWinToolbars.ButtonTool("OptionsSettings");
            Infragistics.Win.Appearance appearance334 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool toolInfoHelp = new Infragistics.Win.UltraWinToolbars.ButtonTool("InfoHelp");
            Infragistics.Win.Appearance appearance386 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool mnWindow2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnWindow");
            Infragistics.Win.UltraWinToolbars.ButtonTool WindowProject = new Infragistics.Win.UltraWinToolbars.ButtonTool("WindowProject");
            Infragistics.Win.UltraWinToolbars.ButtonTool WindowProperties = new Infragistics.Win.UltraWinToolbars.ButtonTool("WindowProperties");
            Infragistics.Win.UltraWinToolbars.ButtonTool WindowReset = new Infragistics.Win.UltraWinToolbars.ButtonTool("WindowReset");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolWindowProject = new Infragistics.Win.UltraWinToolbars.ButtonTool("WindowProject");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolWindowProperties = new Infragistics.Win.UltraWinToolbars.ButtonTool("WindowProperties");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolWindowReset = new Infragistics.Win.UltraWinToolbars.ButtonTool("WindowReset");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolFilePrint = new Infragistics.Win.UltraWinToolbars.ButtonTool("FilePrint");
            Infragistics.Win.Appearance appearance455 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool toolFileExport = new Infragistics.Win.UltraWinToolbars.ButtonTool("FileExport");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolInfoAbout = new Infragistics.Win.UltraWinToolbars.ButtonTool("InfoAbout");
            this.ProjectControl = new Draviza.SL2Conf.ProjectControl();
            this.PropertiesControl = new Draviza.SL2Conf.PropertiesControl();
            this.sbStatusBar = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.DockManager = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this._SL2ConfMainFormUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._SL2ConfMainFormUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._SL2ConfMainFormUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._SL2ConfMainFormUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._SL2ConfMainFormAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow2 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this._SL2ConfMainForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ToolbarManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._SL2ConfMainForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._SL2ConfMainForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._SL2ConfMainForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.DockManager)).BeginInit();
            this.windowDockingArea1.SuspendLayout();
            this.dockableWindow1.SuspendLayout();
            this.dockableWindow2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarManager)).BeginInit();
            this.SuspendLayout();
            // 
            // ProjectControl
            // 
            this.ProjectControl.BackColor = System.Drawing.Color.Gray;
            this.ProjectControl.Location = new System.Drawing.Point(0, 20);
            this.ProjectControl.Name = "ProjectControl";
            this.ProjectControl.Size = new System.Drawing.Size(269, 607);
            this.ProjectControl.TabIndex = 25;
            // 
            // PropertiesControl
            // 
            this.PropertiesControl.BackColor = System.Drawing.Color.LightGray;
            this.PropertiesControl.Location = new System.Drawing.Point(0, 20);
            this.PropertiesControl.Name = "PropertiesControl";
            this.PropertiesControl.Size = new System.Drawing.Size(743, 607);
            this.PropertiesControl.TabIndex = 26;
            // 
            // sbStatusBar
            // 
            appearance1.BackColor = System.Drawing.Color.LightGray;
            appearance1.BackColor2 = System.Drawing.Color.LightGray;
            appearance1.BorderColor = System.Drawing.Color.DarkGray;
            appearance1.BorderColor2 = System.Drawing.Color.DarkGray;
            this.sbStatusBar.Appearance = appearance1;
            this.sbStatusBar.Location = new System.Drawing.Point(0, 700);
            this.sbStatusBar.Name = "sbStatusBar";
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.BackColor2 = System.Drawing.Color.DarkGray;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.BorderColor = System.Drawing.Color.DarkGray;
            appearance4.BorderColor2 = System.Drawing.Color.DarkGray;
            this.sbStatusBar.PanelAppearance = appearance4;
            appearance28.ImageVAlign = Infragistics.Win.VAlign.Bottom;
            ultraStatusPanel1.Appearance = appearance28;
            ultraStatusPanel1.Key = "spPanel1";
            ultraStatusPanel1.Padding = new System.Drawing.Size(3, 0);
            ultraStatusPanel1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            appearance26.TextHAlignAsString = "Center";
            appearance26.TextVAlignAsString = "Bottom";
            ultraStatusPanel2.Appearance = appearance26;
            ultraStatusPanel2.DateTimeFormat = "dddd,  dd. MMMM yyyy";
            ultraStatusPanel2.Key = "spPanel2";
            ultraStatusPanel2.Padding = new System.Drawing.Size(3, 0);
            ultraStatusPanel2.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel2.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.DateTime;
            ultraStatusPanel2.Width = 0;
            this.sbStatusBar.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1,
            ultraStatusPanel2});
            this.sbStatusBar.Size = new System.Drawing.Size(1016, 24);
            this.sbStatusBar.TabIndex = 0;
            this.sbStatusBar.ViewStyle = Infragistics.Win.UltraWinStatusBar.ViewStyle.Office2007;
            // 
            // DockManager
            // 
            this.DockManager.BorderStyleSplitterBars = Infragistics.Win.UIElementBorderStyle.None;
            this.DockManager.BorderStyleUnpinnedTabArea = Infragistics.Win.UIElementBorderStyle.None;
            this.DockManager.CaptionButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXP;
            appearance27.ForeColor = System.Drawing.Color.Black;
            appearance27.ForeColorDisabled = System.Drawing.Color.Black;
            this.DockManager.DefaultPaneSettings.CaptionAppearance = appearance27;
            dockAreaPane1.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.HorizontalSplit;
            dockableControlPane1.Control = this.ProjectControl;
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(92, 132, 216, 180);
            appearance20.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance20.BackColor2 = System.Drawing.Color.Gray;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance20.ForeColor = System.Drawing.Color.Black;
            appearance20.ForeColorDisabled = System.Drawing.Color.Black;
            dockableControlPane1.Settings.ActiveCaptionAppearance = appearance20;
            appearance21.BackColor = System.Drawing.Color.White;
            appearance21.BackColor2 = System.Drawing.Color.LightGray;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance21.ForeColor = System.Drawing.Color.Black;
            appearance21.ForeColorDisabled = System.Drawing.Color.Black;
            dockableControlPane1.Settings.ActiveTabAppearance = appearance21;
            appearance22.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance22.BackColor2 = System.Drawing.Color.Gray;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance22.ForeColor = System.Drawing.Color.Black;
            appearance22.ForeColorDisabled = System.Drawing.Color.Black;
            dockableControlPane1.Settings.Appearance = appearance22;
            appearance29.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance29.BackColor2 = System.Drawing.Color.Gray;
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance29.ForeColor = System.Drawing.Color.Black;
            appearance29.ForeColorDisabled = System.Drawing.Color.Black;
            dockableControlPane1.Settings.CaptionAppearance = appearance29;
            appearance34.BackColor = System.Drawing.Color.DarkGray;
            appearance34.BackColor2 = System.Drawing.Color.DarkGray;
            dockableControlPane1.Settings.PaneAppearance = appearance34;
            dockableControlPane1.Size = new System.Drawing.Size(53, 100);
            dockableControlPane1.Text = "ProjectControl";
            dockableControlPane4.Control = this.PropertiesControl;
            dockableControlPane4.OriginalControlBounds = new System.Drawing.Rectangle(388, 172, 260, 144);
            appearance8.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance8.BackColor2 = System.Drawing.Color.Gray;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance8.ForeColor = System.Drawing.Color.Black;
            appearance8.ForeColorDisabled = System.Drawing.Color.Black;
            dockableControlPane4.Settings.ActiveCaptionAppearance = appearance8;
            appearance10.BackColor = System.Drawing.Color.White;
            appearance10.BackColor2 = System.Drawing.Color.LightGray;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance10.ForeColor = System.Drawing.Color.Black;
            appearance10.ForeColorDisabled = System.Drawing.Color.Black;
            dockableControlPane4.Settings.ActiveTabAppearance = appearance10;
            appearance15.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance15.BackColor2 = System.Drawing.Color.Gray;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance15.ForeColor = System.Drawing.Color.Black;
            appearance15.ForeColorDisabled = System.Drawing.Color.Black;
            dockableControlPane4.Settings.Appearance = appearance15;
            appearance16.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance16.BackColor2 = System.Drawing.Color.Gray;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance16.ForeColor = System.Drawing.Color.Black;
            appearance16.ForeColorDisabled = System.Drawing.Color.Black;
            dockableControlPane4.Settings.CaptionAppearance = appearance16;
            appearance17.BackColor = System.Drawing.Color.DarkGray;
            appearance17.BackColor2 = System.Drawing.Color.DarkGray;
            dockableControlPane4.Settings.PaneAppearance = appearance17;
            dockableControlPane4.Size = new System.Drawing.Size(147, 100);
            dockableControlPane4.Text = "PropertiesControl";
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1,
            dockableControlPane4});
            dockAreaPane1.Size = new System.Drawing.Size(1016, 627);
            dockAreaPane1.UnfilledSize = new System.Drawing.Size(100, 100);
            this.DockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
            this.DockManager.DragWindowColor = System.Drawing.Color.Gray;
            this.DockManager.DragWindowStyle = Infragistics.Win.UltraWinDock.DragWindowStyle.LiveExtended;
            this.DockManager.HostControl = this;
            this.DockManager.HotTracking = false;
            this.DockManager.LayoutStyle = Infragistics.Win.UltraWinDock.DockAreaLayoutStyle.FixedSize;
            appearance18.BackColor = System.Drawing.Color.Gray;
            appearance18.BackColor2 = System.Drawing.Color.Gray;
            this.DockManager.SplitterBarAppearance = appearance18;
            this.DockManager.SplitterBarWidth = 4;
            appearance13.BackColor = System.Drawing.Color.Gray;
            appearance13.BackColor2 = System.Drawing.Color.Gray;
            this.DockManager.UnpinnedTabAreaAppearance = appearance13;
            this.DockManager.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.DockManager.WindowStyle = Infragistics.Win.UltraWinDock.WindowStyle.Office2003;
            // 
            // _SL2ConfMainFormUnpinnedTabAreaLeft
            // 
            this._SL2ConfMainFormUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._SL2ConfMainFormUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this._SL2ConfMainFormUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 73);
            this._SL2ConfMainFormUnpinnedTabAreaLeft.Name = "_SL2ConfMainFormUnpinnedTabAreaLeft";
            this._SL2ConfMainFormUnpinnedTabAreaLeft.Owner = this.DockManager;
            this._SL2ConfMainFormUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 627);
            this._SL2ConfMainFormUnpinnedTabAreaLeft.TabIndex = 20;
            // 
            // _SL2ConfMainFormUnpinnedTabAreaRight
            // 
            this._SL2ConfMainFormUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._SL2ConfMainFormUnpinnedTabAreaRight.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this._SL2ConfMainFormUnpinnedTabAreaRight.Location = new System.Drawing.Point(1016, 73);
            this._SL2ConfMainFormUnpinnedTabAreaRight.Name = "_SL2ConfMainFormUnpinnedTabAreaRight";
            this._SL2ConfMainFormUnpinnedTabAreaRight.Owner = this.DockManager;
            this._SL2ConfMainFormUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 627);
            this._SL2ConfMainFormUnpinnedTabAreaRight.TabIndex = 21;
            // 
            // _SL2ConfMainFormUnpinnedTabAreaTop
            // 
            this._SL2ConfMainFormUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._SL2ConfMainFormUnpinnedTabAreaTop.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this._SL2ConfMainFormUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 73);
            this._SL2ConfMainFormUnpinnedTabAreaTop.Name = "_SL2ConfMainFormUnpinnedTabAreaTop";
            this._SL2ConfMainFormUnpinnedTabAreaTop.Owner = this.DockManager;
            this._SL2ConfMainFormUnpinnedTabAreaTop.Size = new System.Drawing.Size(1016, 0);
            this._SL2ConfMainFormUnpinnedTabAreaTop.TabIndex = 22;
            // 
            // _SL2ConfMainFormUnpinnedTabAreaBottom
            // 
            this._SL2ConfMainFormUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._SL2ConfMainFormUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this._SL2ConfMainFormUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 700);
            this._SL2ConfMainFormUnpinnedTabAreaBottom.Name = "_SL2ConfMainFormUnpinnedTabAreaBottom";
            this._SL2ConfMainFormUnpinnedTabAreaBottom.Owner = this.DockManager;
            this._SL2ConfMainFormUnpinnedTabAreaBottom.Size = new System.Drawing.Size(1016, 0);
            this._SL2ConfMainFormUnpinnedTabAreaBottom.TabIndex = 23;
            // 
            // _SL2ConfMainFormAutoHideControl
            // 
            this._SL2ConfMainFormAutoHideControl.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this._SL2ConfMainFormAutoHideControl.Location = new System.Drawing.Point(0, 0);
            this._SL2ConfMainFormAutoHideControl.Name = "_SL2ConfMainFormAutoHideControl";
            this._SL2ConfMainFormAutoHideControl.Owner = this.DockManager;
            this._SL2ConfMainFormAutoHideControl.Size = new System.Drawing.Size(0, 0);
            this._SL2ConfMainFormAutoHideControl.TabIndex = 24;
            // 
            // windowDockingArea1
            // 
            this.windowDockingArea1.Controls.Add(this.dockableWindow1);
            this.windowDockingArea1.Controls.Add(this.dockableWindow2);
            this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowDockingArea1.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.windowDockingArea1.Location = new System.Drawing.Point(0, 73);
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Owner = this.DockManager;
            this.windowDockingArea1.Size = new System.Drawing.Size(1016, 627);
            this.windowDockingArea1.TabIndex = 27;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Controls.Add(this.ProjectControl);
            this.dockableWindow1.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this.DockManager;
            this.dockableWindow1.Size = new System.Drawing.Size(269, 627);
            this.dockableWindow1.TabIndex = 32;
            // 
            // dockableWindow2
            // 
            this.dockableWindow2.Controls.Add(this.PropertiesControl);
            this.dockableWindow2.Location = new System.Drawing.Point(273, 0);
            this.dockableWindow2.Name = "dockableWindow2";
            this.dockableWindow2.Owner = this.DockManager;
            this.dockableWindow2.Size = new System.Drawing.Size(743, 627);
            this.dockableWindow2.TabIndex = 33;
            // 
            // _SL2ConfMainForm_Toolbars_Dock_Area_Left
            // 
            this._SL2ConfMainForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SL2ConfMainForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.LightGray;
            this._SL2ConfMainForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._SL2ConfMainForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SL2ConfMainForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 73);
            this._SL2ConfMainForm_Toolbars_Dock_Area_Left.Name = "_SL2ConfMainForm_Toolbars_Dock_Area_Left";
            this._SL2ConfMainForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 627);
            this._SL2ConfMainForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.ToolbarManager;
            // 
            // ToolbarManager
            // 
            appearance25.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance44.ImageBackground")));
            appearance25.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(100, 0, 620, 0);
            this.ToolbarManager.Appearance = appearance25;
            this.ToolbarManager.DesignerFlags = 1;
            appearance30.BackColor = System.Drawing.Color.LightGray;
            appearance30.BackColor2 = System.Drawing.Color.Gray;
            this.ToolbarManager.DockAreaAppearance = appearance30;
            this.ToolbarManager.DockWithinContainer = this;
            this.ToolbarManager.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.ToolbarManager.ImageTransparentColor = System.Drawing.Color.Magenta;
            appearance31.BackColor = System.Drawing.Color.White;
            appearance31.BackColor2 = System.Drawing.Color.White;
            appearance31.ImageBackgroundAlpha = Infragistics.Win.Alpha.Opaque;
            this.ToolbarManager.MenuSettings.Appearance = appearance31;
            appearance32.BackColor = System.Drawing.Color.White;
            appearance32.BackColor2 = System.Drawing.Color.Gold;
            appearance32.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance32.BorderColor2 = System.Drawing.Color.Black;
            appearance32.BorderColor3DBase = System.Drawing.Color.Black;
            this.ToolbarManager.MenuSettings.HotTrackAppearance = appearance32;
            appearance33.BackColor = System.Drawing.Color.White;
            appearance33.BackColor2 = System.Drawing.Color.Silver;
            appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            this.ToolbarManager.MenuSettings.IconAreaAppearance = appearance33;
            appearance1337.BackColor = System.Drawing.Color.White;
            appearance1337.BackColor2 = System.Drawing.Color.White;
            this.ToolbarManager.MenuSettings.ToolAppearance = appearance1337;
            this.ToolbarManager.ShowFullMenusDelay = 500;
            this.ToolbarManager.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.IsMainMenuBar = true;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            mnFile,
            mnEdit,
            mnOptions,
            mnWindow,
            mnInfo});
            ultraToolbar1.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            appearance109.BackColor = System.Drawing.Color.Transparent;
            appearance109.BackColor2 = System.Drawing.Color.Transparent;
            ultraToolbar1.Settings.Appearance = appearance109;
            ultraToolbar1.Settings.GrabHandleStyle = Infragistics.Win.UltraWinToolbars.GrabHandleStyle.Flat;
            appearance110.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            ultraToolbar1.Settings.ToolAppearance = appearance110;
            ultraToolbar1.Text = "MenuBar";
            ultraToolbar2.DockedColumn = 0;
            ultraToolbar2.DockedRow = 1;
            FileNew.InstanceProps.IsFirstInGroup = true;
            EditCopy.InstanceProps.IsFirstInGroup = true;
            OptionsSettings.InstanceProps.IsFirstInGroup = true;
            ultraToolbar2.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            FileNew,
            FileOpen,
            FileSave,
            EditCopy,
            EditPaste,
            EditDelete,
            OptionsSettings,
            InfoHelp});
            ultraToolbar2.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.True;
            appearance36.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance36.BackColor2 = System.Drawing.Color.DarkGray;
            appearance36.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            ultraToolbar2.Settings.Appearance = appearance36;
            ultraToolbar2.Settings.GrabHandleStyle = Infragistics.Win.UltraWinToolbars.GrabHandleStyle.Flat;
            appearance37.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            ultraToolbar2.Settings.ToolAppearance = appearance37;
            ultraToolbar2.Text = "ToolBar";
            this.ToolbarManager.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1,
            ultraToolbar2});
            this.ToolbarManager.ToolbarSettings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
            this.ToolbarManager.ToolbarSettings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
            this.ToolbarManager.ToolbarSettings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
            this.ToolbarManager.ToolbarSettings.AllowDockTop = Infragistics.Win.DefaultableBoolean.False;
            this.ToolbarManager.ToolbarSettings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            appearance38.ImageBackgroundAlpha = Infragistics.Win.Alpha.Opaque;
            this.ToolbarManager.ToolbarSettings.Appearance = appearance38;
            appearance39.BackColor = System.Drawing.Color.White;
            appearance39.BackColor2 = System.Drawing.Color.Gold;
            appearance39.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance39.BorderColor = System.Drawing.Color.Black;
            appearance39.BorderColor2 = System.Drawing.Color.Black;
            this.ToolbarManager.ToolbarSettings.HotTrackAppearance = appearance39;
            mnFile2.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.WhenHot;
            mnFile2.SharedProps.Caption = "mnFile";
            FileSave2.InstanceProps.IsFirstInGroup = true;
            FilePrint.InstanceProps.IsFirstInGroup = true;
            FileExit.InstanceProps.IsFirstInGroup = true;
            mnFile2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            FileNew2,
            FileOpen2,
            FileSave2,
            FileSaveAs,
            FilePrint,
            FileExport,
            FileExit});
            mnEdit2.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.WhenHot;
            mnEdit2.SharedProps.Caption = "mnEdit";
            EditRename.InstanceProps.IsFirstInGroup = true;
            mnEdit2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            EditCopy2,
            EditPaste2,
            EditRename,
            EditDelete2});
            mnOptions2.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.WhenHot;
            mnOptions2.SharedProps.Caption = "mnOptions";
            OptionsSettings2.InstanceProps.IsFirstInGroup = true;
            mnOptions2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            OptionsDeutsch,
            OptionsEnglish,
            OptionsSettings2});
            mnInfo2.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.WhenHot;
            mnInfo2.SharedProps.Caption = "mnInfo";
            InfoAbout.InstanceProps.IsFirstInGroup = true;
            mnInfo2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            InfoHelp2,
            InfoAbout});
            appearance40.Image = ((object)(resources.GetObject("appearance11.Image")));
            toolFileNew.SharedProps.AppearancesSmall.Appearance = appearance40;
            toolFileNew.SharedProps.Caption = "FileNew";
            appearance49.Image = ((object)(resources.GetObject("appearance12.Image")));
            toolFileOpen.SharedProps.AppearancesSmall.Appearance = appearance49;
            toolFileOpen.SharedProps.Caption = "FileOpen";
            appearance50.Image = ((object)(resources.GetObject("appearance13.Image")));
            toolFileSave.SharedProps.AppearancesSmall.Appearance = appearance50;
            toolFileSave.SharedProps.Caption = "FileSave";
            toolFileSaveAs.SharedProps.Caption = "FileSaveAs";
            toolFileExit.SharedProps.Caption = "FileExit";
            toolEditRename.SharedProps.Caption = "EditRename";
            appearance48.Image = ((object)(resources.GetObject("appearance31.Image")));
            toolEditDelete.SharedProps.AppearancesSmall.Appearance = appearance48;
            toolEditDelete.SharedProps.Caption = "EditDelete";
            appearance41.Image = ((object)(resources.GetObject("appearance32.Image")));
            toolEditCopy.SharedProps.AppearancesSmall.Appearance = appearance41;
            toolEditCopy.SharedProps.Caption = "EditCopy";
            appearance43.Image = ((object)(resources.GetObject("appearance33.Image")));
            toolEditPaste.SharedProps.AppearancesSmall.Appearance = appearance43;
            toolEditPaste.SharedProps.Caption = "EditPaste";
            toolOptionsDeutsch.SharedProps.Caption = "OptionsDeutsch";
            toolOptionsEnglish.SharedProps.Caption = "OptionsEnglish";
            appearance334.Image = ((object)(resources.GetObject("appearance34.Image")));
            toolOptionsSettings.SharedProps.AppearancesSmall.Appearance = appearance334;
            toolOptionsSettings.SharedProps.Caption = "OptionsSettings";
            appearance386.Image = ((object)(resources.GetObject("appearance35.Image")));
            toolInfoHelp.SharedProps.AppearancesSmall.Appearance = appearance386;
            toolInfoHelp.SharedProps.Caption = "InfoHelp";
            toolInfoHelp.SharedProps.Shortcut = System.Windows.Forms.Shortcut.F1;
            mnWindow2.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.WhenHot;
            mnWindow2.SharedProps.Caption = "mnWindow";
            WindowReset.InstanceProps.IsFirstInGroup = true;
            mnWindow2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            WindowProject,
            WindowProperties,
            WindowReset});
            toolWindowProject.SharedProps.Caption = "WindowProject";
            toolWindowProperties.SharedProps.Caption = "WindowProperties";
            toolWindowReset.SharedProps.Caption = "WindowReset";
            appearance455.Image = ((object)(resources.GetObject("appearance20.Image")));
            toolFilePrint.SharedProps.AppearancesSmall.Appearance = appearance455;
            toolFilePrint.SharedProps.Caption = "FilePrint";
            toolFileExport.SharedProps.Caption = "FileExport";
            toolInfoAbout.SharedProps.Caption = "InfoAbout";
            this.ToolbarManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            mnFile2,
            mnEdit2,
            mnOptions2,
            mnInfo2,
            toolFileNew,
            toolFileOpen,
            toolFileSave,
            toolFileSaveAs,
            toolFileExit,
            toolEditRename,
            toolEditDelete,
            toolEditCopy,
            toolEditPaste,
            toolOptionsDeutsch,
            toolOptionsEnglish,
            toolOptionsSettings,
            toolInfoHelp,
            mnWindow2,
            toolWindowProject,
            toolWindowProperties,
            toolWindowReset,
            toolFilePrint,
            toolFileExport,
            toolInfoAbout});
            this.ToolbarManager.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ToolbarManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ToolbarManager_ToolClick);
            // 
            // _SL2ConfMainForm_Toolbars_Dock_Area_Right
            // 
            this._SL2ConfMainForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SL2ConfMainForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.LightGray;
            this._SL2ConfMainForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._SL2ConfMainForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SL2ConfMainForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1016, 73);
            this._SL2ConfMainForm_Toolbars_Dock_Area_Right.Name = "_SL2ConfMainForm_Toolbars_Dock_Area_Right";
            this._SL2ConfMainForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 627);
            this._SL2ConfMainForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.ToolbarManager;
            // 
            // _SL2ConfMainForm_Toolbars_Dock_Area_Top
            // 
            this._SL2ConfMainForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SL2ConfMainForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.LightGray;
            this._SL2ConfMainForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._SL2ConfMainForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SL2ConfMainForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._SL2ConfMainForm_Toolbars_Dock_Area_Top.Name = "_SL2ConfMainForm_Toolbars_Dock_Area_Top";
            this._SL2ConfMainForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1016, 73);
            this._SL2ConfMainForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.ToolbarManager;
            // 
            // _SL2ConfMainForm_Toolbars_Dock_Area_Bottom
            // 
            this._SL2ConfMainForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SL2ConfMainForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.LightGray;
            this._SL2ConfMainForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._SL2ConfMainForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SL2ConfMainForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 700);
            this._SL2ConfMainForm_Toolbars_Dock_Area_Bottom.Name = "_SL2ConfMainForm_Toolbars_Dock_Area_Bottom";
            this._SL2ConfMainForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1016, 0);
            this._SL2ConfMainForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ToolbarManager;
            // 
            // SL2ConfMainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(1016, 724);
            this.Controls.Add(this._SL2ConfMainFormAutoHideControl);
            this.Controls.Add(this.windowDockingArea1);
            this.Controls.Add(this._SL2ConfMainFormUnpinnedTabAreaTop);
            this.Controls.Add(this._SL2ConfMainFormUnpinnedTabAreaBottom);
            this.Controls.Add(this._SL2ConfMainFormUnpinnedTabAreaLeft);
            this.Controls.Add(this._SL2ConfMainFormUnpinnedTabAreaRight);
            this.Controls.Add(this._SL2ConfMainForm_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._SL2ConfMainForm_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._SL2ConfMainForm_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._SL2ConfMainForm_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this.sbStatusBar);
            this.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(960, 700);
            this.Name = "SL2ConfMainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Systemkonfigurator Slotlight II";
            this.Load += new System.EventHandler(this.SL2ConfMainForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SL2ConfMainForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.DockManager)).EndInit();
            this.windowDockingArea1.ResumeLayout(false);
            this.dockableWindow1.ResumeLayout(false);
            this.dockableWindow2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarManager)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        public SL2ConfMainForm()
        {
            try
            {
                // Initialize the language dll.
                Draviza.Translation.LocalizationData.Initialize(SL2ConfConst.sTranslationFile, Application.ProductName);
                Localization = Draviza.Translation.LocalizationData.GetInstance();

                InitializeComponent();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
