/// ResultsForm
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Draviza.SL2Conf.Product;
using Draviza.Translation;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

namespace Draviza.SL2Conf
{
    /// <summary>
    /// Modal dialog that lets the user pick one wattage when a calculation returns several results.
    /// Before showing it, the caller fills the result lists and the calculation flags. After it
    /// closes, the caller reads iIndex to learn which result was chosen.
    /// </summary>
    public class ResultsForm : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;

        public ResultsForm()
        {
            Localization = LocalizationData.GetInstance();
            InitializeComponent();
        }

        protected override void Dispose(bool bDisposing)
        {
            if (bDisposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(bDisposing);
        }

        private Infragistics.Win.Misc.UltraGroupBox gbSettings;
        private Infragistics.Win.Misc.UltraLabel lbInfo;
        private Infragistics.Win.Misc.UltraGroupBox gbLine;
        private Infragistics.Win.Misc.UltraLabel lbWattage;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbWattage;
        private System.Windows.Forms.FlowLayoutPanel fpFlowPanel;
        private Infragistics.Win.Misc.UltraButton btCancel;
        private Infragistics.Win.Misc.UltraButton btOK;
        private System.Windows.Forms.FlowLayoutPanel fpWattage;
        /// <summary>
        /// Translate reads these flags to choose the wattage label text. Only a case where exactly
        /// one flag is true changes the label. If both or neither are set, the designer's
        /// "Wattage:" stays.
        /// </summary>
        public bool bResultsFromCornerLuminaireCalculation = false;
        public bool bResultsFromSystemLuminaireCalculation = false;
        private LocalizationData Localization;

        /// <summary>
        /// Each inner list is one candidate result. InitControls takes its wattage from the first
        /// channel of that list.
        /// </summary>
        public List<List<ProductSystemChannelT16Data>> arMultipleResultProductSystemChannels;
        public List<Calculation.CalculatedCornerLuminaireData> arMultipleCalculatedCornerLuminaires;

        /// <summary>
        /// Set to -1 on Cancel, and left at -1 if OK is pressed with no items. Otherwise it is the
        /// position of the chosen entry in the list that supplied it.
        /// </summary>
        public int iIndex = -1;

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ResultsForm));
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            this.fpFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.btCancel = new Infragistics.Win.Misc.UltraButton();
            this.btOK = new Infragistics.Win.Misc.UltraButton();
            this.gbSettings = new Infragistics.Win.Misc.UltraGroupBox();
            this.fpWattage = new System.Windows.Forms.FlowLayoutPanel();
            this.cbWattage = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lbInfo = new Infragistics.Win.Misc.UltraLabel();
            this.gbLine = new Infragistics.Win.Misc.UltraGroupBox();
            this.lbWattage = new Infragistics.Win.Misc.UltraLabel();
            this.fpFlowPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbSettings)).BeginInit();
            this.gbSettings.SuspendLayout();
            this.fpWattage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbWattage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbLine)).BeginInit();
            this.SuspendLayout();
            // 
            // fpFlowPanel
            // 
            this.fpFlowPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.fpFlowPanel.Controls.Add(this.btCancel);
            this.fpFlowPanel.Controls.Add(this.btOK);
            this.fpFlowPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.fpFlowPanel.Location = new System.Drawing.Point(4, 146);
            this.fpFlowPanel.Name = "fpFlowPanel";
            this.fpFlowPanel.Size = new System.Drawing.Size(340, 26);
            this.fpFlowPanel.TabIndex = 4;
            // 
            // btCancel
            // 
            appearance4.BorderColor = System.Drawing.Color.Transparent;
            appearance4.BorderColor2 = System.Drawing.Color.Transparent;
            appearance4.BorderColor3DBase = System.Drawing.Color.Transparent;
            appearance4.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance4.ImageBackground")));
            this.btCancel.Appearance = appearance4;
            this.btCancel.AutoSize = true;
            this.btCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            appearance5.BorderColor = System.Drawing.Color.Transparent;
            appearance5.BorderColor2 = System.Drawing.Color.Transparent;
            appearance5.BorderColor3DBase = System.Drawing.Color.Transparent;
            appearance5.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance5.ImageBackground")));
            this.btCancel.HotTrackAppearance = appearance5;
            this.btCancel.Location = new System.Drawing.Point(294, 3);
            this.btCancel.Name = "btCancel";
            appearance6.BorderColor = System.Drawing.Color.Transparent;
            appearance6.BorderColor2 = System.Drawing.Color.Transparent;
            appearance6.BorderColor3DBase = System.Drawing.Color.Transparent;
            appearance6.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance6.ImageBackground")));
            this.btCancel.PressedAppearance = appearance6;
            this.btCancel.ShowFocusRect = false;
            this.btCancel.ShowOutline = false;
            this.btCancel.Size = new System.Drawing.Size(43, 18);
            this.btCancel.TabIndex = 2;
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
            this.btOK.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.btOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            appearance2.BorderColor = System.Drawing.Color.Transparent;
            appearance2.BorderColor2 = System.Drawing.Color.Transparent;
            appearance2.BorderColor3DBase = System.Drawing.Color.Transparent;
            appearance2.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance2.ImageBackground")));
            this.btOK.HotTrackAppearance = appearance2;
            this.btOK.Location = new System.Drawing.Point(263, 3);
            this.btOK.Name = "btOK";
            appearance3.BorderColor = System.Drawing.Color.Transparent;
            appearance3.BorderColor2 = System.Drawing.Color.Transparent;
            appearance3.BorderColor3DBase = System.Drawing.Color.Transparent;
            appearance3.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance3.ImageBackground")));
            this.btOK.PressedAppearance = appearance3;
            this.btOK.ShowFocusRect = false;
            this.btOK.ShowOutline = false;
            this.btOK.Size = new System.Drawing.Size(25, 18);
            this.btOK.TabIndex = 1;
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
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalUp;
            appearance7.BorderColor3DBase = System.Drawing.Color.Transparent;
            this.gbSettings.Appearance = appearance7;
            this.gbSettings.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedCustomFillVertical;
            this.gbSettings.Controls.Add(this.fpWattage);
            this.gbSettings.Controls.Add(this.lbInfo);
            this.gbSettings.Controls.Add(this.gbLine);
            appearance8.BorderColor3DBase = System.Drawing.Color.Transparent;
            this.gbSettings.HeaderAppearance = appearance8;
            this.gbSettings.Location = new System.Drawing.Point(8, 8);
            this.gbSettings.Name = "gbSettings";
            this.gbSettings.Size = new System.Drawing.Size(336, 128);
            this.gbSettings.TabIndex = 5;
            // 
            // fpWattage
            // 
            this.fpWattage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.fpWattage.BackColor = System.Drawing.Color.Transparent;
            this.fpWattage.Controls.Add(this.lbWattage);
            this.fpWattage.Controls.Add(this.cbWattage);
            this.fpWattage.Location = new System.Drawing.Point(4, 92);
            this.fpWattage.Name = "fpWattage";
            this.fpWattage.Size = new System.Drawing.Size(329, 27);
            this.fpWattage.TabIndex = 4;
            // 
            // cbWattage
            // 
            this.cbWattage.AutoSize = false;
            this.cbWattage.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbWattage.Location = new System.Drawing.Point(59, 3);
            this.cbWattage.Name = "cbWattage";
            this.cbWattage.Size = new System.Drawing.Size(73, 21);
            this.cbWattage.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
            this.cbWattage.TabIndex = 0;
            // 
            // lbInfo
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.BackColor2 = System.Drawing.Color.Transparent;
            this.lbInfo.Appearance = appearance9;
            this.lbInfo.Location = new System.Drawing.Point(8, 8);
            this.lbInfo.Name = "lbInfo";
            this.lbInfo.Size = new System.Drawing.Size(320, 68);
            this.lbInfo.TabIndex = 3;
            this.lbInfo.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // gbLine
            // 
            this.gbLine.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            appearance10.BackColor = System.Drawing.Color.Transparent;
            appearance10.BackColor2 = System.Drawing.Color.Transparent;
            this.gbLine.Appearance = appearance10;
            this.gbLine.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            appearance11.BorderColor2 = System.Drawing.Color.Silver;
            this.gbLine.ContentAreaAppearance = appearance11;
            this.gbLine.Location = new System.Drawing.Point(8, 84);
            this.gbLine.Name = "gbLine";
            this.gbLine.Size = new System.Drawing.Size(320, 2);
            this.gbLine.TabIndex = 2;
            // 
            // lbWattage
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            appearance12.BackColor2 = System.Drawing.Color.Transparent;
            this.lbWattage.Appearance = appearance12;
            this.lbWattage.AutoSize = true;
            this.lbWattage.Location = new System.Drawing.Point(3, 6);
            this.lbWattage.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.lbWattage.Name = "lbWattage";
            this.lbWattage.Size = new System.Drawing.Size(50, 14);
            this.lbWattage.TabIndex = 0;
            this.lbWattage.Text = "Wattage:";
            this.lbWattage.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ResultsForm
            // 
            this.AcceptButton = this.btOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightGray;
            this.CancelButton = this.btCancel;
            this.ClientSize = new System.Drawing.Size(350, 176);
            this.Controls.Add(this.gbSettings);
            this.Controls.Add(this.fpFlowPanel);
            this.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ResultsForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Results ...";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.ResultsForm_Load);
            this.fpFlowPanel.ResumeLayout(false);
            this.fpFlowPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbSettings)).EndInit();
            this.gbSettings.ResumeLayout(false);
            this.fpWattage.ResumeLayout(false);
            this.fpWattage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbWattage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbLine)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Load runs Translate before InitControls. Both read the public fields, so the caller must
        /// set those fields before the form is shown.
        /// </summary>
        private void ResultsForm_Load(object sender, System.EventArgs e)
        {
            try
            {
                Translate();
                InitControls();
            }
            catch (Exception)
            {
            }
        }

        private void Translate()
        {
            try
            {
                TranslationData TranslationData = new TranslationData(this.Name);

                // These English defaults are passed to TranslationData.Translate together with
                // their keys.
                string txtInfo1 = "has found multiple results with identical length but different wattage matching your input parameters.";
                string txtInfo2 = "Please choose the wattage to fill in the channels now.";

                txtInfo1 = TranslationData.Translate("txtInfo1", txtInfo1);
                txtInfo2 = TranslationData.Translate("txtInfo2", txtInfo2);

                // The app name, the first sentence, a blank line and the instruction form the info
                // label text.
                lbInfo.Text = SL2ConfConst.sApplicationName + " " + txtInfo1 + "\n\n" + txtInfo2;

                this.Text = SL2ConfConst.sApplicationName + " - " + TranslationData.Translate("txtResultsForm", "Results") + " ...";

                // For example, with only the corner flag true, the second branch runs and the
                // label uses the "txtResultFromCornerLuminaire" key.
                if (bResultsFromSystemLuminaireCalculation && !bResultsFromCornerLuminaireCalculation)
                {
                    lbWattage.Text = TranslationData.Translate("txtResultFromSystemLuminaire", "Wattage:");
                }

                if (!bResultsFromSystemLuminaireCalculation && bResultsFromCornerLuminaireCalculation)
                {
                    lbWattage.Text = TranslationData.Translate("txtResultFromCornerLuminaire", "Corner Luminaire Wattage:");
                }

                btOK.Text = TranslationData.Translate(btOK.Name, btOK.Text);
                btCancel.Text = TranslationData.Translate(btCancel.Name, btCancel.Text);
            }
            catch (Exception)
            {
            }
        }
        
        private void InitControls()
        {
            try
            {
                int iWattage;
                ValueListItem valueListItem;

                // Both lists are read in turn. Each list tags its entries with indexes into that
                // same list, not into a combined one.
                if (arMultipleResultProductSystemChannels != null)
                {
                    foreach (List<ProductSystemChannelT16Data> ProductSystemChannels in arMultipleResultProductSystemChannels)
                    {
                        // Empty results add no entry, so their indexes never appear as tags.
                        if (ProductSystemChannels.Count > 0)
                        {
                            iWattage = ProductSystemChannels[0].iWattage;
                            valueListItem = new ValueListItem(iWattage, iWattage.ToString() + " W");
                            // The combo sorts entries by wattage, so display order can differ from
                            // list order. The Tag keeps the source position. For example, the
                            // third list gets Tag 2 even if its 35 W entry is shown first.
                            valueListItem.Tag = arMultipleResultProductSystemChannels.IndexOf(ProductSystemChannels);
                            cbWattage.Items.Add(valueListItem);
                        }
                    }
                }

                if (arMultipleCalculatedCornerLuminaires != null)
                {
                    foreach (Draviza.SL2Conf.Calculation.CalculatedCornerLuminaireData CalculatedCornerLuminaire in arMultipleCalculatedCornerLuminaires)
                    {
                        // If ProductCornerChannel is not the T16 type, the cast yields null, and
                        // the outer catch ends the loop early.
                        iWattage = (CalculatedCornerLuminaire.ProductCornerChannel as ProductCornerChannelT16Data).iWattage;
                        valueListItem = new ValueListItem(iWattage, iWattage.ToString() + " W");
                        valueListItem.Tag = arMultipleCalculatedCornerLuminaires.IndexOf(CalculatedCornerLuminaire);
                        cbWattage.Items.Add(valueListItem);
                    }
                }

                if (cbWattage.Items.Count > 0)
                {
                    // The first entry after sorting is preselected, so pressing OK right away
                    // returns a valid index.
                    cbWattage.SelectedIndex = 0;
                }
            }
            catch (Exception)
            {
            }
        }

        private void btOK_Click(object sender, System.EventArgs e)
        {
            try
            {
                // With no entries, OK closes the dialog as Cancel and leaves iIndex unchanged.
                if (cbWattage.Items.Count > 0)
                {
                    // The Tag is unboxed as the int stored by InitControls.
                    this.iIndex = cbWattage.SelectedItem != null ? (int)cbWattage.SelectedItem.Tag : -1;
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
                else
                {
                    this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                }

                this.Close();
            }
            catch (Exception)
            {
            }
        }

        private void btCancel_Click(object sender, System.EventArgs e)
        {
            try
            {
                // iIndex is reset so the caller cannot act on an earlier choice after a cancel.
                this.iIndex = -1;
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                this.Close();
            }
            catch (Exception)
            {
            }
        }
    }
}
