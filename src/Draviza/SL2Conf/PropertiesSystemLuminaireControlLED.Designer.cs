namespace Draviza.SL2Conf
{
 partial class PropertiesSystemLuminaireControlLED
 {
  private System.ComponentModel.IContainer components = null;

  protected override void Dispose(bool bDisposing)
  {
   // Unsubscribed here, or the long-lived event sources would keep the disposed panel and still call it.
   if (bDisposing)
   {
    if (Localization != null) Localization.LanguageChanged -= LanguageChanged;
    ProjectControl.TreeNodeNameChanged -= UpdateSystemLuminaireName;
   }
   if (bDisposing && (components != null))
   {
    components.Dispose();
   }
   base.Dispose(bDisposing);
  }

  #region Component Designer generated code

  private void InitializeComponent()
  {
   Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
   Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
   Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
   Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
   Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
   Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
   Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
   Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
   Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
   Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
   Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
   Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
   Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
   Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
   Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
   Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
   Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
   Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
   Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
   Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
   System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PropertiesSystemLuminaireControlLED));
   Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
   Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
   Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
   Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
   Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
   Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
   Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
   Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
   Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
   Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
   Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
   Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
   Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn1 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("LightColor");
   Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn2 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("Length");
   Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn3 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("Name");
   Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
   Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
   Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
   Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
   Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
   Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
   Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
   Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
   Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
   this.tbName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
   this.lbName = new Infragistics.Win.Misc.UltraLabel();
   this.gbName = new Infragistics.Win.Misc.UltraGroupBox();
   this.tbCount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
   this.lbCount = new Infragistics.Win.Misc.UltraLabel();
   this.gbSettings = new Infragistics.Win.Misc.UltraGroupBox();
   this.cbLightColor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
   this.lbLightColor = new Infragistics.Win.Misc.UltraLabel();
   this.lbLengthExpansion = new Infragistics.Win.Misc.UltraLabel();
   this.lbLengthExpansionUnit = new Infragistics.Win.Misc.UltraLabel();
   this.tbLengthExpansion = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
   this.rbFrame = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
   this.lbLengthRealUnit = new Infragistics.Win.Misc.UltraLabel();
   this.lbFrame = new Infragistics.Win.Misc.UltraLabel();
   this.lbLengthDemandUnit = new Infragistics.Win.Misc.UltraLabel();
   this.tbLengthReal = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
   this.lbLengthReal = new Infragistics.Win.Misc.UltraLabel();
   this.tbLengthDemand = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
   this.lbLengthDemand = new Infragistics.Win.Misc.UltraLabel();
   this.rbOptik = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
   this.lbOptik = new Infragistics.Win.Misc.UltraLabel();
   this.fpFowPanel1 = new System.Windows.Forms.FlowLayoutPanel();
   this.btCalculate = new Infragistics.Win.Misc.UltraButton();
   this.fpApplyCalculation = new System.Windows.Forms.FlowLayoutPanel();
   this.btApplyCalculation = new Infragistics.Win.Misc.UltraButton();
   this.gbChannel = new Infragistics.Win.Misc.UltraGroupBox();
   this.lbEndSetType = new Infragistics.Win.Misc.UltraLabel();
   this.cbEndSetType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
   this.fpRemoveItem = new System.Windows.Forms.FlowLayoutPanel();
   this.btRemove = new Infragistics.Win.Misc.UltraButton();
   this.lvChannel = new Infragistics.Win.UltraWinListView.UltraListView();
   this.cbMontageEx = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
   this.cbMontage = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
   this.lbMontage = new Infragistics.Win.Misc.UltraLabel();
   this.cbDimming = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
   this.lbDimming = new Infragistics.Win.Misc.UltraLabel();
   this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
   this.btApply = new Infragistics.Win.Misc.UltraButton();
   ((System.ComponentModel.ISupportInitialize)(this.tbName)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.gbName)).BeginInit();
   this.gbName.SuspendLayout();
   ((System.ComponentModel.ISupportInitialize)(this.tbCount)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.gbSettings)).BeginInit();
   this.gbSettings.SuspendLayout();
   ((System.ComponentModel.ISupportInitialize)(this.cbLightColor)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.tbLengthExpansion)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.rbFrame)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.tbLengthReal)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.tbLengthDemand)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.rbOptik)).BeginInit();
   this.fpFowPanel1.SuspendLayout();
   this.fpApplyCalculation.SuspendLayout();
   ((System.ComponentModel.ISupportInitialize)(this.gbChannel)).BeginInit();
   this.gbChannel.SuspendLayout();
   ((System.ComponentModel.ISupportInitialize)(this.cbEndSetType)).BeginInit();
   this.fpRemoveItem.SuspendLayout();
   ((System.ComponentModel.ISupportInitialize)(this.lvChannel)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.cbMontageEx)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.cbMontage)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.cbDimming)).BeginInit();
   this.flowLayoutPanel1.SuspendLayout();
   this.SuspendLayout();
   // 
   // tbName
   // 
   this.tbName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
   this.tbName.Location = new System.Drawing.Point(104, 12);
   this.tbName.Name = "tbName";
   this.tbName.Size = new System.Drawing.Size(384, 21);
   this.tbName.TabIndex = 0;
   // 
   // lbName
   // 
   appearance1.BackColor = System.Drawing.Color.Transparent;
   appearance1.BackColor2 = System.Drawing.Color.Transparent;
   this.lbName.Appearance = appearance1;
   this.lbName.Location = new System.Drawing.Point(8, 16);
   this.lbName.Name = "lbName";
   this.lbName.Size = new System.Drawing.Size(92, 16);
   this.lbName.TabIndex = 2;
   this.lbName.Text = "Name:";
   this.lbName.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
   // 
   // gbName
   // 
   this.gbName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
   appearance2.BackColor = System.Drawing.Color.WhiteSmoke;
   appearance2.BackColor2 = System.Drawing.Color.LightGray;
   appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
   appearance2.BorderColor3DBase = System.Drawing.Color.Transparent;
   this.gbName.Appearance = appearance2;
   this.gbName.BorderStyle = ((Infragistics.Win.Misc.GroupBoxBorderStyle)(12));
   this.gbName.Controls.Add(this.tbCount);
   this.gbName.Controls.Add(this.lbCount);
   this.gbName.Controls.Add(this.tbName);
   this.gbName.Controls.Add(this.lbName);
   this.gbName.Location = new System.Drawing.Point(8, 8);
   this.gbName.Name = "gbName";
   this.gbName.Size = new System.Drawing.Size(496, 72);
   this.gbName.TabIndex = 0;
   // 
   // tbCount
   // 
   this.tbCount.Location = new System.Drawing.Point(104, 40);
   this.tbCount.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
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
   appearance3.BackColor = System.Drawing.Color.Transparent;
   appearance3.BackColor2 = System.Drawing.Color.Transparent;
   this.lbCount.Appearance = appearance3;
   this.lbCount.Location = new System.Drawing.Point(8, 44);
   this.lbCount.Name = "lbCount";
   this.lbCount.Size = new System.Drawing.Size(92, 16);
   this.lbCount.TabIndex = 39;
   this.lbCount.Text = "Count:";
   this.lbCount.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
   // 
   // gbSettings
   // 
   this.gbSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
   appearance4.BackColor = System.Drawing.Color.WhiteSmoke;
   appearance4.BackColor2 = System.Drawing.Color.LightGray;
   appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
   appearance4.BorderColor3DBase = System.Drawing.Color.Transparent;
   this.gbSettings.Appearance = appearance4;
   this.gbSettings.BorderStyle = ((Infragistics.Win.Misc.GroupBoxBorderStyle)(12));
   this.gbSettings.Controls.Add(this.cbLightColor);
   this.gbSettings.Controls.Add(this.lbLightColor);
   this.gbSettings.Controls.Add(this.lbLengthExpansion);
   this.gbSettings.Controls.Add(this.lbLengthExpansionUnit);
   this.gbSettings.Controls.Add(this.tbLengthExpansion);
   this.gbSettings.Controls.Add(this.rbFrame);
   this.gbSettings.Controls.Add(this.lbLengthRealUnit);
   this.gbSettings.Controls.Add(this.lbFrame);
   this.gbSettings.Controls.Add(this.lbLengthDemandUnit);
   this.gbSettings.Controls.Add(this.tbLengthReal);
   this.gbSettings.Controls.Add(this.lbLengthReal);
   this.gbSettings.Controls.Add(this.tbLengthDemand);
   this.gbSettings.Controls.Add(this.lbLengthDemand);
   this.gbSettings.Controls.Add(this.rbOptik);
   this.gbSettings.Controls.Add(this.lbOptik);
   this.gbSettings.Location = new System.Drawing.Point(8, 120);
   this.gbSettings.Name = "gbSettings";
   this.gbSettings.Size = new System.Drawing.Size(496, 124);
   this.gbSettings.TabIndex = 1;
   // 
   // cbLightColor
   // 
   this.cbLightColor.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
   this.cbLightColor.Location = new System.Drawing.Point(104, 40);
   this.cbLightColor.Name = "cbLightColor";
   this.cbLightColor.Size = new System.Drawing.Size(136, 21);
   this.cbLightColor.TabIndex = 86;
   this.cbLightColor.ValueChanged += new System.EventHandler(this.cbLightColor_ValueChanged);
   // 
   // lbLightColor
   // 
   appearance5.BackColor = System.Drawing.Color.Transparent;
   appearance5.BackColor2 = System.Drawing.Color.Transparent;
   this.lbLightColor.Appearance = appearance5;
   this.lbLightColor.Location = new System.Drawing.Point(8, 45);
   this.lbLightColor.Name = "lbLightColor";
   this.lbLightColor.Size = new System.Drawing.Size(92, 16);
   this.lbLightColor.TabIndex = 87;
   this.lbLightColor.Text = "Light color:";
   this.lbLightColor.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
   // 
   // lbLengthExpansion
   // 
   this.lbLengthExpansion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
   appearance6.BackColor = System.Drawing.Color.Transparent;
   appearance6.BackColor2 = System.Drawing.Color.Transparent;
   this.lbLengthExpansion.Appearance = appearance6;
   this.lbLengthExpansion.Location = new System.Drawing.Point(284, 72);
   this.lbLengthExpansion.Name = "lbLengthExpansion";
   this.lbLengthExpansion.Size = new System.Drawing.Size(116, 16);
   this.lbLengthExpansion.TabIndex = 82;
   this.lbLengthExpansion.Text = "Thermal Expansion:";
   this.lbLengthExpansion.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
   // 
   // lbLengthExpansionUnit
   // 
   this.lbLengthExpansionUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
   appearance7.BackColor = System.Drawing.Color.Transparent;
   appearance7.BackColor2 = System.Drawing.Color.Transparent;
   this.lbLengthExpansionUnit.Appearance = appearance7;
   this.lbLengthExpansionUnit.Location = new System.Drawing.Point(472, 72);
   this.lbLengthExpansionUnit.Name = "lbLengthExpansionUnit";
   this.lbLengthExpansionUnit.Size = new System.Drawing.Size(16, 16);
   this.lbLengthExpansionUnit.TabIndex = 81;
   this.lbLengthExpansionUnit.Text = "m";
   this.lbLengthExpansionUnit.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
   // 
   // tbLengthExpansion
   // 
   this.tbLengthExpansion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
   appearance8.BackColor = System.Drawing.Color.Transparent;
   appearance8.BackColorDisabled = System.Drawing.Color.Transparent;
   appearance8.ForeColorDisabled = System.Drawing.Color.Black;
   this.tbLengthExpansion.Appearance = appearance8;
   this.tbLengthExpansion.BackColor = System.Drawing.Color.Transparent;
   this.tbLengthExpansion.Enabled = false;
   this.tbLengthExpansion.Location = new System.Drawing.Point(404, 68);
   this.tbLengthExpansion.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
   this.tbLengthExpansion.MaskInput = "{LOC}nn,nnn,nnn.nnn";
   this.tbLengthExpansion.MaxValue = 1000000;
   this.tbLengthExpansion.MinValue = 0;
   this.tbLengthExpansion.Name = "tbLengthExpansion";
   this.tbLengthExpansion.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
   this.tbLengthExpansion.PromptChar = ' ';
   this.tbLengthExpansion.Size = new System.Drawing.Size(64, 21);
   this.tbLengthExpansion.TabIndex = 80;
   this.tbLengthExpansion.TabStop = false;
   // 
   // rbFrame
   // 
   appearance9.BackColorDisabled = System.Drawing.Color.Transparent;
   appearance9.BackColorDisabled2 = System.Drawing.Color.Transparent;
   this.rbFrame.Appearance = appearance9;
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
   this.rbFrame.Location = new System.Drawing.Point(108, 100);
   this.rbFrame.MaxColumnWidth = 75;
   this.rbFrame.MinColumnWidth = 75;
   this.rbFrame.Name = "rbFrame";
   this.rbFrame.Size = new System.Drawing.Size(324, 16);
   this.rbFrame.TabIndex = 4;
   this.rbFrame.Text = "NO";
   this.rbFrame.ValueChanged += new System.EventHandler(this.rbFrame_ValueChanged);
   // 
   // lbLengthRealUnit
   // 
   this.lbLengthRealUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
   appearance10.BackColor = System.Drawing.Color.Transparent;
   appearance10.BackColor2 = System.Drawing.Color.Transparent;
   this.lbLengthRealUnit.Appearance = appearance10;
   this.lbLengthRealUnit.Location = new System.Drawing.Point(472, 16);
   this.lbLengthRealUnit.Name = "lbLengthRealUnit";
   this.lbLengthRealUnit.Size = new System.Drawing.Size(16, 16);
   this.lbLengthRealUnit.TabIndex = 79;
   this.lbLengthRealUnit.Text = "m";
   this.lbLengthRealUnit.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
   // 
   // lbFrame
   // 
   appearance11.BackColor = System.Drawing.Color.Transparent;
   appearance11.BackColor2 = System.Drawing.Color.Transparent;
   this.lbFrame.Appearance = appearance11;
   this.lbFrame.Location = new System.Drawing.Point(8, 100);
   this.lbFrame.Name = "lbFrame";
   this.lbFrame.Size = new System.Drawing.Size(92, 16);
   this.lbFrame.TabIndex = 78;
   this.lbFrame.Text = "Frame:";
   this.lbFrame.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
   // 
   // lbLengthDemandUnit
   // 
   appearance12.BackColor = System.Drawing.Color.Transparent;
   appearance12.BackColor2 = System.Drawing.Color.Transparent;
   this.lbLengthDemandUnit.Appearance = appearance12;
   this.lbLengthDemandUnit.Location = new System.Drawing.Point(192, 16);
   this.lbLengthDemandUnit.Name = "lbLengthDemandUnit";
   this.lbLengthDemandUnit.Size = new System.Drawing.Size(16, 16);
   this.lbLengthDemandUnit.TabIndex = 78;
   this.lbLengthDemandUnit.Text = "m";
   this.lbLengthDemandUnit.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
   // 
   // tbLengthReal
   // 
   this.tbLengthReal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
   appearance13.BackColor = System.Drawing.Color.Transparent;
   appearance13.BackColorDisabled = System.Drawing.Color.Transparent;
   appearance13.ForeColorDisabled = System.Drawing.Color.Black;
   this.tbLengthReal.Appearance = appearance13;
   this.tbLengthReal.BackColor = System.Drawing.Color.Transparent;
   this.tbLengthReal.Enabled = false;
   this.tbLengthReal.Location = new System.Drawing.Point(404, 12);
   this.tbLengthReal.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
   this.tbLengthReal.MaskInput = "{LOC}nn,nnn,nnn.nnn";
   this.tbLengthReal.MaxValue = 1000000;
   this.tbLengthReal.MinValue = 0;
   this.tbLengthReal.Name = "tbLengthReal";
   this.tbLengthReal.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
   this.tbLengthReal.PromptChar = ' ';
   this.tbLengthReal.Size = new System.Drawing.Size(64, 21);
   this.tbLengthReal.TabIndex = 1;
   this.tbLengthReal.TabStop = false;
   // 
   // lbLengthReal
   // 
   this.lbLengthReal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
   appearance14.BackColor = System.Drawing.Color.Transparent;
   appearance14.BackColor2 = System.Drawing.Color.Transparent;
   this.lbLengthReal.Appearance = appearance14;
   this.lbLengthReal.Location = new System.Drawing.Point(284, 16);
   this.lbLengthReal.Name = "lbLengthReal";
   this.lbLengthReal.Size = new System.Drawing.Size(116, 16);
   this.lbLengthReal.TabIndex = 77;
   this.lbLengthReal.Text = "Length Real:";
   this.lbLengthReal.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
   // 
   // tbLengthDemand
   // 
   this.tbLengthDemand.Location = new System.Drawing.Point(104, 12);
   this.tbLengthDemand.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
   this.tbLengthDemand.MaskInput = "{LOC}nn,nnn,nnn.nnn";
   this.tbLengthDemand.MaxValue = 1000000;
   this.tbLengthDemand.MinValue = 0;
   this.tbLengthDemand.Name = "tbLengthDemand";
   this.tbLengthDemand.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
   this.tbLengthDemand.PromptChar = ' ';
   this.tbLengthDemand.Size = new System.Drawing.Size(84, 21);
   this.tbLengthDemand.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
   this.tbLengthDemand.TabIndex = 0;
   this.tbLengthDemand.ValueChanged += new System.EventHandler(this.tbLengthDemand_ValueChanged);
   // 
   // lbLengthDemand
   // 
   appearance15.BackColor = System.Drawing.Color.Transparent;
   appearance15.BackColor2 = System.Drawing.Color.Transparent;
   this.lbLengthDemand.Appearance = appearance15;
   this.lbLengthDemand.Location = new System.Drawing.Point(8, 16);
   this.lbLengthDemand.Name = "lbLengthDemand";
   this.lbLengthDemand.Size = new System.Drawing.Size(92, 16);
   this.lbLengthDemand.TabIndex = 75;
   this.lbLengthDemand.Text = "Length Demand:";
   this.lbLengthDemand.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
   // 
   // rbOptik
   // 
   this.rbOptik.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
   appearance16.BackColorDisabled = System.Drawing.Color.Transparent;
   appearance16.BackColorDisabled2 = System.Drawing.Color.Transparent;
   this.rbOptik.Appearance = appearance16;
   this.rbOptik.BackColor = System.Drawing.Color.Transparent;
   this.rbOptik.BackColorInternal = System.Drawing.Color.Transparent;
   this.rbOptik.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
   this.rbOptik.Location = new System.Drawing.Point(108, 72);
   this.rbOptik.MaxColumnWidth = 75;
   this.rbOptik.MinColumnWidth = 75;
   this.rbOptik.Name = "rbOptik";
   this.rbOptik.Size = new System.Drawing.Size(164, 16);
   this.rbOptik.TabIndex = 3;
   this.rbOptik.ValueChanged += new System.EventHandler(this.rbOptik_ValueChanged);
   // 
   // lbOptik
   // 
   appearance17.BackColor = System.Drawing.Color.Transparent;
   appearance17.BackColor2 = System.Drawing.Color.Transparent;
   this.lbOptik.Appearance = appearance17;
   this.lbOptik.Location = new System.Drawing.Point(8, 72);
   this.lbOptik.Name = "lbOptik";
   this.lbOptik.Size = new System.Drawing.Size(92, 16);
   this.lbOptik.TabIndex = 67;
   this.lbOptik.Text = "Optik:";
   this.lbOptik.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
   // 
   // fpFowPanel1
   // 
   this.fpFowPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
   this.fpFowPanel1.BackColor = System.Drawing.Color.Transparent;
   this.fpFowPanel1.Controls.Add(this.btCalculate);
   this.fpFowPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
   this.fpFowPanel1.Location = new System.Drawing.Point(8, 252);
   this.fpFowPanel1.Name = "fpFowPanel1";
   this.fpFowPanel1.Size = new System.Drawing.Size(500, 26);
   this.fpFowPanel1.TabIndex = 2;
   // 
   // btCalculate
   // 
   appearance18.BorderColor = System.Drawing.Color.Transparent;
   appearance18.BorderColor2 = System.Drawing.Color.Transparent;
   appearance18.BorderColor3DBase = System.Drawing.Color.Transparent;
   appearance18.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance32.ImageBackground")));
   this.btCalculate.Appearance = appearance18;
   this.btCalculate.AutoSize = true;
   this.btCalculate.ButtonStyle = ((Infragistics.Win.UIElementButtonStyle)(8));
   this.btCalculate.DialogResult = System.Windows.Forms.DialogResult.Cancel;
   appearance19.BorderColor = System.Drawing.Color.Transparent;
   appearance19.BorderColor2 = System.Drawing.Color.Transparent;
   appearance19.BorderColor3DBase = System.Drawing.Color.Transparent;
   appearance19.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance33.ImageBackground")));
   this.btCalculate.HotTrackAppearance = appearance19;
   this.btCalculate.Location = new System.Drawing.Point(442, 3);
   this.btCalculate.Name = "btCalculate";
   appearance20.BorderColor = System.Drawing.Color.Transparent;
   appearance20.BorderColor2 = System.Drawing.Color.Transparent;
   appearance20.BorderColor3DBase = System.Drawing.Color.Transparent;
   appearance20.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance34.ImageBackground")));
   this.btCalculate.PressedAppearance = appearance20;
   this.btCalculate.ShowFocusRect = false;
   this.btCalculate.ShowOutline = false;
   this.btCalculate.Size = new System.Drawing.Size(55, 18);
   this.btCalculate.TabIndex = 0;
   this.btCalculate.Text = "Calculate";
   this.btCalculate.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
   this.btCalculate.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
   this.btCalculate.Click += new System.EventHandler(this.btCalculate_Click);
   // 
   // fpApplyCalculation
   // 
   this.fpApplyCalculation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
   this.fpApplyCalculation.BackColor = System.Drawing.Color.Transparent;
   this.fpApplyCalculation.Controls.Add(this.btApplyCalculation);
   this.fpApplyCalculation.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
   this.fpApplyCalculation.Location = new System.Drawing.Point(4, 558);
   this.fpApplyCalculation.Name = "fpApplyCalculation";
   this.fpApplyCalculation.Size = new System.Drawing.Size(504, 26);
   this.fpApplyCalculation.TabIndex = 4;
   // 
   // btApplyCalculation
   // 
   appearance21.BorderColor = System.Drawing.Color.Transparent;
   appearance21.BorderColor2 = System.Drawing.Color.Transparent;
   appearance21.BorderColor3DBase = System.Drawing.Color.Transparent;
   appearance21.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance37.ImageBackground")));
   this.btApplyCalculation.Appearance = appearance21;
   this.btApplyCalculation.AutoSize = true;
   this.btApplyCalculation.ButtonStyle = ((Infragistics.Win.UIElementButtonStyle)(8));
   this.btApplyCalculation.DialogResult = System.Windows.Forms.DialogResult.Cancel;
   appearance22.BorderColor = System.Drawing.Color.Transparent;
   appearance22.BorderColor2 = System.Drawing.Color.Transparent;
   appearance22.BorderColor3DBase = System.Drawing.Color.Transparent;
   appearance22.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance38.ImageBackground")));
   this.btApplyCalculation.HotTrackAppearance = appearance22;
   this.btApplyCalculation.ImageSize = new System.Drawing.Size(160, 16);
   this.btApplyCalculation.Location = new System.Drawing.Point(405, 3);
   this.btApplyCalculation.Name = "btApplyCalculation";
   appearance23.BorderColor = System.Drawing.Color.Transparent;
   appearance23.BorderColor2 = System.Drawing.Color.Transparent;
   appearance23.BorderColor3DBase = System.Drawing.Color.Transparent;
   appearance23.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance39.ImageBackground")));
   this.btApplyCalculation.PressedAppearance = appearance23;
   this.btApplyCalculation.ShowFocusRect = false;
   this.btApplyCalculation.ShowOutline = false;
   this.btApplyCalculation.Size = new System.Drawing.Size(96, 18);
   this.btApplyCalculation.TabIndex = 0;
   this.btApplyCalculation.Text = "Apply Calculation";
   this.btApplyCalculation.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
   this.btApplyCalculation.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
   this.btApplyCalculation.Click += new System.EventHandler(this.btApplyCalculation_Click);
   // 
   // gbChannel
   // 
   this.gbChannel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
   appearance24.BackColor = System.Drawing.Color.WhiteSmoke;
   appearance24.BackColor2 = System.Drawing.Color.LightGray;
   appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
   appearance24.BorderColor3DBase = System.Drawing.Color.Transparent;
   this.gbChannel.Appearance = appearance24;
   this.gbChannel.BorderStyle = ((Infragistics.Win.Misc.GroupBoxBorderStyle)(12));
   this.gbChannel.Controls.Add(this.lbEndSetType);
   this.gbChannel.Controls.Add(this.cbEndSetType);
   this.gbChannel.Controls.Add(this.fpRemoveItem);
   this.gbChannel.Controls.Add(this.lvChannel);
   this.gbChannel.Controls.Add(this.cbMontageEx);
   this.gbChannel.Controls.Add(this.cbMontage);
   this.gbChannel.Controls.Add(this.lbMontage);
   this.gbChannel.Controls.Add(this.cbDimming);
   this.gbChannel.Controls.Add(this.lbDimming);
   this.gbChannel.Enabled = false;
   this.gbChannel.Location = new System.Drawing.Point(8, 284);
   this.gbChannel.Name = "gbChannel";
   this.gbChannel.Size = new System.Drawing.Size(496, 264);
   this.gbChannel.TabIndex = 1;
   // 
   // lbEndSetType
   // 
   this.lbEndSetType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
   appearance25.BackColor = System.Drawing.Color.Transparent;
   appearance25.BackColor2 = System.Drawing.Color.Transparent;
   this.lbEndSetType.Appearance = appearance25;
   this.lbEndSetType.Location = new System.Drawing.Point(8, 152);
   this.lbEndSetType.Name = "lbEndSetType";
   this.lbEndSetType.Size = new System.Drawing.Size(92, 16);
   this.lbEndSetType.TabIndex = 83;
   this.lbEndSetType.Text = "End-cap set:";
   this.lbEndSetType.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
   // 
   // cbEndSetType
   // 
   this.cbEndSetType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
   appearance26.BackColorDisabled = System.Drawing.Color.Transparent;
   appearance26.BackColorDisabled2 = System.Drawing.Color.Transparent;
   this.cbEndSetType.Appearance = appearance26;
   this.cbEndSetType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
   this.cbEndSetType.Location = new System.Drawing.Point(104, 149);
   this.cbEndSetType.Name = "cbEndSetType";
   this.cbEndSetType.Size = new System.Drawing.Size(148, 21);
   this.cbEndSetType.TabIndex = 2;
   // 
   // fpRemoveItem
   // 
   this.fpRemoveItem.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
   this.fpRemoveItem.BackColor = System.Drawing.Color.Transparent;
   this.fpRemoveItem.Controls.Add(this.btRemove);
   this.fpRemoveItem.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
   this.fpRemoveItem.Location = new System.Drawing.Point(376, 120);
   this.fpRemoveItem.Name = "fpRemoveItem";
   this.fpRemoveItem.Size = new System.Drawing.Size(116, 26);
   this.fpRemoveItem.TabIndex = 75;
   // 
   // btRemove
   // 
   appearance27.BorderColor = System.Drawing.Color.Transparent;
   appearance27.BorderColor2 = System.Drawing.Color.Transparent;
   appearance27.BorderColor3DBase = System.Drawing.Color.Transparent;
   appearance27.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance27.ImageBackground")));
   this.btRemove.Appearance = appearance27;
   this.btRemove.AutoSize = true;
   this.btRemove.ButtonStyle = ((Infragistics.Win.UIElementButtonStyle)(8));
   this.btRemove.DialogResult = System.Windows.Forms.DialogResult.Cancel;
   appearance28.BorderColor = System.Drawing.Color.Transparent;
   appearance28.BorderColor2 = System.Drawing.Color.Transparent;
   appearance28.BorderColor3DBase = System.Drawing.Color.Transparent;
   appearance28.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance28.ImageBackground")));
   this.btRemove.HotTrackAppearance = appearance28;
   this.btRemove.Location = new System.Drawing.Point(37, 3);
   this.btRemove.Name = "btRemove";
   appearance29.BorderColor = System.Drawing.Color.Transparent;
   appearance29.BorderColor2 = System.Drawing.Color.Transparent;
   appearance29.BorderColor3DBase = System.Drawing.Color.Transparent;
   appearance29.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance29.ImageBackground")));
   this.btRemove.PressedAppearance = appearance29;
   this.btRemove.ShowFocusRect = false;
   this.btRemove.ShowOutline = false;
   this.btRemove.Size = new System.Drawing.Size(76, 18);
   this.btRemove.TabIndex = 0;
   this.btRemove.Text = "Remove Item";
   this.btRemove.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
   this.btRemove.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
   this.btRemove.Click += new System.EventHandler(this.btRemove_Click);
   // 
   // lvChannel
   // 
   this.lvChannel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
   this.lvChannel.ItemSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
   appearance30.Image = resources.GetObject("appearance30.Image");
   this.lvChannel.ItemSettings.Appearance = appearance30;
   this.lvChannel.ItemSettings.HideSelection = false;
   this.lvChannel.ItemSettings.SelectionType = Infragistics.Win.UltraWinListView.SelectionType.Single;
   this.lvChannel.Location = new System.Drawing.Point(8, 8);
   this.lvChannel.MainColumn.Key = "Count";
   this.lvChannel.MainColumn.Text = "Count";
   this.lvChannel.MainColumn.VisiblePositionInDetailsView = 0;
   this.lvChannel.MainColumn.Width = 60;
   this.lvChannel.Name = "lvChannel";
   this.lvChannel.Size = new System.Drawing.Size(480, 108);
   ultraListViewSubItemColumn1.Key = "LightColor";
   ultraListViewSubItemColumn1.Text = "Light color";
   ultraListViewSubItemColumn1.VisiblePositionInDetailsView = 1;
   ultraListViewSubItemColumn1.VisiblePositionInTilesView = 3;
   ultraListViewSubItemColumn1.Width = 100;
   ultraListViewSubItemColumn2.Key = "Length";
   ultraListViewSubItemColumn2.Text = "Length";
   ultraListViewSubItemColumn2.VisiblePositionInDetailsView = 3;
   ultraListViewSubItemColumn2.VisiblePositionInTilesView = 4;
   ultraListViewSubItemColumn2.Width = 240;
   ultraListViewSubItemColumn3.Key = "Name";
   ultraListViewSubItemColumn3.Text = "Name";
   ultraListViewSubItemColumn3.VisiblePositionInDetailsView = 2;
   this.lvChannel.SubItemColumns.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn[] {
            ultraListViewSubItemColumn1,
            ultraListViewSubItemColumn2,
            ultraListViewSubItemColumn3});
   this.lvChannel.TabIndex = 0;
   this.lvChannel.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
   this.lvChannel.ViewSettingsDetails.AllowColumnMoving = false;
   this.lvChannel.ViewSettingsDetails.AllowColumnSorting = false;
   appearance31.BackColor = System.Drawing.Color.WhiteSmoke;
   appearance31.BackColor2 = System.Drawing.Color.LightGray;
   appearance31.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
   this.lvChannel.ViewSettingsDetails.ColumnHeaderAppearance = appearance31;
   this.lvChannel.ViewSettingsDetails.FullRowSelect = true;
   this.lvChannel.ItemSelectionChanged += new Infragistics.Win.UltraWinListView.ItemSelectionChangedEventHandler(this.lvChannel_ItemSelectionChanged);
   // 
   // cbMontageEx
   // 
   this.cbMontageEx.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
   appearance32.BackColorDisabled = System.Drawing.Color.Transparent;
   appearance32.BackColorDisabled2 = System.Drawing.Color.Transparent;
   this.cbMontageEx.Appearance = appearance32;
   this.cbMontageEx.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
   this.cbMontageEx.Location = new System.Drawing.Point(256, 203);
   this.cbMontageEx.Name = "cbMontageEx";
   this.cbMontageEx.Size = new System.Drawing.Size(232, 21);
   this.cbMontageEx.TabIndex = 7;
   // 
   // cbMontage
   // 
   this.cbMontage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
   appearance33.BackColorDisabled = System.Drawing.Color.Transparent;
   appearance33.BackColorDisabled2 = System.Drawing.Color.Transparent;
   this.cbMontage.Appearance = appearance33;
   this.cbMontage.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
   this.cbMontage.Location = new System.Drawing.Point(104, 203);
   this.cbMontage.Name = "cbMontage";
   this.cbMontage.Size = new System.Drawing.Size(148, 21);
   this.cbMontage.SortStyle = Infragistics.Win.ValueListSortStyle.AscendingByValue;
   this.cbMontage.TabIndex = 6;
   this.cbMontage.ValueChanged += new System.EventHandler(this.cbMontage_ValueChanged);
   // 
   // lbMontage
   // 
   this.lbMontage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
   appearance34.BackColor = System.Drawing.Color.Transparent;
   appearance34.BackColor2 = System.Drawing.Color.Transparent;
   this.lbMontage.Appearance = appearance34;
   this.lbMontage.Location = new System.Drawing.Point(8, 205);
   this.lbMontage.Name = "lbMontage";
   this.lbMontage.Size = new System.Drawing.Size(92, 16);
   this.lbMontage.TabIndex = 72;
   this.lbMontage.Text = "Montage:";
   this.lbMontage.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
   // 
   // cbDimming
   // 
   this.cbDimming.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
   appearance35.BackColorDisabled = System.Drawing.Color.Transparent;
   appearance35.BackColorDisabled2 = System.Drawing.Color.Transparent;
   this.cbDimming.Appearance = appearance35;
   this.cbDimming.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
   this.cbDimming.Location = new System.Drawing.Point(104, 176);
   this.cbDimming.Name = "cbDimming";
   this.cbDimming.Size = new System.Drawing.Size(148, 21);
   this.cbDimming.TabIndex = 3;
   // 
   // lbDimming
   // 
   this.lbDimming.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
   appearance36.BackColor = System.Drawing.Color.Transparent;
   appearance36.BackColor2 = System.Drawing.Color.Transparent;
   this.lbDimming.Appearance = appearance36;
   this.lbDimming.Location = new System.Drawing.Point(8, 178);
   this.lbDimming.Name = "lbDimming";
   this.lbDimming.Size = new System.Drawing.Size(92, 16);
   this.lbDimming.TabIndex = 70;
   this.lbDimming.Text = "Dimming:";
   this.lbDimming.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
   // 
   // flowLayoutPanel1
   // 
   this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
   this.flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
   this.flowLayoutPanel1.Controls.Add(this.btApply);
   this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
   this.flowLayoutPanel1.Location = new System.Drawing.Point(4, 88);
   this.flowLayoutPanel1.Name = "flowLayoutPanel1";
   this.flowLayoutPanel1.Size = new System.Drawing.Size(504, 26);
   this.flowLayoutPanel1.TabIndex = 1;
   // 
   // btApply
   // 
   appearance37.BorderColor = System.Drawing.Color.Transparent;
   appearance37.BorderColor2 = System.Drawing.Color.Transparent;
   appearance37.BorderColor3DBase = System.Drawing.Color.Transparent;
   appearance37.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance4.ImageBackground")));
   this.btApply.Appearance = appearance37;
   this.btApply.AutoSize = true;
   this.btApply.ButtonStyle = ((Infragistics.Win.UIElementButtonStyle)(8));
   this.btApply.DialogResult = System.Windows.Forms.DialogResult.Cancel;
   appearance38.BorderColor = System.Drawing.Color.Transparent;
   appearance38.BorderColor2 = System.Drawing.Color.Transparent;
   appearance38.BorderColor3DBase = System.Drawing.Color.Transparent;
   appearance38.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance5.ImageBackground")));
   this.btApply.HotTrackAppearance = appearance38;
   this.btApply.Location = new System.Drawing.Point(464, 3);
   this.btApply.Name = "btApply";
   appearance39.BorderColor = System.Drawing.Color.Transparent;
   appearance39.BorderColor2 = System.Drawing.Color.Transparent;
   appearance39.BorderColor3DBase = System.Drawing.Color.Transparent;
   appearance39.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance6.ImageBackground")));
   this.btApply.PressedAppearance = appearance39;
   this.btApply.ShowFocusRect = false;
   this.btApply.ShowOutline = false;
   this.btApply.Size = new System.Drawing.Size(37, 18);
   this.btApply.TabIndex = 0;
   this.btApply.Text = "Apply";
   this.btApply.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
   this.btApply.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
   this.btApply.Click += new System.EventHandler(this.btApply_Click);
   // 
   // PropertiesSystemLuminaireControlLED
   // 
   this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
   this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
   this.BackColor = System.Drawing.Color.LightGray;
   this.Controls.Add(this.flowLayoutPanel1);
   this.Controls.Add(this.gbChannel);
   this.Controls.Add(this.fpApplyCalculation);
   this.Controls.Add(this.fpFowPanel1);
   this.Controls.Add(this.gbSettings);
   this.Controls.Add(this.gbName);
   this.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
   this.Name = "PropertiesSystemLuminaireControlLED";
   this.Size = new System.Drawing.Size(512, 592);
   this.Load += new System.EventHandler(this.PropertiesSystemLuminaireControl_Load);
   ((System.ComponentModel.ISupportInitialize)(this.tbName)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(this.gbName)).EndInit();
   this.gbName.ResumeLayout(false);
   this.gbName.PerformLayout();
   ((System.ComponentModel.ISupportInitialize)(this.tbCount)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(this.gbSettings)).EndInit();
   this.gbSettings.ResumeLayout(false);
   this.gbSettings.PerformLayout();
   ((System.ComponentModel.ISupportInitialize)(this.cbLightColor)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(this.tbLengthExpansion)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(this.rbFrame)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(this.tbLengthReal)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(this.tbLengthDemand)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(this.rbOptik)).EndInit();
   this.fpFowPanel1.ResumeLayout(false);
   this.fpFowPanel1.PerformLayout();
   this.fpApplyCalculation.ResumeLayout(false);
   this.fpApplyCalculation.PerformLayout();
   ((System.ComponentModel.ISupportInitialize)(this.gbChannel)).EndInit();
   this.gbChannel.ResumeLayout(false);
   this.gbChannel.PerformLayout();
   ((System.ComponentModel.ISupportInitialize)(this.cbEndSetType)).EndInit();
   this.fpRemoveItem.ResumeLayout(false);
   this.fpRemoveItem.PerformLayout();
   ((System.ComponentModel.ISupportInitialize)(this.lvChannel)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(this.cbMontageEx)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(this.cbMontage)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(this.cbDimming)).EndInit();
   this.flowLayoutPanel1.ResumeLayout(false);
   this.flowLayoutPanel1.PerformLayout();
   this.ResumeLayout(false);
  }

  #endregion

  private Infragistics.Win.UltraWinEditors.UltraTextEditor tbName;
  private Infragistics.Win.Misc.UltraLabel lbName;
  private Infragistics.Win.Misc.UltraGroupBox gbName;
  private Infragistics.Win.Misc.UltraGroupBox gbSettings;
  private Infragistics.Win.UltraWinEditors.UltraOptionSet rbOptik;
  private Infragistics.Win.Misc.UltraLabel lbOptik;
  private System.Windows.Forms.FlowLayoutPanel fpFowPanel1;
  private Infragistics.Win.Misc.UltraButton btCalculate;
  private System.Windows.Forms.FlowLayoutPanel fpApplyCalculation;
  private Infragistics.Win.Misc.UltraButton btApplyCalculation;
  private Infragistics.Win.UltraWinEditors.UltraNumericEditor tbLengthReal;
  private Infragistics.Win.Misc.UltraLabel lbLengthReal;
  private Infragistics.Win.UltraWinEditors.UltraNumericEditor tbLengthDemand;
  private Infragistics.Win.Misc.UltraLabel lbLengthDemand;
  private Infragistics.Win.Misc.UltraLabel lbLengthDemandUnit;
  private Infragistics.Win.Misc.UltraLabel lbLengthRealUnit;
  private Infragistics.Win.Misc.UltraGroupBox gbChannel;
  private Infragistics.Win.UltraWinEditors.UltraComboEditor cbMontageEx;
  private Infragistics.Win.UltraWinEditors.UltraComboEditor cbMontage;
  private Infragistics.Win.Misc.UltraLabel lbMontage;
  private Infragistics.Win.UltraWinEditors.UltraComboEditor cbDimming;
  private Infragistics.Win.Misc.UltraLabel lbDimming;
  private Infragistics.Win.Misc.UltraLabel lbFrame;
  private Infragistics.Win.UltraWinEditors.UltraOptionSet rbFrame;
  private Infragistics.Win.UltraWinListView.UltraListView lvChannel;
  private System.Windows.Forms.FlowLayoutPanel fpRemoveItem;
  private Infragistics.Win.Misc.UltraButton btRemove;
  private Infragistics.Win.UltraWinEditors.UltraNumericEditor tbCount;
  private Infragistics.Win.Misc.UltraLabel lbCount;
  private Infragistics.Win.Misc.UltraLabel lbLengthExpansion;
  private Infragistics.Win.Misc.UltraLabel lbLengthExpansionUnit;
  private Infragistics.Win.UltraWinEditors.UltraNumericEditor tbLengthExpansion;
  private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
  private Infragistics.Win.Misc.UltraButton btApply;
  private Infragistics.Win.UltraWinEditors.UltraComboEditor cbEndSetType;
  private Infragistics.Win.Misc.UltraLabel lbEndSetType;
  private Infragistics.Win.UltraWinEditors.UltraComboEditor cbLightColor;
  private Infragistics.Win.Misc.UltraLabel lbLightColor;
 }
}
