using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;

using Draviza.SL2Conf.Product;
using Draviza.SL2Conf.Data;
using Draviza.Translation;
using SL2Conf.Product;
using SL2Conf.Data;
using Infragistics.Win.Misc;
using Infragistics.Win;

namespace Draviza.SL2Conf
{
    /// <summary>
    /// Summary description for PropertiesSystemChannelControl.
    /// </summary>
    public class PropertiesSystemChannelControlLED : System.Windows.Forms.UserControl
    {
		/// <summary>
		/// Static backing field, so every instance of this control shares one subscriber list.
		/// </summary>
		private static SystemChannelDataChangedHandler systemChannelDataChanged;

		// Our application data source
		private SystemChannelDataLED SystemChannel;
		private LocalizationData Localization;
		private ProductRootData ProductRoot;
		/// <summary>
		/// When non-null, frame, montage type, mounting kit, suspension and end-cap set are copied
		/// from this template, and their editors are locked.
		/// </summary>
		private SystemChannelDataBase SystemChannelMontageTemplate;
		private int iSystemLuminaireEmgCount;
		private int iCornerLuminaireEmgCount;

        /// <summary>
        /// Selects the corner-channel catalogue lists for light colour and optics in InitControls.
        /// </summary>
        private bool _isCornerChannel;

		/// <summary>
		/// Event definition 
		/// </summary>
		public static event SystemChannelDataChangedHandler SystemChannelDataChanged
		{
			add
			{
				SystemChannelDataChangedHandler temp;
				// Delegates are immutable, so Combine builds a new one. The swap only succeeds if
				// no other thread replaced the field since it was read; otherwise the loop retries
				// with the newer value.
				do
				{
					temp = systemChannelDataChanged;
				} while (Interlocked.CompareExchange(ref systemChannelDataChanged, 
					(SystemChannelDataChangedHandler)System.Delegate.Combine(temp, value), 
					temp) != temp);
			}
			remove
			{
				SystemChannelDataChangedHandler temp;
				// Same retry loop as add, using Delegate.Remove.
				do
				{
					temp = systemChannelDataChanged;
				} while (Interlocked.CompareExchange(ref systemChannelDataChanged,
					(SystemChannelDataChangedHandler)System.Delegate.Remove(temp, value),
					temp) != temp);
			}
		}

		/// <summary>
		/// Constructor
		/// </summary>
        public PropertiesSystemChannelControlLED()
		{
			try
			{
				Localization = LocalizationData.GetInstance();
				Localization.LanguageChanged += new LanguageChangedEventHandler(LanguageChanged);
				ProjectControl.SystemChannelMontageTemplate += new SystemChannelMontageTemplateHandler(SetSystemChannelMontageTemplate);
				ProjectControl.SystemLuminaireEmergencyTemplate += new SystemLuminaireEmergencyTemplateHandler(SetSystemLuminaireEmergencyTemplate);
				ProjectControl.CornerLuminaireEmergencyTemplate += new CornerLuminaireEmergencyTemplateHandler(SetCornerLuminaireEmergencyTemplate);
                InitializeComponent();
			}
			catch (Exception)
			{
				// NOP
			}
		}

        protected override void Dispose( bool bDisposing )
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
            if( bDisposing )
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( bDisposing );
        }

        #region EventsHandling

		private void PropertiesSystemChannelControl_Load(object sender, EventArgs e)
		{
			try
			{
				// Append to the change name notification event
				ProjectControl.TreeNodeNameChanged += new TreeNodeNameChangedHandler(UpdateSystemChannelName);
			}
			catch (Exception)
			{
				// NOP
			}
		}

		private void ValidateControlsEnabledState()
		{
			try
			{
				// Editing and Apply need a count other than zero and at least one channel to
				// choose.
				bool bEnable = !(Convert.ToInt32(tbCount.Value) == 0);
				if (cbChannel.Items.Count == 0)
				{
					bEnable = false;
				}

				cbChannel.Enabled = bEnable;
				cbDimming.Enabled = bEnable;
				cbMontage.Enabled = bEnable;
				cbMontageEx.Enabled = bEnable;
				cbEndSetType.Enabled = bEnable;
				btApply.Enabled = bEnable;

				// Regulate enabled state of frame control
				if (SystemChannelMontageTemplate != null)
				{
					rbFrame.Enabled = false;
					cbMontage.ReadOnly = true;
					cbMontageEx.ReadOnly = true;
					cbEndSetType.ReadOnly = true;
					cbMontage.Appearance.BackColor = Color.Transparent;
					cbMontageEx.Appearance.BackColor = Color.Transparent;
					cbEndSetType.Appearance.BackColor = Color.Transparent;
				}
				else
				{
					rbFrame.Enabled = true;
					cbMontage.ReadOnly = false;
					cbMontageEx.ReadOnly = false;
					cbEndSetType.ReadOnly = false;
					cbMontage.Appearance.BackColor = Color.White;
					cbMontageEx.Appearance.BackColor = Color.White;
					cbEndSetType.Appearance.BackColor = Color.White;
				}

				btApply.Enabled = bEnable;
			}
			catch (Exception)
			{
				// NOP
			}
		}

		private void LanguageChanged(int iLanguageId)
		{
			try
			{
				Translate();
			}
			catch (Exception)
			{
				// NOP
			}
		}

		private void UpdateSystemChannelName(Object objSender, TreeNodeEventArgs e)
		{
			try
			{
				// This local shadows the field, so this.SystemChannel below is the control's own
				// data.
				SystemChannelDataBase SystemChannel = e.objTreeNodeValue as SystemChannelDataBase;
				if (SystemChannel != null && SystemChannel == this.SystemChannel)
				{
					this.SystemChannel.sName = SystemChannel.sName;
					tbName.Text = SystemChannel.sName;
				}
			}
			catch (Exception)
			{
				// NOP
			}
		}

