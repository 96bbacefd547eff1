namespace Draviza.SL2Conf
{
    partial class ProjectControl
    {
        /// <summary> 
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Code généré par le Concepteur de composants

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance("AppearanceNodeRoot", -2141161202);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProjectControl));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance("AppearanceNodeArea", -2140915592);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance("AppearanceNodeSingleLuminaire", -2140884655);
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance("AppearanceNodeSingleLuminaires", -2140864967);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance("AppearanceNodeProject", -2140629780);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance("AppearanceNodeSystemLuminaires", -2140607702);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance("AppearanceNodeSystemLuminaire", -2140585108);
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance("AppearanceNodeSystemChannel", 94953688);
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance("AppearanceNodeCornerLuminaire", 438078860);
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance("AppearanceNodeResult", -2127319061);
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance("AppearanceNodeResults", -135175530);
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance("AppearanceNodeCornerChannel", 525483344);
            Infragistics.Win.UltraWinTree.Override _TvProjectOverride01 = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook1 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar Toolbar = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Toolbar");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool mnNodeRoot = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnNodeRoot");
            Infragistics.Win.UltraWinToolbars.ButtonTool NodeRootAddProject = new Infragistics.Win.UltraWinToolbars.ButtonTool("NodeRootAddProject");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ProjectControl_Toolbars_Dock_Area_Left_Toolbar0Tool0 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NodeRootAddProject");
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool mnNodeProject = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnNodeProject");
            Infragistics.Win.UltraWinToolbars.ButtonTool NodeProjectAddArea = new Infragistics.Win.UltraWinToolbars.ButtonTool("NodeProjectAddArea");
            Infragistics.Win.UltraWinToolbars.ButtonTool NodeProjectRenameProject = new Infragistics.Win.UltraWinToolbars.ButtonTool("NodeProjectRenameProject");
            Infragistics.Win.UltraWinToolbars.ButtonTool NodeProjectDeleteProject = new Infragistics.Win.UltraWinToolbars.ButtonTool("NodeProjectDeleteProject");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ProjectControl_Toolbars_Dock_Area_Left_Toolbar0Tool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NodeProjectAddArea");
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool _ProjectControl_Toolbars_Dock_Area_Left_Toolbar0Tool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NodeProjectRenameProject");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ProjectControl_Toolbars_Dock_Area_Left_Toolbar0Tool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NodeProjectDeleteProject");
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool mnNodeArea = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnNodeArea");
            Infragistics.Win.UltraWinToolbars.ButtonTool NodeAreaRenameArea = new Infragistics.Win.UltraWinToolbars.ButtonTool("NodeAreaRenameArea");
            Infragistics.Win.UltraWinToolbars.ButtonTool NodeAreaDeleteArea = new Infragistics.Win.UltraWinToolbars.ButtonTool("NodeAreaDeleteArea");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ProjectControl_Toolbars_Dock_Area_Left_Toolbar0Tool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NodeAreaRenameArea");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ProjectControl_Toolbars_Dock_Area_Left_Toolbar0Tool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NodeAreaDeleteArea");
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool mnNodeSingleLuminaires = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnNodeSingleLuminaires");
            Infragistics.Win.UltraWinToolbars.ButtonTool NodeSingleLuminairesAddSingleLuminaireT16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NodeSingleLuminairesAddSingleLuminaireT16");
            Infragistics.Win.UltraWinToolbars.ButtonTool NodeSingleLuminairesAddSingleLuminaireLED = new Infragistics.Win.UltraWinToolbars.ButtonTool("NodeSingleLuminairesAddSingleLuminaireLED");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool mnNodeSystemLuminaires = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnNodeSystemLuminaires");
            Infragistics.Win.UltraWinToolbars.ButtonTool NodeSystemLuminairesAddSystemLuminaire = new Infragistics.Win.UltraWinToolbars.ButtonTool("NodeSystemLuminairesAddSystemLuminaire");
            Infragistics.Win.UltraWinToolbars.ButtonTool NodeSystemLuminairesAddSystemLuminaireLED = new Infragistics.Win.UltraWinToolbars.ButtonTool("NodeSystemLuminairesAddSystemLuminaireLED");
            Infragistics.Win.UltraWinToolbars.ButtonTool NodeSystemLuminairesAddCornerLuminaire = new Infragistics.Win.UltraWinToolbars.ButtonTool("NodeSystemLuminairesAddCornerLuminaire");
            Infragistics.Win.UltraWinToolbars.ButtonTool NodeSystemLuminairesAddCornerLuminaireLED = new Infragistics.Win.UltraWinToolbars.ButtonTool("NodeSystemLuminairesAddCornerLuminaireLED");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ProjectControl_Toolbars_Dock_Area_Left_Toolbar0Tool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NodeSingleLuminairesAddSingleLuminaireT16");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ProjectControl_Toolbars_Dock_Area_Left_Toolbar0Tool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NodeSystemLuminairesAddSystemLuminaire");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool mnNodeSingleLuminaire = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnNodeSingleLuminaire");
            Infragistics.Win.UltraWinToolbars.ButtonTool NodeSingleLuminaireRenameSingleLuminaire = new Infragistics.Win.UltraWinToolbars.ButtonTool("NodeSingleLuminaireRenameSingleLuminaire");
            Infragistics.Win.UltraWinToolbars.ButtonTool NodeSingleLuminaireDeleteSingleLuminaire = new Infragistics.Win.UltraWinToolbars.ButtonTool("NodeSingleLuminaireDeleteSingleLuminaire");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool mnNodeSystemLuminaire = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnNodeSystemLuminaire");
            Infragistics.Win.UltraWinToolbars.ButtonTool NodeSystemLuminaireRenameSystemLuminaire = new Infragistics.Win.UltraWinToolbars.ButtonTool("NodeSystemLuminaireRenameSystemLuminaire");
            Infragistics.Win.UltraWinToolbars.ButtonTool NodeSystemLuminaireDeleteSystemLuminaire = new Infragistics.Win.UltraWinToolbars.ButtonTool("NodeSystemLuminaireDeleteSystemLuminaire");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ProjectControl_Toolbars_Dock_Area_Left_Toolbar0Tool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NodeSystemLuminaireAddChannel");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool mnNodeResult = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnNodeResult");
            Infragistics.Win.UltraWinToolbars.ButtonTool NodeResultCalculate = new Infragistics.Win.UltraWinToolbars.ButtonTool("NodeResultCalculate");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ProjectControl_Toolbars_Dock_Area_Left_Toolbar0Tool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NodeSingleLuminaireRenameSingleLuminaire");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ProjectControl_Toolbars_Dock_Area_Left_Toolbar0Tool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NodeSingleLuminaireDeleteSingleLuminaire");
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool _ProjectControl_Toolbars_Dock_Area_Left_Toolbar0Tool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NodeSystemLuminaireRenameSystemLuminaire");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ProjectControl_Toolbars_Dock_Area_Left_Toolbar0Tool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NodeSystemLuminaireDeleteSystemLuminaire");
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool _ProjectControl_Toolbars_Dock_Area_Left_Toolbar0Tool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NodeResultCalculate");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool mnNodeResults = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnNodeResults");
            Infragistics.Win.UltraWinToolbars.ButtonTool NodeResultsCalculate = new Infragistics.Win.UltraWinToolbars.ButtonTool("NodeResultsCalculate");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ProjectControl_Toolbars_Dock_Area_Left_Toolbar0Tool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NodeResultsCalculate");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ProjectControl_Toolbars_Dock_Area_Left_Toolbar0Tool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NodeSystemLuminaireAddChannel");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool mnNodeSystemChannel = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnNodeSystemChannel");
            Infragistics.Win.UltraWinToolbars.ButtonTool NodeSystemChannelRenameSystemChannel = new Infragistics.Win.UltraWinToolbars.ButtonTool("NodeSystemChannelRenameSystemChannel");
            Infragistics.Win.UltraWinToolbars.ButtonTool NodeSystemChannelDeleteSystemChannel = new Infragistics.Win.UltraWinToolbars.ButtonTool("NodeSystemChannelDeleteSystemChannel");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ProjectControl_Toolbars_Dock_Area_Left_Toolbar0Tool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NodeSystemChannelDeleteSystemChannel");
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool _ProjectControl_Toolbars_Dock_Area_Left_Toolbar0Tool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NodeSystemChannelRenameSystemChannel");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ProjectControl_Toolbars_Dock_Area_Left_Toolbar0Tool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NodeSystemLuminairesAddCornerLuminaire");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool mnNodeCornerLuminaire = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnNodeCornerLuminaire");
            Infragistics.Win.UltraWinToolbars.ButtonTool NodeCornerLuminaireDeleteCornerLuminaire = new Infragistics.Win.UltraWinToolbars.ButtonTool("NodeCornerLuminaireDeleteCornerLuminaire");
            Infragistics.Win.UltraWinToolbars.ButtonTool NodeCornerLuminaireDeleteCornerLuminaire1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NodeCornerLuminaireDeleteCornerLuminaire");
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool _ProjectControl_Toolbars_Dock_Area_Left_Toolbar0Tool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NodeCornerLuminaireRenameCornerLuminaire");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ProjectControl_Toolbars_Dock_Area_Left_Toolbar0Tool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NodeSingleLuminairesAddSingleLuminaireLED");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ProjectControl_Toolbars_Dock_Area_Left_Toolbar0Tool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NodeSystemLuminairesAddSystemLuminaireLED");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ProjectControl_Toolbars_Dock_Area_Left_Toolbar0Tool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NodeSystemLuminairesAddCornerLuminaireLED");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool mnNodeCornerLuminaireLED = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnNodeCornerLuminaireLED");
            Infragistics.Win.UltraWinToolbars.ButtonTool NodeCornerLuminaireDeleteCornerLuminaire2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NodeCornerLuminaireDeleteCornerLuminaire");
            this.tvProject = new Infragistics.Win.UltraWinTree.UltraTree();
            this._ProjectControl_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ToolbarManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ProjectControl_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ProjectControl_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ProjectControl_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.tvProject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarManager)).BeginInit();
            this.SuspendLayout();
            // 
            // tvProject
            // 
            this.tvProject.AllowDrop = true;
            appearance11.Image = ((object)(resources.GetObject("appearance11.Image")));
            appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
            appearance2.Image = ((object)(resources.GetObject("appearance2.Image")));
            appearance3.Image = ((object)(resources.GetObject("appearance3.Image")));
            appearance4.Image = ((object)(resources.GetObject("appearance4.Image")));
            appearance5.Image = ((object)(resources.GetObject("appearance5.Image")));
            appearance6.Image = ((object)(resources.GetObject("appearance6.Image")));
            appearance9.Image = ((object)(resources.GetObject("appearance9.Image")));
            appearance10.Image = ((object)(resources.GetObject("appearance10.Image")));
            appearance30.Image = ((object)(resources.GetObject("appearance30.Image")));
            appearance8.Image = ((object)(resources.GetObject("appearance8.Image")));
            appearance12.Image = ((object)(resources.GetObject("appearance12.Image")));
            this.tvProject.Appearances.Add(appearance11);
            this.tvProject.Appearances.Add(appearance1);
            this.tvProject.Appearances.Add(appearance2);
            this.tvProject.Appearances.Add(appearance3);
            this.tvProject.Appearances.Add(appearance4);
            this.tvProject.Appearances.Add(appearance5);
            this.tvProject.Appearances.Add(appearance6);
            this.tvProject.Appearances.Add(appearance9);
            this.tvProject.Appearances.Add(appearance10);
            this.tvProject.Appearances.Add(appearance30);
            this.tvProject.Appearances.Add(appearance8);
            this.tvProject.Appearances.Add(appearance12);
            this.tvProject.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.tvProject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvProject.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tvProject.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tvProject.Location = new System.Drawing.Point(0, 0);
            this.tvProject.Name = "tvProject";
            this.tvProject.NodeConnectorColor = System.Drawing.SystemColors.ControlDark;
            appearance36.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(1)))));
            appearance36.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(1)))));
            appearance36.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance36.ForeColor = System.Drawing.Color.Black;
            appearance36.ForeColorDisabled = System.Drawing.Color.Black;
            _TvProjectOverride01.ActiveNodeAppearance = appearance36;
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.BackColor2 = System.Drawing.Color.Transparent;
            appearance7.BorderColor = System.Drawing.Color.Transparent;
            appearance7.BorderColor2 = System.Drawing.Color.Transparent;
            appearance7.BorderColor3DBase = System.Drawing.Color.Transparent;
            appearance7.ForeColor = System.Drawing.Color.Black;
            appearance7.ForeColorDisabled = System.Drawing.Color.Black;
            _TvProjectOverride01.ExpandedNodeAppearance = appearance7;
            appearance13.BackColor = System.Drawing.Color.Transparent;
            appearance13.BackColor2 = System.Drawing.Color.Transparent;
            appearance13.BorderColor = System.Drawing.Color.Transparent;
            appearance13.BorderColor2 = System.Drawing.Color.Transparent;
            appearance13.BorderColor3DBase = System.Drawing.Color.Transparent;
            appearance13.ForeColor = System.Drawing.Color.Black;
            appearance13.ForeColorDisabled = System.Drawing.Color.Black;
            _TvProjectOverride01.NodeAppearance = appearance13;
            _TvProjectOverride01.NodeSpacingAfter = 1;
            _TvProjectOverride01.NodeSpacingBefore = 1;
            appearance37.BackColor = System.Drawing.Color.Transparent;
            appearance37.BackColor2 = System.Drawing.Color.Transparent;
            appearance37.BorderColor = System.Drawing.Color.Transparent;
            appearance37.BorderColor2 = System.Drawing.Color.Transparent;
            appearance37.BorderColor3DBase = System.Drawing.Color.Transparent;
            appearance37.ForeColor = System.Drawing.Color.Black;
            appearance37.ForeColorDisabled = System.Drawing.Color.Black;
            _TvProjectOverride01.SelectedNodeAppearance = appearance37;
            _TvProjectOverride01.SelectionType = Infragistics.Win.UltraWinTree.SelectType.None;
            this.tvProject.Override = _TvProjectOverride01;
            appearance14.BackColor = System.Drawing.Color.LightGray;
            appearance14.BackColor2 = System.Drawing.Color.LightGray;
            scrollBarLook1.Appearance = appearance14;
            appearance15.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance15.BackColor2 = System.Drawing.Color.DarkGray;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance15.BorderColor = System.Drawing.Color.Transparent;
            scrollBarLook1.ButtonAppearance = appearance15;
            appearance16.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance16.BackColor2 = System.Drawing.Color.Gainsboro;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            scrollBarLook1.TrackAppearance = appearance16;
            scrollBarLook1.ViewStyle = Infragistics.Win.UltraWinScrollBar.ScrollBarViewStyle.Standard;
            this.tvProject.ScrollBarLook = scrollBarLook1;
            this.tvProject.Size = new System.Drawing.Size(299, 334);
            this.tvProject.TabIndex = 0;
            this.tvProject.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.tvProject.AfterLabelEdit += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this.tvProject_AfterLabelEdit);
            this.tvProject.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.tvProject_AfterSelect);
            this.tvProject.BeforeCollapse += new Infragistics.Win.UltraWinTree.BeforeNodeChangedEventHandler(this.tvProject_BeforeCollapse);
            this.tvProject.BeforeExpand += new Infragistics.Win.UltraWinTree.BeforeNodeChangedEventHandler(this.tvProject_BeforeExpand);
            this.tvProject.DragDrop += new System.Windows.Forms.DragEventHandler(this.tvProject_DragDrop);
            this.tvProject.DragEnter += new System.Windows.Forms.DragEventHandler(this.tvProject_DragEnter);
            this.tvProject.DragOver += new System.Windows.Forms.DragEventHandler(this.tvProject_DragOver);
            this.tvProject.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tvProject_KeyUp);
            this.tvProject.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tvProject_MouseDown);
            this.tvProject.MouseMove += new System.Windows.Forms.MouseEventHandler(this.tvProject_MouseMove);
            this.tvProject.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tvProject_MouseUp);
            // 
            // _ProjectControl_Toolbars_Dock_Area_Left
            // 
            this._ProjectControl_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ProjectControl_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._ProjectControl_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ProjectControl_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ProjectControl_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._ProjectControl_Toolbars_Dock_Area_Left.Name = "_ProjectControl_Toolbars_Dock_Area_Left";
            this._ProjectControl_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 334);
            this._ProjectControl_Toolbars_Dock_Area_Left.ToolbarsManager = this.ToolbarManager;
            // 
            // ToolbarManager
            // 
            this.ToolbarManager.DesignerFlags = 1;
            this.ToolbarManager.DockWithinContainer = this;
            this.ToolbarManager.ImageTransparentColor = System.Drawing.Color.Magenta;
            appearance17.BackColor = System.Drawing.Color.White;
            appearance17.BackColor2 = System.Drawing.Color.White;
            this.ToolbarManager.MenuSettings.Appearance = appearance17;
            appearance18.BackColor = System.Drawing.Color.White;
            appearance18.BackColor2 = System.Drawing.Color.Gold;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance18.ForeColor = System.Drawing.Color.Black;
            appearance18.ForeColorDisabled = System.Drawing.Color.Black;
            this.ToolbarManager.MenuSettings.HotTrackAppearance = appearance18;
            appearance19.BackColor = System.Drawing.Color.White;
            appearance19.BackColor2 = System.Drawing.Color.Silver;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            this.ToolbarManager.MenuSettings.IconAreaAppearance = appearance19;
            appearance20.BackColor = System.Drawing.Color.White;
            appearance20.BackColor2 = System.Drawing.Color.White;
            this.ToolbarManager.MenuSettings.ToolAppearance = appearance20;
            this.ToolbarManager.ShowFullMenusDelay = 500;
            this.ToolbarManager.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
            Toolbar.DockedColumn = 0;
            Toolbar.DockedRow = 0;
            Toolbar.Text = "Toolbar";
            Toolbar.Visible = false;
            this.ToolbarManager.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            Toolbar});
            mnNodeRoot.SharedProps.Caption = "mnNodeRoot";
            mnNodeRoot.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            NodeRootAddProject});
            appearance25.Image = ((object)(resources.GetObject("appearance25.Image")));
            _ProjectControl_Toolbars_Dock_Area_Left_Toolbar0Tool0.SharedProps.AppearancesSmall.Appearance = appearance25;
            _ProjectControl_Toolbars_Dock_Area_Left_Toolbar0Tool0.SharedProps.Caption = "NodeRootAddProject";
            mnNodeProject.SharedProps.Caption = "mnNodeProject";
            NodeProjectRenameProject.InstanceProps.IsFirstInGroup = true;
            mnNodeProject.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            NodeProjectAddArea,
            NodeProjectRenameProject,
            NodeProjectDeleteProject});
            appearance24.Image = ((object)(resources.GetObject("appearance24.Image")));
            _ProjectControl_Toolbars_Dock_Area_Left_Toolbar0Tool1.SharedProps.AppearancesSmall.Appearance = appearance24;
            _ProjectControl_Toolbars_Dock_Area_Left_Toolbar0Tool1.SharedProps.Caption = "NodeProjectAddArea";
            _ProjectControl_Toolbars_Dock_Area_Left_Toolbar0Tool2.SharedProps.Caption = "NodeProjectRenameProject";
            appearance23.Image = ((object)(resources.GetObject("appearance23.Image")));
            _ProjectControl_Toolbars_Dock_Area_Left_Toolbar0Tool3.SharedProps.AppearancesSmall.Appearance = appearance23;
            _ProjectControl_Toolbars_Dock_Area_Left_Toolbar0Tool3.SharedProps.Caption = "NodeProjectDeleteProject";
            mnNodeArea.SharedProps.Caption = "mnNodeArea";
            mnNodeArea.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            NodeAreaRenameArea,
            NodeAreaDeleteArea});
            _ProjectControl_Toolbars_Dock_Area_Left_Toolbar0Tool4.SharedProps.Caption = "NodeAreaRenameArea";
            appearance22.Image = ((object)(resources.GetObject("appearance22.Image")));
            _ProjectControl_Toolbars_Dock_Area_Left_Toolbar0Tool5.SharedProps.AppearancesSmall.Appearance = appearance22;
            _ProjectControl_Toolbars_Dock_Area_Left_Toolbar0Tool5.SharedProps.Caption = "NodeAreaDeleteArea";
            mnNodeSingleLuminaires.SharedProps.Caption = "mnNodeSingleLuminaires";
            mnNodeSingleLuminaires.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            NodeSingleLuminairesAddSingleLuminaireT16,
            NodeSingleLuminairesAddSingleLuminaireLED});
            mnNodeSystemLuminaires.SharedProps.Caption = "mnNodeSystemLuminaires";
            mnNodeSystemLuminaires.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            NodeSystemLuminairesAddSystemLuminaire,
            NodeSystemLuminairesAddSystemLuminaireLED,
            NodeSystemLuminairesAddCornerLuminaire,
            NodeSystemLuminairesAddCornerLuminaireLED});
            _ProjectControl_Toolbars_Dock_Area_Left_Toolbar0Tool6.SharedProps.Caption = "NodeSingleLuminairesAddSingleLuminaireT16";
            _ProjectControl_Toolbars_Dock_Area_Left_Toolbar0Tool7.SharedProps.Caption = "NodeSystemLuminairesAddSystemLuminaire";
            mnNodeSingleLuminaire.SharedProps.Caption = "mnNodeSingleLuminaire";
            mnNodeSingleLuminaire.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            NodeSingleLuminaireRenameSingleLuminaire,
            NodeSingleLuminaireDeleteSingleLuminaire});
            mnNodeSystemLuminaire.SharedProps.Caption = "mnNodeSystemLuminaire";
            _ProjectControl_Toolbars_Dock_Area_Left_Toolbar0Tool8.InstanceProps.IsFirstInGroup = true;
            mnNodeSystemLuminaire.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            NodeSystemLuminaireRenameSystemLuminaire,
            NodeSystemLuminaireDeleteSystemLuminaire,
            _ProjectControl_Toolbars_Dock_Area_Left_Toolbar0Tool8});
            mnNodeResult.SharedProps.Caption = "mnNodeResult";
            mnNodeResult.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            NodeResultCalculate});
            _ProjectControl_Toolbars_Dock_Area_Left_Toolbar0Tool9.SharedProps.Caption = "NodeSingleLuminaireRenameSingleLuminaire";
            _ProjectControl_Toolbars_Dock_Area_Left_Toolbar0Tool9.SharedProps.Visible = false;
            appearance32.Image = ((object)(resources.GetObject("appearance32.Image")));
            _ProjectControl_Toolbars_Dock_Area_Left_Toolbar0Tool10.SharedProps.AppearancesSmall.Appearance = appearance32;
            _ProjectControl_Toolbars_Dock_Area_Left_Toolbar0Tool10.SharedProps.Caption = "NodeSingleLuminaireDeleteSingleLuminaire";
            _ProjectControl_Toolbars_Dock_Area_Left_Toolbar0Tool11.SharedProps.Caption = "NodeSystemLuminaireRenameSystemLuminaire";
            _ProjectControl_Toolbars_Dock_Area_Left_Toolbar0Tool11.SharedProps.Visible = false;
            appearance31.Image = ((object)(resources.GetObject("appearance31.Image")));
            _ProjectControl_Toolbars_Dock_Area_Left_Toolbar0Tool12.SharedProps.AppearancesSmall.Appearance = appearance31;
            _ProjectControl_Toolbars_Dock_Area_Left_Toolbar0Tool12.SharedProps.Caption = "NodeSystemLuminaireDeleteSystemLuminaire";
            _ProjectControl_Toolbars_Dock_Area_Left_Toolbar0Tool13.SharedProps.Caption = "NodeResultCalculate";
            mnNodeResults.SharedProps.Caption = "mnNodeResults";
            mnNodeResults.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            NodeResultsCalculate});
            _ProjectControl_Toolbars_Dock_Area_Left_Toolbar0Tool14.SharedProps.Caption = "NodeResultsCalculate";
            _ProjectControl_Toolbars_Dock_Area_Left_Toolbar0Tool15.SharedProps.Caption = "NodeSystemLuminaireAddChannel";
            mnNodeSystemChannel.SharedProps.Caption = "mnNodeSystemChannel";
            mnNodeSystemChannel.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            NodeSystemChannelRenameSystemChannel,
            NodeSystemChannelDeleteSystemChannel});
            appearance38.Image = ((object)(resources.GetObject("appearance38.Image")));
            _ProjectControl_Toolbars_Dock_Area_Left_Toolbar0Tool16.SharedProps.AppearancesSmall.Appearance = appearance38;
            _ProjectControl_Toolbars_Dock_Area_Left_Toolbar0Tool16.SharedProps.Caption = "NodeSystemChannelDeleteSystemChannel";
            _ProjectControl_Toolbars_Dock_Area_Left_Toolbar0Tool17.SharedProps.Caption = "NodeSystemChannelRenameSystemChannel";
            _ProjectControl_Toolbars_Dock_Area_Left_Toolbar0Tool17.SharedProps.Visible = false;
            _ProjectControl_Toolbars_Dock_Area_Left_Toolbar0Tool18.SharedProps.Caption = "NodeSystemLuminairesAddCornerLuminaire";
            mnNodeCornerLuminaire.SharedProps.Caption = "mnNodeCornerLuminaire";
            mnNodeCornerLuminaire.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            NodeCornerLuminaireDeleteCornerLuminaire});
            appearance40.Image = ((object)(resources.GetObject("appearance40.Image")));
            NodeCornerLuminaireDeleteCornerLuminaire1.SharedProps.AppearancesSmall.Appearance = appearance40;
            NodeCornerLuminaireDeleteCornerLuminaire1.SharedProps.Caption = "NodeCornerLuminaireDeleteCornerLuminaire";
            _ProjectControl_Toolbars_Dock_Area_Left_Toolbar0Tool19.SharedProps.Caption = "NodeCornerLuminaireRenameCornerLuminaire";
            _ProjectControl_Toolbars_Dock_Area_Left_Toolbar0Tool20.SharedProps.Caption = "NodeSingleLuminairesAddSingleLuminaireLED";
            _ProjectControl_Toolbars_Dock_Area_Left_Toolbar0Tool21.SharedProps.Caption = "NodeSystemLuminairesAddSystemLuminaireLED";
            _ProjectControl_Toolbars_Dock_Area_Left_Toolbar0Tool22.SharedProps.Caption = "NodeSystemLuminairesAddCornerLuminaireLED";
            mnNodeCornerLuminaireLED.SharedProps.Caption = "mnNodeCornerLuminaireLED";
            mnNodeCornerLuminaireLED.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            NodeCornerLuminaireDeleteCornerLuminaire2});
            this.ToolbarManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            mnNodeRoot,
            _ProjectControl_Toolbars_Dock_Area_Left_Toolbar0Tool0,
            mnNodeProject,
            _ProjectControl_Toolbars_Dock_Area_Left_Toolbar0Tool1,
            _ProjectControl_Toolbars_Dock_Area_Left_Toolbar0Tool2,
            _ProjectControl_Toolbars_Dock_Area_Left_Toolbar0Tool3,
            mnNodeArea,
            _ProjectControl_Toolbars_Dock_Area_Left_Toolbar0Tool4,
            _ProjectControl_Toolbars_Dock_Area_Left_Toolbar0Tool5,
            mnNodeSingleLuminaires,
            mnNodeSystemLuminaires,
            _ProjectControl_Toolbars_Dock_Area_Left_Toolbar0Tool6,
            _ProjectControl_Toolbars_Dock_Area_Left_Toolbar0Tool7,
            mnNodeSingleLuminaire,
            mnNodeSystemLuminaire,
            mnNodeResult,
            _ProjectControl_Toolbars_Dock_Area_Left_Toolbar0Tool9,
            _ProjectControl_Toolbars_Dock_Area_Left_Toolbar0Tool10,
            _ProjectControl_Toolbars_Dock_Area_Left_Toolbar0Tool11,
            _ProjectControl_Toolbars_Dock_Area_Left_Toolbar0Tool12,
            _ProjectControl_Toolbars_Dock_Area_Left_Toolbar0Tool13,
            mnNodeResults,
            _ProjectControl_Toolbars_Dock_Area_Left_Toolbar0Tool14,
            _ProjectControl_Toolbars_Dock_Area_Left_Toolbar0Tool15,
            mnNodeSystemChannel,
            _ProjectControl_Toolbars_Dock_Area_Left_Toolbar0Tool16,
            _ProjectControl_Toolbars_Dock_Area_Left_Toolbar0Tool17,
            _ProjectControl_Toolbars_Dock_Area_Left_Toolbar0Tool18,
            mnNodeCornerLuminaire,
            NodeCornerLuminaireDeleteCornerLuminaire1,
            _ProjectControl_Toolbars_Dock_Area_Left_Toolbar0Tool19,
            _ProjectControl_Toolbars_Dock_Area_Left_Toolbar0Tool20,
            _ProjectControl_Toolbars_Dock_Area_Left_Toolbar0Tool21,
            _ProjectControl_Toolbars_Dock_Area_Left_Toolbar0Tool22,
            mnNodeCornerLuminaireLED});
            this.ToolbarManager.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ToolbarManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ToolbarManager_ToolClick);
            // 
            // _ProjectControl_Toolbars_Dock_Area_Right
            // 
            this._ProjectControl_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ProjectControl_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._ProjectControl_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ProjectControl_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ProjectControl_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(299, 0);
            this._ProjectControl_Toolbars_Dock_Area_Right.Name = "_ProjectControl_Toolbars_Dock_Area_Right";
            this._ProjectControl_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 334);
            this._ProjectControl_Toolbars_Dock_Area_Right.ToolbarsManager = this.ToolbarManager;
            // 
            // _ProjectControl_Toolbars_Dock_Area_Top
            // 
            this._ProjectControl_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ProjectControl_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._ProjectControl_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ProjectControl_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ProjectControl_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ProjectControl_Toolbars_Dock_Area_Top.Name = "_ProjectControl_Toolbars_Dock_Area_Top";
            this._ProjectControl_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(299, 0);
            this._ProjectControl_Toolbars_Dock_Area_Top.ToolbarsManager = this.ToolbarManager;
            // 
            // _ProjectControl_Toolbars_Dock_Area_Bottom
            // 
            this._ProjectControl_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ProjectControl_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._ProjectControl_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ProjectControl_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ProjectControl_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 334);
            this._ProjectControl_Toolbars_Dock_Area_Bottom.Name = "_ProjectControl_Toolbars_Dock_Area_Bottom";
            this._ProjectControl_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(299, 0);
            this._ProjectControl_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ToolbarManager;
            // 
            // ProjectControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tvProject);
            this.Controls.Add(this._ProjectControl_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._ProjectControl_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._ProjectControl_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._ProjectControl_Toolbars_Dock_Area_Bottom);
            this.Name = "ProjectControl";
            this.Size = new System.Drawing.Size(299, 334);
            this.Load += new System.EventHandler(this.ProjectControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tvProject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarManager)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
