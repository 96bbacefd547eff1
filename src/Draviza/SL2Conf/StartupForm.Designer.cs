using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinDock;

namespace Draviza.SL2Conf {
	public class StartupForm : System.Windows.Forms.Form {
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.FlowLayoutPanel fpFowPanel;
		private Infragistics.Win.Misc.UltraButton btCancel;
		private Infragistics.Win.Misc.UltraButton btOK;
		private Infragistics.Win.Misc.UltraGroupBox gbSettings;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cbLanguage;
		private Infragistics.Win.Misc.UltraLabel lbLanguage;
		private Draviza.Translation.LocalizationData Localization;
		private SettingsData Settings = new SettingsData();
		public StartupForm() {
			try {
				Localization = Draviza.Translation.LocalizationData.GetInstance();
				InitializeComponent();
			} catch (Exception oException) { }
		}
		protected override void Dispose( bool bDisposing ) {
			if( bDisposing && components != null ) {
				components.Dispose();
			}
			base.Dispose( bDisposing );
		}

		private void InitializeComponent() {
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StartupForm));
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			this.fpFowPanel = new System.Windows.Forms.FlowLayoutPanel();
			this.btCancel = new Infragistics.Win.Misc.UltraButton();
			this.btOK = new Infragistics.Win.Misc.UltraButton();
			this.gbSettings = new Infragistics.Win.Misc.UltraGroupBox();
			this.cbLanguage = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.lbLanguage = new Infragistics.Win.Misc.UltraLabel();
			this.fpFowPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gbSettings)).BeginInit();
			this.gbSettings.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cbLanguage)).BeginInit();
			this.SuspendLayout();
			// 
			// fpFowPanel
			// 
			this.fpFowPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.fpFowPanel.Controls.Add(this.btCancel);
			this.fpFowPanel.Controls.Add(this.btOK);
			this.fpFowPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.fpFowPanel.Location = new System.Drawing.Point(6, 61);
			this.fpFowPanel.Name = "fpFowPanel";
			this.fpFowPanel.Size = new System.Drawing.Size(420, 26);
			this.fpFowPanel.TabIndex = 5;
			// 
			// btCancel
			// 
			appearance4.BorderColor = System.Drawing.Color.Transparent;
			appearance4.BorderColor2 = System.Drawing.Color.Transparent;
			appearance4.BorderColor3DBase = System.Drawing.Color.Transparent;
			appearance4.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance4.ImageBackground")));
			this.btCancel.Appearance = appearance4;
			this.btCancel.AutoSize = true;
			this.btCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
			this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			appearance5.BorderColor = System.Drawing.Color.Transparent;
			appearance5.BorderColor2 = System.Drawing.Color.Transparent;
			appearance5.BorderColor3DBase = System.Drawing.Color.Transparent;
			appearance5.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance5.ImageBackground")));
			this.btCancel.HotTrackAppearance = appearance5;
			this.btCancel.Location = new System.Drawing.Point(374, 3);
			this.btCancel.Name = "btCancel";
			appearance6.BorderColor = System.Drawing.Color.Transparent;
			appearance6.BorderColor2 = System.Drawing.Color.Transparent;
			appearance6.BorderColor3DBase = System.Drawing.Color.Transparent;
			appearance6.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance6.ImageBackground")));
			this.btCancel.PressedAppearance = appearance6;
			this.btCancel.ShowFocusRect = false;
			this.btCancel.ShowOutline = false;
			this.btCancel.Size = new System.Drawing.Size(43, 18);
			this.btCancel.TabIndex = 1;
			this.btCancel.Text = "Cancel";
			this.btCancel.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.btCancel.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
			// 
			// btOK
			// 
			appearance1.BorderColor = System.Drawing.Color.Transparent;
			appearance1.BorderColor2 = System.Drawing.Color.Transparent;
			appearance1.BorderColor3DBase = System.Drawing.Color.Transparent;
			appearance1.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance1.ImageBackground")));
			this.btOK.Appearance = appearance1;
			this.btOK.AutoSize = true;
			this.btOK.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
			appearance2.BorderColor = System.Drawing.Color.Transparent;
			appearance2.BorderColor2 = System.Drawing.Color.Transparent;
			appearance2.BorderColor3DBase = System.Drawing.Color.Transparent;
			appearance2.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance2.ImageBackground")));
			this.btOK.HotTrackAppearance = appearance2;
			this.btOK.Location = new System.Drawing.Point(343, 3);
			this.btOK.Name = "btOK";
			appearance3.BorderColor = System.Drawing.Color.Transparent;
			appearance3.BorderColor2 = System.Drawing.Color.Transparent;
			appearance3.BorderColor3DBase = System.Drawing.Color.Transparent;
			appearance3.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance3.ImageBackground")));
			this.btOK.PressedAppearance = appearance3;
			this.btOK.ShowFocusRect = false;
			this.btOK.ShowOutline = false;
			this.btOK.Size = new System.Drawing.Size(25, 18);
			this.btOK.TabIndex = 0;
			this.btOK.Text = "OK";
			this.btOK.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.btOK.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.btOK.Click += new System.EventHandler(this.btOK_Click);
			// 
			// gbSettings
			// 
			this.gbSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			appearance7.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance7.BackColor2 = System.Drawing.Color.LightGray;
			appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
			appearance7.BorderColor3DBase = System.Drawing.Color.Transparent;
			this.gbSettings.Appearance = appearance7;
			this.gbSettings.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
			this.gbSettings.Controls.Add(this.cbLanguage);
			this.gbSettings.Controls.Add(this.lbLanguage);
			appearance8.BorderColor3DBase = System.Drawing.Color.Transparent;
			this.gbSettings.HeaderAppearance = appearance8;
			this.gbSettings.Location = new System.Drawing.Point(8, 8);
			this.gbSettings.Name = "gbSettings";
			this.gbSettings.Size = new System.Drawing.Size(415, 48);
			this.gbSettings.TabIndex = 4;
			// 
			// cbLanguage
			// 
			this.cbLanguage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.cbLanguage.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.cbLanguage.Location = new System.Drawing.Point(92, 12);
			this.cbLanguage.Name = "cbLanguage";
			this.cbLanguage.Size = new System.Drawing.Size(315, 21);
			this.cbLanguage.TabIndex = 0;
			this.cbLanguage.ValueChanged += new System.EventHandler(this.cbLanguage_ValueChanged);
			// 
			// lbLanguage
			// 
			appearance9.BackColor = System.Drawing.Color.Transparent;
			appearance9.BackColor2 = System.Drawing.Color.Transparent;
			this.lbLanguage.Appearance = appearance9;
			this.lbLanguage.Location = new System.Drawing.Point(8, 14);
			this.lbLanguage.Name = "lbLanguage";
			this.lbLanguage.Size = new System.Drawing.Size(80, 16);
			this.lbLanguage.TabIndex = 0;
			this.lbLanguage.Text = "Language:";
			this.lbLanguage.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			// 
			// StartupForm
			// 
			this.AcceptButton = this.btOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.LightGray;
			this.CancelButton = this.btCancel;
			this.ClientSize = new System.Drawing.Size(432, 92);
			this.Controls.Add(this.fpFowPanel);
			this.Controls.Add(this.gbSettings);
			this.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "StartupForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Language";
			this.Load += new System.EventHandler(this.StartupForm_Load);
			this.fpFowPanel.ResumeLayout(false);
			this.fpFowPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.gbSettings)).EndInit();
			this.gbSettings.ResumeLayout(false);
			this.gbSettings.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cbLanguage)).EndInit();
			this.ResumeLayout(false);
		}

		private void StartupForm_Load(object sender, System.EventArgs e) {
			try {
				InitControls();
			} catch (Exception oException) { }
		}
		private void Translate() {
			try {
				Draviza.Translation.TranslationData Data = new Draviza.Translation.TranslationData(this.Name);
				this.Text = SL2ConfConst.sApplicationName + " - " + Data.Translate("txtStartupForm", "Language") + " ...";
				lbLanguage.Text = Data.Translate(lbLanguage.Name, "Language:");
				btOK.Text = Data.Translate(btOK.Name, btOK.Text);
				btCancel.Text = Data.Translate(btCancel.Name, btCancel.Text);
			} catch (Exception oException) { }
		}
		private void InitControls() {
			try {
				// load settings
				Settings.LoadXml();
				// language combobox
				Infragistics.Win.ValueListItem oInitItem = null;
				foreach (Draviza.Common.TextManager.CLanguage loItem in Draviza.Translation.LocalizationData.GetInstance().GetAllLanguages()) {
					LanguageData loLanguageData = new LanguageData(loItem.ID,loItem.Name);
					cbLanguage.Items.Add(loLanguageData);
					if (Settings.iLanguageId == loLanguageData.iId) {
						oInitItem = cbLanguage.Items[cbLanguage.Items.Count - 1];
					}
				}
				if (oInitItem != null) {
					cbLanguage.SelectedItem = oInitItem;
				} else {
					cbLanguage.SelectedIndex = 0;    
				}
			} catch (Exception oException) { }
		}
		private void btOK_Click(object sender, System.EventArgs e) {
			try {
				LanguageData loLanguageData = LanguageData.GetLanguageData(cbLanguage.SelectedItem);
				Settings.iLanguageId = loLanguageData.iId;
				Settings.SaveXml();
				this.Close();
			} catch (Exception oException) { }
		}

		private void cbLanguage_ValueChanged(object sender, System.EventArgs e) {
			try {
				LanguageData loLanguageData = LanguageData.GetLanguageData(cbLanguage.SelectedItem);
              		Localization.FireLanguageChangedEvent(loLanguageData.iId);
				Translate();
			} catch (Exception oException) { }
		}
		private void btCancel_Click(object sender, System.EventArgs e) {
			try {
				this.Close();
			} catch (Exception oException) { }
		}
	}
}