		private void SetSystemChannelMontageTemplate(Object objSender, SystemChannelEventArgs e)
		{
			try
			{
				SystemChannelMontageTemplate = e.SystemChannel;
				ValidateControlsEnabledState();
			}
			catch (Exception)
			{
				// NOP
			}
		}

		private void SetSystemLuminaireEmergencyTemplate(Object objSender, SystemLuminaireEventArgs e)
		{
			try
			{
				if (e != null)
				{
					iSystemLuminaireEmgCount = e.SystemLuminaire.iEmgCount;
				}
				else
				{
					iSystemLuminaireEmgCount = 0;
				}

				ValidateControlsEnabledState();
			}
			catch (Exception)
			{
				// NOP
			}
		}

		private void SetCornerLuminaireEmergencyTemplate(Object objSender, CornerLuminaireEventArgs e)
		{
			try
			{
				if (e != null)
				{
					iCornerLuminaireEmgCount = e.CornerLuminaire.iEmgCount;
				}
				else
				{
					iCornerLuminaireEmgCount = 0;
				}

				ValidateControlsEnabledState();
			}
			catch (Exception)
			{
				// NOP
			}
		}

		/// <summary>
		/// After relabelling, the lists are rebuilt so translated item texts, such as the montage
		/// names, follow the new language. The stored values are then re-selected.
		/// </summary>
		private void Translate()
		{
			try
			{
				TranslationData objTd = new TranslationData(this.Name);

				lbName.Text = objTd.Translate(lbName.Name, "Name:");
				lbCount.Text = objTd.Translate(lbCount.Name, "Count:");
				lbLength.Text = objTd.Translate(lbLength.Name, "Length:");
				lbOptik.Text = objTd.Translate(lbOptik.Name, "Optik:");
				lbFrame.Text = objTd.Translate(lbFrame.Name, "Frame:");
				lbLB.Text = objTd.Translate(lbLB.Name, "LB:");
				lbChannel.Text = objTd.Translate(lbChannel.Name, "Channel:");
				lbEndSetType.Text = objTd.Translate(lbEndSetType.Name, "End-cap set:");
				lbDimming.Text = objTd.Translate(lbDimming.Name, "Dimming:");
				lbMontage.Text = objTd.Translate(lbMontage.Name, "Montage:");
				lbLightColor.Text = objTd.Translate(lbLightColor.Name, "Light color:");
				btApply.Text = objTd.Translate(btApply.Name, "Apply");

				InitControls();
				InitControlsData();
			}
			catch (Exception)
			{
				// NOP
			}
		}
        #endregion

		#region Initialization

