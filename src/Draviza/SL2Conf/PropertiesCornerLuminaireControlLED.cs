namespace Draviza.SL2Conf
{
    using System;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Drawing;
    using Draviza.SL2Conf.Calculation;
    using Draviza.SL2Conf.Data;
    using Draviza.SL2Conf.Product;
    using Draviza.SL2Conf.Result;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using global::SL2Conf.Product;
    using global::SL2Conf.Data;
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinListView;
    using Draviza.Translation;

    /// <summary>
    /// Summary description for PropertiesCornerLuminaireControl.
    /// </summary>
    public partial class PropertiesCornerLuminaireControlLED : UserControl
    {
        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public PropertiesCornerLuminaireControlLED()
        {
            // The language handler is registered before the controls exist; Translate handles the
            // language switch itself.
            try
            {
                // get an instance of the localization control
                this.Localization = LocalizationData.GetInstance();
                // register to get information, if language has changed
                this.Localization.LanguageChanged += new LanguageChangedEventHandler(this.LanguageChanged);
                // init the controls
                InitializeComponent();
            }

            catch (Exception)
            {
            }
        }

        #endregion Constructor

        #region Events

        /// <summary>
        /// DataChanged
        /// </summary>
        public static event CornerLuminaireDataChangedHandler CornerLuminaireDataChanged;

        #endregion Events

        #region Form Handling

        /// <summary>
        /// Event that is being raised when the form is being loaded.
        /// </summary>
        /// <param name="sender">EventSource.</param>
        /// <param name="e">EventArgs.</param>
        private void PropertiesCornerLuminaireControl_Load(object sender, EventArgs e)
        {
            try
            {
                // The handler is attached to a static event when the control loads.
                ProjectControl.TreeNodeNameChanged += new TreeNodeNameChangedHandler(UpdateCornerLuminaireName);
            }

            catch (Exception)
            {
            }
        }

        /// <summary>
        /// This method is called to enable/disable the controls on the form.
        /// </summary>
        private void EnableControls()
        {
            try
            {
                // is a form chosen
                if (this.cbFormType.Items.Count > 0)
                {
                    // The demand backgrounds are reset to white on every pass. Red is then applied
                    // only to values the chosen form rejects.
                    this.tbLengthDemandA.Appearance.BackColor = Color.White;
                    this.tbLengthDemandB.Appearance.BackColor = Color.White;
                    this.tbLengthDemandC.Appearance.BackColor = Color.White;

                    eProductCornerFormType eFormType = (eProductCornerFormType)this.cbFormType.SelectedItem.DataValue;

                    switch (eFormType)
                    {
                        case eProductCornerFormType.FormTypeL:
                            this.tbLengthDemandA.Enabled = true;
                            this.tbLengthDemandB.Enabled = true;
                            this.tbLengthDemandC.Enabled = false;
                            if (Convert.ToDouble(tbLengthDemandA.Value) <= 0)
                                this.tbLengthDemandA.Appearance.BackColor = Color.Red;
                            if (Convert.ToDouble(tbLengthDemandB.Value) <= 0)
                                this.tbLengthDemandB.Appearance.BackColor = Color.Red;
                            // Form L needs legs A and B of at least 1.126 m to enable Calculate.
                            // Red only marks values at or below zero, so a 0.5 m leg stays white
                            // while Calculate remains disabled.
                            if (Convert.ToDouble(tbLengthDemandA.Value) >= SL2ConfConst.LedMinLengthFormALegA && Convert.ToDouble(tbLengthDemandB.Value) >= SL2ConfConst.LedMinLengthFormALegB)
                                this.btCalculate.Enabled = true;
                            else
                                this.btCalculate.Enabled = false;
                            break;
                        case eProductCornerFormType.FormTypeU:
                            this.tbLengthDemandA.Enabled = true;
                            this.tbLengthDemandB.Enabled = true;
                            this.tbLengthDemandC.Enabled = true;
                            if (Convert.ToDouble(tbLengthDemandA.Value) <= 0)
                                this.tbLengthDemandA.Appearance.BackColor = Color.Red;
                            // For form U, the red mark on leg B uses
                            // SL2ConfConst.nMinLengthFormBLegB, while the enable check below uses
                            // SL2ConfConst.LedMinLengthFormBLegB.
                            if (Convert.ToDouble(tbLengthDemandB.Value) < SL2ConfConst.nMinLengthFormBLegB)
                                this.tbLengthDemandB.Appearance.BackColor = Color.Red;
                            if (Convert.ToDouble(tbLengthDemandC.Value) <= 0)
                                this.tbLengthDemandC.Appearance.BackColor = Color.Red;
                            // Form U needs A and C of at least 1.126 m and B of at least 1.646 m.
                            // cbFormType_ValueChanged raises B to 1.646 when the form switches to
                            // U.
                            if (Convert.ToDouble(tbLengthDemandA.Value) >= SL2ConfConst.LedMinLengthFormBLegA && Convert.ToDouble(tbLengthDemandB.Value) >= SL2ConfConst.LedMinLengthFormBLegB && Convert.ToDouble(tbLengthDemandC.Value) >= SL2ConfConst.LedMinLengthFormBLegC)
                                this.btCalculate.Enabled = true;
                            else
                                this.btCalculate.Enabled = false;
                            break;
                        case eProductCornerFormType.FormTypeR:
                            this.tbLengthDemandA.Enabled = true;
                            this.tbLengthDemandB.Enabled = true;
                            this.tbLengthDemandC.Enabled = false;
                            // Form R uses the same 1.646 m minimum for both the red mark and the
                            // enable check on legs A and B. Leg C is not used.
                            if (Convert.ToDouble(tbLengthDemandA.Value) < SL2ConfConst.LedMinLengthFormCLegA)
                                this.tbLengthDemandA.Appearance.BackColor = Color.Red;
                            if (Convert.ToDouble(tbLengthDemandB.Value) < SL2ConfConst.LedMinLengthFormCLegB)
                                this.tbLengthDemandB.Appearance.BackColor = Color.Red;
                            if (Convert.ToDouble(tbLengthDemandA.Value) >= SL2ConfConst.LedMinLengthFormCLegA && Convert.ToDouble(tbLengthDemandB.Value) >= SL2ConfConst.LedMinLengthFormCLegB)
                                this.btCalculate.Enabled = true;
                            else
                                this.btCalculate.Enabled = false;
                            break;
                    }

                    if (eFormType == eProductCornerFormType.FormTypeU)
                    {
                        // For form U, image 1 is shown when A and C differ and image 2 when they
                        // are equal. The comparison is exact on doubles, so 1.2 against 1.2001
                        // shows image 1.
                        if (Convert.ToDouble(tbLengthDemandA.Value) != Convert.ToDouble(tbLengthDemandC.Value))
                            this.pbFormType.Image = ilFormType.Images[1];
                        else
                            this.pbFormType.Image = ilFormType.Images[2];
                    }
                }

                // check if count has been set in a valid manner
                if (this.btCalculate.Enabled && Convert.ToInt32(this.tbCount.Value) == 0)
                    this.btCalculate.Enabled = false;

                // check if count has been set in a valid manner
                if (Convert.ToInt32(this.tbCount.Value) > 0)
                    this.btApply.Enabled = true;
                else
                    this.btApply.Enabled = false;

                // are there calculated values - otherwise clear listview
                if (!this.bCalculated)
                    this.lvChannel.Items.Clear();

                // are there calculated values - otherwise clear dimming combobox
                if (this.lvChannel.Items.Count > 0 && Convert.ToInt32(this.tbCount.Value) > 0)
                {
                    // The channel group and Apply Calculation need both result rows and a count
                    // above zero.
                    this.gbChannel.Enabled = true;
                    this.btApplyCalculation.Enabled = true;
                }
                else
                {
                    this.gbChannel.Enabled = false;
                    this.btApplyCalculation.Enabled = false;
                }

                // The detail combos are emptied whenever the list has no rows. Only
                // UpdateChannelDetails refills them, after the next successful calculation.
                if (this.lvChannel.Items.Count == 0)
                {
                    this.cbDimming.Items.Clear();
                    this.cbEndSetType.Items.Clear();
                    this.cbMontage.Items.Clear();
                    this.cbMontageEx.Items.Clear();
                }

                // When no frame channel exists for the chosen colour and optic, the frame is
                // forced to NO (index 1) and locked. If that changes the value,
                // rbFrame_ValueChanged runs, reloads the optics and re-enters EnableControls.
                if (this.rbOptik.CheckedItem != null && ProductRoot.IsFrameChannelAvailable(this.cbLightColor.SelectedItem.DataValue as ProductLightColorTypeData, this.rbOptik.CheckedItem.DataValue as ProductSystemOptikData) == false)
                {
                    this.rbFrame.CheckedIndex = 1;
                    this.rbFrame.Enabled = false;
                }
                else if (this.rbFrame.Enabled == false)
                {
                    this.rbFrame.Enabled = true;
                }
            }

            catch (Exception)
            {
            }
        }

        #endregion Form Handling

        #region Language

        /// <summary>
        /// this method is being called as soon as the language has been changed;
        /// the method will translate all static aspects of the GUI
        /// </summary>
        /// <param name="iLanguageId">language id</param>
        private void LanguageChanged(int iLanguageId)
        {
            try
            {
                // handle the translation
                Translate();
            }

            catch (Exception)
            {
            }
        }

        #endregion Language

        #region Helper

        /// <summary>
        /// Handles the name of the corner luminaire of the properties combi control
        /// </summary>
        /// <param name="objSender">Event source</param>
        /// <param name="e">TreeNodeEventArgs</param>
        private void UpdateCornerLuminaireName(object objSender, TreeNodeEventArgs e)
        {
            try
            {
                // Only this panel's own corner luminaire is handled; any other value is ignored.
                CornerLuminaireLedData CornerLuminaire = e.objTreeNodeValue as CornerLuminaireLedData;
                if (CornerLuminaire != null && CornerLuminaire == this.CornerLuminaire)
                {
                    this.CornerLuminaire.sName = CornerLuminaire.sName;
                    this.tbName.Text = CornerLuminaire.sName;
                }
            }

            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Method to translate all language-dependent elements of the GUI.
        /// </summary>
        private void Translate()
        {
            try
            {
                TranslationData objTranslation = new TranslationData(this.Name);
                // Name
                this.lbName.Text = objTranslation.Translate(this.lbName.Name, "Name:");
                // Count
                this.lbCount.Text = objTranslation.Translate(this.lbCount.Name, "Count:");
                // Form
                this.lbFormType.Text = objTranslation.Translate(this.lbFormType.Name, "Form:");
                // Length Demand
                this.lbLengthDemand.Text = objTranslation.Translate(this.lbLengthDemand.Name, "Length Demand:");
                // Length Real
                this.lbLengthReal.Text = objTranslation.Translate(this.lbLengthReal.Name, "Length Real:");
                // Length Expansion
                this.lbLengthExpansion.Text = objTranslation.Translate(this.lbLengthExpansion.Name, "Thermal Expansion:");
                // Optik
                this.lbOptik.Text = objTranslation.Translate(this.lbOptik.Name, "Optik:");
                // Frame
                this.lbFrame.Text = objTranslation.Translate(this.lbFrame.Name, "Frame:");
                // End-cap set
                this.lbEndSetType.Text = objTranslation.Translate(this.lbEndSetType.Name, "End-cap set:");
                // Dimming
                this.lbDimming.Text = objTranslation.Translate(this.lbDimming.Name, "Dimming:");
                // Montage
                this.lbMontage.Text = objTranslation.Translate(this.lbMontage.Name, "Montage:");
                // Light color
                this.lbLightColor.Text = objTranslation.Translate(this.lbLightColor.Name, "Light color:");
                // Button
                this.btApply.Text = objTranslation.Translate(this.btApply.Name, "Apply");
                // Button
                this.btCalculate.Text = objTranslation.Translate(this.btCalculate.Name, "Calculate");
                // Button
                this.btApplyCalculation.Text = objTranslation.Translate(this.btApplyCalculation.Name, "Apply Calculation");
                // translate listview
                this.lvChannel.MainColumn.Text = objTranslation.Translate("colCount", "Count");
                this.lvChannel.SubItemColumns[0].Text = objTranslation.Translate("colLength", "Length");
                this.lvChannel.SubItemColumns[1].Text = objTranslation.Translate("colName", "Name");
                this.lvChannel.SubItemColumns[2].Text = objTranslation.Translate("colLeg", "Leg");

                // A language change rebuilds every list and reloads the values stored in
                // CornerLuminaire. Edits not yet applied are replaced.
                InitControls();
                InitControlsData();
            }

            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Initializes the display of the GUI by preparing all labels, combo- & listboxes
        /// </summary>
        private void InitControls()
        {
            TranslationData objTranslation = new TranslationData(this.Name);

            if (this.ProductRoot != null)
            {
                this.cbLightColor.Items.Clear();
                ReadOnlyCollection<ProductLightColorTypeData> objProductLightColors = this.ProductRoot.GetProductCornerChannelLightColors();
                foreach (ProductLightColorTypeData objProductLightColor in objProductLightColors)
                {
                    ValueListItem objValListItem = new ValueListItem(objProductLightColor, objProductLightColor.ToString());
                    this.cbLightColor.Items.Add(objValListItem);
                }

                // Selecting the first colour raises cbLightColor_ValueChanged, which loads optics
                // and runs EnableControls. The optics are then rebuilt once more below.
                if (this.cbLightColor.Items.Count > 0)
                    this.cbLightColor.SelectedIndex = 0;

                this.rbOptik.Items.Clear();
                // At least one light colour is required; otherwise SelectedItem is null and this
                // throws. InitControls has no try block, so the caller's catch ends the whole
                // initialisation.
                ProductLightColorTypeData objColorType = this.cbLightColor.SelectedItem.DataValue as ProductLightColorTypeData;
                ReadOnlyCollection<ProductSystemOptikData> objProductOptiks = this.ProductRoot.GetProductCornerChannelOptiks(objColorType);
                foreach (ProductSystemOptikData objProductOptik in objProductOptiks)
                {
                    ValueListItem objValListItem = new ValueListItem(objProductOptik, objProductOptik.ToString());
                    this.rbOptik.Items.Add(objValListItem);
                }

                if (this.rbOptik.Items.Count > 0 && this.rbOptik.CheckedIndex == -1)
                    this.rbOptik.CheckedIndex = 0;

                // Form
                this.cbFormType.Items.Clear();
                // Form items are built from every enum value. The display letters A, B and C stand
                // for L, U and R; a value outside these three gets empty text.
                foreach (eProductCornerFormType eFormType in Enum.GetValues(typeof(eProductCornerFormType)))
                {
                    string sHelper = String.Empty;

                    switch (eFormType)
                    {
                        case eProductCornerFormType.FormTypeL:
                            sHelper = string.Format("{0} A", objTranslation.Translate("cbFormType", "Form"));
                            break;
                        case eProductCornerFormType.FormTypeU:
                            sHelper = string.Format("{0} B", objTranslation.Translate("cbFormType", "Form"));
                            break;
                        case eProductCornerFormType.FormTypeR:
                            sHelper = string.Format("{0} C", objTranslation.Translate("cbFormType", "Form"));
                            break;
                    }

                    ValueListItem objValListItem = new ValueListItem(eFormType, sHelper);
                    this.cbFormType.Items.Add(objValListItem);
                }

                // The combo sorts ascending, so index 0 is the first item in sorted display order.
                if (this.cbFormType.Items.Count > 0 && this.cbFormType.SelectedIndex == -1)
                    this.cbFormType.SelectedIndex = 0;

                // Rows from the previous luminaire are removed here; InitControlsData does not add
                // rows back.
                this.lvChannel.Items.Clear();
            }
        }

        /// <summary>
        /// Initializes the display of the controls on the GUI with the actual corner luminaire data.
        /// </summary>
        private void InitControlsData()
        {
            try
            {
                if (this.CornerLuminaire != null)
                {
                    this.tbName.Text = this.CornerLuminaire.sName;
                    this.tbCount.Value = this.CornerLuminaire.iCount;
                    // The demand lengths are set before the real lengths on purpose. Each demand
                    // editor's ValueChanged handler calls ResetLengthData, which would zero any
                    // real or expansion value set earlier; so do the handlers of the selections
                    // below, after which the real lengths are set.
                    this.tbLengthDemandA.Value = this.CornerLuminaire.nLengthDemandA;
                    this.tbLengthDemandB.Value = this.CornerLuminaire.nLengthDemandB;
                    this.tbLengthDemandC.Value = this.CornerLuminaire.nLengthDemandC;

                    // If the stored form differs from the current one, selecting it raises
                    // cbFormType_ValueChanged. That handler clears bCalculated, zeroes the real
                    // and expansion fields, and may raise leg B (and leg A for form R) to 1.646.
                    // The real lengths and bCalculated are therefore set only after all
                    // selections below.
                    foreach (ValueListItem objValListItem in this.cbFormType.Items)
                    {
                        if ((int)objValListItem.DataValue == this.CornerLuminaire.iFormType)
                        {
                            this.cbFormType.SelectedItem = objValListItem;
                            break;
                        }
                    }

                    foreach (ValueListItem objValListItem in this.cbLightColor.Items)
                    {
                        if ((ProductLightColorTypeData)objValListItem.DataValue == this.CornerLuminaire.LightColor)
                        {
                            this.cbLightColor.SelectedItem = objValListItem;
                            break;
                        }
                    }

                    // A stored iFrame of 1 selects YES (index 0); any other value selects NO.
                    if (this.CornerLuminaire.iFrame == 1)
                        this.rbFrame.CheckedItem = this.rbFrame.Items[0];
                    else
                        this.rbFrame.CheckedItem = this.rbFrame.Items[1];

                    // The optic is restored after the colour and the frame, whose handlers
                    // reload the optics and check the first one.
                    foreach (ValueListItem objValListItem in this.rbOptik.Items)
                    {
                        if ((ProductSystemOptikData)objValListItem.DataValue == this.CornerLuminaire.Optik)
                        {
                            this.rbOptik.CheckedItem = objValListItem;
                            break;
                        }
                    }

                    // get the calculated length information
                    this.tbLengthRealA.Value = this.CornerLuminaire.nLengthRealA;
                    this.tbLengthRealB.Value = this.CornerLuminaire.nLengthRealB;
                    this.tbLengthRealC.Value = this.CornerLuminaire.nLengthRealC;
                    this.tbLengthExpansionA.Value = (double)this.tbLengthRealA.Value * SL2ConfConst.nThermalExpansion;
                    this.tbLengthExpansionB.Value = (double)this.tbLengthRealB.Value * SL2ConfConst.nThermalExpansion;
                    this.tbLengthExpansionC.Value = (double)this.tbLengthRealC.Value * SL2ConfConst.nThermalExpansion;
                    if (this.CornerLuminaire.nLengthDemandA > 0.0 && this.CornerLuminaire.nLengthDemandB > 0.0 && this.CornerLuminaire.nLengthDemandC > 0.0)
                        this.bCalculated = true;

                    // handle the availability of certain controls depending on the actual content
                    this.EnableControls();
                }
            }

            catch (Exception)
            {
            }
        }

        private void UpdateChannelDetails()
        {
            try
            {
                bool bFound = false;

                // Stored selections are restored only when results exist. Where no stored value
                // matches, the first item chosen by the update methods stays selected.
                if (this.arCompactedResultSystemChannels.Count > 0)
                {
                    // LED only
                    ProductSystemVIVATypeData ProductSystemVIVAType =
                       this.ProductRoot.GetProductSystemVIVAType("LED");

                    // update montage column
                    this.UpdateMontageComboBox();
                    // Both the montage-extra and end-set combos fill only when lvChannel has rows.
                    this.UpdateMontageExComboBox();
                    this.UpdateEndSetTypeComboBox();

                    // update viva combo box
                    this.UpdateVIVATypeComboBox(ProductSystemVIVAType);

                    foreach (ValueListItem objValueListItem in this.cbDimming.Items)
                    {
                        if ((ProductSystemVIVADimTypeData)objValueListItem.DataValue == this.CornerLuminaire.VIVADimType)
                        {
                            this.cbDimming.SelectedItem = objValueListItem;
                            break;
                        }
                    }

                    foreach (ValueListItem objValueListItem in this.cbEndSetType.Items)
                    {
                        if ((ProductSystemBaseEndSetTypeData)objValueListItem.DataValue == this.CornerLuminaire.EndSetType)
                        {
                            this.cbEndSetType.SelectedItem = objValueListItem;
                            break;
                        }
                    }

                    // When the stored montage differs from the one already selected, selecting it
                    // raises cbMontage_ValueChanged, which refills cbMontageEx for that montage.
                    // The loop below depends on that refill having happened, because it searches
                    // cbMontageEx for the stored kit, bracket or suspension.
                    foreach (ValueListItem objValueListItem in this.cbMontage.Items)
                    {
                        if ((int)objValueListItem.DataValue == this.CornerLuminaire.iMontageType)
                        {
                            this.cbMontage.SelectedItem = objValueListItem;
                            break;
                        }
                    }

                    foreach (ValueListItem objValueListItem in this.cbMontageEx.Items)
                    {
                        switch ((int)this.cbMontage.SelectedItem.DataValue)
                        {
                            case 0:
                                if ((ProductSystemMountingKitTypeData)objValueListItem.DataValue == this.CornerLuminaire.MountingKitType)
                                {
                                    this.cbMontageEx.SelectedItem = objValueListItem;
                                    bFound = true;
                                }
                                break;
                            case 1:
                                if ((ProductSystemBracketTypeData)objValueListItem.DataValue == this.CornerLuminaire.BracketType)
                                {
                                    this.cbMontageEx.SelectedItem = objValueListItem;
                                    bFound = true;
                                }
                                break;
                            case 2:
                                if ((ProductSystemSuspensionTypeData)objValueListItem.DataValue == this.CornerLuminaire.SuspensionType)
                                {
                                    this.cbMontageEx.SelectedItem = objValueListItem;
                                    bFound = true;
                                }
                                break;
                        }

                        if (bFound == true)
                        {
                            break;
                        }
                    }
                }
            }

            catch (Exception)
            {
            }
        }

        private void UpdateVIVATypeComboBox(ProductSystemVIVATypeData ProductSystemVIVAType)
        {
            try
            {
                // are the results valid
                if (ProductSystemVIVAType != null)
                {
                    // init VIVADimType combo box
                    this.cbDimming.Items.Clear();

                    // These are the dim types of the LED VIVA type; the first one is selected when
                    // nothing else is.
                    foreach (ProductSystemVIVADimTypeData objProductSystemVIVADimType in ProductSystemVIVAType.ProductSystemVIVADimTypes)
                    {
                        ValueListItem objValListItem = new ValueListItem(objProductSystemVIVADimType, objProductSystemVIVADimType.ToString());
                        this.cbDimming.Items.Add(objValListItem);
                    }

                    // jump to first position, if nothing is selected
                    if (this.cbDimming.Items.Count > 0 && this.cbDimming.SelectedIndex == -1)
                        this.cbDimming.SelectedIndex = 0;
                }
            }

            catch (Exception)
            {
            }
        }

        private void UpdateMontageComboBox()
        {
            try
            {
                TranslationData objTranslation = new TranslationData(this.Name);
                // init cMontage combo box
                this.cbMontage.Items.Clear();
                this.cbMontage.Items.Add(eProductSystemMontageType.Integrated, objTranslation.Translate("txtIntegrated", "Recessed"));
                this.cbMontage.Items.Add(eProductSystemMontageType.Attached, objTranslation.Translate("txtAttached", "Surface mounted"));
                this.cbMontage.Items.Add(eProductSystemMontageType.Suspended, objTranslation.Translate("txtSuspended", "Suspended"));
                // After Clear the index is -1, so setting it to 0 raises cbMontage_ValueChanged
                // and fills cbMontageEx once already. UpdateChannelDetails then fills it again.
                this.cbMontage.SelectedIndex = 0;
            }

            catch (Exception)
            {
            }
        }

        private void UpdateMontageExComboBox()
        {
            try
            {
                this.cbMontageEx.Items.Clear();

                // only if calculation has been made
                if (this.lvChannel.Items.Count > 0)
                {
                    // The case numbers are the integer values of the montage enum items added in
                    // UpdateMontageComboBox: 0 lists mounting kits, 1 brackets, 2 suspensions.
                    // UpdateChannelDetails and btApplyCalculation_Click use the same mapping.
                    switch ((int)this.cbMontage.SelectedItem.DataValue)
                    {
                        case 0:
                            foreach (ProductSystemMountingKitTypeData objProductMKType in this.ProductRoot.ProductSystemMountingKitTypes)
                            {
                                TranslationData objTranslation = new TranslationData("Products");
                                string sName = objTranslation.Translate(objProductMKType.sName, objProductMKType.sName);
                                ValueListItem objValListItem = new ValueListItem(objProductMKType, sName);

                                this.cbMontageEx.Items.Add(objValListItem);
                            }

                            if (this.cbMontageEx.Items.Count > 0)
                                this.cbMontageEx.SelectedIndex = 0;
                            break;
                        case 1:
                            foreach (ProductSystemBracketTypeData objProductBType in this.ProductRoot.ProductSystemBracketTypes)
                            {
                                TranslationData objTranslation = new TranslationData("Products");
                                string sName = objTranslation.Translate(objProductBType.sName, objProductBType.sName);
                                ValueListItem objValListItem = new ValueListItem(objProductBType, sName);

                                this.cbMontageEx.Items.Add(objValListItem);
                            }

                            if (this.cbMontageEx.Items.Count > 0)
                                this.cbMontageEx.SelectedIndex = 0;
                            break;

                        case 2:
                            foreach (ProductSystemSuspensionTypeData objProductSType in this.ProductRoot.ProductSystemSuspensionTypes)
                            {
                                // Only suspension types with iLength equal to 1000 and a non-empty
                                // colour are offered.
                                if (objProductSType.iLength == 1000 && objProductSType.sColor != string.Empty)
                                {
                                    TranslationData objTranslation = new TranslationData("Products");
                                    string sName = objTranslation.Translate(objProductSType.sName, objProductSType.sName);
                                    ValueListItem objValListItem = new ValueListItem(objProductSType, sName);

                                    this.cbMontageEx.Items.Add(objValListItem);
                                }
                            }

                            if (this.cbMontageEx.Items.Count > 0)
                                this.cbMontageEx.SelectedIndex = 0;
                            break;
                    }
                }
            }

            catch (Exception)
            {
            }
        }

        public void UpdateEndSetTypeComboBox()
        {
            try
            {
                this.cbEndSetType.Items.Clear();

                // only if calculation has been made
                if (this.lvChannel.Items.Count > 0)
                {
                    // The YES item at index 0 means a frame, giving 1. Only end-set types with a
                    // matching iFrame are listed; if none match, the combo stays empty.
                    int iFrame = (this.rbFrame.CheckedItem == this.rbFrame.Items[0]) ? 1 : 0;
                    foreach (ProductSystemLedEndSetTypeData objProductESType in this.ProductRoot.GetProductSystemEndSetTypes(LightTechnology.Led))
                    {
                        // LED all types are valid
                        if (objProductESType.iFrame == iFrame)
                        {
                            ValueListItem objValListItem = new ValueListItem(objProductESType, objProductESType.sName);
                            this.cbEndSetType.Items.Add(objValListItem);
                        }
                    }

                    if (this.cbEndSetType.Items.Count > 0)
                    {
                        this.cbEndSetType.SelectedIndex = 0;
                    }
                }
            }

            catch (Exception)
            {
            }
        }

        /// <summary>
        /// this method handles the update of the result list view container
        /// </summary>
        /// <param name="eFormType">Corner Luminaire Type</param>
        public void UpdateResultList(eProductCornerFormType eFormType)
        {
            try
            {
                this.lvChannel.Items.Clear();

                if (this.CompactedResultCornerChannel != null)
                {
                    // The corner row comes first and shows its length without a prefix, while
                    // channel rows get an "L" prefix. The array order Length, Name, Leg matches
                    // SubItemColumns, and the corner row's leg is left blank.
                    UltraListViewItem objListViewItem = new UltraListViewItem(this.CompactedResultCornerChannel, new object[] { this.CompactedResultCornerChannel.CornerChannel.iLength.ToString(), this.CompactedResultCornerChannel.CornerChannel.sName, "" });
                    this.lvChannel.Items.Add(objListViewItem);
                }

                foreach (ResultSystemChannelData SystemChannel in this.arCompactedResultSystemChannels)
                {
                    string sText = string.Empty;

                    // Leg indices map to labels per form. L uses A and B; U uses A, B and C; R
                    // uses A, B, A1 and B1. Any other index leaves the label empty.
                    switch (eFormType)
                    {
                        case eProductCornerFormType.FormTypeL:
                            if (SystemChannel.iLeg == 0) sText = "A";
                            if (SystemChannel.iLeg == 1) sText = "B";
                            if (SystemChannel.iLeg == 2) sText = "Unknown";
                            if (SystemChannel.iLeg == 3) sText = "Unknown";
                            break;
                        case eProductCornerFormType.FormTypeU:
                            if (SystemChannel.iLeg == 0) sText = "A";
                            if (SystemChannel.iLeg == 1) sText = "B";
                            if (SystemChannel.iLeg == 2) sText = "C";
                            if (SystemChannel.iLeg == 3) sText = "Unknown";
                            break;
                        case eProductCornerFormType.FormTypeR:
                            if (SystemChannel.iLeg == 0) sText = "A";
                            if (SystemChannel.iLeg == 1) sText = "B";
                            if (SystemChannel.iLeg == 2) sText = "A1";
                            if (SystemChannel.iLeg == 3) sText = "B1";
                            break;
                    }

                    UltraListViewItem objListViewItem = new UltraListViewItem(SystemChannel, new object[] { "L" + SystemChannel.SystemChannel.iLength.ToString(), SystemChannel.SystemChannel.sName, sText });
                    this.lvChannel.Items.Add(objListViewItem);
                }
            }

            catch (Exception)
            {
            }
        }

        /// <summary>
        /// this method handles data assignment
        /// </summary>
        /// <param name="CornerLuminaire">Luminaire Data</param>
        public void SetData(CornerLuminaireLedData CornerLuminaire, ProductRootData ProductRoot)
        {
            try
            {
                this.CornerLuminaire = CornerLuminaire;
                this.ProductRoot = ProductRoot;
                // InitControls must run first, because InitControlsData matches stored values
                // against the items it builds.
                this.InitControls();
                this.InitControlsData();
            }

            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Only the computed real and expansion fields are zeroed; the demand lengths are left
        /// unchanged.
        /// </summary>
        public void ResetLengthData()
        {
            try
            {
                this.tbLengthRealA.Value = 0.0; this.tbLengthRealB.Value = 0.0; this.tbLengthRealC.Value = 0.0;
                this.tbLengthExpansionA.Value = 0.0; this.tbLengthExpansionB.Value = 0.0; this.tbLengthExpansionC.Value = 0.0;
            }

            catch (Exception)
            {
            }
        }

        #endregion Helper

        #region GUI EventHandling

        /// <summary>
        /// Catch ValueChanged event of Count numeric editor
        /// </summary>
        /// <param name="sender">EventSource.</param>
        /// <param name="e">EventArgs.</param>
        private void tbCount_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                this.EnableControls();
            }

            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Catch ValueChanged event of FormType combo box
        /// </summary>
        /// <param name="sender">EventSource.</param>
        /// <param name="e">EventArgs.</param>
        private void cbFormType_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                eProductCornerFormType eFormType = (eProductCornerFormType)this.cbFormType.SelectedItem.DataValue;

                switch (eFormType)
                {
                    case eProductCornerFormType.FormTypeL:
                        this.pbFormType.Image = ilFormType.Images[0];
                        break;
                    case eProductCornerFormType.FormTypeU:
                        this.pbFormType.Image = ilFormType.Images[1];
                        // Form U needs leg B of at least 1.646 m, and form R needs both A and B at
                        // that length. Raising a value here fires its demand handler as well.
                        if (System.Convert.ToDouble(this.tbLengthDemandB.Value) < SL2ConfConst.LedMinLengthFormBLegB)
                            this.tbLengthDemandB.Value = SL2ConfConst.LedMinLengthFormBLegB;
                        break;
                    case eProductCornerFormType.FormTypeR:
                        this.pbFormType.Image = ilFormType.Images[3];
                        if (System.Convert.ToDouble(this.tbLengthDemandA.Value) < SL2ConfConst.LedMinLengthFormCLegA)
                            this.tbLengthDemandA.Value = SL2ConfConst.LedMinLengthFormCLegA;
                        if (System.Convert.ToDouble(this.tbLengthDemandB.Value) < SL2ConfConst.LedMinLengthFormCLegB)
                            this.tbLengthDemandB.Value = SL2ConfConst.LedMinLengthFormCLegB;
                        break;
                }

                // Changing the form discards any calculated result.
                this.bCalculated = false;
                this.ResetLengthData();
                this.EnableControls();
            }

            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Catch ValueChanged event of LengthDemandA numeric editor
        /// </summary>
        /// <param name="sender">EventSource.</param>
        /// <param name="e">EventArgs.</param>
        private void tbLengthDemandA_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Any demand change discards the result and zeroes the real and expansion fields.
                // The demand lengths themselves are kept.
                this.bCalculated = false;
                this.ResetLengthData();
                this.EnableControls();
            }

            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Catch ValueChanged event of LengthDemandB numeric editor
        /// </summary>
        /// <param name="sender">EventSource.</param>
        /// <param name="e">EventArgs.</param>
        private void tbLengthDemandB_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                this.bCalculated = false;
                this.ResetLengthData();
                this.EnableControls();
            }

            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Catch ValueChanged event of LengthDemandC numeric editor
        /// </summary>
        /// <param name="sender">EventSource.</param>
        /// <param name="e">EventArgs.</param>
        private void tbLengthDemandC_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                this.bCalculated = false;
                this.ResetLengthData();
                this.EnableControls();
            }

            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Catch ValueChanged event of Optik radio button
        /// </summary>
        /// <param name="sender">EventSource.</param>
        /// <param name="e">EventArgs.</param>
        private void rbOptik_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                this.bCalculated = false;
                this.ResetLengthData();
                this.EnableControls();
            }

            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Catch ValueChanged event of Frame radio button
        /// </summary>
        /// <param name="sender">EventSource.</param>
        /// <param name="e">EventArgs.</param>
        private void rbFrame_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                this.bCalculated = false;
                this.ResetLengthData();
                // Changing the frame reloads the optics, which resets the checked optic to the
                // first one.
                this.UpdateOpticalLenses();
                this.EnableControls();
            }

            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Catch ValueChanged event of clMontage combo box
        /// </summary>
        /// <param name="sender">EventSource.</param>
        /// <param name="e">EventArgs.</param>
        private void cbMontage_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                this.UpdateMontageExComboBox();
            }

            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Catch Click event of Apply button
        /// </summary>
        /// <param name="sender">EventSource.</param>
        /// <param name="e">EventArgs.</param>
        private void btApply_Click(object sender, EventArgs e)
        {
            try
            {
                // Apply stores only the name and count. The calculation stays as it was last
                // applied with Apply Calculation.
                this.CornerLuminaire.sName = this.tbName.Text;
                this.CornerLuminaire.iCount = Convert.ToInt32(this.tbCount.Value);

                if (PropertiesCornerLuminaireControlLED.CornerLuminaireDataChanged != null)
                    PropertiesCornerLuminaireControlLED.CornerLuminaireDataChanged(this, new TreeNodeEventArgs(this.CornerLuminaire, null, null, null));
            }

            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Catch Click event of Calculate button
        /// </summary>
        /// <param name="sender">EventSource.</param>
        /// <param name="e">EventArgs.</param>
        private void btCalculate_Click(object sender, EventArgs e)
        {
            try
            {
                this.lvChannel.Items.Clear();
                // Both the rows and the compacted results are cleared first. This leaves no stale
                // rows if the calculation below yields nothing, and CompactCornerResults starts
                // from an empty list.
                this.arCompactedResultSystemChannels.Clear();

                this.tbLengthRealA.Value = 0.0; this.tbLengthRealB.Value = 0.0; this.tbLengthRealC.Value = 0.0;
                this.tbLengthExpansionA.Value = 0.0; this.tbLengthExpansionB.Value = 0.0; this.tbLengthExpansionC.Value = 0.0;

                // The editors hold metres; the calculation takes whole millimetres. For example,
                // 1.1264 m times 1000 is 1126.4, rounded to 1126.
                double nLengthDemandA = Math.Round(Convert.ToDouble(this.tbLengthDemandA.Value) * 1000, 0);
                double nLengthDemandB = Math.Round(Convert.ToDouble(this.tbLengthDemandB.Value) * 1000, 0);
                double nLengthDemandC = Math.Round(Convert.ToDouble(this.tbLengthDemandC.Value) * 1000, 0);

                // The frame items carry booleans, so Convert.ToInt32 gives 1 for YES and 0 for NO.
                int iFrame = Convert.ToInt32(this.rbFrame.CheckedItem.DataValue);

                eProductCornerFormType eFormType = (eProductCornerFormType)this.cbFormType.SelectedItem.DataValue;
                ProductSystemOptikData productOptik = this.rbOptik.CheckedItem.DataValue as ProductSystemOptikData;
                ProductLightColorTypeData productColor = this.cbLightColor.SelectedItem.DataValue as ProductLightColorTypeData;
                // otherwise the combination of form, length and optik will not result in a valid setup
                if (productOptik != null)
                {
                    // This runs only when an optic is checked. Without one, nothing is calculated,
                    // the real and expansion fields stay at zero, and EnableControls still runs.
                    CornerLuminaireCalculationData CornerLuminaireCalculation = new CornerLuminaireCalculationData(this.ProductRoot);
                    // A null result means no combination fits the lengths, which leads to the
                    // message in the else branch.
                    CalculatedCornerLuminaireData CalculatedCornerLuminaire = CornerLuminaireCalculation.CalculateSingleCornerChannels(nLengthDemandA, nLengthDemandB, nLengthDemandC, eFormType, productColor, productOptik, iFrame == 1 ? true : false);

                    if (CalculatedCornerLuminaire != null)
                    {
                        this.CompactCornerResults(eFormType, CalculatedCornerLuminaire);
                        // The leg results are divided by 1000, the inverse of the
                        // metre-to-millimetre conversion of the demand lengths above.
                        this.tbLengthRealA.Value = CornerLuminaireCalculationData.CalculateLegALengthReal(eFormType, CalculatedCornerLuminaire) / 1000;
                        this.tbLengthRealB.Value = CornerLuminaireCalculationData.CalculateLegBLengthReal(eFormType, CalculatedCornerLuminaire) / 1000;
                        this.tbLengthRealC.Value = CornerLuminaireCalculationData.CalculateLegCLengthReal(eFormType, CalculatedCornerLuminaire) / 1000;
                        // Expansion is the real length times SL2ConfConst.nThermalExpansion, so a
                        // 2.0 m real leg shows twice the constant. The double cast holds because
                        // the editors use NumericType.Double.
                        this.tbLengthExpansionA.Value = (double)this.tbLengthRealA.Value * SL2ConfConst.nThermalExpansion;
                        this.tbLengthExpansionB.Value = (double)this.tbLengthRealB.Value * SL2ConfConst.nThermalExpansion;
                        this.tbLengthExpansionC.Value = (double)this.tbLengthRealC.Value * SL2ConfConst.nThermalExpansion;

                        // UpdateResultList must run before UpdateChannelDetails. The montage-extra
                        // and end-set combos fill only when lvChannel already has rows.
                        this.UpdateResultList(eFormType);
                        this.UpdateChannelDetails();
                        // bCalculated is set last. The EnableControls call below then keeps the
                        // rows instead of clearing them.
                        this.bCalculated = true;
                    }
                    else
                    {
                        string sMessage = "No valid result could be found depending on your input values.";
                        string sContent = "Please adjust (increase) at least one leg's (A, B, ...) length before recalculation.";
                        TranslationData objTranslation = new TranslationData(this.Name);
                        sMessage = objTranslation.Translate("msgNoResultInfo1", sMessage);
                        sContent = objTranslation.Translate("msgNoResultInfo2", sContent);

                        MessageBox.Show(sMessage + "\n\n" + sContent, SL2ConfConst.sApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }

                this.EnableControls();
            }

            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Catch Click event of ApplyCalculation button
        /// </summary>
        /// <param name="sender">EventSource.</param>
        /// <param name="e">EventArgs.</param>
        private void btApplyCalculation_Click(object sender, EventArgs e)
        {
            try
            {
                // As in the system luminaire panel, results without an end-cap set or mounting to
                // apply leave the luminaire as it was.
                if (this.lvChannel.Items.Count > 0 && this.arCompactedResultSystemChannels.Count > 0 && (this.cbEndSetType.SelectedItem == null || this.cbMontageEx.SelectedItem == null))
                    return;

                // The luminaire is cleared before the result check. With no results it stays
                // cleared, and the event at the end still reports it.
                this.CornerLuminaire.Clear();

                if (this.lvChannel.Items.Count > 0 && this.arCompactedResultSystemChannels.Count > 0)
                {
                    this.CornerLuminaire.sName = this.tbName.Text;
                    this.CornerLuminaire.iFormType = Convert.ToInt32(this.cbFormType.SelectedItem.DataValue);
                    this.CornerLuminaire.iCount = Convert.ToInt32(this.tbCount.Value);
                    this.CornerLuminaire.nLengthRealA = Convert.ToDouble(this.tbLengthRealA.Value);
                    this.CornerLuminaire.nLengthRealB = Convert.ToDouble(this.tbLengthRealB.Value);
                    this.CornerLuminaire.nLengthRealC = Convert.ToDouble(this.tbLengthRealC.Value);
                    this.CornerLuminaire.nLengthDemandA = Convert.ToDouble(this.tbLengthDemandA.Value);
                    this.CornerLuminaire.nLengthDemandB = Convert.ToDouble(this.tbLengthDemandB.Value);
                    this.CornerLuminaire.nLengthDemandC = Convert.ToDouble(this.tbLengthDemandC.Value);
                    this.CornerLuminaire.iFrame = Convert.ToInt32(this.rbFrame.CheckedItem.DataValue);
                    this.CornerLuminaire.iMontageType = (int)this.cbMontage.SelectedItem.DataValue;
                    this.CornerLuminaire.Optik = this.rbOptik.CheckedItem.DataValue as ProductSystemOptikData;
                    //LED only
                    this.CornerLuminaire.VIVAType = this.ProductRoot.GetProductSystemVIVAType("LED");
                    this.CornerLuminaire.VIVADimType = this.cbDimming.SelectedItem.DataValue as ProductSystemVIVADimTypeData;
                    this.CornerLuminaire.EndSetType = this.cbEndSetType.SelectedItem.DataValue as ProductSystemLedEndSetTypeData;
                    this.CornerLuminaire.LightColor = this.cbLightColor.SelectedItem.DataValue as ProductLightColorTypeData;

                    switch (this.CornerLuminaire.iMontageType)
                    {
                        // Only the chosen mounting kind carries the selected product; the other
                        // two receive fresh default objects.
                        case 0:
                            this.CornerLuminaire.MountingKitType = (ProductSystemMountingKitTypeData)this.cbMontageEx.SelectedItem.DataValue;
                            this.CornerLuminaire.BracketType = new ProductSystemBracketTypeData();
                            this.CornerLuminaire.SuspensionType = new ProductSystemSuspensionTypeData();
                            break;
                        case 1:
                            this.CornerLuminaire.MountingKitType = new ProductSystemMountingKitTypeData();
                            this.CornerLuminaire.BracketType = (ProductSystemBracketTypeData)this.cbMontageEx.SelectedItem.DataValue;
                            this.CornerLuminaire.SuspensionType = new ProductSystemSuspensionTypeData();
                            break;
                        case 2:
                            this.CornerLuminaire.MountingKitType = new ProductSystemMountingKitTypeData();
                            this.CornerLuminaire.BracketType = new ProductSystemBracketTypeData();
                            this.CornerLuminaire.SuspensionType = (ProductSystemSuspensionTypeData)this.cbMontageEx.SelectedItem.DataValue;
                            break;
                    }

                    // corner is generated ad the end
                    // add corner to the corresponding corner luminaire
                    // generate corner-name
                    string sHelper = string.Format("{0}x {1}", this.CompactedResultCornerChannel.CornerChannel.iCount.ToString(), this.CompactedResultCornerChannel.CornerChannel.sProductName);
                    this.CompactedResultCornerChannel.CornerChannel.sName = sHelper;
                    this.CompactedResultCornerChannel.CornerChannel.iMontageType = this.CornerLuminaire.iMontageType;
                    this.CompactedResultCornerChannel.CornerChannel.Optik = this.CornerLuminaire.Optik;
                    //LED only
                    this.CompactedResultCornerChannel.CornerChannel.VIVAType = this.ProductRoot.GetProductSystemVIVAType("LED");
                    this.CompactedResultCornerChannel.CornerChannel.VIVADimType = this.CornerLuminaire.VIVADimType;
                    // The corner channel always receives an emergency type built from "NONE".
                    this.CompactedResultCornerChannel.CornerChannel.VIVAEmgType = new ProductSystemVIVAEmgTypeData("NONE");

                    this.CompactedResultCornerChannel.CornerChannel.MountingKitType = this.CornerLuminaire.MountingKitType;
                    this.CompactedResultCornerChannel.CornerChannel.BracketType = this.CornerLuminaire.BracketType;
                    this.CompactedResultCornerChannel.CornerChannel.SuspensionType = this.CornerLuminaire.SuspensionType;
                    (this.CompactedResultCornerChannel.CornerChannel as CornerChannelLedData).LightColor =
                       this.CornerLuminaire.LightColor;

                    // The clone is taken after every corner setting above has been applied, so
                    // those settings are part of what is stored.
                    this.CornerLuminaire.CornerChannel = this.CompactedResultCornerChannel.CornerChannel.Clone() as CornerChannelBaseData;

                    // LED: corner has an integrated power supply that needs to be taken into account!
                    // generate two, three or four system luminaires, one per leg
                    int iMaxLegs = 0;
                    // Leg counts are L 2, U 3, R 4. These are not the corner piece counts used in
                    // CompactCornerResults (L 1, U 2, R 4).
                    switch (this.CornerLuminaire.iFormType)
                    {
                        case (int)eProductCornerFormType.FormTypeL: iMaxLegs = 2; break;
                        case (int)eProductCornerFormType.FormTypeU: iMaxLegs = 3; break;
                        case (int)eProductCornerFormType.FormTypeR: iMaxLegs = 4; break;
                    }

                    // System luminaires are added in leg order 0 to n-1 after Clear emptied the
                    // luminaire. A luminaire's list position therefore equals its leg number,
                    // which the channel loop below relies on.
                    for (int iInd = 0; iInd < iMaxLegs; iInd++)
                    {
                        SystemLuminaireDataLED SystemLuminaireLED = new SystemLuminaireDataLED();

                        SystemLuminaireLED.sName = string.Format("SystemLuminaire {0}", iInd.ToString());
                        SystemLuminaireLED.EndSetType = new ProductSystemLedEndSetTypeData(this.CornerLuminaire.EndSetType);
                        SystemLuminaireLED.VIVAType = new ProductSystemVIVATypeData(this.CornerLuminaire.VIVAType);
                        SystemLuminaireLED.VIVADimType = new ProductSystemVIVADimTypeData(this.CornerLuminaire.VIVADimType);
                        SystemLuminaireLED.VIVAEmgType = new ProductSystemVIVAEmgTypeData(this.CornerLuminaire.VIVAEmgType);

                        SystemLuminaireLED.iLeg = iInd;
                        CornerLuminaire.AddSystemLuminaire(SystemLuminaireLED);
                    }

                    // Each channel is added to SystemLuminaires[iLeg], so every compacted
                    // channel's leg must be below the form's leg count. For form L that count is
                    // 2, so a channel on leg 2 or 3 would index past the list.
                    foreach (ResultSystemChannelData SystemChannel in this.arCompactedResultSystemChannels)
                    {
                        // The name is built as count, product name and dimming text. The dimming
                        // text is left out when the combo shows "NONE"; for example, count 3,
                        // product P and dimming D give "3x P D".
                        string sHelper2 = string.Format("{0}x {1} {2}",
                            SystemChannel.SystemChannel.iCount.ToString(),
                            SystemChannel.SystemChannel.sProductName,
                            this.cbDimming.Text == "NONE" ? string.Empty : this.cbDimming.Text);
                        // Trim drops the trailing space left when the dimming text is omitted,
                        // turning "3x P " into "3x P".
                        sHelper2 = sHelper2.Trim();

                        // add some settings
                        SystemChannel.SystemChannel.sName = sHelper2;
                        SystemChannel.SystemChannel.iMontageType = this.CornerLuminaire.iMontageType;
                        //LED only
                        SystemChannel.SystemChannel.VIVAType = this.ProductRoot.GetProductSystemVIVAType("LED");
                        SystemChannel.SystemChannel.VIVADimType = this.CornerLuminaire.VIVADimType;
                        SystemChannel.SystemChannel.VIVAEmgType = this.CornerLuminaire.VIVAEmgType;
                        SystemChannel.SystemChannel.MountingKitType = this.CornerLuminaire.MountingKitType;
                        SystemChannel.SystemChannel.BracketType = this.CornerLuminaire.BracketType;
                        SystemChannel.SystemChannel.SuspensionType = this.CornerLuminaire.SuspensionType;
                        SystemChannel.SystemChannel.EndSetType = this.CornerLuminaire.EndSetType;
                        SystemChannel.SystemChannel.ReflectorType = new ProductSystemReflectorTypeData();
                        (SystemChannel.SystemChannel as SystemChannelDataLED).LightColor = this.CornerLuminaire.LightColor;
                        // add system channel to the corresponding leg
                        this.CornerLuminaire.SystemLuminaires[SystemChannel.SystemChannel.iLeg].AddSystemChannel(SystemChannel.SystemChannel.Clone() as SystemChannelDataBase);
                    }
                }

                // CornerLuminaireDataChanged is static, so every subscriber hears an apply from
                // any instance of this control. The sender identifies which one.
                if (PropertiesCornerLuminaireControlLED.CornerLuminaireDataChanged != null)
                    PropertiesCornerLuminaireControlLED.CornerLuminaireDataChanged(this, new TreeNodeEventArgs(this.CornerLuminaire, null, null, null));
            }

            catch (Exception)
            {
            }
        }

        /// <summary>
        /// this method generates the corner component and channels
        /// </summary>
        /// <param name="eFormType">Corner Luminaire Type</param>
        /// <param name="CalculatedCornerLuminaire">Result Lookup</param>
        private void CompactCornerResults(eProductCornerFormType eFormType, CalculatedCornerLuminaireData CalculatedCornerLuminaire)
        {
            try
            {
                // Number of corner pieces per form: L 1, U 2, R 4. This becomes the corner
                // channel's iCount and the leading number of its name, for example "2x" for form
                // U.
                int iNumberInFormType = 0;

                switch (eFormType)
                {
                    case eProductCornerFormType.FormTypeL:
                        iNumberInFormType = 1;
                        break;
                    case eProductCornerFormType.FormTypeU:
                        iNumberInFormType = 2;
                        break;
                    case eProductCornerFormType.FormTypeR:
                        iNumberInFormType = 4;
                        break;
                }

                CornerChannelLedData LocalCornerChannel = new CornerChannelLedData();
                LocalCornerChannel.sName = CalculatedCornerLuminaire.ProductCornerChannel.sName;
                LocalCornerChannel.sProductID = CalculatedCornerLuminaire.ProductCornerChannel.sID;
                LocalCornerChannel.sProductName = CalculatedCornerLuminaire.ProductCornerChannel.sName;

                LocalCornerChannel.iFrame = CalculatedCornerLuminaire.ProductCornerChannel.iFrame;
                LocalCornerChannel.iLength = CalculatedCornerLuminaire.ProductCornerChannel.iLength;
                LocalCornerChannel.iCount = iNumberInFormType;
                LocalCornerChannel.Optik = new ProductSystemOptikData();
                // The calculated corner product must be ProductCornerChannelLedData. Any other
                // type makes the as-cast null, and reading LightColorDefinition throws.
                LocalCornerChannel.LightColor = (CalculatedCornerLuminaire.ProductCornerChannel as ProductCornerChannelLedData).LightColorDefinition;
                LocalCornerChannel.iMontageType = 0;

                // This method only appends to arCompactedResultSystemChannels and never clears it.
                // The caller must empty the list first, or counts from an earlier calculation are
                // added to the new ones.
                this.CompactedResultCornerChannel = new ResultCornerChannelData(iNumberInFormType, LocalCornerChannel);

                for (int iLeg = 0; iLeg < 4; iLeg++)
                {
                    List<ProductSystemChannelBaseData> arProductSystemChannels = null;
                    switch (iLeg)
                    {
                        case 0: arProductSystemChannels = CalculatedCornerLuminaire.ProductSystemChannelsA; break;
                        case 1: arProductSystemChannels = CalculatedCornerLuminaire.ProductSystemChannelsB; break;
                        case 2: arProductSystemChannels = CalculatedCornerLuminaire.ProductSystemChannelsC; break;
                        case 3: arProductSystemChannels = CalculatedCornerLuminaire.ProductSystemChannelsD; break;
                    }

                    // All four lists must be non-null, including those for legs the form does not
                    // use. A null list throws inside the try block and ends compaction for that
                    // leg and every later one.
                    foreach (ProductSystemChannelLedData ProductSystemChannel in arProductSystemChannels)
                    {
                        // check whether a corresponding channel already exists
                        ResultSystemChannelData ResultExistingSystemChannel = null;
                        // Channels are merged by product ID and leg together. Two identical
                        // products on leg A give one entry with count 2. The same product on legs
                        // A and B gives two entries with count 1 each.
                        foreach (ResultSystemChannelData ResultSystemChannel in this.arCompactedResultSystemChannels)
                        {
                            if (ResultSystemChannel.SystemChannel.sProductID == ProductSystemChannel.sID && ResultSystemChannel.iLeg == iLeg)
                            {
                                ResultExistingSystemChannel = ResultSystemChannel;
                                break;
                            }
                        }

                        // if yes, only update counts
                        if (ResultExistingSystemChannel != null)
                        {
                            // The result entry's count and its channel's iCount are raised
                            // together and must stay equal. The channel's iCount becomes the
                            // leading number of the channel name built in
                            // btApplyCalculation_Click.
                            ResultExistingSystemChannel.iCount++;
                            ResultExistingSystemChannel.SystemChannel.iCount++;
                        }

                        else
                        {
                            SystemChannelDataLED LocalSystemChannel = new SystemChannelDataLED();
                            LocalSystemChannel.sName = ProductSystemChannel.sName;
                            LocalSystemChannel.sProductName = ProductSystemChannel.sName;
                            LocalSystemChannel.sProductID = ProductSystemChannel.sID;
                            LocalSystemChannel.iLength = ProductSystemChannel.iLength;
                            LocalSystemChannel.iCount = 1;
                            LocalSystemChannel.iLeg = iLeg;
                            LocalSystemChannel.iFrame = ProductSystemChannel.iFrame;
                            LocalSystemChannel.iLB = ProductSystemChannel.iLB;
                            LocalSystemChannel.iMontageType = 0;
                            LocalSystemChannel.Optik = ProductSystemChannel.Optik;
                            LocalSystemChannel.LightColor = LocalCornerChannel.LightColor;
                            this.arCompactedResultSystemChannels.Add(new ResultSystemChannelData(1, iLeg, LocalSystemChannel));
                        }
                    }
                }
            }

            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Catch ValueChanged event of LightColor combo box
        /// </summary>
        /// <param name="sender">EventSource.</param>
        /// <param name="e">EventArgs.</param>
        private void cbLightColor_ValueChanged(object sender, EventArgs e)
        {
            // This handler has no try block; an exception from the optic reload reaches the caller
            // of the event.
            this.UpdateOpticalLenses();
            this.EnableControls();
        }

        private void UpdateOpticalLenses()
        {
            // Clearing leaves no optic checked, so the first one is checked again. A colour or
            // frame change therefore always resets the optic choice.
            this.rbOptik.Items.Clear();

            ProductLightColorTypeData objColorType = this.cbLightColor.SelectedItem.DataValue as ProductLightColorTypeData;
            ReadOnlyCollection<ProductSystemOptikData> objProductOptiks = this.ProductRoot.GetProductCornerChannelOptiks(objColorType);
            foreach (ProductSystemOptikData objProductOptik in objProductOptiks)
            {
                ValueListItem objValListItem = new ValueListItem(objProductOptik, objProductOptik.ToString());
                this.rbOptik.Items.Add(objValListItem);
            }

            if (this.rbOptik.Items.Count > 0 && this.rbOptik.CheckedIndex == -1)
                this.rbOptik.CheckedIndex = 0;
        }

        #endregion GUI EventHandling

        #region Class-Attributes

        /// <summary>
        /// The container for all variables in use.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// container for a set of results corresponding to the RLL-Calc.
        /// </summary>
        List<ResultSystemChannelData> arCompactedResultSystemChannels = new List<ResultSystemChannelData>();

        /// <summary>
        /// Container for corner luminaire data.
        /// </summary>
        private CornerLuminaireLedData CornerLuminaire;

        /// <summary>
        /// The translation object for controls on this form
        /// </summary>
        private LocalizationData Localization;

        /// <summary>
        /// Contains all available product details
        /// </summary>
        private ProductRootData ProductRoot;

        /// <summary>
        /// indicates whether calculations have been made or not
        /// </summary>
        private bool bCalculated = false;

        /// <summary>
        /// Corner parent result
        /// </summary>
        private ResultCornerChannelData CompactedResultCornerChannel;

        #endregion Class-Attributes
    }
}
