/*
 * Shows a small settings dialog for the interface language and the editor's name, phone, fax and
 * email. The constructor fetches the localization singleton and builds the controls. The Load
 * event then translates the captions and fills the editors from a SettingsData loaded from XML. OK
 * copies the control values into a new SettingsData, saves it and closes. Cancel only closes.
 * Errors are caught and ignored everywhere except in OK, which shows them in a message box and
 * keeps the form open.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Design;
using System.Windows.Forms;

using Draviza.Translation;


namespace Draviza.SL2Conf
{
    public class SettingsForm : System.Windows.Forms.Form
    {

        private LocalizationData Localization;
        private System.ComponentModel.IContainer components;

        private Infragistics.Win.Misc.UltraGroupBox gbSettings;
        private Infragistics.Win.Misc.UltraButton btOK;
        private Infragistics.Win.Misc.UltraButton btCancel;
        private FlowLayoutPanel fpFowPanel;
        private Infragistics.Win.Misc.UltraLabel lbLanguage;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbLanguage;
        private Infragistics.Win.Misc.UltraGroupBox gbLine;
        private Infragistics.Win.Misc.UltraLabel lbFax;
        private Infragistics.Win.Misc.UltraLabel lbPhone;
        private Infragistics.Win.Misc.UltraLabel lbEditor;
        private Infragistics.Win.Misc.UltraLabel lbEmail;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbEmail;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbFax;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbPhone;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbEditor;
        
        #region Constructor/Destructor
        public SettingsForm()
        {
            try
            {
                // Required for Windows Form Designer support
                Localization = LocalizationData.GetInstance();
                // Builds every control and wires the Load and Click handlers, so nothing else on
                // the form runs without this call.
                InitializeComponent();
            }
            catch (System.Exception ex)
            {
            }
        }
        #endregion

        #region EventHandlers
        private void SettingsForm_Load(object sender, System.EventArgs e)
        {
            try
            {
                // Translate runs first and changes only captions; InitControls then fills the
                // editor values and the language list.
                Translate();
                InitControls();
            }
            catch (System.Exception ex)
            {
            }
        }

        private void Translate()
        {
            try
            {
                object ctr = null;
                // The form's Name, set to "SettingsForm" in InitializeComponent, selects the
                // translation group for every key below.
                TranslationData Translation = new TranslationData(this.Name);
                this.Text = SL2ConfConst.sApplicationName + " - " + Translation.Translate("txtSettingsForm", "Settings") + " ...";
                // Only direct children of gbSettings are scanned. Labels match the casts; text
                // editors, the combo and gbLine match none, so their text is left alone.
                foreach (Control oCtr in gbSettings.Controls)
                {
                    ctr = null;
                    if (ctr == null)
                        ctr = oCtr as Infragistics.Win.Misc.UltraLabel;
                    if (ctr == null)
                        ctr = oCtr as Infragistics.Win.Misc.UltraButton;
                    if (ctr == null)
                        ctr = oCtr as Infragistics.Win.UltraWinEditors.UltraCheckEditor;

                    if (ctr != null)
                        oCtr.Text = Translation.Translate(oCtr.Name, oCtr.Text);
                }
                // The buttons live in fpFowPanel, not gbSettings, so the loop above never reaches
                // them and they are translated here.
                btOK.Text = Translation.Translate(btOK.Name, btOK.Text);
                btCancel.Text = Translation.Translate(btCancel.Name, btCancel.Text);
            }
            catch (System.Exception ex)
            {
            }
        }

        private void InitControls()
        {
            try
            {
                SettingsData oSettings = new SettingsData();
                oSettings.LoadXml();

                tbEditor.Text = oSettings.sEditorName;
                tbPhone.Text = oSettings.sEditorPhone;
                tbFax.Text = oSettings.sEditorFax;
                tbEmail.Text = oSettings.sEditorEmail;

                LanguageData item;
                Infragistics.Win.ValueListItem oLanguageListItem = null;
                // Each language is wrapped in a LanguageData and added to the combo. The item
                // whose id equals the stored iLanguageId is remembered for selection.
                foreach (Draviza.Common.TextManager.CLanguage oLang in Draviza.Translation.LocalizationData.GetInstance().GetAllLanguages())
                {
                    item = new LanguageData(oLang.ID, oLang.Name);
                    cbLanguage.Items.Add(item);
                    if (oSettings.iLanguageId == item.iId)
                        oLanguageListItem = cbLanguage.Items[cbLanguage.Items.Count - 1];
                }
                // If no language matched the stored id, the first entry is selected instead.
                if (oLanguageListItem != null)
                    cbLanguage.SelectedItem = oLanguageListItem;
                else
                    cbLanguage.SelectedIndex = 0;

            }
            catch (System.Exception ex)
            {
            }
        }

        #endregion

        #region Button,CheckBox,... events

        /// <summary>
        /// btOK is the form's AcceptButton, so pressing Enter also runs this handler.
        /// </summary>
        private void btOK_Click(object sender, System.EventArgs e)
        {
            try
            {
                LanguageData oLanguage = LanguageData.GetLanguageData(cbLanguage.SelectedItem);

                // A fresh SettingsData is filled only from the controls, not loaded from the
                // stored XML first.
                SettingsData oSettings = new SettingsData();
                oSettings.iLanguageId = oLanguage.iId;


                oSettings.sEditorName = tbEditor.Text;
                oSettings.sEditorPhone = tbPhone.Text;
                oSettings.sEditorFax = tbFax.Text;
                oSettings.sEditorEmail = tbEmail.Text;

                oSettings.SaveXml();


                // This line is reached only if SaveXml did not throw; otherwise the catch shows
                // the error and the dialog stays open.
                this.Close();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(this, ex.Message, SL2ConfConst.sApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// btCancel is the CancelButton and has DialogResult Cancel, so Esc closes the form the
        /// same way without saving anything.
        /// </summary>
        private void btCancel_Click(object sender, System.EventArgs e)
        {
            try
            {

                this.Close();
            }
            catch (System.Exception ex)
            {
            }
        }


        #endregion

        protected override void Dispose( bool disposing )
        {
            // Disposes the designer's components container only on explicit disposal, then lets
            // the base Form release its controls.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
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
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingsForm));
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            this.gbSettings = new Infragistics.Win.Misc.UltraGroupBox();
            this.tbEmail = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tbFax = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tbPhone = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tbEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lbEmail = new Infragistics.Win.Misc.UltraLabel();
            this.lbFax = new Infragistics.Win.Misc.UltraLabel();
            this.lbPhone = new Infragistics.Win.Misc.UltraLabel();
            this.lbEditor = new Infragistics.Win.Misc.UltraLabel();
            this.gbLine = new Infragistics.Win.Misc.UltraGroupBox();
            this.cbLanguage = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lbLanguage = new Infragistics.Win.Misc.UltraLabel();
            this.btOK = new Infragistics.Win.Misc.UltraButton();
            this.btCancel = new Infragistics.Win.Misc.UltraButton();
            this.fpFowPanel = new System.Windows.Forms.FlowLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.gbSettings)).BeginInit();
            this.gbSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbLanguage)).BeginInit();
            this.fpFowPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbSettings
            // 
            this.gbSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance1.BackColor2 = System.Drawing.Color.LightGray;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor3DBase = System.Drawing.Color.Transparent;
            this.gbSettings.Appearance = appearance1;
            this.gbSettings.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded4;
            this.gbSettings.Controls.Add(this.tbEmail);
            this.gbSettings.Controls.Add(this.tbFax);
            this.gbSettings.Controls.Add(this.tbPhone);
            this.gbSettings.Controls.Add(this.tbEditor);
            this.gbSettings.Controls.Add(this.lbEmail);
            this.gbSettings.Controls.Add(this.lbFax);
            this.gbSettings.Controls.Add(this.lbPhone);
            this.gbSettings.Controls.Add(this.lbEditor);
            this.gbSettings.Controls.Add(this.gbLine);
            this.gbSettings.Controls.Add(this.cbLanguage);
            this.gbSettings.Controls.Add(this.lbLanguage);
            appearance2.BorderColor3DBase = System.Drawing.Color.Transparent;
            this.gbSettings.HeaderAppearance = appearance2;
            this.gbSettings.Location = new System.Drawing.Point(8, 8);
            this.gbSettings.Name = "gbSettings";
            this.gbSettings.Size = new System.Drawing.Size(356, 164);
            this.gbSettings.TabIndex = 0;
            // 
            // tbEmail
            // 
            this.tbEmail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbEmail.Location = new System.Drawing.Point(92, 132);
            this.tbEmail.Name = "tbEmail";
            this.tbEmail.Size = new System.Drawing.Size(256, 21);
            this.tbEmail.TabIndex = 4;
            // 
            // tbFax
            // 
            this.tbFax.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbFax.Location = new System.Drawing.Point(92, 104);
            this.tbFax.Name = "tbFax";
            this.tbFax.Size = new System.Drawing.Size(256, 21);
            this.tbFax.TabIndex = 3;
            // 
            // tbPhone
            // 
            this.tbPhone.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbPhone.Location = new System.Drawing.Point(92, 76);
            this.tbPhone.Name = "tbPhone";
            this.tbPhone.Size = new System.Drawing.Size(256, 21);
            this.tbPhone.TabIndex = 2;
            // 
            // tbEditor
            // 
            this.tbEditor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbEditor.Location = new System.Drawing.Point(92, 48);
            this.tbEditor.Name = "tbEditor";
            this.tbEditor.Size = new System.Drawing.Size(256, 21);
            this.tbEditor.TabIndex = 1;
            // 
            // lbEmail
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.BackColor2 = System.Drawing.Color.Transparent;
            this.lbEmail.Appearance = appearance3;
            this.lbEmail.Location = new System.Drawing.Point(8, 134);
            this.lbEmail.Name = "lbEmail";
            this.lbEmail.Size = new System.Drawing.Size(80, 16);
            this.lbEmail.TabIndex = 6;
            this.lbEmail.Text = "Email:";
            this.lbEmail.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lbFax
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.BackColor2 = System.Drawing.Color.Transparent;
            this.lbFax.Appearance = appearance4;
            this.lbFax.Location = new System.Drawing.Point(8, 106);
            this.lbFax.Name = "lbFax";
            this.lbFax.Size = new System.Drawing.Size(80, 16);
            this.lbFax.TabIndex = 5;
            this.lbFax.Text = "Fax:";
            this.lbFax.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lbPhone
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.BackColor2 = System.Drawing.Color.Transparent;
            this.lbPhone.Appearance = appearance5;
            this.lbPhone.Location = new System.Drawing.Point(8, 78);
            this.lbPhone.Name = "lbPhone";
            this.lbPhone.Size = new System.Drawing.Size(80, 16);
            this.lbPhone.TabIndex = 4;
            this.lbPhone.Text = "Phone:";
            this.lbPhone.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lbEditor
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.BackColor2 = System.Drawing.Color.Transparent;
            this.lbEditor.Appearance = appearance6;
            this.lbEditor.Location = new System.Drawing.Point(8, 52);
            this.lbEditor.Name = "lbEditor";
            this.lbEditor.Size = new System.Drawing.Size(80, 16);
            this.lbEditor.TabIndex = 3;
            this.lbEditor.Text = "Editor:";
            this.lbEditor.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // gbLine
            // 
            this.gbLine.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.BackColor2 = System.Drawing.Color.Transparent;
            this.gbLine.Appearance = appearance7;
            this.gbLine.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Flat;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.BorderColor2 = System.Drawing.Color.Silver;
            this.gbLine.ContentAreaAppearance = appearance8;
            this.gbLine.Location = new System.Drawing.Point(8, 40);
            this.gbLine.Name = "gbLine";
            this.gbLine.Size = new System.Drawing.Size(340, 2);
            this.gbLine.TabIndex = 2;
            // 
            // cbLanguage
            // 
            this.cbLanguage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbLanguage.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbLanguage.Location = new System.Drawing.Point(92, 12);
            this.cbLanguage.Name = "cbLanguage";
            this.cbLanguage.Size = new System.Drawing.Size(256, 21);
            this.cbLanguage.TabIndex = 0;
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
            // btOK
            // 
            appearance10.BorderColor = System.Drawing.Color.Transparent;
            appearance10.BorderColor2 = System.Drawing.Color.Transparent;
            appearance10.BorderColor3DBase = System.Drawing.Color.Transparent;
            appearance10.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance1.ImageBackground")));
            this.btOK.Appearance = appearance10;
            this.btOK.AutoSize = true;
            this.btOK.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            appearance11.BorderColor = System.Drawing.Color.Transparent;
            appearance11.BorderColor2 = System.Drawing.Color.Transparent;
            appearance11.BorderColor3DBase = System.Drawing.Color.Transparent;
            appearance11.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance2.ImageBackground")));
            this.btOK.HotTrackAppearance = appearance11;
            this.btOK.Location = new System.Drawing.Point(283, 3);
            this.btOK.Name = "btOK";
            appearance12.BorderColor = System.Drawing.Color.Transparent;
            appearance12.BorderColor2 = System.Drawing.Color.Transparent;
            appearance12.BorderColor3DBase = System.Drawing.Color.Transparent;
            appearance12.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance3.ImageBackground")));
            this.btOK.PressedAppearance = appearance12;
            this.btOK.ShowFocusRect = false;
            this.btOK.ShowOutline = false;
            this.btOK.Size = new System.Drawing.Size(25, 18);
            this.btOK.TabIndex = 1;
            this.btOK.Text = "OK";
            this.btOK.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btOK.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // btCancel
            // 
            appearance13.BorderColor = System.Drawing.Color.Transparent;
            appearance13.BorderColor2 = System.Drawing.Color.Transparent;
            appearance13.BorderColor3DBase = System.Drawing.Color.Transparent;
            appearance13.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance4.ImageBackground")));
            this.btCancel.Appearance = appearance13;
            this.btCancel.AutoSize = true;
            this.btCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            appearance14.BorderColor = System.Drawing.Color.Transparent;
            appearance14.BorderColor2 = System.Drawing.Color.Transparent;
            appearance14.BorderColor3DBase = System.Drawing.Color.Transparent;
            appearance14.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance5.ImageBackground")));
            this.btCancel.HotTrackAppearance = appearance14;
            this.btCancel.Location = new System.Drawing.Point(314, 3);
            this.btCancel.Name = "btCancel";
            appearance15.BorderColor = System.Drawing.Color.Transparent;
            appearance15.BorderColor2 = System.Drawing.Color.Transparent;
            appearance15.BorderColor3DBase = System.Drawing.Color.Transparent;
            appearance15.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance6.ImageBackground")));
            this.btCancel.PressedAppearance = appearance15;
            this.btCancel.ShowFocusRect = false;
            this.btCancel.ShowOutline = false;
            this.btCancel.Size = new System.Drawing.Size(43, 18);
            this.btCancel.TabIndex = 2;
            this.btCancel.Text = "Cancel";
            this.btCancel.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btCancel.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // fpFowPanel
            // 
            this.fpFowPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fpFowPanel.Controls.Add(this.btCancel);
            this.fpFowPanel.Controls.Add(this.btOK);
            this.fpFowPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.fpFowPanel.Location = new System.Drawing.Point(6, 178);
            this.fpFowPanel.Name = "fpFowPanel";
            this.fpFowPanel.Size = new System.Drawing.Size(360, 26);
            this.fpFowPanel.TabIndex = 3;
            // 
            // SettingsForm
            // 
            this.AcceptButton = this.btOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightGray;
            this.CancelButton = this.btCancel;
            this.ClientSize = new System.Drawing.Size(372, 207);
            this.Controls.Add(this.fpFowPanel);
            this.Controls.Add(this.gbSettings);
            this.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingsForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Settings ...";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.SettingsForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gbSettings)).EndInit();
            this.gbSettings.ResumeLayout(false);
            this.gbSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbLanguage)).EndInit();
            this.fpFowPanel.ResumeLayout(false);
            this.fpFowPanel.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