        #region Component Designer generated code
        private System.ComponentModel.IContainer components = null;
        private UltraGroupBox gbSettings;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet rbOptik;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cbMontageEx;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cbMontage;
		private UltraLabel lbMontage;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cbDimming;
		private UltraLabel lbDimming;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cbChannel;
		private UltraLabel lbChannel;
		private UltraLabel lbOptik;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor tbCount;
		private UltraLabel lbCount;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor tbName;
		private UltraLabel lbName;
        private FlowLayoutPanel fpFowPanel;
        private UltraButton btApply;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet rbFrame;
        private UltraLabel lbFrame;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet rbLB;
        private UltraLabel lbLB;
        private UltraLabel lbLength;
        private UltraLabel lbLengthUnit;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor tbLength;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbEndSetType;
        private UltraLabel lbEndSetType;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbLightColor;
        private UltraLabel lbLightColor;
        private void InitializeComponent()
        {
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PropertiesSystemChannelControlLED));
            this.gbSettings = new Infragistics.Win.Misc.UltraGroupBox();
            this.cbLightColor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lbLightColor = new Infragistics.Win.Misc.UltraLabel();
            this.lbEndSetType = new Infragistics.Win.Misc.UltraLabel();
            this.cbEndSetType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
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
            this.cbDimming = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lbDimming = new Infragistics.Win.Misc.UltraLabel();
            this.cbChannel = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lbChannel = new Infragistics.Win.Misc.UltraLabel();
            this.lbOptik = new Infragistics.Win.Misc.UltraLabel();
            this.tbCount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lbCount = new Infragistics.Win.Misc.UltraLabel();
            this.fpFowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.btApply = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.gbSettings)).BeginInit();
            this.gbSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbLightColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbEndSetType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbLB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbFrame)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbOptik)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMontageEx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMontage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDimming)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbChannel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCount)).BeginInit();
            this.fpFowPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbSettings
            // 
            this.gbSettings.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gbSettings.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gbSettings.Appearance.BackColor2 = System.Drawing.Color.LightGray;
            this.gbSettings.Appearance.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            this.gbSettings.Appearance.BorderColor3DBase = System.Drawing.Color.Transparent;
            this.gbSettings.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolidBorder;
            this.gbSettings.Controls.Add(this.cbLightColor);
            this.gbSettings.Controls.Add(this.lbLightColor);
            this.gbSettings.Controls.Add(this.lbEndSetType);
            this.gbSettings.Controls.Add(this.cbEndSetType);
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
            this.gbSettings.Controls.Add(this.cbDimming);
            this.gbSettings.Controls.Add(this.lbDimming);
            this.gbSettings.Controls.Add(this.cbChannel);
            this.gbSettings.Controls.Add(this.lbChannel);
            this.gbSettings.Controls.Add(this.lbOptik);
            this.gbSettings.Controls.Add(this.tbCount);
            this.gbSettings.Controls.Add(this.lbCount);
            this.gbSettings.HeaderAppearance.BorderColor3DBase = System.Drawing.Color.Transparent;
            this.gbSettings.Location = new System.Drawing.Point(8, 8);
            this.gbSettings.Name = "gbSettings";
            this.gbSettings.Size = new System.Drawing.Size(546, 380);
            this.gbSettings.TabIndex = 0;
            // 
            // cbLightColor
            // 
            this.cbLightColor.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbLightColor.Location = new System.Drawing.Point(104, 67);
            this.cbLightColor.Name = "cbLightColor";
            this.cbLightColor.Size = new System.Drawing.Size(136, 21);
            this.cbLightColor.TabIndex = 88;
            this.cbLightColor.ValueChanged += new System.EventHandler(this.cbLightColor_ValueChanged);
            // 
            // lbLightColor
            // 
            this.lbLightColor.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lbLightColor.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.lbLightColor.Location = new System.Drawing.Point(8, 72);
            this.lbLightColor.Name = "lbLightColor";
            this.lbLightColor.Size = new System.Drawing.Size(92, 16);
            this.lbLightColor.TabIndex = 89;
            this.lbLightColor.Text = "Light color:";
            this.lbLightColor.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lbEndSetType
            // 
            this.lbEndSetType.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lbEndSetType.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.lbEndSetType.Location = new System.Drawing.Point(8, 245);
            this.lbEndSetType.Name = "lbEndSetType";
            this.lbEndSetType.Size = new System.Drawing.Size(92, 16);
            this.lbEndSetType.TabIndex = 87;
            this.lbEndSetType.Text = "End-cap set:";
            this.lbEndSetType.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // cbEndSetType
            // 
            this.cbEndSetType.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.cbEndSetType.Appearance.BackColorDisabled = System.Drawing.Color.Transparent;
            this.cbEndSetType.Appearance.BackColorDisabled2 = System.Drawing.Color.Transparent;
            this.cbEndSetType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbEndSetType.Location = new System.Drawing.Point(104, 241);
            this.cbEndSetType.Name = "cbEndSetType";
            this.cbEndSetType.Size = new System.Drawing.Size(168, 21);
            this.cbEndSetType.TabIndex = 9;
            // 
            // lbLength
            // 
            this.lbLength.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lbLength.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lbLength.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.lbLength.Location = new System.Drawing.Point(385, 72);
            this.lbLength.Name = "lbLength";
            this.lbLength.Size = new System.Drawing.Size(64, 16);
            this.lbLength.TabIndex = 84;
            this.lbLength.Text = "Length:";
            this.lbLength.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lbLengthUnit
            // 
            this.lbLengthUnit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lbLengthUnit.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lbLengthUnit.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.lbLengthUnit.Location = new System.Drawing.Point(522, 72);
            this.lbLengthUnit.Name = "lbLengthUnit";
            this.lbLengthUnit.Size = new System.Drawing.Size(16, 16);
            this.lbLengthUnit.TabIndex = 83;
            this.lbLengthUnit.Text = "m";
            this.lbLengthUnit.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // tbLength
            // 
            this.tbLength.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.tbLength.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tbLength.Appearance.BackColorDisabled = System.Drawing.Color.Transparent;
            this.tbLength.Appearance.ForeColorDisabled = System.Drawing.Color.Black;
            this.tbLength.BackColor = System.Drawing.Color.Transparent;
            this.tbLength.Enabled = false;
            this.tbLength.Location = new System.Drawing.Point(453, 68);
            this.tbLength.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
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
            this.rbLB.Appearance.BackColorDisabled = System.Drawing.Color.Transparent;
            this.rbLB.Appearance.BackColorDisabled2 = System.Drawing.Color.Transparent;
            this.rbLB.BackColor = System.Drawing.Color.Transparent;
            this.rbLB.BackColorInternal = System.Drawing.Color.Transparent;
            this.rbLB.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.rbLB.CheckedIndex = 0;
            valueListItem1.DataValue = true;
            valueListItem1.DisplayText = "YES";
            valueListItem2.DataValue = false;
            valueListItem2.DisplayText = "NO";
            this.rbLB.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.rbLB.Location = new System.Drawing.Point(104, 161);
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
            this.lbLB.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lbLB.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.lbLB.Location = new System.Drawing.Point(8, 161);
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
            this.rbFrame.Appearance.BackColorDisabled = System.Drawing.Color.Transparent;
            this.rbFrame.Appearance.BackColorDisabled2 = System.Drawing.Color.Transparent;
            this.rbFrame.BackColor = System.Drawing.Color.Transparent;
            this.rbFrame.BackColorInternal = System.Drawing.Color.Transparent;
            this.rbFrame.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.rbFrame.CheckedIndex = 0;
            valueListItem3.DataValue = true;
            valueListItem3.DisplayText = "YES";
            valueListItem4.DataValue = false;
            valueListItem4.DisplayText = "NO";
            this.rbFrame.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4});
            this.rbFrame.Location = new System.Drawing.Point(104, 133);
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
            this.lbFrame.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lbFrame.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.lbFrame.Location = new System.Drawing.Point(8, 133);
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
            this.tbName.Appearance.BackColorDisabled = System.Drawing.Color.Transparent;
            this.tbName.Appearance.BackColorDisabled2 = System.Drawing.Color.Transparent;
            this.tbName.Appearance.ForeColorDisabled = System.Drawing.Color.Black;
            this.tbName.Enabled = false;
            this.tbName.Location = new System.Drawing.Point(104, 12);
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(434, 21);
            this.tbName.TabIndex = 0;
            // 
            // lbName
            // 
            this.lbName.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lbName.Appearance.BackColor2 = System.Drawing.Color.Transparent;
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
            this.rbOptik.Appearance.BackColorDisabled = System.Drawing.Color.Transparent;
            this.rbOptik.Appearance.BackColorDisabled2 = System.Drawing.Color.Transparent;
            this.rbOptik.BackColor = System.Drawing.Color.Transparent;
            this.rbOptik.BackColorInternal = System.Drawing.Color.Transparent;
            this.rbOptik.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.rbOptik.Location = new System.Drawing.Point(104, 105);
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
            this.cbMontageEx.Appearance.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.cbMontageEx.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbMontageEx.Location = new System.Drawing.Point(276, 297);
            this.cbMontageEx.Name = "cbMontageEx";
            this.cbMontageEx.Size = new System.Drawing.Size(261, 21);
            this.cbMontageEx.TabIndex = 14;
            // 
            // cbMontage
            // 
            this.cbMontage.Appearance.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.cbMontage.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbMontage.Enabled = false;
            this.cbMontage.Location = new System.Drawing.Point(104, 297);
            this.cbMontage.Name = "cbMontage";
            this.cbMontage.Size = new System.Drawing.Size(168, 21);
            this.cbMontage.SortStyle = Infragistics.Win.ValueListSortStyle.AscendingByValue;
            this.cbMontage.TabIndex = 13;
            this.cbMontage.ValueChanged += new System.EventHandler(this.cbMontage_ValueChanged);
            // 
            // lbMontage
            // 
            this.lbMontage.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lbMontage.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.lbMontage.Location = new System.Drawing.Point(8, 301);
            this.lbMontage.Name = "lbMontage";
            this.lbMontage.Size = new System.Drawing.Size(92, 16);
            this.lbMontage.TabIndex = 55;
            this.lbMontage.Text = "Montage:";
            this.lbMontage.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // cbDimming
            // 
            this.cbDimming.Appearance.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.cbDimming.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbDimming.Location = new System.Drawing.Point(104, 269);
            this.cbDimming.Name = "cbDimming";
            this.cbDimming.Size = new System.Drawing.Size(168, 21);
            this.cbDimming.TabIndex = 10;
            // 
            // lbDimming
            // 
            this.lbDimming.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lbDimming.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.lbDimming.Location = new System.Drawing.Point(8, 273);
            this.lbDimming.Name = "lbDimming";
            this.lbDimming.Size = new System.Drawing.Size(92, 16);
            this.lbDimming.TabIndex = 53;
            this.lbDimming.Text = "Dimming:";
            this.lbDimming.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // cbChannel
            // 
            this.cbChannel.Appearance.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.cbChannel.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbChannel.Location = new System.Drawing.Point(104, 213);
            this.cbChannel.Name = "cbChannel";
            this.cbChannel.Size = new System.Drawing.Size(168, 21);
            this.cbChannel.TabIndex = 8;
            this.cbChannel.ValueChanged += new System.EventHandler(this.cbChannel_ValueChanged);
            // 
            // lbChannel
            // 
            this.lbChannel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lbChannel.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.lbChannel.Location = new System.Drawing.Point(8, 217);
            this.lbChannel.Name = "lbChannel";
            this.lbChannel.Size = new System.Drawing.Size(92, 16);
            this.lbChannel.TabIndex = 47;
            this.lbChannel.Text = "Channel:";
            this.lbChannel.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lbOptik
            // 
            this.lbOptik.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lbOptik.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.lbOptik.Location = new System.Drawing.Point(8, 105);
            this.lbOptik.Name = "lbOptik";
            this.lbOptik.Size = new System.Drawing.Size(92, 16);
            this.lbOptik.TabIndex = 43;
            this.lbOptik.Text = "Optik:";
            this.lbOptik.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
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
            this.tbCount.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.tbCount.TabIndex = 1;
            this.tbCount.ValueChanged += new System.EventHandler(this.tbCount_ValueChanged);
            // 
            // lbCount
            // 
            this.lbCount.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lbCount.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.lbCount.Location = new System.Drawing.Point(8, 44);
            this.lbCount.Name = "lbCount";
            this.lbCount.Size = new System.Drawing.Size(92, 16);
            this.lbCount.TabIndex = 37;
            this.lbCount.Text = "Count:";
            this.lbCount.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // fpFowPanel
            // 
            this.fpFowPanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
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
            this.btApply.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btApply.Appearance.BorderColor2 = System.Drawing.Color.Transparent;
            this.btApply.Appearance.BorderColor3DBase = System.Drawing.Color.Transparent;
            this.btApply.Appearance.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance4.ImageBackground")));
            this.btApply.AutoSize = true;
            this.btApply.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Luna;
            this.btApply.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btApply.HotTrackAppearance.BorderColor = System.Drawing.Color.Transparent;
            this.btApply.HotTrackAppearance.BorderColor2 = System.Drawing.Color.Transparent;
            this.btApply.HotTrackAppearance.BorderColor3DBase = System.Drawing.Color.Transparent;
            this.btApply.HotTrackAppearance.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance5.ImageBackground")));
            this.btApply.Location = new System.Drawing.Point(509, 3);
            this.btApply.Name = "btApply";
            this.btApply.PressedAppearance.BorderColor = System.Drawing.Color.Transparent;
            this.btApply.PressedAppearance.BorderColor2 = System.Drawing.Color.Transparent;
            this.btApply.PressedAppearance.BorderColor3DBase = System.Drawing.Color.Transparent;
            this.btApply.PressedAppearance.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance6.ImageBackground")));
            this.btApply.ShowFocusRect = false;
            this.btApply.ShowOutline = false;
            this.btApply.Size = new System.Drawing.Size(37, 18);
            this.btApply.TabIndex = 0;
            this.btApply.Text = "Apply";
            this.btApply.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btApply.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btApply.Click += new System.EventHandler(this.btApply_Click);
            // 
            // PropertiesSystemChannelControlLED
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightGray;
            this.Controls.Add(this.fpFowPanel);
            this.Controls.Add(this.gbSettings);
            this.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Name = "PropertiesSystemChannelControlLED";
            this.Size = new System.Drawing.Size(562, 432);
            this.Load += new System.EventHandler(this.PropertiesSystemChannelControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gbSettings)).EndInit();
            this.gbSettings.ResumeLayout(false);
            this.gbSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbLightColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbEndSetType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbLB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbFrame)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbOptik)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMontageEx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMontage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDimming)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbChannel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCount)).EndInit();
            this.fpFowPanel.ResumeLayout(false);
            this.fpFowPanel.PerformLayout();
            this.ResumeLayout(false);

        }
		#endregion

		/// <summary>
		/// ProductRoot must be set first. Setting the light colour index fires
		/// cbLightColor_ValueChanged, which reads SystemChannel, so SystemChannel must also be set
		/// before this runs.
		/// </summary>
		private void InitControls()
		{
			try
			{
				if (ProductRoot != null)
				{
					#region LightColor
                    cbLightColor.Items.Clear();

                    ReadOnlyCollection<ProductLightColorTypeData> lightColorTypes;
                    if (_isCornerChannel)
                    {
                        lightColorTypes = ProductRoot.GetProductCornerChannelLightColors();
                    }
                    else
                    {
                        lightColorTypes = ProductRoot.GetProductSystemLightColors();
                    }

                    foreach (ProductLightColorTypeData lightColorType in lightColorTypes)
                    {
                        ValueListItem item = new ValueListItem(lightColorType, lightColorType.ToString());
                        cbLightColor.Items.Add(item);
                    }

                    if (cbLightColor.Items.Count > 0)
                    {
                        cbLightColor.SelectedIndex = 0;
                    }
					#endregion

					#region Optik
                    rbOptik.Items.Clear();

                    ReadOnlyCollection<ProductSystemOptikData> systemOptiks;
                    if (_isCornerChannel)
                    {
                        systemOptiks = ProductRoot.GetProductCornerChannelOptiks(LightTechnology.Led);
                    }
                    else
                    {
                        systemOptiks = ProductRoot.GetProductSystemChannelOptiks(LightTechnology.Led);
                    }

                    foreach (ProductSystemOptikData systemOptik in systemOptiks)
                    {
                        ValueListItem item = new ValueListItem(systemOptik, systemOptik.ToString());
                        rbOptik.Items.Add(item);
                    }

                    if (rbOptik.Items.Count > 0 && rbOptik.CheckedIndex == -1)
                    {
                        rbOptik.CheckedIndex = 0;
                    }
					#endregion

					#region Montage
					UpdateMontageComboBox();
					#endregion

					#region MontageEx
					UpdateMontageExComboBox();
					#endregion

					#region Count
					// With MinValue 0 this sets the count to 1. InitControlsData then replaces it
					// with the stored count.
					tbCount.Value = Convert.ToInt32(tbCount.MinValue) + 1;
					#endregion
				}
			}
			catch (Exception)
			{
				// NOP
			}
		}

		/// <summary>
		/// Must run after InitControls, because it selects among the items filled there. When a
		/// montage template exists, its mounting values are first copied into SystemChannel so the
		/// loops below select the template's values.
		/// </summary>
		private void InitControlsData()
		{
			try
			{
				if (SystemChannel != null)
				{
					// Montage template object exists and dataset by this object
					bool bFound = false;

                    if (SystemChannelMontageTemplate != null)
                    {
                        SystemChannel.iMontageType = SystemChannelMontageTemplate.iMontageType;
                        SystemChannel.MountingKitType = SystemChannelMontageTemplate.MountingKitType;
                        SystemChannel.BracketType = SystemChannelMontageTemplate.BracketType;
                        SystemChannel.SuspensionType = SystemChannelMontageTemplate.SuspensionType;
                        SystemChannel.iFrame = SystemChannelMontageTemplate.iFrame;
                        SystemChannel.EndSetType = SystemChannelMontageTemplate.EndSetType;
                    }

					tbName.Text = SystemChannel.sName;
					tbCount.Value = SystemChannel.iCount;

                    foreach (ValueListItem item in cbLightColor.Items)
                    {
                        if ((ProductLightColorTypeData)item.DataValue == SystemChannel.LightColor)
                        {
                            cbLightColor.SelectedItem = item;
                            break;
                        }
                    }

                    foreach (ValueListItem item in rbOptik.Items)
                    {
                        if ((ProductSystemOptikData)item.DataValue == SystemChannel.Optik)
                        {
                            rbOptik.CheckedItem = item;
                            break;
                        }
                    }

                    // Frame and LB
                    if (SystemChannel.iFrame == 1)
                    {
                        rbFrame.CheckedItem = rbFrame.Items[0];
                    }
                    else
                    {
                        rbFrame.CheckedItem = rbFrame.Items[1];
                    }
                    // The end-cap list depends on the frame, so it is rebuilt after the frame is
                    // set and before the stored end-cap set is looked up. If the frame did not
                    // change, no ValueChanged rebuild happens, so this call is needed.
                    UpdateEndSetTypeComboBox();

                    if (SystemChannel.iLB == 1)
                    {
                        rbLB.CheckedItem = rbLB.Items[0];
                    }
                    else
                    {
                        rbLB.CheckedItem = rbLB.Items[1];
                    }

                    // Channels are matched by product name, not by object.
                    foreach (ValueListItem item in cbChannel.Items)
                    {
                        // Product Name
                        if (((ProductSystemChannelLedData)item.DataValue).sName == SystemChannel.sProductName)
                        {
                            cbChannel.SelectedItem = item;
                            break;
                        }
                    }

                    foreach (ValueListItem item in cbEndSetType.Items)
                    {
                        if ((ProductSystemLedEndSetTypeData)item.DataValue == SystemChannel.EndSetType)
                        {
                            cbEndSetType.SelectedItem = item;
                            break;
                        }
                    }

					// Dimming
                    foreach (ValueListItem item in cbDimming.Items)
					{
                        if ((ProductSystemVIVADimTypeData)item.DataValue == SystemChannel.VIVADimType)
						{
                            cbDimming.SelectedItem = item;
							break;
						}
					}
					
					// Montage & Montage Ex
                    foreach (ValueListItem item in cbMontage.Items)
                    {
                        if ((int)item.DataValue == SystemChannel.iMontageType)
                        {
                            // Selecting a montage type fires cbMontage_ValueChanged, which refills
                            // cbMontageEx for that type before the loop below reads it.
                            cbMontage.SelectedItem = item;
                            break;
                        }
                    }

                    foreach (ValueListItem item in cbMontageEx.Items)
                    {
                        // 0 lists mounting kits, 1 brackets and 2 suspensions.
                        // UpdateMontageExComboBox and btApply_Click use the same mapping, so all
                        // three must change together.
                        switch ((int)cbMontage.SelectedItem.DataValue)
                        {
                            case 0:
                                if ((ProductSystemMountingKitTypeData)item.DataValue == SystemChannel.MountingKitType)
                                {
                                    cbMontageEx.SelectedItem = item;
                                    bFound = true;
                                }
                                break;

                            case 1:
                                if ((ProductSystemBracketTypeData)item.DataValue == SystemChannel.BracketType)
                                {
                                    cbMontageEx.SelectedItem = item;
                                    bFound = true;
                                }
                                break;
                            case 2:
                                if ((ProductSystemSuspensionTypeData)item.DataValue == SystemChannel.SuspensionType)
                                {
                                    cbMontageEx.SelectedItem = item;
                                    bFound = true;
                                }
                                break;
                        }
                        if (bFound)
                        {
                            break;
                        }
                    }
				}
			}
			catch (Exception)
			{
				// NOP
			}
		}

        /// <summary>
        /// SystemChannel and ProductRoot are assigned before the fill because the change handlers
        /// fired during InitControls read both.
        /// </summary>
        public void SetData(SystemChannelDataLED SystemChannel, ProductRootData ProductRoot, bool isCornerChannel)
        {
            try
            {
                this.SystemChannel = SystemChannel;
                this.ProductRoot = ProductRoot;
                _isCornerChannel = isCornerChannel;

                InitControls();
                InitControlsData();
            }
            catch (Exception)
            {
                // NOP
            }
        }
		#endregion

		#region UI Helpers
        public void UpdateEndSetTypeComboBox()
        {
            try
            {
                cbEndSetType.Items.Clear();

                // The first item (YES) means frame 1. Only end-cap sets with the same iFrame are
                // listed.
                int iFrame = rbFrame.CheckedItem == rbFrame.Items[0] ? 1 : 0;

                foreach (ProductSystemLedEndSetTypeData endSetType in ProductRoot.GetProductSystemEndSetTypes(LightTechnology.Led))
                {
                    if (endSetType.iFrame == iFrame)
                    {
                        ValueListItem item = new ValueListItem(endSetType, endSetType.sName);
                        cbEndSetType.Items.Add(item);
                    }
                }

                if (cbEndSetType.Items.Count > 0)
                {
                    cbEndSetType.SelectedIndex = 0;
                }
            }
            catch (Exception)
            {
                // NOP
            }
        }

		private void UpdateMontageComboBox()
		{
			try
			{
				TranslationData objTd = new TranslationData(Name);

				cbMontage.Items.Clear();
				cbMontage.Items.Add(eProductSystemMontageType.Integrated, objTd.Translate("txtIntegrated", "Recessed"));
				cbMontage.Items.Add(eProductSystemMontageType.Attached, objTd.Translate("txtAttached", "Surface mounted"));
				cbMontage.Items.Add(eProductSystemMontageType.Suspended, objTd.Translate("txtSuspended", "Suspended"));

				// Selecting the first type fires cbMontage_ValueChanged, which fills cbMontageEx.
				cbMontage.SelectedIndex = 0;
			}
			catch (Exception)
			{
				// NOP
			}
		}

		private void UpdateMontageExComboBox()
		{
			try
			{
				cbMontageEx.Items.Clear();
				if (cbMontage.Items.Count > 0)
				{
					switch ((int)cbMontage.SelectedItem.DataValue)
					{
						case 0:
                            foreach (ProductSystemMountingKitTypeData mountingKitType in ProductRoot.ProductSystemMountingKitTypes)
							{
								// Names are translated in the "Products" section, with the
								// catalogue name as both key and fallback.
								TranslationData objTd = new TranslationData("Products");
								string sName = objTd.Translate(mountingKitType.sName, mountingKitType.sName);
                                ValueListItem item = new ValueListItem(mountingKitType, sName);
								cbMontageEx.Items.Add(item);
							}
							if (cbMontageEx.Items.Count > 0)
							{
								cbMontageEx.SelectedIndex = 0;
							}
							break;

						case 1:
                            foreach (ProductSystemBracketTypeData bracketType in ProductRoot.ProductSystemBracketTypes)
							{
								TranslationData objTd = new TranslationData("Products");
								string sName = objTd.Translate(bracketType.sName, bracketType.sName);
                                ValueListItem item = new ValueListItem(bracketType, sName);
								cbMontageEx.Items.Add(item);
							}
							if (cbMontageEx.Items.Count > 0)
							{
								cbMontageEx.SelectedIndex = 0;
							}
							break;
						case 2:
                            foreach (ProductSystemSuspensionTypeData suspensionType in ProductRoot.ProductSystemSuspensionTypes)
							{
								// Only suspension types with iLength exactly 1000 and a non-empty
								// colour are offered.
								if (suspensionType.iLength == 1000 && suspensionType.sColor != string.Empty)
								{
									TranslationData objTd = new TranslationData("Products");
									string sName = objTd.Translate(suspensionType.sName, suspensionType.sName);
                                    ValueListItem item = new ValueListItem(suspensionType, sName);
									cbMontageEx.Items.Add(item);
								}
							}
							if (cbMontageEx.Items.Count > 0)
							{
								cbMontageEx.SelectedIndex = 0;
							}
							break;
					}
				}
			}
			catch (Exception)
			{
				// NOP
			}
		}
		#endregion

		#region Change events
		private void tbCount_ValueChanged(object sender, System.EventArgs e)
		{
			try
			{
				cbEmergency_ValueChanged(null, null);
			}
			catch (Exception)
			{
				// NOP
			}
		}

		private void rbOptik_ValueChanged(object sender, System.EventArgs e)
		{
			try
			{
                UpdateChannelData();
			}
			catch (Exception)
			{
				// NOP
			}
		}

        private void rbFrame_ValueChanged(object sender, System.EventArgs e)
		{
			try
			{
				UpdateChannelData();
                // The channel list is rebuilt before the end-cap list, and both depend on the new
                // frame value.
                UpdateEndSetTypeComboBox();
			}
			catch (Exception)
			{
				// NOP
			}
		}

		private void rbLB_ValueChanged(object sender, System.EventArgs e)
		{
			try
			{
				UpdateChannelData();
			}
			catch (Exception)
			{
				// NOP
			}
		}

		private void cbChannel_ValueChanged(object sender, System.EventArgs e)
		{
			try
			{
                global::SL2Conf.Product.ProductSystemChannelLedData systemChannel = null;
				if (cbChannel.Items.Count > 0)
				{
                    // DataValue that is not an LED channel gives null, and then nothing is
                    // updated.
                    systemChannel = cbChannel.SelectedItem.DataValue as global::SL2Conf.Product.ProductSystemChannelLedData;
				}
				if (systemChannel != null)
				{
                    // The dimming list comes from the "LED" VIVA type and is rebuilt on every
                    // channel change. InitControlsData later re-selects the stored dimming type.
                    ProductSystemVIVATypeData productSystemVIVAType = ProductRoot.GetProductSystemVIVAType("LED");
                    if (productSystemVIVAType != null)
                    {
                        cbDimming.Items.Clear();
                        foreach (ProductSystemVIVADimTypeData productSystemVIVADimType in productSystemVIVAType.ProductSystemVIVADimTypes)
                        {
                            ValueListItem oDimItem = new ValueListItem(productSystemVIVADimType, productSystemVIVADimType.ToString());
                            cbDimming.Items.Add(oDimItem);
                        }

                        if (cbDimming.Items.Count > 0 && cbDimming.SelectedIndex == -1)
                        {
                            cbDimming.SelectedIndex = 0;
                        }
                    }

					// The unit label shows metres and iLength is divided by 1000, so 1500 shows as
					// 1.5. The 1000.0 keeps the division in floating point, since 1500 / 1000 in
					// integer arithmetic is 1.
					tbLength.Value = systemChannel.iLength / 1000.0;
				}
			}
			catch (Exception)
			{
				// NOP
			}
		}

		private void cbEmergency_ValueChanged(object sender, System.EventArgs e)
		{
		}

		private void tbEmgCount_ValueChanged(object sender, System.EventArgs e)
		{
		}

		// mounting and montage

		private void cbMontage_ValueChanged(object sender, System.EventArgs e)
		{
			try
			{
				UpdateMontageExComboBox();
			}
			catch (Exception)
			{
				// NOP
			}
		}
		#endregion

		#region Save changes
		private void btApply_Click(object sender, System.EventArgs e)
		{
			try
			{
				// With count 3 and dimming "NONE", this gives "3x " plus the channel text plus a
				// trailing space. Any other dimming text is appended after the space.
				string sName = string.Format(	"{0}x {1} {2}", tbCount.Value.ToString(), cbChannel.Text, (cbDimming.Text == "NONE") ? string.Empty : cbDimming.Text);

				if (cbChannel.Items.Count > 0)
				{
					// check: third channel shold have LB version
                    global::SL2Conf.Product.ProductSystemChannelLedData channelData = cbChannel.SelectedItem.DataValue as global::SL2Conf.Product.ProductSystemChannelLedData;
                    if (channelData != null)
					{
						bool bOkToApply = true;
                        // More than one channel with a catalogue channel that has no LB version
                        // asks for confirmation, with No as the default. Answering No reloads the
                        // controls from the stored SystemChannel and discards the edits.
                        if (Convert.ToInt32(tbCount.Value) > 1 && channelData.iLB == 0)
						{
							TranslationData objTd = new TranslationData(this.Name);
							if (MessageBox.Show(objTd.Translate("msgDesignWarning", "Design warning!"),
								SL2ConfConst.sApplicationName,
								MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
							{
								bOkToApply = false;
								InitControlsData();
							}
						}

						if (bOkToApply)
						{
							// general part
							tbName.Text = sName;
							SystemChannel.sName = sName;
							SystemChannel.iLength = channelData.iLength;
							SystemChannel.iCount = Convert.ToInt32(tbCount.Value);
							// Frame and LB are taken from the catalogue channel rather than the
							// radio buttons. The channel list is filtered by those buttons, so
							// they normally agree.
							SystemChannel.iFrame = channelData.iFrame;
							SystemChannel.iLB = channelData.iLB;
							SystemChannel.iMontageType = (int)cbMontage.SelectedItem.DataValue;
							SystemChannel.Optik = (ProductSystemOptikData)rbOptik.CheckedItem.DataValue;
							SystemChannel.VIVAType = ProductRoot.GetProductSystemVIVAType("LED");
							SystemChannel.VIVADimType = (ProductSystemVIVADimTypeData)cbDimming.SelectedItem.DataValue;
                            SystemChannel.EndSetType = (ProductSystemLedEndSetTypeData)cbEndSetType.SelectedItem.DataValue;
                            SystemChannel.LightColor = cbLightColor.SelectedItem.DataValue as ProductLightColorTypeData;

							// montage array
							SystemChannel.ReflectorType = new Draviza.SL2Conf.Product.ProductSystemReflectorTypeData();
							// Only the part for the chosen montage type keeps the selected
							// catalogue entry. The other two are replaced with new empty objects.
							switch (SystemChannel.iMontageType)
							{
								case 0:
									SystemChannel.MountingKitType = (ProductSystemMountingKitTypeData)cbMontageEx.SelectedItem.DataValue;
									SystemChannel.BracketType = new ProductSystemBracketTypeData();
									SystemChannel.SuspensionType = new ProductSystemSuspensionTypeData();
									break;
								case 1:
									SystemChannel.MountingKitType = new ProductSystemMountingKitTypeData();
									SystemChannel.BracketType = (ProductSystemBracketTypeData)cbMontageEx.SelectedItem.DataValue;
									SystemChannel.SuspensionType = new ProductSystemSuspensionTypeData();
									break;
								case 2:
									SystemChannel.MountingKitType = new ProductSystemMountingKitTypeData();
									SystemChannel.BracketType = new ProductSystemBracketTypeData();
									SystemChannel.SuspensionType = (ProductSystemSuspensionTypeData)cbMontageEx.SelectedItem.DataValue;
									break;
							}
							// product name, ID and code
							SystemChannel.sProductName = channelData.sName;
							SystemChannel.sProductID = ProductRoot.GetProductSystemChannelProductID(SystemChannel);
						}
					}
					// Copied to a local so a concurrent unsubscribe between the null check and the
					// call cannot leave a null delegate. The event is raised whenever a channel is
					// selected, including when Apply was declined.
					SystemChannelDataChangedHandler handler = systemChannelDataChanged;
					if (handler != null)
					{
						handler(this, new TreeNodeEventArgs(SystemChannel, null, null, null));
					}
				}
			}
			catch (Exception)
			{
				// NOP
			}
		}
		#endregion

        /// <summary>
        /// There is no try/catch here, so exceptions from the updates reach whatever changed the
        /// selection. During InitControls, that is InitControls's own catch.
        /// </summary>
        private void cbLightColor_ValueChanged(object sender, EventArgs e)
        {
            UpdateOpticalsData();
            UpdateChannelData();
        }

        private void UpdateOpticalsData()
        {
            ProductSystemOptikData selectedOptik = null;
            if (rbOptik.CheckedItem != null && rbOptik.CheckedItem.DataValue != null)
            {
                selectedOptik = rbOptik.CheckedItem.DataValue as ProductSystemOptikData;
            }

            rbOptik.Items.Clear();

            // Optics are filtered by the light colour selected in the combo.
            ReadOnlyCollection<ProductSystemOptikData> systemOptiks = ProductRoot.GetProductSystemChannelOptiks(cbLightColor.SelectedItem.DataValue as ProductLightColorTypeData);
            foreach (ProductSystemOptikData systemOptik in systemOptiks)
            {
                ValueListItem item = new ValueListItem(systemOptik, systemOptik.ToString());
                rbOptik.Items.Add(item);
            }

            ValueListItem itemToSelect = null;
            // Looks for the previously checked optic in the new list using ==. There is no break,
            // so the last match wins.
            foreach (ValueListItem item in rbOptik.Items)
            {
                // Optik ID
                if (item.DataValue as ProductSystemOptikData == selectedOptik)
                {
                    itemToSelect = item;
                }
            }

            // Clearing the items drops the checked optic. It is re-checked when found, and the
            // channel list is then rebuilt for it. Otherwise the first optic is checked.
            if (itemToSelect != null && rbOptik.CheckedItem != itemToSelect)
            {
                rbOptik.CheckedItem = itemToSelect;
                UpdateChannelData();
            }
            else 
            {
                if (rbOptik.Items.Count > 0 && rbOptik.CheckedIndex == -1)
                {
                    rbOptik.CheckedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Rebuilds the channel list from the current light colour, optic, frame and LB choices,
        /// and keeps the selected channel if one with the same product name is still offered. Every
        /// change handler that affects the channel list routes through here.
        /// </summary>
        private void UpdateChannelData()
        {
            // remember selected channel
            ProductSystemChannelLedData selectedChannelData = null;
            if (cbChannel.SelectedItem != null)
            {
                selectedChannelData = cbChannel.SelectedItem.DataValue as ProductSystemChannelLedData;
            }
            else
            {
                // Used when nothing is selected yet, such as on the first fill, so the stored
                // channel's product can be found again in the new list.
                selectedChannelData = ProductRoot.GetProductSystemChannel(SystemChannel) as ProductSystemChannelLedData;
            }

            cbChannel.Items.Clear();

            if (rbOptik.CheckedItem != null && rbFrame.CheckedItem != null && cbLightColor.SelectedItem != null)
            {
                // The YES items carry true and the NO items false as DataValue. rbLB is not
                // null-checked because the designer sets CheckedIndex to 0.
                ReadOnlyCollection<ProductSystemChannelLedData> systemChannels = ProductRoot.GetProductSystemChannels((ProductSystemOptikData)rbOptik.CheckedItem.DataValue,
                    (bool)rbFrame.CheckedItem.DataValue, (ProductLightColorTypeData)cbLightColor.SelectedItem.DataValue, (bool)rbLB.CheckedItem.DataValue);

                // Starting from -1 lets the check below tell whether any new item matched the
                // remembered channel by name.
                cbChannel.SelectedIndex = -1;
                foreach (ProductSystemChannelLedData systemChannel in systemChannels)
                {
                    ValueListItem item = new ValueListItem(systemChannel, systemChannel.ToString());
                    cbChannel.Items.Add(item);

                    if (selectedChannelData != null && systemChannel.sName == selectedChannelData.sName)
                    {
                        cbChannel.SelectedItem = item;
                    }
                }

                // If the remembered channel is no longer offered, the first channel is taken. With
                // nothing remembered, or nothing offered, no channel is selected.
                if (selectedChannelData != null && cbChannel.SelectedIndex == -1 && cbChannel.Items.Count > 0)
                {
                    cbChannel.SelectedIndex = 0;
                }
            }
            
            // first-level control
            ValidateControlsEnabledState();
        }
	}
}
