namespace Draviza.SL2Conf
{
    partial class PropertiesCornerLuminaireControlLED
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="bDisposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool bDisposing)
        {
            // Unsubscribed here, or the long-lived event sources would keep the disposed panel and still call it.
            if (bDisposing)
            {
                if (Localization != null) Localization.LanguageChanged -= LanguageChanged;
                ProjectControl.TreeNodeNameChanged -= UpdateCornerLuminaireName;
            }
            if (bDisposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(bDisposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PropertiesCornerLuminaireControlLED));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn10 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("Length");
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn11 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("Name");
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn12 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("Leg");
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            this.gbName = new Infragistics.Win.Misc.UltraGroupBox();
            this.tbCount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lbCount = new Infragistics.Win.Misc.UltraLabel();
            this.tbName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lbName = new Infragistics.Win.Misc.UltraLabel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btApply = new Infragistics.Win.Misc.UltraButton();
            this.gbSettings = new Infragistics.Win.Misc.UltraGroupBox();
            this.cbLightColor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lbLightColor = new Infragistics.Win.Misc.UltraLabel();
            this.pbFormType = new System.Windows.Forms.PictureBox();
            this.cbFormType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lbFormType = new Infragistics.Win.Misc.UltraLabel();
            this.lbDescriptionC = new Infragistics.Win.Misc.UltraLabel();
            this.lbDescriptionB = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.tbLengthExpansionC = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.tbLengthRealC = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.tbLengthDemandC = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lbLengthUnitA = new Infragistics.Win.Misc.UltraLabel();
            this.tbLengthExpansionB = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.tbLengthRealB = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.tbLengthDemandB = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lbLengthExpansion = new Infragistics.Win.Misc.UltraLabel();
            this.tbLengthExpansionA = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.rbFrame = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.lbFrame = new Infragistics.Win.Misc.UltraLabel();
            this.lbDescriptionA = new Infragistics.Win.Misc.UltraLabel();
            this.tbLengthRealA = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lbLengthReal = new Infragistics.Win.Misc.UltraLabel();
            this.tbLengthDemandA = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lbLengthDemand = new Infragistics.Win.Misc.UltraLabel();
            this.rbOptik = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.lbOptik = new Infragistics.Win.Misc.UltraLabel();
            this.fpFowPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btCalculate = new Infragistics.Win.Misc.UltraButton();
            this.gbChannel = new Infragistics.Win.Misc.UltraGroupBox();
            this.lbEndSetType = new Infragistics.Win.Misc.UltraLabel();
            this.cbEndSetType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lvChannel = new Infragistics.Win.UltraWinListView.UltraListView();
            this.cbMontageEx = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cbMontage = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lbMontage = new Infragistics.Win.Misc.UltraLabel();
            this.cbDimming = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lbDimming = new Infragistics.Win.Misc.UltraLabel();
            this.fpApplyCalculation = new System.Windows.Forms.FlowLayoutPanel();
            this.btApplyCalculation = new Infragistics.Win.Misc.UltraButton();
            this.ilFormType = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gbName)).BeginInit();
            this.gbName.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbName)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbSettings)).BeginInit();
            this.gbSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbLightColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFormType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbFormType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbLengthExpansionC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbLengthRealC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbLengthDemandC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbLengthExpansionB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbLengthRealB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbLengthDemandB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbLengthExpansionA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbFrame)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbLengthRealA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbLengthDemandA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbOptik)).BeginInit();
            this.fpFowPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbChannel)).BeginInit();
            this.gbChannel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbEndSetType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvChannel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMontageEx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMontage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDimming)).BeginInit();
            this.fpApplyCalculation.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbName
            // 
            this.gbName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance1.BackColor2 = System.Drawing.Color.LightGray;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.GlassBottom;
            appearance1.BorderColor3DBase = System.Drawing.Color.Transparent;
            this.gbName.Appearance = appearance1;
            this.gbName.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Office2007RibbonContextualCaptionGroupBox;
            this.gbName.Controls.Add(this.tbCount);
            this.gbName.Controls.Add(this.lbCount);
            this.gbName.Controls.Add(this.tbName);
            this.gbName.Controls.Add(this.lbName);
            this.gbName.Location = new System.Drawing.Point(4, 8);
            this.gbName.Name = "gbName";
            this.gbName.Size = new System.Drawing.Size(700, 72);
            this.gbName.TabIndex = 1;
            // 
            // tbCount
            // 
            this.tbCount.Location = new System.Drawing.Point(76, 40);
            this.tbCount.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludePromptAndLiterals;
            this.tbCount.MaskInput = "{LOC}nn,nnn,nnn";
            this.tbCount.MaxValue = 1000000;
            this.tbCount.MinValue = 0;
            this.tbCount.Name = "tbCount";
            this.tbCount.PromptChar = ' ';
            this.tbCount.Size = new System.Drawing.Size(48, 21);
            this.tbCount.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.tbCount.TabIndex = 1;
            this.tbCount.ValueChanged += new System.EventHandler(this.tbCount_ValueChanged);
            // 
            // lbCount
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.BackColor2 = System.Drawing.Color.Transparent;
            this.lbCount.Appearance = appearance2;
            this.lbCount.Location = new System.Drawing.Point(8, 44);
            this.lbCount.Name = "lbCount";
            this.lbCount.Size = new System.Drawing.Size(64, 16);
            this.lbCount.TabIndex = 39;
            this.lbCount.Text = "Count:";
            this.lbCount.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // tbName
            // 
            this.tbName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbName.Location = new System.Drawing.Point(76, 12);
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(616, 21);
            this.tbName.TabIndex = 0;
            // 
            // lbName
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.BackColor2 = System.Drawing.Color.Transparent;
            this.lbName.Appearance = appearance3;
            this.lbName.Location = new System.Drawing.Point(8, 16);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(64, 16);
            this.lbName.TabIndex = 2;
            this.lbName.Text = "Name:";
            this.lbName.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel1.Controls.Add(this.btApply);
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(8, 88);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(698, 26);
            this.flowLayoutPanel1.TabIndex = 2;
            // 
            // btApply
            // 
            appearance4.BorderColor = System.Drawing.Color.Transparent;
            appearance4.BorderColor2 = System.Drawing.Color.Transparent;
            appearance4.BorderColor3DBase = System.Drawing.Color.Transparent;
            appearance4.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance4.ImageBackground")));
            this.btApply.Appearance = appearance4;
            this.btApply.AutoSize = true;
            this.btApply.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.btApply.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            appearance5.BorderColor = System.Drawing.Color.Transparent;
            appearance5.BorderColor2 = System.Drawing.Color.Transparent;
            appearance5.BorderColor3DBase = System.Drawing.Color.Transparent;
            appearance5.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance5.ImageBackground")));
            this.btApply.HotTrackAppearance = appearance5;
            this.btApply.Location = new System.Drawing.Point(658, 3);
            this.btApply.Name = "btApply";
            appearance6.BorderColor = System.Drawing.Color.Transparent;
            appearance6.BorderColor2 = System.Drawing.Color.Transparent;
            appearance6.BorderColor3DBase = System.Drawing.Color.Transparent;
            appearance6.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance6.ImageBackground")));
            this.btApply.PressedAppearance = appearance6;
            this.btApply.ShowFocusRect = false;
            this.btApply.ShowOutline = false;
            this.btApply.Size = new System.Drawing.Size(37, 18);
            this.btApply.TabIndex = 0;
            this.btApply.Text = "Apply";
            this.btApply.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btApply.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btApply.Click += new System.EventHandler(this.btApply_Click);
            // 
            // gbSettings
            // 
            this.gbSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            appearance7.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance7.BackColor2 = System.Drawing.Color.LightGray;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.GlassBottom;
            appearance7.BorderColor3DBase = System.Drawing.Color.Transparent;
            this.gbSettings.Appearance = appearance7;
            this.gbSettings.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Office2007RibbonContextualCaptionGroupBox;
            this.gbSettings.Controls.Add(this.cbLightColor);
            this.gbSettings.Controls.Add(this.lbLightColor);
            this.gbSettings.Controls.Add(this.pbFormType);
            this.gbSettings.Controls.Add(this.cbFormType);
            this.gbSettings.Controls.Add(this.lbFormType);
            this.gbSettings.Controls.Add(this.lbDescriptionC);
            this.gbSettings.Controls.Add(this.lbDescriptionB);
            this.gbSettings.Controls.Add(this.ultraLabel2);
            this.gbSettings.Controls.Add(this.ultraLabel1);
            this.gbSettings.Controls.Add(this.tbLengthExpansionC);
            this.gbSettings.Controls.Add(this.tbLengthRealC);
            this.gbSettings.Controls.Add(this.tbLengthDemandC);
            this.gbSettings.Controls.Add(this.lbLengthUnitA);
            this.gbSettings.Controls.Add(this.tbLengthExpansionB);
            this.gbSettings.Controls.Add(this.tbLengthRealB);
            this.gbSettings.Controls.Add(this.tbLengthDemandB);
            this.gbSettings.Controls.Add(this.lbLengthExpansion);
            this.gbSettings.Controls.Add(this.tbLengthExpansionA);
            this.gbSettings.Controls.Add(this.rbFrame);
            this.gbSettings.Controls.Add(this.lbFrame);
            this.gbSettings.Controls.Add(this.lbDescriptionA);
            this.gbSettings.Controls.Add(this.tbLengthRealA);
            this.gbSettings.Controls.Add(this.lbLengthReal);
            this.gbSettings.Controls.Add(this.tbLengthDemandA);
            this.gbSettings.Controls.Add(this.lbLengthDemand);
            this.gbSettings.Controls.Add(this.rbOptik);
            this.gbSettings.Controls.Add(this.lbOptik);
            this.gbSettings.Location = new System.Drawing.Point(8, 120);
            this.gbSettings.Name = "gbSettings";
            this.gbSettings.Size = new System.Drawing.Size(696, 176);
            this.gbSettings.TabIndex = 3;
            // 
            // cbLightColor
            // 
            this.cbLightColor.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbLightColor.Location = new System.Drawing.Point(152, 11);
            this.cbLightColor.Name = "cbLightColor";
            this.cbLightColor.Size = new System.Drawing.Size(182, 21);
            this.cbLightColor.TabIndex = 97;
            this.cbLightColor.ValueChanged += new System.EventHandler(this.cbLightColor_ValueChanged);
            // 
            // lbLightColor
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.BackColor2 = System.Drawing.Color.Transparent;
            this.lbLightColor.Appearance = appearance8;
            this.lbLightColor.Location = new System.Drawing.Point(8, 16);
            this.lbLightColor.Name = "lbLightColor";
            this.lbLightColor.Size = new System.Drawing.Size(92, 16);
            this.lbLightColor.TabIndex = 98;
            this.lbLightColor.Text = "Light color:";
            this.lbLightColor.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // pbFormType
            // 
            this.pbFormType.BackColor = System.Drawing.Color.White;
            this.pbFormType.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbFormType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbFormType.Location = new System.Drawing.Point(228, 40);
            this.pbFormType.Name = "pbFormType";
            this.pbFormType.Size = new System.Drawing.Size(106, 124);
            this.pbFormType.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbFormType.TabIndex = 96;
            this.pbFormType.TabStop = false;
            // 
            // cbFormType
            // 
            appearance9.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            appearance9.ForeColorDisabled = System.Drawing.Color.Black;
            this.cbFormType.Appearance = appearance9;
            this.cbFormType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbFormType.Location = new System.Drawing.Point(152, 40);
            this.cbFormType.MaxDropDownItems = 16;
            this.cbFormType.Name = "cbFormType";
            this.cbFormType.Size = new System.Drawing.Size(68, 21);
            this.cbFormType.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
            this.cbFormType.TabIndex = 2;
            this.cbFormType.ValueChanged += new System.EventHandler(this.cbFormType_ValueChanged);
            // 
            // lbFormType
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            appearance10.BackColor2 = System.Drawing.Color.Transparent;
            this.lbFormType.Appearance = appearance10;
            this.lbFormType.Location = new System.Drawing.Point(8, 44);
            this.lbFormType.Name = "lbFormType";
            this.lbFormType.Size = new System.Drawing.Size(140, 16);
            this.lbFormType.TabIndex = 94;
            this.lbFormType.Text = "Form:";
            this.lbFormType.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lbDescriptionC
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            appearance11.BackColor2 = System.Drawing.Color.Transparent;
            this.lbDescriptionC.Appearance = appearance11;
            this.lbDescriptionC.Location = new System.Drawing.Point(340, 100);
            this.lbDescriptionC.Name = "lbDescriptionC";
            this.lbDescriptionC.Size = new System.Drawing.Size(24, 16);
            this.lbDescriptionC.TabIndex = 93;
            this.lbDescriptionC.Text = "C =";
            this.lbDescriptionC.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lbDescriptionB
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            appearance12.BackColor2 = System.Drawing.Color.Transparent;
            this.lbDescriptionB.Appearance = appearance12;
            this.lbDescriptionB.Location = new System.Drawing.Point(340, 72);
            this.lbDescriptionB.Name = "lbDescriptionB";
            this.lbDescriptionB.Size = new System.Drawing.Size(24, 16);
            this.lbDescriptionB.TabIndex = 92;
            this.lbDescriptionB.Text = "B =";
            this.lbDescriptionB.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ultraLabel2
            // 
            appearance13.BackColor = System.Drawing.Color.Transparent;
            appearance13.BackColor2 = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance13;
            this.ultraLabel2.Location = new System.Drawing.Point(672, 72);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(16, 16);
            this.ultraLabel2.TabIndex = 91;
            this.ultraLabel2.Text = "m";
            this.ultraLabel2.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ultraLabel1
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            appearance14.BackColor2 = System.Drawing.Color.Transparent;
            appearance14.TextHAlignAsString = "Left";
            this.ultraLabel1.Appearance = appearance14;
            this.ultraLabel1.Location = new System.Drawing.Point(672, 100);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(16, 16);
            this.ultraLabel1.TabIndex = 90;
            this.ultraLabel1.Text = "m";
            this.ultraLabel1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // tbLengthExpansionC
            // 
            appearance15.BackColor = System.Drawing.Color.Transparent;
            appearance15.BackColorDisabled = System.Drawing.Color.Transparent;
            appearance15.ForeColorDisabled = System.Drawing.Color.Black;
            this.tbLengthExpansionC.Appearance = appearance15;
            this.tbLengthExpansionC.BackColor = System.Drawing.Color.Transparent;
            this.tbLengthExpansionC.Enabled = false;
            this.tbLengthExpansionC.Location = new System.Drawing.Point(552, 96);
            this.tbLengthExpansionC.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludePromptAndLiterals;
            this.tbLengthExpansionC.MaskInput = "{LOC}nn,nnn,nnn.nnn";
            this.tbLengthExpansionC.MaxValue = 1000000;
            this.tbLengthExpansionC.MinValue = 0;
            this.tbLengthExpansionC.Name = "tbLengthExpansionC";
            this.tbLengthExpansionC.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tbLengthExpansionC.PromptChar = ' ';
            this.tbLengthExpansionC.Size = new System.Drawing.Size(116, 21);
            this.tbLengthExpansionC.TabIndex = 89;
            this.tbLengthExpansionC.TabStop = false;
            // 
            // tbLengthRealC
            // 
            appearance16.BackColor = System.Drawing.Color.Transparent;
            appearance16.BackColorDisabled = System.Drawing.Color.Transparent;
            appearance16.ForeColorDisabled = System.Drawing.Color.Black;
            this.tbLengthRealC.Appearance = appearance16;
            this.tbLengthRealC.BackColor = System.Drawing.Color.Transparent;
            this.tbLengthRealC.Enabled = false;
            this.tbLengthRealC.Location = new System.Drawing.Point(460, 96);
            this.tbLengthRealC.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludePromptAndLiterals;
            this.tbLengthRealC.MaskInput = "{LOC}nn,nnn,nnn.nnn";
            this.tbLengthRealC.MaxValue = 1000000;
            this.tbLengthRealC.MinValue = 0;
            this.tbLengthRealC.Name = "tbLengthRealC";
            this.tbLengthRealC.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tbLengthRealC.PromptChar = ' ';
            this.tbLengthRealC.Size = new System.Drawing.Size(88, 21);
            this.tbLengthRealC.TabIndex = 88;
            this.tbLengthRealC.TabStop = false;
            // 
            // tbLengthDemandC
            // 
            appearance17.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.tbLengthDemandC.Appearance = appearance17;
            this.tbLengthDemandC.Location = new System.Drawing.Point(368, 96);
            this.tbLengthDemandC.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludePromptAndLiterals;
            this.tbLengthDemandC.MaskInput = "{LOC}nn,nnn,nnn.nnn";
            this.tbLengthDemandC.MaxValue = 1000000;
            this.tbLengthDemandC.MinValue = 0;
            this.tbLengthDemandC.Name = "tbLengthDemandC";
            this.tbLengthDemandC.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tbLengthDemandC.PromptChar = ' ';
            this.tbLengthDemandC.Size = new System.Drawing.Size(88, 21);
            this.tbLengthDemandC.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.tbLengthDemandC.TabIndex = 5;
            this.tbLengthDemandC.ValueChanged += new System.EventHandler(this.tbLengthDemandC_ValueChanged);
            // 
            // lbLengthUnitA
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            appearance18.BackColor2 = System.Drawing.Color.Transparent;
            appearance18.TextHAlignAsString = "Left";
            this.lbLengthUnitA.Appearance = appearance18;
            this.lbLengthUnitA.Location = new System.Drawing.Point(672, 44);
            this.lbLengthUnitA.Name = "lbLengthUnitA";
            this.lbLengthUnitA.Size = new System.Drawing.Size(16, 16);
            this.lbLengthUnitA.TabIndex = 86;
            this.lbLengthUnitA.Text = "m";
            this.lbLengthUnitA.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // tbLengthExpansionB
            // 
            appearance19.BackColor = System.Drawing.Color.Transparent;
            appearance19.BackColorDisabled = System.Drawing.Color.Transparent;
            appearance19.ForeColorDisabled = System.Drawing.Color.Black;
            this.tbLengthExpansionB.Appearance = appearance19;
            this.tbLengthExpansionB.BackColor = System.Drawing.Color.Transparent;
            this.tbLengthExpansionB.Enabled = false;
            this.tbLengthExpansionB.Location = new System.Drawing.Point(552, 68);
            this.tbLengthExpansionB.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludePromptAndLiterals;
            this.tbLengthExpansionB.MaskInput = "{LOC}nn,nnn,nnn.nnn";
            this.tbLengthExpansionB.MaxValue = 1000000;
            this.tbLengthExpansionB.MinValue = 0;
            this.tbLengthExpansionB.Name = "tbLengthExpansionB";
            this.tbLengthExpansionB.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tbLengthExpansionB.PromptChar = ' ';
            this.tbLengthExpansionB.Size = new System.Drawing.Size(116, 21);
            this.tbLengthExpansionB.TabIndex = 85;
            this.tbLengthExpansionB.TabStop = false;
            // 
            // tbLengthRealB
            // 
            appearance20.BackColor = System.Drawing.Color.Transparent;
            appearance20.BackColorDisabled = System.Drawing.Color.Transparent;
            appearance20.ForeColorDisabled = System.Drawing.Color.Black;
            this.tbLengthRealB.Appearance = appearance20;
            this.tbLengthRealB.BackColor = System.Drawing.Color.Transparent;
            this.tbLengthRealB.Enabled = false;
            this.tbLengthRealB.Location = new System.Drawing.Point(460, 68);
            this.tbLengthRealB.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludePromptAndLiterals;
            this.tbLengthRealB.MaskInput = "{LOC}nn,nnn,nnn.nnn";
            this.tbLengthRealB.MaxValue = 1000000;
            this.tbLengthRealB.MinValue = 0;
            this.tbLengthRealB.Name = "tbLengthRealB";
            this.tbLengthRealB.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tbLengthRealB.PromptChar = ' ';
            this.tbLengthRealB.Size = new System.Drawing.Size(88, 21);
            this.tbLengthRealB.TabIndex = 84;
            this.tbLengthRealB.TabStop = false;
            // 
            // tbLengthDemandB
            // 
            appearance21.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.tbLengthDemandB.Appearance = appearance21;
            this.tbLengthDemandB.Location = new System.Drawing.Point(368, 68);
            this.tbLengthDemandB.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludePromptAndLiterals;
            this.tbLengthDemandB.MaskInput = "{LOC}nn,nnn,nnn.nnn";
            this.tbLengthDemandB.MaxValue = 1000000;
            this.tbLengthDemandB.MinValue = 0;
            this.tbLengthDemandB.Name = "tbLengthDemandB";
            this.tbLengthDemandB.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tbLengthDemandB.PromptChar = ' ';
            this.tbLengthDemandB.Size = new System.Drawing.Size(88, 21);
            this.tbLengthDemandB.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.tbLengthDemandB.TabIndex = 4;
            this.tbLengthDemandB.ValueChanged += new System.EventHandler(this.tbLengthDemandB_ValueChanged);
            // 
            // lbLengthExpansion
            // 
            appearance22.BackColor = System.Drawing.Color.Transparent;
            appearance22.BackColor2 = System.Drawing.Color.Transparent;
            this.lbLengthExpansion.Appearance = appearance22;
            this.lbLengthExpansion.Location = new System.Drawing.Point(550, 16);
            this.lbLengthExpansion.Name = "lbLengthExpansion";
            this.lbLengthExpansion.Size = new System.Drawing.Size(116, 16);
            this.lbLengthExpansion.TabIndex = 82;
            this.lbLengthExpansion.Text = "Thermal Expansion:";
            this.lbLengthExpansion.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // tbLengthExpansionA
            // 
            appearance23.BackColor = System.Drawing.Color.Transparent;
            appearance23.BackColorDisabled = System.Drawing.Color.Transparent;
            appearance23.ForeColorDisabled = System.Drawing.Color.Black;
            this.tbLengthExpansionA.Appearance = appearance23;
            this.tbLengthExpansionA.BackColor = System.Drawing.Color.Transparent;
            this.tbLengthExpansionA.Enabled = false;
            this.tbLengthExpansionA.Location = new System.Drawing.Point(552, 40);
            this.tbLengthExpansionA.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludePromptAndLiterals;
            this.tbLengthExpansionA.MaskInput = "{LOC}nn,nnn,nnn.nnn";
            this.tbLengthExpansionA.MaxValue = 1000000;
            this.tbLengthExpansionA.MinValue = 0;
            this.tbLengthExpansionA.Name = "tbLengthExpansionA";
            this.tbLengthExpansionA.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tbLengthExpansionA.PromptChar = ' ';
            this.tbLengthExpansionA.Size = new System.Drawing.Size(116, 21);
            this.tbLengthExpansionA.TabIndex = 80;
            this.tbLengthExpansionA.TabStop = false;
            // 
            // rbFrame
            // 
            appearance24.BackColorDisabled = System.Drawing.Color.Transparent;
            appearance24.BackColorDisabled2 = System.Drawing.Color.Transparent;
            this.rbFrame.Appearance = appearance24;
            this.rbFrame.BackColor = System.Drawing.Color.Transparent;
            this.rbFrame.BackColorInternal = System.Drawing.Color.Transparent;
            this.rbFrame.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.rbFrame.CheckedIndex = 1;
            valueListItem1.DataValue = true;
            valueListItem1.DisplayText = "YES";
            valueListItem2.DataValue = false;
            valueListItem2.DisplayText = "NO";
            this.rbFrame.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.rbFrame.Location = new System.Drawing.Point(404, 152);
            this.rbFrame.MaxColumnWidth = 75;
            this.rbFrame.MinColumnWidth = 75;
            this.rbFrame.Name = "rbFrame";
            this.rbFrame.Size = new System.Drawing.Size(264, 16);
            this.rbFrame.TabIndex = 7;
            this.rbFrame.Text = "NO";
            this.rbFrame.ValueChanged += new System.EventHandler(this.rbFrame_ValueChanged);
            // 
            // lbFrame
            // 
            appearance25.BackColor = System.Drawing.Color.Transparent;
            appearance25.BackColor2 = System.Drawing.Color.Transparent;
            this.lbFrame.Appearance = appearance25;
            this.lbFrame.Location = new System.Drawing.Point(340, 152);
            this.lbFrame.Name = "lbFrame";
            this.lbFrame.Size = new System.Drawing.Size(60, 16);
            this.lbFrame.TabIndex = 78;
            this.lbFrame.Text = "Frame:";
            this.lbFrame.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lbDescriptionA
            // 
            appearance26.BackColor = System.Drawing.Color.Transparent;
            appearance26.BackColor2 = System.Drawing.Color.Transparent;
            this.lbDescriptionA.Appearance = appearance26;
            this.lbDescriptionA.Location = new System.Drawing.Point(340, 44);
            this.lbDescriptionA.Name = "lbDescriptionA";
            this.lbDescriptionA.Size = new System.Drawing.Size(24, 16);
            this.lbDescriptionA.TabIndex = 78;
            this.lbDescriptionA.Text = "A =";
            this.lbDescriptionA.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // tbLengthRealA
            // 
            appearance27.BackColor = System.Drawing.Color.Transparent;
            appearance27.BackColorDisabled = System.Drawing.Color.Transparent;
            appearance27.ForeColorDisabled = System.Drawing.Color.Black;
            this.tbLengthRealA.Appearance = appearance27;
            this.tbLengthRealA.BackColor = System.Drawing.Color.Transparent;
            this.tbLengthRealA.Enabled = false;
            this.tbLengthRealA.Location = new System.Drawing.Point(460, 40);
            this.tbLengthRealA.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludePromptAndLiterals;
            this.tbLengthRealA.MaskInput = "{LOC}nn,nnn,nnn.nnn";
            this.tbLengthRealA.MaxValue = 1000000;
            this.tbLengthRealA.MinValue = 0;
            this.tbLengthRealA.Name = "tbLengthRealA";
            this.tbLengthRealA.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tbLengthRealA.PromptChar = ' ';
            this.tbLengthRealA.Size = new System.Drawing.Size(88, 21);
            this.tbLengthRealA.TabIndex = 1;
            this.tbLengthRealA.TabStop = false;
            // 
            // lbLengthReal
            // 
            appearance28.BackColor = System.Drawing.Color.Transparent;
            appearance28.BackColor2 = System.Drawing.Color.Transparent;
            this.lbLengthReal.Appearance = appearance28;
            this.lbLengthReal.Location = new System.Drawing.Point(458, 16);
            this.lbLengthReal.Name = "lbLengthReal";
            this.lbLengthReal.Size = new System.Drawing.Size(88, 16);
            this.lbLengthReal.TabIndex = 77;
            this.lbLengthReal.Text = "Length Real:";
            this.lbLengthReal.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // tbLengthDemandA
            // 
            appearance29.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.tbLengthDemandA.Appearance = appearance29;
            this.tbLengthDemandA.Location = new System.Drawing.Point(368, 40);
            this.tbLengthDemandA.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludePromptAndLiterals;
            this.tbLengthDemandA.MaskInput = "{LOC}nn,nnn,nnn.nnn";
            this.tbLengthDemandA.MaxValue = 1000000;
            this.tbLengthDemandA.MinValue = 0;
            this.tbLengthDemandA.Name = "tbLengthDemandA";
            this.tbLengthDemandA.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tbLengthDemandA.PromptChar = ' ';
            this.tbLengthDemandA.Size = new System.Drawing.Size(88, 21);
            this.tbLengthDemandA.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.tbLengthDemandA.TabIndex = 3;
            this.tbLengthDemandA.ValueChanged += new System.EventHandler(this.tbLengthDemandA_ValueChanged);
            // 
            // lbLengthDemand
            // 
            appearance30.BackColor = System.Drawing.Color.Transparent;
            appearance30.BackColor2 = System.Drawing.Color.Transparent;
            this.lbLengthDemand.Appearance = appearance30;
            this.lbLengthDemand.Location = new System.Drawing.Point(366, 16);
            this.lbLengthDemand.Name = "lbLengthDemand";
            this.lbLengthDemand.Size = new System.Drawing.Size(92, 16);
            this.lbLengthDemand.TabIndex = 75;
            this.lbLengthDemand.Text = "Length Demand:";
            this.lbLengthDemand.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // rbOptik
            // 
            appearance31.BackColorDisabled = System.Drawing.Color.Transparent;
            appearance31.BackColorDisabled2 = System.Drawing.Color.Transparent;
            this.rbOptik.Appearance = appearance31;
            this.rbOptik.BackColor = System.Drawing.Color.Transparent;
            this.rbOptik.BackColorInternal = System.Drawing.Color.Transparent;
            this.rbOptik.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.rbOptik.Location = new System.Drawing.Point(404, 128);
            this.rbOptik.MaxColumnWidth = 75;
            this.rbOptik.MinColumnWidth = 75;
            this.rbOptik.Name = "rbOptik";
            this.rbOptik.Size = new System.Drawing.Size(264, 16);
            this.rbOptik.TabIndex = 6;
            this.rbOptik.ValueChanged += new System.EventHandler(this.rbOptik_ValueChanged);
            // 
            // lbOptik
            // 
            appearance32.BackColor = System.Drawing.Color.Transparent;
            appearance32.BackColor2 = System.Drawing.Color.Transparent;
            this.lbOptik.Appearance = appearance32;
            this.lbOptik.Location = new System.Drawing.Point(340, 128);
            this.lbOptik.Name = "lbOptik";
            this.lbOptik.Size = new System.Drawing.Size(60, 16);
            this.lbOptik.TabIndex = 67;
            this.lbOptik.Text = "Optik:";
            this.lbOptik.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // fpFowPanel1
            // 
            this.fpFowPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.fpFowPanel1.BackColor = System.Drawing.Color.Transparent;
            this.fpFowPanel1.Controls.Add(this.btCalculate);
            this.fpFowPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.fpFowPanel1.Location = new System.Drawing.Point(8, 304);
            this.fpFowPanel1.Name = "fpFowPanel1";
            this.fpFowPanel1.Size = new System.Drawing.Size(698, 26);
            this.fpFowPanel1.TabIndex = 4;
            // 
            // btCalculate
            // 
            appearance33.BorderColor = System.Drawing.Color.Transparent;
            appearance33.BorderColor2 = System.Drawing.Color.Transparent;
            appearance33.BorderColor3DBase = System.Drawing.Color.Transparent;
            appearance33.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance32.ImageBackground")));
            this.btCalculate.Appearance = appearance33;
            this.btCalculate.AutoSize = true;
            this.btCalculate.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.btCalculate.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            appearance34.BorderColor = System.Drawing.Color.Transparent;
            appearance34.BorderColor2 = System.Drawing.Color.Transparent;
            appearance34.BorderColor3DBase = System.Drawing.Color.Transparent;
            appearance34.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance33.ImageBackground")));
            this.btCalculate.HotTrackAppearance = appearance34;
            this.btCalculate.Location = new System.Drawing.Point(640, 3);
            this.btCalculate.Name = "btCalculate";
            appearance35.BorderColor = System.Drawing.Color.Transparent;
            appearance35.BorderColor2 = System.Drawing.Color.Transparent;
            appearance35.BorderColor3DBase = System.Drawing.Color.Transparent;
            appearance35.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance34.ImageBackground")));
            this.btCalculate.PressedAppearance = appearance35;
            this.btCalculate.ShowFocusRect = false;
            this.btCalculate.ShowOutline = false;
            this.btCalculate.Size = new System.Drawing.Size(55, 18);
            this.btCalculate.TabIndex = 0;
            this.btCalculate.Text = "Calculate";
            this.btCalculate.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btCalculate.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btCalculate.Click += new System.EventHandler(this.btCalculate_Click);
            // 
            // gbChannel
            // 
            this.gbChannel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            appearance36.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance36.BackColor2 = System.Drawing.Color.LightGray;
            appearance36.BackGradientStyle = Infragistics.Win.GradientStyle.GlassBottom;
            appearance36.BorderColor3DBase = System.Drawing.Color.Transparent;
            this.gbChannel.Appearance = appearance36;
            this.gbChannel.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Office2007RibbonContextualCaptionGroupBox;
            this.gbChannel.Controls.Add(this.lbEndSetType);
            this.gbChannel.Controls.Add(this.cbEndSetType);
            this.gbChannel.Controls.Add(this.lvChannel);
            this.gbChannel.Controls.Add(this.cbMontageEx);
            this.gbChannel.Controls.Add(this.cbMontage);
            this.gbChannel.Controls.Add(this.lbMontage);
            this.gbChannel.Controls.Add(this.cbDimming);
            this.gbChannel.Controls.Add(this.lbDimming);
            this.gbChannel.Enabled = false;
            this.gbChannel.Location = new System.Drawing.Point(8, 336);
            this.gbChannel.Name = "gbChannel";
            this.gbChannel.Size = new System.Drawing.Size(695, 276);
            this.gbChannel.TabIndex = 0;
            // 
            // lbEndSetType
            // 
            this.lbEndSetType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance37.BackColor = System.Drawing.Color.Transparent;
            appearance37.BackColor2 = System.Drawing.Color.Transparent;
            this.lbEndSetType.Appearance = appearance37;
            this.lbEndSetType.Location = new System.Drawing.Point(8, 165);
            this.lbEndSetType.Name = "lbEndSetType";
            this.lbEndSetType.Size = new System.Drawing.Size(92, 16);
            this.lbEndSetType.TabIndex = 75;
            this.lbEndSetType.Text = "End-cap set:";
            this.lbEndSetType.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // cbEndSetType
            // 
            this.cbEndSetType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance38.BackColorDisabled = System.Drawing.Color.Transparent;
            appearance38.BackColorDisabled2 = System.Drawing.Color.Transparent;
            this.cbEndSetType.Appearance = appearance38;
            this.cbEndSetType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbEndSetType.Location = new System.Drawing.Point(104, 162);
            this.cbEndSetType.Name = "cbEndSetType";
            this.cbEndSetType.Size = new System.Drawing.Size(152, 21);
            this.cbEndSetType.TabIndex = 2;
            // 
            // lvChannel
            // 
            this.lvChannel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lvChannel.ItemSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
            appearance39.Image = resources.GetObject("appearance30.Image");
            this.lvChannel.ItemSettings.Appearance = appearance39;
            this.lvChannel.ItemSettings.HideSelection = false;
            this.lvChannel.ItemSettings.SelectionType = Infragistics.Win.UltraWinListView.SelectionType.MultiExtended;
            this.lvChannel.Location = new System.Drawing.Point(8, 8);
            this.lvChannel.MainColumn.Key = "Count";
            this.lvChannel.MainColumn.Text = "Count";
            this.lvChannel.MainColumn.VisiblePositionInDetailsView = 0;
            this.lvChannel.MainColumn.Width = 60;
            this.lvChannel.Name = "lvChannel";
            this.lvChannel.Size = new System.Drawing.Size(679, 120);
            ultraListViewSubItemColumn10.Key = "Length";
            ultraListViewSubItemColumn10.Text = "Length";
            ultraListViewSubItemColumn10.VisiblePositionInDetailsView = 3;
            ultraListViewSubItemColumn10.VisiblePositionInTilesView = 3;
            ultraListViewSubItemColumn10.Width = 100;
            ultraListViewSubItemColumn11.Key = "Name";
            ultraListViewSubItemColumn11.Text = "Name";
            ultraListViewSubItemColumn11.VisiblePositionInDetailsView = 4;
            ultraListViewSubItemColumn11.VisiblePositionInTilesView = 4;
            ultraListViewSubItemColumn11.Width = 240;
            ultraListViewSubItemColumn12.Key = "Leg";
            ultraListViewSubItemColumn12.Text = "Leg";
            ultraListViewSubItemColumn12.VisiblePositionInDetailsView = 5;
            ultraListViewSubItemColumn12.VisiblePositionInTilesView = 5;
            ultraListViewSubItemColumn12.Width = 70;
            this.lvChannel.SubItemColumns.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn[] {
            ultraListViewSubItemColumn10,
            ultraListViewSubItemColumn11,
            ultraListViewSubItemColumn12});
            this.lvChannel.TabIndex = 0;
            this.lvChannel.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
            this.lvChannel.ViewSettingsDetails.AllowColumnMoving = false;
            this.lvChannel.ViewSettingsDetails.AllowColumnSorting = false;
            appearance40.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance40.BackColor2 = System.Drawing.Color.LightGray;
            appearance40.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.lvChannel.ViewSettingsDetails.ColumnHeaderAppearance = appearance40;
            this.lvChannel.ViewSettingsDetails.FullRowSelect = true;
            // 
            // cbMontageEx
            // 
            this.cbMontageEx.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            appearance41.BackColorDisabled = System.Drawing.Color.Transparent;
            appearance41.BackColorDisabled2 = System.Drawing.Color.Transparent;
            this.cbMontageEx.Appearance = appearance41;
            this.cbMontageEx.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbMontageEx.Location = new System.Drawing.Point(260, 217);
            this.cbMontageEx.Name = "cbMontageEx";
            this.cbMontageEx.Size = new System.Drawing.Size(428, 21);
            this.cbMontageEx.TabIndex = 7;
            // 
            // cbMontage
            // 
            this.cbMontage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance42.BackColorDisabled = System.Drawing.Color.Transparent;
            appearance42.BackColorDisabled2 = System.Drawing.Color.Transparent;
            this.cbMontage.Appearance = appearance42;
            this.cbMontage.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbMontage.Location = new System.Drawing.Point(104, 217);
            this.cbMontage.Name = "cbMontage";
            this.cbMontage.Size = new System.Drawing.Size(152, 21);
            this.cbMontage.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
            this.cbMontage.TabIndex = 6;
            this.cbMontage.ValueChanged += new System.EventHandler(this.cbMontage_ValueChanged);
            // 
            // lbMontage
            // 
            this.lbMontage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance43.BackColor = System.Drawing.Color.Transparent;
            appearance43.BackColor2 = System.Drawing.Color.Transparent;
            this.lbMontage.Appearance = appearance43;
            this.lbMontage.Location = new System.Drawing.Point(8, 220);
            this.lbMontage.Name = "lbMontage";
            this.lbMontage.Size = new System.Drawing.Size(92, 16);
            this.lbMontage.TabIndex = 72;
            this.lbMontage.Text = "Montage:";
            this.lbMontage.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // cbDimming
            // 
            this.cbDimming.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance44.BackColorDisabled = System.Drawing.Color.Transparent;
            appearance44.BackColorDisabled2 = System.Drawing.Color.Transparent;
            this.cbDimming.Appearance = appearance44;
            this.cbDimming.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbDimming.Location = new System.Drawing.Point(104, 189);
            this.cbDimming.Name = "cbDimming";
            this.cbDimming.Size = new System.Drawing.Size(152, 21);
            this.cbDimming.TabIndex = 3;
            // 
            // lbDimming
            // 
            this.lbDimming.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance45.BackColor = System.Drawing.Color.Transparent;
            appearance45.BackColor2 = System.Drawing.Color.Transparent;
            this.lbDimming.Appearance = appearance45;
            this.lbDimming.Location = new System.Drawing.Point(8, 192);
            this.lbDimming.Name = "lbDimming";
            this.lbDimming.Size = new System.Drawing.Size(92, 16);
            this.lbDimming.TabIndex = 70;
            this.lbDimming.Text = "Dimming:";
            this.lbDimming.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // fpApplyCalculation
            // 
            this.fpApplyCalculation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.fpApplyCalculation.BackColor = System.Drawing.Color.Transparent;
            this.fpApplyCalculation.Controls.Add(this.btApplyCalculation);
            this.fpApplyCalculation.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.fpApplyCalculation.Location = new System.Drawing.Point(8, 625);
            this.fpApplyCalculation.Name = "fpApplyCalculation";
            this.fpApplyCalculation.Size = new System.Drawing.Size(698, 26);
            this.fpApplyCalculation.TabIndex = 6;
            // 
            // btApplyCalculation
            // 
            appearance46.BorderColor = System.Drawing.Color.Transparent;
            appearance46.BorderColor2 = System.Drawing.Color.Transparent;
            appearance46.BorderColor3DBase = System.Drawing.Color.Transparent;
            appearance46.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance37.ImageBackground")));
            this.btApplyCalculation.Appearance = appearance46;
            this.btApplyCalculation.AutoSize = true;
            this.btApplyCalculation.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.btApplyCalculation.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            appearance47.BorderColor = System.Drawing.Color.Transparent;
            appearance47.BorderColor2 = System.Drawing.Color.Transparent;
            appearance47.BorderColor3DBase = System.Drawing.Color.Transparent;
            appearance47.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance38.ImageBackground")));
            this.btApplyCalculation.HotTrackAppearance = appearance47;
            this.btApplyCalculation.ImageSize = new System.Drawing.Size(160, 16);
            this.btApplyCalculation.Location = new System.Drawing.Point(599, 3);
            this.btApplyCalculation.Name = "btApplyCalculation";
            appearance48.BorderColor = System.Drawing.Color.Transparent;
            appearance48.BorderColor2 = System.Drawing.Color.Transparent;
            appearance48.BorderColor3DBase = System.Drawing.Color.Transparent;
            appearance48.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance39.ImageBackground")));
            this.btApplyCalculation.PressedAppearance = appearance48;
            this.btApplyCalculation.ShowFocusRect = false;
            this.btApplyCalculation.ShowOutline = false;
            this.btApplyCalculation.Size = new System.Drawing.Size(96, 18);
            this.btApplyCalculation.TabIndex = 0;
            this.btApplyCalculation.Text = "Apply Calculation";
            this.btApplyCalculation.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btApplyCalculation.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btApplyCalculation.Click += new System.EventHandler(this.btApplyCalculation_Click);
            // 
            // ilFormType
            // 
            this.ilFormType.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilFormType.ImageStream")));
            this.ilFormType.TransparentColor = System.Drawing.Color.Transparent;
            this.ilFormType.Images.SetKeyName(0, "FormType1.bmp");
            this.ilFormType.Images.SetKeyName(1, "FormType2.bmp");
            this.ilFormType.Images.SetKeyName(2, "FormType3.bmp");
            this.ilFormType.Images.SetKeyName(3, "FormType4.bmp");
            // 
            // PropertiesCornerLuminaireControlLED
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightGray;
            this.Controls.Add(this.fpApplyCalculation);
            this.Controls.Add(this.gbChannel);
            this.Controls.Add(this.fpFowPanel1);
            this.Controls.Add(this.gbSettings);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.gbName);
            this.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Name = "PropertiesCornerLuminaireControlLED";
            this.Size = new System.Drawing.Size(710, 659);
            this.Load += new System.EventHandler(this.PropertiesCornerLuminaireControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gbName)).EndInit();
            this.gbName.ResumeLayout(false);
            this.gbName.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbName)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbSettings)).EndInit();
            this.gbSettings.ResumeLayout(false);
            this.gbSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbLightColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFormType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbFormType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbLengthExpansionC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbLengthRealC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbLengthDemandC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbLengthExpansionB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbLengthRealB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbLengthDemandB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbLengthExpansionA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbFrame)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbLengthRealA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbLengthDemandA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbOptik)).EndInit();
            this.fpFowPanel1.ResumeLayout(false);
            this.fpFowPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbChannel)).EndInit();
            this.gbChannel.ResumeLayout(false);
            this.gbChannel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbEndSetType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvChannel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMontageEx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMontage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDimming)).EndInit();
            this.fpApplyCalculation.ResumeLayout(false);
            this.fpApplyCalculation.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox gbName;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor tbCount;
        private Infragistics.Win.Misc.UltraLabel lbCount;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbName;
        private Infragistics.Win.Misc.UltraLabel lbName;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Infragistics.Win.Misc.UltraButton btApply;
        private Infragistics.Win.Misc.UltraGroupBox gbSettings;
        private Infragistics.Win.Misc.UltraLabel lbLengthExpansion;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor tbLengthExpansionA;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet rbFrame;
        private Infragistics.Win.Misc.UltraLabel lbFrame;
        private Infragistics.Win.Misc.UltraLabel lbDescriptionA;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor tbLengthRealA;
        private Infragistics.Win.Misc.UltraLabel lbLengthReal;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor tbLengthDemandA;
        private Infragistics.Win.Misc.UltraLabel lbLengthDemand;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet rbOptik;
        private Infragistics.Win.Misc.UltraLabel lbOptik;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor tbLengthRealB;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor tbLengthDemandB;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor tbLengthExpansionB;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor tbLengthExpansionC;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor tbLengthRealC;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor tbLengthDemandC;
        private Infragistics.Win.Misc.UltraLabel lbLengthUnitA;
        private Infragistics.Win.Misc.UltraLabel lbDescriptionC;
        private Infragistics.Win.Misc.UltraLabel lbDescriptionB;
        private System.Windows.Forms.PictureBox pbFormType;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbFormType;
        private Infragistics.Win.Misc.UltraLabel lbFormType;
        private System.Windows.Forms.FlowLayoutPanel fpFowPanel1;
        private Infragistics.Win.Misc.UltraButton btCalculate;
        private Infragistics.Win.Misc.UltraGroupBox gbChannel;
        private Infragistics.Win.UltraWinListView.UltraListView lvChannel;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbMontageEx;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbMontage;
        private Infragistics.Win.Misc.UltraLabel lbMontage;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbDimming;
        private Infragistics.Win.Misc.UltraLabel lbDimming;
        private System.Windows.Forms.FlowLayoutPanel fpApplyCalculation;
        private Infragistics.Win.Misc.UltraButton btApplyCalculation;
        private System.Windows.Forms.ImageList ilFormType;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbEndSetType;
        private Infragistics.Win.Misc.UltraLabel lbEndSetType;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbLightColor;
        private Infragistics.Win.Misc.UltraLabel lbLightColor;
    }
}
