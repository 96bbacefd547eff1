namespace Draviza.SL2Conf
{
    partial class PropertiesSystemChannelControlT16
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool bDisposing)
        {
            // Unsubscribed here, or the long-lived event sources would keep the disposed panel and still call it.
            if (bDisposing)
            {
                if (Localization != null) Localization.LanguageChanged -= LanguageChanged;
                ProjectControl.SystemChannelMontageTemplate -= SetSystemChannelMontageTemplate;
                ProjectControl.SystemLuminaireEmergencyTemplate -= SetSystemLuminaireEmergencyTemplate;
                ProjectControl.CornerLuminaireEmergencyTemplate -= SetCornerLuminaireEmergencyTemplate;
                ProjectControl.TreeNodeNameChanged -= UpdateSystemChannelName;
            }
            if ( bDisposing && (components != null) )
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
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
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
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PropertiesSystemChannelControlT16));
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.gbSettings = new Infragistics.Win.Misc.UltraGroupBox();
            this.lbEndSetType = new Infragistics.Win.Misc.UltraLabel();
            this.cbEndSetType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.fpBars = new System.Windows.Forms.FlowLayoutPanel();
            this.tbEmgCount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lbEmgCount = new Infragistics.Win.Misc.UltraLabel();
            this.lbOf = new Infragistics.Win.Misc.UltraLabel();
            this.tbEntireEmgCount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lbEntireEmgCount = new Infragistics.Win.Misc.UltraLabel();
            this.lbLength = new Infragistics.Win.Misc.UltraLabel();
            this.lbLengthUnit = new Infragistics.Win.Misc.UltraLabel();
            this.tbLength = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.rbLB = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.lbLB = new Infragistics.Win.Misc.UltraLabel();
            this.rbFrame = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.lbFrame = new Infragistics.Win.Misc.UltraLabel();
            this.tbName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lbName = new Infragistics.Win.Misc.UltraLabel();
            this.rbOptik = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.cbMontageEx = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cbMontage = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lbMontage = new Infragistics.Win.Misc.UltraLabel();
            this.cbEmergency = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cbDimming = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lbEmergency = new Infragistics.Win.Misc.UltraLabel();
            this.lbDimming = new Infragistics.Win.Misc.UltraLabel();
            this.cbChannel = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lbChannel = new Infragistics.Win.Misc.UltraLabel();
            this.rbReflector = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.lbReflector = new Infragistics.Win.Misc.UltraLabel();
            this.lbOptik = new Infragistics.Win.Misc.UltraLabel();
            this.cbUnit = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lbUnit = new Infragistics.Win.Misc.UltraLabel();
            this.cbWattage = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lbWattage = new Infragistics.Win.Misc.UltraLabel();
            this.tbCount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lbCount = new Infragistics.Win.Misc.UltraLabel();
            this.fpFowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.btApply = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.gbSettings)).BeginInit();
            this.gbSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbEndSetType)).BeginInit();
            this.fpBars.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbEmgCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEntireEmgCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbLB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbFrame)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbOptik)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMontageEx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMontage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbEmergency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDimming)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbChannel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbReflector)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbWattage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCount)).BeginInit();
            this.fpFowPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbSettings
            // 
            this.gbSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance8.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance8.BackColor2 = System.Drawing.Color.LightGray;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance8.BorderColor3DBase = System.Drawing.Color.Transparent;
            this.gbSettings.Appearance = appearance8;
            this.gbSettings.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            this.gbSettings.Controls.Add(this.lbEndSetType);
            this.gbSettings.Controls.Add(this.cbEndSetType);
            this.gbSettings.Controls.Add(this.fpBars);
            this.gbSettings.Controls.Add(this.lbLength);
            this.gbSettings.Controls.Add(this.lbLengthUnit);
            this.gbSettings.Controls.Add(this.tbLength);
            this.gbSettings.Controls.Add(this.rbLB);
            this.gbSettings.Controls.Add(this.lbLB);
            this.gbSettings.Controls.Add(this.rbFrame);
            this.gbSettings.Controls.Add(this.lbFrame);
            this.gbSettings.Controls.Add(this.tbName);
            this.gbSettings.Controls.Add(this.lbName);
            this.gbSettings.Controls.Add(this.rbOptik);
            this.gbSettings.Controls.Add(this.cbMontageEx);
            this.gbSettings.Controls.Add(this.cbMontage);
            this.gbSettings.Controls.Add(this.lbMontage);
            this.gbSettings.Controls.Add(this.cbEmergency);
            this.gbSettings.Controls.Add(this.cbDimming);
            this.gbSettings.Controls.Add(this.lbEmergency);
            this.gbSettings.Controls.Add(this.lbDimming);
            this.gbSettings.Controls.Add(this.cbChannel);
            this.gbSettings.Controls.Add(this.lbChannel);
            this.gbSettings.Controls.Add(this.rbReflector);
            this.gbSettings.Controls.Add(this.lbReflector);
            this.gbSettings.Controls.Add(this.lbOptik);
            this.gbSettings.Controls.Add(this.cbUnit);
            this.gbSettings.Controls.Add(this.lbUnit);
            this.gbSettings.Controls.Add(this.cbWattage);
            this.gbSettings.Controls.Add(this.lbWattage);
            this.gbSettings.Controls.Add(this.tbCount);
            this.gbSettings.Controls.Add(this.lbCount);
            appearance11.BorderColor3DBase = System.Drawing.Color.Transparent;
            this.gbSettings.HeaderAppearance = appearance11;
            this.gbSettings.Location = new System.Drawing.Point(8, 8);
            this.gbSettings.Name = "gbSettings";
            this.gbSettings.Size = new System.Drawing.Size(546, 380);
            this.gbSettings.TabIndex = 0;
            // 
            // lbEndSetType
            // 
            appearance17.BackColor = System.Drawing.Color.Transparent;
            appearance17.BackColor2 = System.Drawing.Color.Transparent;
            this.lbEndSetType.Appearance = appearance17;
            this.lbEndSetType.Location = new System.Drawing.Point(8, 268);
            this.lbEndSetType.Name = "lbEndSetType";
            this.lbEndSetType.Size = new System.Drawing.Size(92, 16);
            this.lbEndSetType.TabIndex = 87;
            this.lbEndSetType.Text = "End-cap set:";
            this.lbEndSetType.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // cbEndSetType
            // 
            this.cbEndSetType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance16.BackColorDisabled = System.Drawing.Color.Transparent;
            appearance16.BackColorDisabled2 = System.Drawing.Color.Transparent;
            this.cbEndSetType.Appearance = appearance16;
            this.cbEndSetType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbEndSetType.Location = new System.Drawing.Point(104, 264);
            this.cbEndSetType.Name = "cbEndSetType";
            this.cbEndSetType.Size = new System.Drawing.Size(168, 21);
            this.cbEndSetType.TabIndex = 9;
            // 
            // fpBars
            // 
            this.fpBars.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fpBars.BackColor = System.Drawing.Color.Transparent;
            this.fpBars.Controls.Add(this.tbEmgCount);
            this.fpBars.Controls.Add(this.lbEmgCount);
            this.fpBars.Controls.Add(this.lbOf);
            this.fpBars.Controls.Add(this.tbEntireEmgCount);
            this.fpBars.Controls.Add(this.lbEntireEmgCount);
            this.fpBars.Location = new System.Drawing.Point(274, 317);
            this.fpBars.Name = "fpBars";
            this.fpBars.Size = new System.Drawing.Size(262, 28);
            this.fpBars.TabIndex = 12;
            // 
            // tbEmgCount
            // 
            appearance18.BackColorDisabled = System.Drawing.Color.Transparent;
            this.tbEmgCount.Appearance = appearance18;
            this.tbEmgCount.Location = new System.Drawing.Point(3, 3);
            this.tbEmgCount.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.tbEmgCount.MaskInput = "{LOC}nn,nnn,nnn";
            this.tbEmgCount.MaxValue = 1000000;
            this.tbEmgCount.MinValue = 0;
            this.tbEmgCount.Name = "tbEmgCount";
            this.tbEmgCount.PromptChar = ' ';
            this.tbEmgCount.Size = new System.Drawing.Size(46, 21);
            this.tbEmgCount.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.tbEmgCount.TabIndex = 0;
            this.tbEmgCount.ValueChanged += new System.EventHandler(this.tbEmgCount_ValueChanged);
            // 
            // lbEmgCount
            // 
            appearance19.BackColor = System.Drawing.Color.Transparent;
            appearance19.BackColor2 = System.Drawing.Color.Transparent;
            appearance19.ForeColor = System.Drawing.Color.Black;
            this.lbEmgCount.Appearance = appearance19;
            this.lbEmgCount.AutoSize = true;
            this.lbEmgCount.InnerBorderPadding = new System.Drawing.Size(0, 3);
            this.lbEmgCount.Location = new System.Drawing.Point(55, 3);
            this.lbEmgCount.Name = "lbEmgCount";
            this.lbEmgCount.Size = new System.Drawing.Size(27, 20);
            this.lbEmgCount.TabIndex = 80;
            this.lbEmgCount.Text = "Bars";
            this.lbEmgCount.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lbOf
            // 
            appearance20.BackColor = System.Drawing.Color.Transparent;
            appearance20.BackColor2 = System.Drawing.Color.Transparent;
            this.lbOf.Appearance = appearance20;
            this.lbOf.AutoSize = true;
            this.lbOf.InnerBorderPadding = new System.Drawing.Size(0, 3);
            this.lbOf.Location = new System.Drawing.Point(88, 3);
            this.lbOf.Name = "lbOf";
            this.lbOf.Size = new System.Drawing.Size(7, 20);
            this.lbOf.TabIndex = 81;
            this.lbOf.Text = "/";
            this.lbOf.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // tbEntireEmgCount
            // 
            appearance21.BackColor = System.Drawing.Color.Transparent;
            appearance21.BackColorDisabled = System.Drawing.Color.Transparent;
            this.tbEntireEmgCount.Appearance = appearance21;
            this.tbEntireEmgCount.BackColor = System.Drawing.Color.Transparent;
            this.tbEntireEmgCount.Location = new System.Drawing.Point(101, 3);
            this.tbEntireEmgCount.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.tbEntireEmgCount.MaskInput = "{LOC}nn,nnn,nnn";
            this.tbEntireEmgCount.MaxValue = 1000000;
            this.tbEntireEmgCount.MinValue = 0;
            this.tbEntireEmgCount.Name = "tbEntireEmgCount";
            this.tbEntireEmgCount.PromptChar = ' ';
            this.tbEntireEmgCount.ReadOnly = true;
            this.tbEntireEmgCount.Size = new System.Drawing.Size(32, 21);
            this.tbEntireEmgCount.SpinButtonAlignment = Infragistics.Win.ButtonAlignment.LeftTop;
            this.tbEntireEmgCount.TabIndex = 82;
            this.tbEntireEmgCount.TabStop = false;
            // 
            // lbEntireEmgCount
            // 
            appearance22.BackColor = System.Drawing.Color.Transparent;
            appearance22.BackColor2 = System.Drawing.Color.Transparent;
            appearance22.ForeColor = System.Drawing.Color.Black;
            this.lbEntireEmgCount.Appearance = appearance22;
            this.lbEntireEmgCount.AutoSize = true;
            this.lbEntireEmgCount.InnerBorderPadding = new System.Drawing.Size(0, 3);
            this.lbEntireEmgCount.Location = new System.Drawing.Point(139, 3);
            this.lbEntireEmgCount.Name = "lbEntireEmgCount";
            this.lbEntireEmgCount.Size = new System.Drawing.Size(60, 20);
            this.lbEntireEmgCount.TabIndex = 78;
            this.lbEntireEmgCount.Text = "Entire Bars";
            this.lbEntireEmgCount.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lbLength
            // 
            this.lbLength.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance23.BackColor = System.Drawing.Color.Transparent;
            appearance23.BackColor2 = System.Drawing.Color.Transparent;
            this.lbLength.Appearance = appearance23;
            this.lbLength.Location = new System.Drawing.Point(385, 72);
            this.lbLength.Name = "lbLength";
            this.lbLength.Size = new System.Drawing.Size(64, 16);
            this.lbLength.TabIndex = 84;
            this.lbLength.Text = "Length:";
            this.lbLength.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lbLengthUnit
            // 
            this.lbLengthUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance24.BackColor = System.Drawing.Color.Transparent;
            appearance24.BackColor2 = System.Drawing.Color.Transparent;
            this.lbLengthUnit.Appearance = appearance24;
            this.lbLengthUnit.Location = new System.Drawing.Point(522, 72);
            this.lbLengthUnit.Name = "lbLengthUnit";
            this.lbLengthUnit.Size = new System.Drawing.Size(16, 16);
            this.lbLengthUnit.TabIndex = 83;
            this.lbLengthUnit.Text = "m";
            this.lbLengthUnit.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // tbLength
            // 
            this.tbLength.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance25.BackColor = System.Drawing.Color.Transparent;
            appearance25.BackColorDisabled = System.Drawing.Color.Transparent;
            appearance25.ForeColorDisabled = System.Drawing.Color.Black;
            this.tbLength.Appearance = appearance25;
            this.tbLength.BackColor = System.Drawing.Color.Transparent;
            this.tbLength.Enabled = false;
            this.tbLength.Location = new System.Drawing.Point(453, 68);
            this.tbLength.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.tbLength.MaskInput = "{LOC}nn,nnn,nnn.nnn";
            this.tbLength.MaxValue = 1000000;
            this.tbLength.MinValue = 0;
            this.tbLength.Name = "tbLength";
            this.tbLength.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tbLength.PromptChar = ' ';
            this.tbLength.Size = new System.Drawing.Size(64, 21);
            this.tbLength.TabIndex = 82;
            this.tbLength.TabStop = false;
            // 
            // rbLB
            // 
            this.rbLB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance26.BackColorDisabled = System.Drawing.Color.Transparent;
            appearance26.BackColorDisabled2 = System.Drawing.Color.Transparent;
            this.rbLB.Appearance = appearance26;
            this.rbLB.BackColor = System.Drawing.Color.Transparent;
            this.rbLB.BackColorInternal = System.Drawing.Color.Transparent;
            this.rbLB.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.rbLB.CheckedIndex = 0;
            valueListItem1.DataValue = true;
            valueListItem1.DisplayText = "YES";
            valueListItem2.DataValue = false;
            valueListItem2.DisplayText = "NO";
            this.rbLB.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.rbLB.Location = new System.Drawing.Point(104, 184);
            this.rbLB.MaxColumnWidth = 75;
            this.rbLB.MinColumnWidth = 75;
            this.rbLB.Name = "rbLB";
            this.rbLB.Size = new System.Drawing.Size(434, 16);
            this.rbLB.TabIndex = 6;
            this.rbLB.Text = "YES";
            this.rbLB.ValueChanged += new System.EventHandler(this.rbLB_ValueChanged);
            // 
            // lbLB
            // 
            appearance27.BackColor = System.Drawing.Color.Transparent;
            appearance27.BackColor2 = System.Drawing.Color.Transparent;
            this.lbLB.Appearance = appearance27;
            this.lbLB.Location = new System.Drawing.Point(8, 184);
            this.lbLB.Name = "lbLB";
            this.lbLB.Size = new System.Drawing.Size(92, 16);
            this.lbLB.TabIndex = 61;
            this.lbLB.Text = "LB:";
            this.lbLB.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // rbFrame
            // 
            this.rbFrame.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance28.BackColorDisabled = System.Drawing.Color.Transparent;
            appearance28.BackColorDisabled2 = System.Drawing.Color.Transparent;
            this.rbFrame.Appearance = appearance28;
            this.rbFrame.BackColor = System.Drawing.Color.Transparent;
            this.rbFrame.BackColorInternal = System.Drawing.Color.Transparent;
            this.rbFrame.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.rbFrame.CheckedIndex = 0;
            valueListItem3.DataValue = true;
            valueListItem3.DisplayText = "YES";
            valueListItem4.DataValue = false;
            valueListItem4.DisplayText = "NO";
            this.rbFrame.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4});
            this.rbFrame.Location = new System.Drawing.Point(104, 156);
            this.rbFrame.MaxColumnWidth = 75;
            this.rbFrame.MinColumnWidth = 75;
            this.rbFrame.Name = "rbFrame";
            this.rbFrame.Size = new System.Drawing.Size(434, 16);
            this.rbFrame.TabIndex = 5;
            this.rbFrame.Text = "YES";
            this.rbFrame.ValueChanged += new System.EventHandler(this.rbFrame_ValueChanged);
            // 
            // lbFrame
            // 
            appearance29.BackColor = System.Drawing.Color.Transparent;
            appearance29.BackColor2 = System.Drawing.Color.Transparent;
            this.lbFrame.Appearance = appearance29;
            this.lbFrame.Location = new System.Drawing.Point(8, 156);
            this.lbFrame.Name = "lbFrame";
            this.lbFrame.Size = new System.Drawing.Size(92, 16);
            this.lbFrame.TabIndex = 60;
            this.lbFrame.Text = "Frame:";
            this.lbFrame.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // tbName
            // 
            this.tbName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance30.BackColorDisabled = System.Drawing.Color.Transparent;
            appearance30.BackColorDisabled2 = System.Drawing.Color.Transparent;
            appearance30.ForeColorDisabled = System.Drawing.Color.Black;
            this.tbName.Appearance = appearance30;
            this.tbName.Enabled = false;
            this.tbName.Location = new System.Drawing.Point(104, 12);
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(434, 21);
            this.tbName.TabIndex = 0;
            // 
            // lbName
            // 
            appearance31.BackColor = System.Drawing.Color.Transparent;
            appearance31.BackColor2 = System.Drawing.Color.Transparent;
            this.lbName.Appearance = appearance31;
            this.lbName.Location = new System.Drawing.Point(8, 16);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(92, 16);
            this.lbName.TabIndex = 59;
            this.lbName.Text = "Description:";
            this.lbName.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // rbOptik
            // 
            this.rbOptik.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance32.BackColorDisabled = System.Drawing.Color.Transparent;
            appearance32.BackColorDisabled2 = System.Drawing.Color.Transparent;
            this.rbOptik.Appearance = appearance32;
            this.rbOptik.BackColor = System.Drawing.Color.Transparent;
            this.rbOptik.BackColorInternal = System.Drawing.Color.Transparent;
            this.rbOptik.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.rbOptik.Location = new System.Drawing.Point(104, 128);
            this.rbOptik.MaxColumnWidth = 75;
            this.rbOptik.MinColumnWidth = 75;
            this.rbOptik.Name = "rbOptik";
            this.rbOptik.Size = new System.Drawing.Size(434, 16);
            this.rbOptik.TabIndex = 4;
            this.rbOptik.ValueChanged += new System.EventHandler(this.rbOptik_ValueChanged);
            // 
            // cbMontageEx
            // 
            this.cbMontageEx.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance33.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.cbMontageEx.Appearance = appearance33;
            this.cbMontageEx.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbMontageEx.Location = new System.Drawing.Point(276, 348);
            this.cbMontageEx.Name = "cbMontageEx";
            this.cbMontageEx.Size = new System.Drawing.Size(261, 21);
            this.cbMontageEx.TabIndex = 14;
            // 
            // cbMontage
            // 
            appearance34.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.cbMontage.Appearance = appearance34;
            this.cbMontage.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbMontage.Enabled = false;
            this.cbMontage.Location = new System.Drawing.Point(104, 348);
            this.cbMontage.Name = "cbMontage";
            this.cbMontage.Size = new System.Drawing.Size(168, 21);
            this.cbMontage.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
            this.cbMontage.TabIndex = 13;
            this.cbMontage.ValueChanged += new System.EventHandler(this.cbMontage_ValueChanged);
            // 
            // lbMontage
            // 
            appearance35.BackColor = System.Drawing.Color.Transparent;
            appearance35.BackColor2 = System.Drawing.Color.Transparent;
            this.lbMontage.Appearance = appearance35;
            this.lbMontage.Location = new System.Drawing.Point(8, 352);
            this.lbMontage.Name = "lbMontage";
            this.lbMontage.Size = new System.Drawing.Size(92, 16);
            this.lbMontage.TabIndex = 55;
            this.lbMontage.Text = "Montage:";
            this.lbMontage.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // cbEmergency
            // 
            appearance36.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.cbEmergency.Appearance = appearance36;
            this.cbEmergency.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbEmergency.Location = new System.Drawing.Point(104, 320);
            this.cbEmergency.Name = "cbEmergency";
            this.cbEmergency.Size = new System.Drawing.Size(168, 21);
            this.cbEmergency.TabIndex = 11;
            this.cbEmergency.ValueChanged += new System.EventHandler(this.cbEmergency_ValueChanged);
            // 
            // cbDimming
            // 
            appearance37.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.cbDimming.Appearance = appearance37;
            this.cbDimming.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbDimming.Location = new System.Drawing.Point(104, 292);
            this.cbDimming.Name = "cbDimming";
            this.cbDimming.Size = new System.Drawing.Size(168, 21);
            this.cbDimming.TabIndex = 10;
            // 
            // lbEmergency
            // 
            appearance38.BackColor = System.Drawing.Color.Transparent;
            appearance38.BackColor2 = System.Drawing.Color.Transparent;
            this.lbEmergency.Appearance = appearance38;
            this.lbEmergency.Location = new System.Drawing.Point(8, 324);
            this.lbEmergency.Name = "lbEmergency";
            this.lbEmergency.Size = new System.Drawing.Size(92, 16);
            this.lbEmergency.TabIndex = 54;
            this.lbEmergency.Text = "Emergency:";
            this.lbEmergency.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lbDimming
            // 
            appearance39.BackColor = System.Drawing.Color.Transparent;
            appearance39.BackColor2 = System.Drawing.Color.Transparent;
            this.lbDimming.Appearance = appearance39;
            this.lbDimming.Location = new System.Drawing.Point(8, 296);
            this.lbDimming.Name = "lbDimming";
            this.lbDimming.Size = new System.Drawing.Size(92, 16);
            this.lbDimming.TabIndex = 53;
            this.lbDimming.Text = "Dimming:";
            this.lbDimming.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // cbChannel
            // 
            appearance40.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.cbChannel.Appearance = appearance40;
            this.cbChannel.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbChannel.Location = new System.Drawing.Point(104, 236);
            this.cbChannel.Name = "cbChannel";
            this.cbChannel.Size = new System.Drawing.Size(168, 21);
            this.cbChannel.TabIndex = 8;
            this.cbChannel.ValueChanged += new System.EventHandler(this.cbChannel_ValueChanged);
            // 
            // lbChannel
            // 
            appearance41.BackColor = System.Drawing.Color.Transparent;
            appearance41.BackColor2 = System.Drawing.Color.Transparent;
            this.lbChannel.Appearance = appearance41;
            this.lbChannel.Location = new System.Drawing.Point(8, 240);
            this.lbChannel.Name = "lbChannel";
            this.lbChannel.Size = new System.Drawing.Size(92, 16);
            this.lbChannel.TabIndex = 47;
            this.lbChannel.Text = "Channel:";
            this.lbChannel.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // rbReflector
            // 
            this.rbReflector.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance42.BackColorDisabled = System.Drawing.Color.Transparent;
            appearance42.BackColorDisabled2 = System.Drawing.Color.Transparent;
            this.rbReflector.Appearance = appearance42;
            this.rbReflector.BackColor = System.Drawing.Color.Transparent;
            this.rbReflector.BackColorInternal = System.Drawing.Color.Transparent;
            this.rbReflector.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.rbReflector.CheckedIndex = 0;
            valueListItem5.DataValue = true;
            valueListItem5.DisplayText = "YES";
            valueListItem6.DataValue = false;
            valueListItem6.DisplayText = "NO";
            this.rbReflector.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem5,
            valueListItem6});
            this.rbReflector.Location = new System.Drawing.Point(104, 212);
            this.rbReflector.MaxColumnWidth = 75;
            this.rbReflector.MinColumnWidth = 75;
            this.rbReflector.Name = "rbReflector";
            this.rbReflector.Size = new System.Drawing.Size(434, 16);
            this.rbReflector.TabIndex = 7;
            this.rbReflector.Text = "YES";
            // 
            // lbReflector
            // 
            appearance43.BackColor = System.Drawing.Color.Transparent;
            appearance43.BackColor2 = System.Drawing.Color.Transparent;
            this.lbReflector.Appearance = appearance43;
            this.lbReflector.Location = new System.Drawing.Point(8, 212);
            this.lbReflector.Name = "lbReflector";
            this.lbReflector.Size = new System.Drawing.Size(92, 16);
            this.lbReflector.TabIndex = 45;
            this.lbReflector.Text = "Reflector:";
            this.lbReflector.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lbOptik
            // 
            appearance44.BackColor = System.Drawing.Color.Transparent;
            appearance44.BackColor2 = System.Drawing.Color.Transparent;
            this.lbOptik.Appearance = appearance44;
            this.lbOptik.Location = new System.Drawing.Point(8, 128);
            this.lbOptik.Name = "lbOptik";
            this.lbOptik.Size = new System.Drawing.Size(92, 16);
            this.lbOptik.TabIndex = 43;
            this.lbOptik.Text = "Optik:";
            this.lbOptik.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // cbUnit
            // 
            this.cbUnit.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbUnit.Location = new System.Drawing.Point(104, 68);
            this.cbUnit.Name = "cbUnit";
            this.cbUnit.Size = new System.Drawing.Size(120, 21);
            this.cbUnit.TabIndex = 2;
            this.cbUnit.ValueChanged += new System.EventHandler(this.cbUnit_ValueChanged);
            // 
            // lbUnit
            // 
            appearance45.BackColor = System.Drawing.Color.Transparent;
            appearance45.BackColor2 = System.Drawing.Color.Transparent;
            this.lbUnit.Appearance = appearance45;
            this.lbUnit.Location = new System.Drawing.Point(8, 72);
            this.lbUnit.Name = "lbUnit";
            this.lbUnit.Size = new System.Drawing.Size(92, 16);
            this.lbUnit.TabIndex = 42;
            this.lbUnit.Text = "Length Unit:";
            this.lbUnit.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // cbWattage
            // 
            this.cbWattage.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbWattage.Location = new System.Drawing.Point(104, 96);
            this.cbWattage.MaxDropDownItems = 16;
            this.cbWattage.Name = "cbWattage";
            this.cbWattage.Size = new System.Drawing.Size(120, 21);
            this.cbWattage.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
            this.cbWattage.TabIndex = 3;
            this.cbWattage.ValueChanged += new System.EventHandler(this.cbWattage_ValueChanged);
            // 
            // lbWattage
            // 
            appearance46.BackColor = System.Drawing.Color.Transparent;
            appearance46.BackColor2 = System.Drawing.Color.Transparent;
            this.lbWattage.Appearance = appearance46;
            this.lbWattage.Location = new System.Drawing.Point(8, 100);
            this.lbWattage.Name = "lbWattage";
            this.lbWattage.Size = new System.Drawing.Size(92, 16);
            this.lbWattage.TabIndex = 39;
            this.lbWattage.Text = "Wattage:";
            this.lbWattage.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // tbCount
            // 
            this.tbCount.Location = new System.Drawing.Point(104, 40);
            this.tbCount.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.tbCount.MaskInput = "{LOC}nn,nnn,nnn";
            this.tbCount.MaxValue = 1000000;
            this.tbCount.MinValue = 0;
            this.tbCount.Name = "tbCount";
            this.tbCount.PromptChar = ' ';
            this.tbCount.Size = new System.Drawing.Size(48, 21);
            this.tbCount.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.tbCount.TabIndex = 1;
            this.tbCount.ValueChanged += new System.EventHandler(this.tbCount_ValueChanged);
            // 
            // lbCount
            // 
            appearance47.BackColor = System.Drawing.Color.Transparent;
            appearance47.BackColor2 = System.Drawing.Color.Transparent;
            this.lbCount.Appearance = appearance47;
            this.lbCount.Location = new System.Drawing.Point(8, 44);
            this.lbCount.Name = "lbCount";
            this.lbCount.Size = new System.Drawing.Size(92, 16);
            this.lbCount.TabIndex = 37;
            this.lbCount.Text = "Count:";
            this.lbCount.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // fpFowPanel
            // 
            this.fpFowPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fpFowPanel.BackColor = System.Drawing.Color.Transparent;
            this.fpFowPanel.Controls.Add(this.btApply);
            this.fpFowPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.fpFowPanel.Location = new System.Drawing.Point(8, 396);
            this.fpFowPanel.Name = "fpFowPanel";
            this.fpFowPanel.Size = new System.Drawing.Size(549, 26);
            this.fpFowPanel.TabIndex = 1;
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
            this.btApply.Location = new System.Drawing.Point(509, 3);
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
            // PropertiesSystemChannelControlT16
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightGray;
            this.Controls.Add(this.fpFowPanel);
            this.Controls.Add(this.gbSettings);
            this.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Name = "PropertiesSystemChannelControl";
            this.Size = new System.Drawing.Size(562, 432);
            this.Load += new System.EventHandler(this.PropertiesSystemChannelControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gbSettings)).EndInit();
            this.gbSettings.ResumeLayout(false);
            this.gbSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbEndSetType)).EndInit();
            this.fpBars.ResumeLayout(false);
            this.fpBars.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbEmgCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEntireEmgCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbLB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbFrame)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbOptik)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMontageEx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMontage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbEmergency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDimming)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbChannel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbReflector)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbWattage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCount)).EndInit();
            this.fpFowPanel.ResumeLayout(false);
            this.fpFowPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox gbSettings;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet rbOptik;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbMontageEx;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbMontage;
        private Infragistics.Win.Misc.UltraLabel lbMontage;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbEmergency;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbDimming;
        private Infragistics.Win.Misc.UltraLabel lbEmergency;
        private Infragistics.Win.Misc.UltraLabel lbDimming;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbChannel;
        private Infragistics.Win.Misc.UltraLabel lbChannel;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet rbReflector;
        private Infragistics.Win.Misc.UltraLabel lbReflector;
        private Infragistics.Win.Misc.UltraLabel lbOptik;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbUnit;
        private Infragistics.Win.Misc.UltraLabel lbUnit;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbWattage;
        private Infragistics.Win.Misc.UltraLabel lbWattage;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor tbCount;
        private Infragistics.Win.Misc.UltraLabel lbCount;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbName;
        private Infragistics.Win.Misc.UltraLabel lbName;
        private System.Windows.Forms.FlowLayoutPanel fpFowPanel;
        private Infragistics.Win.Misc.UltraButton btApply;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet rbFrame;
        private Infragistics.Win.Misc.UltraLabel lbFrame;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet rbLB;
        private Infragistics.Win.Misc.UltraLabel lbLB;
        private Infragistics.Win.Misc.UltraLabel lbLength;
        private Infragistics.Win.Misc.UltraLabel lbLengthUnit;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor tbLength;
        private System.Windows.Forms.FlowLayoutPanel fpBars;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor tbEmgCount;
        private Infragistics.Win.Misc.UltraLabel lbEmgCount;
        private Infragistics.Win.Misc.UltraLabel lbOf;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor tbEntireEmgCount;
        private Infragistics.Win.Misc.UltraLabel lbEntireEmgCount;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbEndSetType;
        private Infragistics.Win.Misc.UltraLabel lbEndSetType;
    }
}
