using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Draviza.Translation;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinListView;
using Draviza.SL2Conf.Data;
using Draviza.SL2Conf.Product;
using Draviza.SL2Conf.Calculation;
using Draviza.SL2Conf.Result;
using SL2Conf.Data;

namespace Draviza.SL2Conf
{
    public class PropertiesSystemLuminaireControlT16 : UserControl
    {
        /// <summary>
        /// The event is static, so subscribers receive changes from every instance of this panel.
        /// </summary>
        public static event SystemLuminaireDataChangedHandler SystemLuminaireDataChanged;

        private List<ResultSystemChannelData> arCompactedResultSystemChannels = new List<ResultSystemChannelData>();

        private SystemLuminaireBaseData        SystemLuminaire;
        private LocalizationData               Localization;
        private ProductRootData                ProductRoot;

        private bool                           bCalculated;

        public PropertiesSystemLuminaireControlT16()
        {
            try
            {
                Localization = LocalizationData.GetInstance();
                // The subscription only stores the handler. Translate runs on later language
                // changes, after InitializeComponent has built the controls.
                Localization.LanguageChanged += new LanguageChangedEventHandler(LanguageChanged);

                InitializeComponent();
            }
            catch (Exception) { }
        }

        private void PropertiesSystemLuminaireControl_Load(object sender, EventArgs e)
        {
            try
            {
                // This event is static on ProjectControl; the handler stays registered for the
                // lifetime of this control.
                ProjectControl.TreeNodeNameChanged += new TreeNodeNameChangedHandler(UpdateSystemLuminaireName);
            }
            catch (Exception) { }
        }

        private void EnableControls()
        {
            try
            {              
                // Calculating needs both a positive length and a positive count. Plain Apply needs
                // only a positive count.
                if ((Convert.ToDouble(tbLengthDemand.Value) > 0) && (Convert.ToInt32(tbCount.Value) > 0))
                {
                    btCalculate.Enabled = true;
                    btApplyCalculation.Enabled = true;
                }
                else
                {
                    btCalculate.Enabled = false;
                    btApplyCalculation.Enabled = false;
                }

                if (Convert.ToInt32(tbCount.Value) > 0)
                {
                    btApply.Enabled = true;
                }
                else
                {
                    btApply.Enabled = false;
                }

                // If no calculation is current, the result list is dropped. Every input that
                // affects the channel combination clears bCalculated, so editing any of them
                // discards the shown result.
                if (!bCalculated)
                {
                    lvChannel.Items.Clear();
                }

                if ((lvChannel.Items.Count > 0) && (Convert.ToInt32(tbCount.Value) > 0))
                {
                    gbChannel.Enabled = true;
                    btApplyCalculation.Enabled = true;
                }
                else
                {
                    gbChannel.Enabled = false;
                    btRemove.Enabled = false;
                    btApplyCalculation.Enabled = false;
                }

                // Without result rows, the option lists and bar count are reset so nothing from an
                // old result can be applied.
                if (lvChannel.Items.Count == 0)
                {
                    cbDimming.Items.Clear();
                    cbEndSetType.Items.Clear();
                    cbEmergency.Items.Clear();
                    cbMontage.Items.Clear();
                    cbMontageEx.Items.Clear();
                    tbEmgCount.Value = 0;
                }

                if (cbEmergency.Items.Count > 0)
                {
                    ProductSystemVIVAEmgTypeData ProductSystemVIVAEmgType = (ProductSystemVIVAEmgTypeData)cbEmergency.SelectedItem.DataValue;
                    // The emergency type with sID "NONE" makes the bar count read-only.
                    if (ProductSystemVIVAEmgType.sID == "NONE")
                    {
                        tbEmgCount.ReadOnly = true;
                        tbEmgCount.Appearance.BackColor = Color.Transparent;
                    }
                    else
                    {
                        tbEmgCount.ReadOnly = false;
                        tbEmgCount.Appearance.BackColor = Color.White;

                        // A real emergency type with zero bars blocks Apply Calculation. This runs
                        // after the checks above so it can override their enabling.
                        if ((int)tbEmgCount.Value == 0)
                        {
                            btApplyCalculation.Enabled = false;
                        }
                    }
                }
            }
            catch (Exception) { }
        }

        private void LanguageChanged(int iLanguageId)
        {
            try
            {
                Translate();
            }
            catch (Exception) { }
        }

        private void UpdateSystemLuminaireName(object objSender, TreeNodeEventArgs e)
        {
            try
            {
                SystemLuminaireBaseData SystemLuminaire = e.objTreeNodeValue as SystemLuminaireBaseData;
                if (SystemLuminaire != null && SystemLuminaire == this.SystemLuminaire)
                {
                    this.SystemLuminaire.sName = SystemLuminaire.sName;
                    tbName.Text = SystemLuminaire.sName;
                }
            }
            catch (Exception) { }
        }

        private void Translate()
        {
            try
            {
                TranslationData oTransData = new TranslationData("PropertiesSystemLuminaireControlT16");

                lbName.Text           = oTransData.Translate(lbName.Name,           "Name:");
                lbCount.Text          = oTransData.Translate(lbCount.Name,          "Count:");
                lbLengthDemand.Text   = oTransData.Translate(lbLengthDemand.Name,   "Length Demand:");
                lbLengthReal.Text     = oTransData.Translate(lbLengthReal.Name,     "Length Real:");
                ckUseWattage.Text     = oTransData.Translate(ckUseWattage.Name,     "Use Wattage");
                lbWattage.Text        = oTransData.Translate(lbWattage.Name,        "Wattage:");
                lbOptik.Text          = oTransData.Translate(lbOptik.Name,          "Optik:");
                lbEndSetType.Text     = oTransData.Translate(lbEndSetType.Name,     "End-cap set:");
                lbLengthExpansion.Text= oTransData.Translate(lbLengthExpansion.Name,"Thermal Expansion:");
                lbFrame.Text          = oTransData.Translate(lbFrame.Name,          "Frame:");
                lbReflector.Text      = oTransData.Translate(lbReflector.Name,      "Reflector:");
                lbDimming.Text        = oTransData.Translate(lbDimming.Name,        "Dimming:");
                lbEmergency.Text      = oTransData.Translate(lbEmergency.Name,      "Emergency:");
                lbEmgCount.Text       = oTransData.Translate(lbEmgCount.Name,       "Bars");
                lbEntireEmgCount.Text = oTransData.Translate(lbEntireEmgCount.Name, "Entire Bars");
                lbMontage.Text        = oTransData.Translate(lbMontage.Name,        "Montage:");
                btApply.Text          = oTransData.Translate(btApply.Name,          "Apply");
                btCalculate.Text      = oTransData.Translate(btCalculate.Name,      "Calculate");
                btRemove.Text         = oTransData.Translate(btRemove.Name,         "Remove Item");
                btApplyCalculation.Text=oTransData.Translate(btApplyCalculation.Name,"Apply Calculation");

                lvChannel.MainColumn.Text             = oTransData.Translate("chColumn1", "Count");
                lvChannel.SubItemColumns[0].Text      = oTransData.Translate("chColumn2", "Wattage");
                lvChannel.SubItemColumns[1].Text      = oTransData.Translate("chColumn3", "Unit");
                lvChannel.SubItemColumns[2].Text      = oTransData.Translate("chColumn4", "Name");

                // A language change re-runs initialisation, which empties lvChannel, so an
                // unapplied result is lost.
                InitControls();
                InitControlsData();
            }
            catch (Exception) { }
        }

        private void InitControls()
        {
            try
            {
                if (ProductRoot != null)
                {
                    cbWattage.Items.Clear();
                    foreach (int iWattage in ProductRoot.GetProductSystemChannelWattages())
                    {
                        // The three minimum wattages are never offered. Because GetWattagesArray
                        // reads this list, they are also excluded from the multiple-luminaire
                        // calculation.
                        if ((iWattage != SL2ConfConst.iSystemLuminaireMinWattage14) &&
                            (iWattage != SL2ConfConst.iSystemLuminaireMinWattage24) &&
                            (iWattage != SL2ConfConst.iSystemLuminaireMinWattage21))
                        {
                            ValueListItem oValueListItem = new ValueListItem(iWattage, iWattage.ToString() + " W");
                            cbWattage.Items.Add(oValueListItem);
                        }
                    }
                    if ((cbWattage.Items.Count > 0) && (cbWattage.SelectedIndex == -1))
                    {
                        cbWattage.SelectedIndex = 0;
                    }
                    cbWattage.Enabled = ckUseWattage.Checked;

                    rbOptik.Items.Clear();
                    ReadOnlyCollection<ProductSystemOptikData> arProductSystemOptiks;
                    // With a fixed wattage, only optics for that wattage are offered. Otherwise
                    // all T16 channel optics are offered.
                    if (ckUseWattage.Checked)
                        arProductSystemOptiks = ProductRoot.GetProductSystemChannelOptiks((int)cbWattage.SelectedItem.DataValue);
                    else
                        arProductSystemOptiks = ProductRoot.GetProductSystemChannelOptiks(LightTechnology.T16);

                    foreach (ProductSystemOptikData ProductSystemOptik in arProductSystemOptiks)
                    {
                        ValueListItem oValueListItem = new ValueListItem(ProductSystemOptik, ProductSystemOptik.ToString());
                        rbOptik.Items.Add(oValueListItem);
                    }

                    if ((rbOptik.Items.Count > 0) && (rbOptik.CheckedIndex == -1))
                    {
                        rbOptik.CheckedIndex = 0;
                    }

                    // Refilling the options invalidates any shown result, so the list is emptied.
                    lvChannel.Items.Clear();
                }
            }
            catch (Exception) { }
        }

        private void InitControlsData()
        {
            try
            {
                if (SystemLuminaire != null)
                {
                    tbName.Text = SystemLuminaire.sName;
                    tbCount.Value = SystemLuminaire.iCount;
                    tbLengthDemand.Value = SystemLuminaire.nLengthDemand;
                    ckUseWattage.Checked = Convert.ToBoolean(SystemLuminaire.iUseWattage);
                    foreach (ValueListItem valueListItem in cbWattage.Items)
                    {
                        if ((int)valueListItem.DataValue == SystemLuminaire.iWattage)
                        {
                            cbWattage.SelectedItem = valueListItem;
                            break;
                        }
                    }
                    foreach (ValueListItem valueListItem in rbOptik.Items)
                    {
                        if ((ProductSystemOptikData)valueListItem.DataValue == SystemLuminaire.Optik)
                        {
                            rbOptik.CheckedItem = valueListItem;
                            break;
                        }
                    }
                    // A stored frame of 1 selects YES (item 0). Any other value selects NO.
                    if (SystemLuminaire.iFrame == 1)
                    {
                        rbFrame.CheckedItem = rbFrame.Items[0];
                    }
                    else
                    {
                        rbFrame.CheckedItem = rbFrame.Items[1];
                    }
                    // Set after the wattage, optik and frame choices, whose change handlers zero the
                    // real length.
                    tbLengthReal.Value = SystemLuminaire.nLengthReal;
                    // Thermal expansion is always real length times
                    // SL2ConfConst.nThermalExpansion, in metres.
                    tbLengthExpansion.Value = (double)tbLengthReal.Value * SL2ConfConst.nThermalExpansion;
                    // This is set after the assignments above, whose change handlers reset
                    // bCalculated to false.
                    if (SystemLuminaire.nLengthDemand > 0)
                    {
                        bCalculated = true;
                    }
                    EnableControls();
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Only the derived lengths are zeroed. The result list is cleared later by EnableControls
        /// when bCalculated is false.
        /// </summary>
        public void ResetLengthData()
        {
            try
            {
                tbLengthReal.Value = 0.0;
                tbLengthExpansion.Value = 0.0;
            }
            catch (Exception) { }
        }

        private void UpdateChannelDetails()
        {
            try
            {
                bool bMountingTypeFound = false;
                if (arCompactedResultSystemChannels.Count > 0)
                {
                    // Dimming and emergency options come from the VIVA type of the first compacted
                    // channel's wattage. Compacted rows keep the order in which products first
                    // appear in the calculation result.
                    SystemChannelDataT16 SystemChannel = (SystemChannelDataT16)arCompactedResultSystemChannels[0].SystemChannel;
                    ProductSystemVIVATypeData VIVAType = ProductRoot.GetProductSystemVIVAType(SystemChannel.iWattage);

                    // The montage list is rebuilt before cbMontageEx because
                    // UpdateMontageExComboBox reads cbMontage.SelectedItem.
                    UpdateMontageComboBox();
                    UpdateMontageExComboBox();
                    UpdateEndSetTypeComboBox();
                    UpdateVIVATypeComboBox(VIVAType);

                    // reflector
                    if (SystemLuminaire.ReflectorType.sID != string.Empty)
                    {
                        rbReflector.CheckedItem = rbReflector.Items[0];
                    }
                    else
                    {
                        rbReflector.CheckedItem = rbReflector.Items[1];
                    }

                    // dimming
                    foreach (ValueListItem valueListItem in cbDimming.Items)
                    {
                        ProductSystemVIVADimTypeData VIVADimType = (ProductSystemVIVADimTypeData)valueListItem.DataValue;
                        if (VIVADimType == SystemLuminaire.VIVADimType)
                        {
                            cbDimming.SelectedItem = valueListItem;
                            break;
                        }
                    }

                    // end-set
                    foreach (ValueListItem valueListItem in cbEndSetType.Items)
                    {
                        ProductSystemT16EndSetTypeData EndSetType = (ProductSystemT16EndSetTypeData)valueListItem.DataValue;
                        if (EndSetType == SystemLuminaire.EndSetType)
                        {
                            cbEndSetType.SelectedItem = valueListItem;
                            break;
                        }
                    }

                    // emergency
                    foreach (ValueListItem valueListItem in cbEmergency.Items)
                    {
                        ProductSystemVIVAEmgTypeData VIVAEmgType = (ProductSystemVIVAEmgTypeData)valueListItem.DataValue;
                        if (VIVAEmgType == SystemLuminaire.VIVAEmgType)
                        {
                            cbEmergency.SelectedItem = valueListItem;
                            break;
                        }
                    }

                    // Selecting a montage goes through cbMontage_ValueChanged, which refills
                    // cbMontageEx for that montage before the loop below reads it.
                    foreach (ValueListItem valueListItem in cbMontage.Items)
                    {
                        if ((int)valueListItem.DataValue == SystemLuminaire.iMontageType)
                        {
                            cbMontage.SelectedItem = valueListItem;
                            break;
                        }
                    }

                    foreach (ValueListItem valueListItem in cbMontageEx.Items)
                    {
                        // Case 0 lists mounting kits, 1 lists brackets and 2 lists suspensions.
                        // The same mapping is used when the list is filled and when it is applied
                        // in btApplyCalculation_Click.
                        switch ((int)cbMontage.SelectedItem.DataValue)
                        {
                            case 0:
                                if ((ProductSystemMountingKitTypeData)valueListItem.DataValue == SystemLuminaire.MountingKitType)
                                {
                                    cbMontageEx.SelectedItem = valueListItem;
                                    bMountingTypeFound = true;
                                }
                                break;
                            case 1:
                                if ((ProductSystemBracketTypeData)valueListItem.DataValue == SystemLuminaire.BracketType)
                                {
                                    cbMontageEx.SelectedItem = valueListItem;
                                    bMountingTypeFound = true;
                                }
                                break;
                            case 2:
                                if ((ProductSystemSuspensionTypeData)valueListItem.DataValue == SystemLuminaire.SuspensionType)
                                {
                                    cbMontageEx.SelectedItem = valueListItem;
                                    bMountingTypeFound = true;
                                }
                                break;
                        }
                        if (bMountingTypeFound)
                        {
                            break;
                        }
                    }
                }
            }
            catch (Exception) { }
        }

        private void UpdateVIVATypeComboBox(ProductSystemVIVATypeData ProductSystemVIVAType)
        {
            try
            {
                // A null VIVA type leaves the previous dimming and emergency lists in place.
                if (ProductSystemVIVAType != null)
                {
                    // dimming
                    cbDimming.Items.Clear();
                    foreach (ProductSystemVIVADimTypeData ProductSystemVIVADimType in ProductSystemVIVAType.ProductSystemVIVADimTypes)
                    {
                        ValueListItem oValueListItem = new ValueListItem(ProductSystemVIVADimType, ProductSystemVIVADimType.ToString());
                        cbDimming.Items.Add(oValueListItem);
                    }
                    if ((cbDimming.Items.Count > 0) && (cbDimming.SelectedIndex == -1))
                    {
                        cbDimming.SelectedIndex = 0;
                    }

                    // emergency
                    cbEmergency.Items.Clear();
                    foreach (ProductSystemVIVAEmgTypeData ProductSystemVIVAEmgType in ProductSystemVIVAType.ProductSystemVIVAEmgTypes)
                    {
                        ValueListItem oValueListItem = new ValueListItem(ProductSystemVIVAEmgType, ProductSystemVIVAEmgType.ToString());
                        cbEmergency.Items.Add(oValueListItem);
                    }
                    if ((cbEmergency.Items.Count > 0) && (cbEmergency.SelectedIndex == -1))
                    {
                        cbEmergency.SelectedIndex = 0;
                    }
                }
            }
            catch (Exception) { }
        }

        private void UpdateMontageComboBox()
        {
            try
            {
                TranslationData oTransData = new TranslationData(Name);

                cbMontage.Items.Clear();
                cbMontage.Items.Add(eProductSystemMontageType.Integrated,  oTransData.Translate("txtIntegrated",  "Recessed"));
                cbMontage.Items.Add(eProductSystemMontageType.Attached,    oTransData.Translate("txtAttached",    "Surface mounted"));
                cbMontage.Items.Add(eProductSystemMontageType.Suspended,   oTransData.Translate("txtSuspended",   "Suspended"));
                cbMontage.SelectedIndex = 0;
            }
            catch (Exception) { }
        }

        private void UpdateMontageExComboBox()
        {
            try
            {
                cbMontageEx.Items.Clear();

                // With no result rows the list stays empty, so no mounting choice exists without a
                // calculation.
                if (lvChannel.Items.Count > 0)
                {
                    switch ((int)cbMontage.SelectedItem.DataValue)
                    {
                        case 0:
                            foreach (ProductSystemMountingKitTypeData ProductSystemMountingKitType in ProductRoot.ProductSystemMountingKitTypes)
                            {
                                TranslationData oTransData = new TranslationData("Products");
                                string sMountingKitType = oTransData.Translate(ProductSystemMountingKitType.sName, ProductSystemMountingKitType.sName);

                                ValueListItem oValueListItem = new ValueListItem(ProductSystemMountingKitType, sMountingKitType);
                                cbMontageEx.Items.Add(oValueListItem);
                            }

                            if (cbMontageEx.Items.Count > 0)
                            {
                                cbMontageEx.SelectedIndex = 0;
                            }
                            break;
                        case 1:
                            foreach (ProductSystemBracketTypeData ProductSystemBracketType in ProductRoot.ProductSystemBracketTypes)
                            {
                                TranslationData oTransData = new TranslationData("Products");
                                string sBracketType = oTransData.Translate(ProductSystemBracketType.sName, ProductSystemBracketType.sName);

                                ValueListItem oValueListItem = new ValueListItem(ProductSystemBracketType, sBracketType);
                                cbMontageEx.Items.Add(oValueListItem);
                            }

                            if (cbMontageEx.Items.Count > 0)
                            {
                                cbMontageEx.SelectedIndex = 0;
                            }
                            break;
                        case 2:
                            foreach (ProductSystemSuspensionTypeData ProductSystemSuspensionType in ProductRoot.ProductSystemSuspensionTypes)
                            {
                                // Only suspensions with iLength 1000 and a non-empty sColor are
                                // offered.
                                if ((ProductSystemSuspensionType.iLength == 1000) && (ProductSystemSuspensionType.sColor != string.Empty))
                                {
                                    TranslationData oTransData = new TranslationData("Products");
                                    string sSuspensionType = oTransData.Translate(ProductSystemSuspensionType.sName, ProductSystemSuspensionType.sName);

                                    ValueListItem oValueListItem = new ValueListItem(ProductSystemSuspensionType, sSuspensionType);
                                    cbMontageEx.Items.Add(oValueListItem);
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
            catch (Exception) { }
        }

        public void UpdateEndSetTypeComboBox()
        {
            try
            {
                cbEndSetType.Items.Clear();

                if (lvChannel.Items.Count > 0)
                {
                    // End sets are filtered by frame: 1 when YES is checked, otherwise 0. This
                    // matches the 1/0 that Convert.ToInt32 gives for the frame's true/false data
                    // value.
                    int iFrame = (rbFrame.CheckedItem != rbFrame.Items[0]) ? 0 : 1;
                    foreach (ProductSystemT16EndSetTypeData ProductSystemEndSetType in ProductRoot.GetProductSystemEndSetTypes(LightTechnology.T16))
                    {
                        if (ProductSystemEndSetType.iFrame == iFrame)
                        {
                            ValueListItem oValueListItem = new ValueListItem(ProductSystemEndSetType, ProductSystemEndSetType.sName);
                            cbEndSetType.Items.Add(oValueListItem);
                        }
                    }

                    if (cbEndSetType.Items.Count > 0)
                    {
                        cbEndSetType.SelectedIndex = 0;
                    }
                }
            }
            catch (Exception) { }
        }

        public void UpdateResultList()
        {
            try
            {
                lvChannel.Items.Clear();
                
                foreach (ResultSystemChannelData ResultSystemChannel in arCompactedResultSystemChannels)
                {
                    SystemChannelDataT16 SystemChannel = ResultSystemChannel.SystemChannel as SystemChannelDataT16;
                    object[] objRow = new object[3];
                    objRow[0] = SystemChannel.iWattage.ToString();
                    // This column shows the unit, then the channel length.
                    objRow[1] = SystemChannel.Unit.ToString() + " / " + SystemChannel.iLength.ToString();
                    objRow[2] = ResultSystemChannel.SystemChannel.sName;
                    // The row's value is the ResultSystemChannelData itself, so btRemove_Click can
                    // map a selected row back to its entry.
                    UltraListViewItem uItem = new UltraListViewItem(ResultSystemChannel, objRow);
                    lvChannel.Items.Add(uItem);
                }
            }
            catch (Exception) { }
        }
        
        /// <summary>
        /// Entry point. Both the luminaire and the product root must be set here, because
        /// InitControls does nothing while ProductRoot is null.
        /// </summary>
        public void SetData(SystemLuminaireBaseData SystemLuminaire, ProductRootData ProductRoot)
        {
            try
            {
                this.SystemLuminaire = SystemLuminaire;
                this.ProductRoot = ProductRoot;

                InitControls();
                InitControlsData();
            }
            catch (Exception) { }
        }

        #region Event Functions

        private void tbCount_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                EnableControls();
            }
            catch (Exception) { }
        }

        private void cbWattage_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                int iWattage = (int)cbWattage.SelectedItem.DataValue;
                if (iWattage < SL2ConfConst.iReflectorWattageLimit)
                {
                    rbReflector.Enabled = true;
                }
                else
                {
                    rbReflector.Enabled = false;
                    // At or above the limit the reflector is locked to the last item, which is NO.
                    rbReflector.CheckedIndex = rbReflector.Items.Count - 1;
                }

                bCalculated = false;
                ResetLengthData();
                EnableControls();
            }
            catch (Exception) { }
        }

        private void ckUseWattage_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                cbWattage.Enabled = ckUseWattage.Checked;

                bCalculated = false;
                ResetLengthData();
                EnableControls();
            }
            catch (Exception) { }
        }

        private void tbLengthDemand_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                bCalculated = false;
                ResetLengthData();
                EnableControls();
            }
            catch (Exception) { }
        }

        private void rbFrame_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                bCalculated = false;
                ResetLengthData();
                EnableControls();
            }
            catch (Exception) { }
        }

        private void rbOptik_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                bCalculated = false;
                ResetLengthData();
                EnableControls();
            }
            catch (Exception) { }
        }

        private void lvChannel_ItemSelectionChanged(object sender, ItemSelectionChangedEventArgs e)
        {
            try
            {
                if (lvChannel.Items.Count > 0)
                {
                    if (lvChannel.SelectedItems.Count > 0)
                    {
                        btRemove.Enabled = true;
                    }
                    else
                    {
                        btRemove.Enabled = false;
                    }
                }
            }
            catch (Exception) { }
        }

        private void cbEmergency_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (lvChannel.Items.Count > 0)
                {
                    if (cbEmergency.Items.Count > 0)
                    {
                        ProductSystemVIVAEmgTypeData VIVAEmgType = (ProductSystemVIVAEmgTypeData)cbEmergency.SelectedItem.DataValue;
                        if (VIVAEmgType.sID == "NONE")
                        {
                            tbEmgCount.Value = 0;
                        }
                        else
                        {
                            // A real emergency type restores the luminaire's stored bar count, not
                            // the value last typed. NONE forces 0.
                            tbEmgCount.Value = SystemLuminaire.iEmgCount;
                        }
                    }

                    // bCalculated is set so that EnableControls keeps the result list. Emergency
                    // choices do not change the channel combination.
                    bCalculated = true;
                    EnableControls();
                }
            }
            catch (Exception) { }
        }

        private void tbEmgCount_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // This is set for the same reason as in cbEmergency_ValueChanged: the bar count
                // alone must not discard the calculated list.
                bCalculated = true;
                EnableControls();
            }
            catch (Exception) { }
        }

        private void cbMontage_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                UpdateMontageExComboBox();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// This applies only name and count; channels and options are left untouched.
        /// </summary>
        private void btApply_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.SystemLuminaire.sName = tbName.Text;
                this.SystemLuminaire.iCount = Convert.ToInt32(tbCount.Value);

                if (SystemLuminaireDataChanged != null)
                {
                    SystemLuminaireDataChanged(this, new TreeNodeEventArgs(this.SystemLuminaire, null, null, null));
                }
            }
            catch (Exception) { }
        }

        private void btCalculate_Click(object sender, EventArgs e)
        {
            try
            {
                // Earlier results and lengths are cleared first, so a cancelled or empty
                // calculation leaves nothing stale on screen.
                lvChannel.Items.Clear();
                arCompactedResultSystemChannels.Clear();
                tbLengthReal.Value = (double)0;
                tbLengthExpansion.Value = (double)0;

                // The frame option's data value is true or false; Convert.ToInt32 turns it into 1
                // or 0.
                int iFrame = Convert.ToInt32(rbFrame.CheckedItem.DataValue);
                // The demand is converted from metres to millimetres and 5 is subtracted before
                // calculating; CalculateCompactedResultLengthReal adds the same 5 back. For
                // example, 12.5 m becomes 12495 mm.
                double dLengthDemand = Convert.ToDouble(tbLengthDemand.Value) * 1000 - 5;
                ProductSystemOptikData ProductSystemOptik = rbOptik.CheckedItem.DataValue as ProductSystemOptikData;
                if (ProductSystemOptik != null)
                {
                    List<ProductSystemChannelT16Data> arResultProductSystemChannels = null;
                    SystemLuminaireCalculationData SystemLuminaireCalculation = new SystemLuminaireCalculationData(ProductRoot);
                    if (ckUseWattage.Checked)
                    {
                        int iWattage = Convert.ToInt32(cbWattage.SelectedItem.DataValue);
                        arResultProductSystemChannels = SystemLuminaireCalculation.CalculateSingleLuminaireChannels(dLengthDemand, ProductSystemOptik, iFrame, iWattage);
                    }
                    else
                    {
                        List<List<ProductSystemChannelT16Data>> arMultipleResultProductSystemChannels = SystemLuminaireCalculation.CalculateMultipleLuminaireChannels(dLengthDemand, ProductSystemOptik, iFrame, GetWattagesArray());
                        arResultProductSystemChannels = SelectChannelResults(arMultipleResultProductSystemChannels);
                    }

                    if (arResultProductSystemChannels != null)
                    {
                        CompactChannelResults(arResultProductSystemChannels, 0);
                        // CalculateSystemLengthReal returns millimetres; dividing by 1000 gives
                        // the metres shown.
                        tbLengthReal.Value = SystemLuminaireCalculationData.CalculateSystemLengthReal(arResultProductSystemChannels) / (double)1000;
                        tbLengthExpansion.Value = (double)tbLengthReal.Value * SL2ConfConst.nThermalExpansion;

                        // Entire bars are counted only over channels with the same wattage as the
                        // first channel in the result. For example, 35 W (2 units), 35 W (2 units)
                        // and 28 W (1 unit) give 4. The total becomes the upper bound for the
                        // emergency bar count.
                        int iEntireBars = 0;
                        int iFirstEmgBars = 0;
                        foreach(ProductSystemChannelT16Data oResultProductSystemChannel in arResultProductSystemChannels)
                        {
                            if (iFirstEmgBars == 0)
                                iFirstEmgBars = oResultProductSystemChannel.iWattage;

                            if (oResultProductSystemChannel.iWattage == iFirstEmgBars)
                            {
                                iEntireBars += oResultProductSystemChannel.Unit.iUnit;
                            }
                        }

                        tbEntireEmgCount.Value = iEntireBars;
                        // The maximum is set before the stored count is restored, so the restored
                        // value is bounded by this result.
                        tbEmgCount.MaxValue = iEntireBars;
                        tbEmgCount.Value = SystemLuminaire.iEmgCount;

                        // The order matters. UpdateResultList fills lvChannel first because
                        // UpdateChannelDetails rebuilds the montage and end-set lists only while
                        // lvChannel has rows.
                        UpdateResultList();
                        UpdateChannelDetails();

                        bCalculated = true;
                    }
                }
                EnableControls();
            }
            catch (Exception) { }
        }

        private void btApplyCalculation_Click(object sender, EventArgs e)
        {
            try
            {
                // As in the LED panel, results without an end-cap set or mounting to apply leave
                // the luminaire as it was.
                if ((lvChannel.Items.Count > 0) && (arCompactedResultSystemChannels.Count > 0) && (cbEndSetType.SelectedItem == null || cbMontageEx.SelectedItem == null))
                    return;

                // Channels are cleared up front, so applying without a result leaves the luminaire
                // with no channels and updates only its name and count.
                SystemLuminaire.ClearSystemChannels();
                if ((lvChannel.Items.Count == 0) || (arCompactedResultSystemChannels.Count == 0))
                {
                    this.SystemLuminaire.sName = tbName.Text;
                    this.SystemLuminaire.iCount = Convert.ToInt32(tbCount.Value);
                }

                if ((lvChannel.Items.Count > 0) && (arCompactedResultSystemChannels.Count > 0))
                {
                    SystemLuminaire.sName = tbName.Text;
                    SystemLuminaire.iCount = Convert.ToInt32(tbCount.Value);
                    SystemLuminaire.nLengthReal = Convert.ToDouble(tbLengthReal.Value);
                    SystemLuminaire.nLengthDemand = Convert.ToDouble(tbLengthDemand.Value);
                    SystemLuminaire.iWattage = (int)cbWattage.SelectedItem.DataValue;
                    SystemLuminaire.iUseWattage = Convert.ToInt32(ckUseWattage.Checked);
                    SystemLuminaire.iFrame = Convert.ToInt32(rbFrame.CheckedItem.DataValue);
                    SystemLuminaire.iMontageType = (int)cbMontage.SelectedItem.DataValue;
                    SystemLuminaire.iEmgCount = Convert.ToInt32(tbEmgCount.Value);
                    SystemLuminaire.Optik = rbOptik.CheckedItem.DataValue as ProductSystemOptikData;
                    SystemLuminaire.VIVAType = ProductRoot.GetProductSystemVIVAType(SystemLuminaire.iWattage);
                    SystemLuminaire.VIVADimType = cbDimming.SelectedItem.DataValue as ProductSystemVIVADimTypeData;
                    SystemLuminaire.VIVAEmgType = cbEmergency.SelectedItem.DataValue as ProductSystemVIVAEmgTypeData;
                    SystemLuminaire.EndSetType = cbEndSetType.SelectedItem.DataValue as ProductSystemT16EndSetTypeData;

                    if ((bool)rbReflector.CheckedItem.DataValue)
                    {
                        SystemLuminaire.ReflectorType = ProductRoot.GetProductSystemReflectorType(SystemLuminaire.iWattage);
                    }
                    else
                    {
                        SystemLuminaire.ReflectorType = new ProductSystemReflectorTypeData();
                    }

                    switch (SystemLuminaire.iMontageType)
                    {
                        case 0:
                            SystemLuminaire.MountingKitType = (ProductSystemMountingKitTypeData)cbMontageEx.SelectedItem.DataValue;
                            SystemLuminaire.BracketType = new ProductSystemBracketTypeData();
                            SystemLuminaire.SuspensionType = new ProductSystemSuspensionTypeData();
                            break;
                        case 1:
                            SystemLuminaire.MountingKitType = new ProductSystemMountingKitTypeData();
                            SystemLuminaire.BracketType = (ProductSystemBracketTypeData)cbMontageEx.SelectedItem.DataValue;
                            SystemLuminaire.SuspensionType = new ProductSystemSuspensionTypeData();
                            break;
                        case 2:
                            SystemLuminaire.MountingKitType = new ProductSystemMountingKitTypeData();
                            SystemLuminaire.BracketType = new ProductSystemBracketTypeData();
                            SystemLuminaire.SuspensionType = (ProductSystemSuspensionTypeData)cbMontageEx.SelectedItem.DataValue;
                            break;
                    }

                    foreach (ResultSystemChannelData oResultSystemChannel in arCompactedResultSystemChannels)
                    {
                        // set .sName of system channel
                        string sName = string.Format("{0}x {1} {2} {3}",
                                                     oResultSystemChannel.SystemChannel.iCount.ToString(),
                                                     oResultSystemChannel.SystemChannel.sProductName,
                                                     cbDimming.Text == "NONE" ? string.Empty : cbDimming.Text,
                                                     cbEmergency.Text == "NONE" ? string.Empty : cbEmergency.Text);
                        sName = sName.Trim();
                        oResultSystemChannel.SystemChannel.sName = sName;

                        // This replaces the 0 placeholder set in CompactChannelResults.
                        oResultSystemChannel.SystemChannel.iMontageType = (int)cbMontage.SelectedItem.DataValue;

                        // don't allow any emergency bars on results, since this should be inherent to
                        // the system luminaire
                        if (SystemLuminaire.iEmgCount > 0)
                            oResultSystemChannel.SystemChannel.iEmgCount = 0;

                        // VIVA and reflector types are looked up by each channel's own wattage,
                        // while the luminaire itself uses the wattage from cbWattage.
                        oResultSystemChannel.SystemChannel.VIVAType = ProductRoot.GetProductSystemVIVAType(((SystemChannelDataT16)oResultSystemChannel.SystemChannel).iWattage);
                        oResultSystemChannel.SystemChannel.VIVADimType = (ProductSystemVIVADimTypeData)cbDimming.SelectedItem.DataValue;
                        oResultSystemChannel.SystemChannel.VIVAEmgType = (ProductSystemVIVAEmgTypeData)cbEmergency.SelectedItem.DataValue;
                        oResultSystemChannel.SystemChannel.EndSetType = (ProductSystemT16EndSetTypeData)cbEndSetType.SelectedItem.DataValue;
                        if ((bool)rbReflector.CheckedItem.DataValue)
                        {
                            oResultSystemChannel.SystemChannel.ReflectorType = ProductRoot.GetProductSystemReflectorType(((SystemChannelDataT16)oResultSystemChannel.SystemChannel).iWattage);
                        }
                        else
                        {
                            oResultSystemChannel.SystemChannel.ReflectorType = new ProductSystemReflectorTypeData();
                        }
                        // Every channel shares the luminaire's mounting objects. The two mounting
                        // kinds not selected are fresh empty objects.
                        oResultSystemChannel.SystemChannel.MountingKitType = SystemLuminaire.MountingKitType;
                        oResultSystemChannel.SystemChannel.BracketType = SystemLuminaire.BracketType;
                        oResultSystemChannel.SystemChannel.SuspensionType = SystemLuminaire.SuspensionType;
                    }

                    // The luminaire is cleared again and refilled only from the compacted rows, so
                    // each row becomes one system channel carrying its count.
                    SystemLuminaire.ClearSystemChannels();
                    foreach (ResultSystemChannelData oResultSystemChannel in arCompactedResultSystemChannels)
                    {
                        SystemLuminaire.AddSystemChannel(oResultSystemChannel.SystemChannel);
                    }
                }

                if (SystemLuminaireDataChanged != null)
                {
                    SystemLuminaireDataChanged(this, new TreeNodeEventArgs(this.SystemLuminaire, null, null, null));
                }

            }
            catch (Exception) { }
        }

        private void btRemove_Click(object sender, EventArgs e)
        {
            try
            {
                if (lvChannel.SelectedItems.Count > 0)
                {
                    ResultSystemChannelData ResultSystemChannel = lvChannel.SelectedItems[0].Value as ResultSystemChannelData;
                    if (ResultSystemChannel != null)
                    {
                        // The whole row is removed, including every unit it counts. The luminaire
                        // is unchanged until Apply Calculation.
                        arCompactedResultSystemChannels.Remove(ResultSystemChannel);     
                    }
                    // The real length is recomputed from the remaining rows instead of calling the
                    // calculation again.
                    tbLengthReal.Value = CalculateCompactedResultLengthReal() / (double)1000;
                    tbLengthExpansion.Value = (double)tbLengthReal.Value * SL2ConfConst.nThermalExpansion;
                    UpdateResultList();
                    UpdateChannelDetails();
                }

                EnableControls();
                btCalculate.Focus();
            }
            catch (Exception) { }
        }

        #endregion Event Functions

        private int[] GetWattagesArray()
        {
            List<int> arWattages = new List<int>();

            try
            {
                foreach (ValueListItem oValueListItem in cbWattage.Items)
                {
                    arWattages.Add((int)oValueListItem.DataValue);
                }
            }
            catch (Exception) { }

            return arWattages.ToArray();
        }

        private double CalculateCompactedResultLengthReal()
        {
            double dLengthReal = 0;

            try
            {
                foreach (ResultSystemChannelData ResultSystemChannel in arCompactedResultSystemChannels)
                {
                    dLengthReal += (double)(ResultSystemChannel.SystemChannel.iLength * ResultSystemChannel.iCount);
                }
                if (arCompactedResultSystemChannels.Count > 0)
                {
                    // The 5 mm offsets the 5 taken off the demand in btCalculate_Click. It is
                    // added only when at least one row is left, so an empty list gives 0. For
                    // example, 2 x 1500 mm plus 1 x 1200 mm gives 4205 mm, shown as 4.205 m.
                    dLengthReal += 5;
                }
            }
            catch (Exception e) 
            {
                throw e; 
            }

            return dLengthReal;
        }

        private List<ProductSystemChannelT16Data> SelectChannelResults(List<List<ProductSystemChannelT16Data>> arMultipleResultProductSystemChannels)
        {
            int iIndex = -1;

            try
            {
                // More than one candidate opens ResultsForm for the user to choose. A cancelled
                // dialog, an empty list or an exception inside the dialog returns null, and the
                // caller then shows no result.
                if (arMultipleResultProductSystemChannels.Count > 1)
                {
                    ResultsForm oResultsForm = new ResultsForm();
                    oResultsForm.bResultsFromCornerLuminaireCalculation = false;
                    oResultsForm.bResultsFromSystemLuminaireCalculation = true;
                    oResultsForm.arMultipleResultProductSystemChannels = arMultipleResultProductSystemChannels;

                    DialogResult dr = oResultsForm.ShowDialog();
                    if (dr == DialogResult.OK)
                    {
                        iIndex = oResultsForm.iIndex;
                    }
                }
                else if (arMultipleResultProductSystemChannels.Count == 1)
                {
                    iIndex = 0;
                }
            }
            catch (Exception) { }

            if ((arMultipleResultProductSystemChannels.Count > 0) && (iIndex > -1))
            {
                return arMultipleResultProductSystemChannels[iIndex];
            }
            return null;
        }

        private void CompactChannelResults(List<ProductSystemChannelT16Data> arResultProductSystemChannels, int iLeg)
        {
            try
            {
                foreach (ProductSystemChannelT16Data ResultProductSystemChannel in arResultProductSystemChannels)
                {
                    ResultSystemChannelData ResultSystemChannelFound = null;
                    foreach (ResultSystemChannelData oResultSystemChannel in arCompactedResultSystemChannels)
                    {
                        // Channels are grouped by product ID and leg. A repeat raises the count on
                        // both the result row and its system channel, which always stay equal.
                        if ((oResultSystemChannel.SystemChannel.sProductID == ResultProductSystemChannel.sID) && (oResultSystemChannel.iLeg == iLeg))
                        {
                            ResultSystemChannelFound = oResultSystemChannel;
                            break;
                        }
                    }

                    if (ResultSystemChannelFound != null)
                    {
                        ResultSystemChannelFound.iCount += 1;
                        ResultSystemChannelFound.SystemChannel.iCount += 1;
                    }
                    else
                    {
                        SystemChannelDataT16 oSystemChannel = new SystemChannelDataT16();
                        oSystemChannel.sName = ResultProductSystemChannel.sName;
                        oSystemChannel.sProductName = ResultProductSystemChannel.sName;
                        oSystemChannel.sProductID = ResultProductSystemChannel.sID;
                        oSystemChannel.iWattage = ResultProductSystemChannel.iWattage;
                        oSystemChannel.iLength = ResultProductSystemChannel.iLength;
                        oSystemChannel.iCount = 1;
                        oSystemChannel.iLeg = iLeg;
                        oSystemChannel.iFrame = ResultProductSystemChannel.iFrame;
                        oSystemChannel.iLB = ResultProductSystemChannel.iLB;
                        // This is a placeholder; btApplyCalculation_Click sets the real montage
                        // type.
                        oSystemChannel.iMontageType = 0;
                        oSystemChannel.Unit = ResultProductSystemChannel.Unit;
                        oSystemChannel.Optik = ResultProductSystemChannel.Optik;
                        arCompactedResultSystemChannels.Add(new ResultSystemChannelData(1, 0, oSystemChannel));
                    }
                }
            }
            catch (Exception) { }
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbName;
        private Infragistics.Win.Misc.UltraLabel lbName;
        private Infragistics.Win.Misc.UltraGroupBox gbName;
        private Infragistics.Win.Misc.UltraGroupBox gbSettings;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ckUseWattage;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet rbOptik;
        private Infragistics.Win.Misc.UltraLabel lbOptik;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbWattage;
        private Infragistics.Win.Misc.UltraLabel lbWattage;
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
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbEmergency;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbDimming;
        private Infragistics.Win.Misc.UltraLabel lbEmergency;
        private Infragistics.Win.Misc.UltraLabel lbDimming;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet rbReflector;
        private Infragistics.Win.Misc.UltraLabel lbReflector;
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
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor tbEmgCount;
        private Infragistics.Win.Misc.UltraLabel lbEmgCount;
        private Infragistics.Win.Misc.UltraLabel lbEntireEmgCount;
        private System.Windows.Forms.FlowLayoutPanel fpBars;
        private Infragistics.Win.Misc.UltraLabel lbOf;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor tbEntireEmgCount;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbEndSetType;
        private Infragistics.Win.Misc.UltraLabel lbEndSetType;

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

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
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
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PropertiesSystemLuminaireControlT16));
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn1 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("Wattage");
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn2 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("Unit");
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn3 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("Name");
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.tbName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lbName = new Infragistics.Win.Misc.UltraLabel();
            this.gbName = new Infragistics.Win.Misc.UltraGroupBox();
            this.tbCount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lbCount = new Infragistics.Win.Misc.UltraLabel();
            this.gbSettings = new Infragistics.Win.Misc.UltraGroupBox();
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
            this.ckUseWattage = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.rbOptik = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.lbOptik = new Infragistics.Win.Misc.UltraLabel();
            this.cbWattage = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lbWattage = new Infragistics.Win.Misc.UltraLabel();
            this.fpFowPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btCalculate = new Infragistics.Win.Misc.UltraButton();
            this.fpApplyCalculation = new System.Windows.Forms.FlowLayoutPanel();
            this.btApplyCalculation = new Infragistics.Win.Misc.UltraButton();
            this.gbChannel = new Infragistics.Win.Misc.UltraGroupBox();
            this.lbEndSetType = new Infragistics.Win.Misc.UltraLabel();
            this.cbEndSetType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.fpBars = new System.Windows.Forms.FlowLayoutPanel();
            this.tbEmgCount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lbEmgCount = new Infragistics.Win.Misc.UltraLabel();
            this.lbOf = new Infragistics.Win.Misc.UltraLabel();
            this.tbEntireEmgCount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lbEntireEmgCount = new Infragistics.Win.Misc.UltraLabel();
            this.fpRemoveItem = new System.Windows.Forms.FlowLayoutPanel();
            this.btRemove = new Infragistics.Win.Misc.UltraButton();
            this.lvChannel = new Infragistics.Win.UltraWinListView.UltraListView();
            this.cbMontageEx = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cbMontage = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lbMontage = new Infragistics.Win.Misc.UltraLabel();
            this.cbEmergency = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cbDimming = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lbEmergency = new Infragistics.Win.Misc.UltraLabel();
            this.lbDimming = new Infragistics.Win.Misc.UltraLabel();
            this.rbReflector = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.lbReflector = new Infragistics.Win.Misc.UltraLabel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btApply = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.tbName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbName)).BeginInit();
            this.gbName.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbSettings)).BeginInit();
            this.gbSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbLengthExpansion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbFrame)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbLengthReal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbLengthDemand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbOptik)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbWattage)).BeginInit();
            this.fpFowPanel1.SuspendLayout();
            this.fpApplyCalculation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbChannel)).BeginInit();
            this.gbChannel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbEndSetType)).BeginInit();
            this.fpBars.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbEmgCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEntireEmgCount)).BeginInit();
            this.fpRemoveItem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvChannel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMontageEx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMontage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbEmergency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDimming)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbReflector)).BeginInit();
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
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance2.BorderColor3DBase = System.Drawing.Color.Transparent;
            this.gbName.Appearance = appearance2;
            this.gbName.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangular3D;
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
            appearance7.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance7.BackColor2 = System.Drawing.Color.LightGray;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance7.BorderColor3DBase = System.Drawing.Color.Transparent;
            this.gbSettings.Appearance = appearance7;
            this.gbSettings.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangular3D;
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
            this.gbSettings.Controls.Add(this.ckUseWattage);
            this.gbSettings.Controls.Add(this.rbOptik);
            this.gbSettings.Controls.Add(this.lbOptik);
            this.gbSettings.Controls.Add(this.cbWattage);
            this.gbSettings.Controls.Add(this.lbWattage);
            this.gbSettings.Location = new System.Drawing.Point(8, 120);
            this.gbSettings.Name = "gbSettings";
            this.gbSettings.Size = new System.Drawing.Size(496, 124);
            this.gbSettings.TabIndex = 1;
            // 
            // lbLengthExpansion
            // 
            this.lbLengthExpansion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.BackColor2 = System.Drawing.Color.Transparent;
            this.lbLengthExpansion.Appearance = appearance8;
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
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.BackColor2 = System.Drawing.Color.Transparent;
            this.lbLengthExpansionUnit.Appearance = appearance9;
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
            appearance10.BackColor = System.Drawing.Color.Transparent;
            appearance10.BackColorDisabled = System.Drawing.Color.Transparent;
            appearance10.ForeColorDisabled = System.Drawing.Color.Black;
            this.tbLengthExpansion.Appearance = appearance10;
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
            appearance11.BackColorDisabled = System.Drawing.Color.Transparent;
            appearance11.BackColorDisabled2 = System.Drawing.Color.Transparent;
            this.rbFrame.Appearance = appearance11;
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
            appearance12.BackColor = System.Drawing.Color.Transparent;
            appearance12.BackColor2 = System.Drawing.Color.Transparent;
            this.lbLengthRealUnit.Appearance = appearance12;
            this.lbLengthRealUnit.Location = new System.Drawing.Point(472, 16);
            this.lbLengthRealUnit.Name = "lbLengthRealUnit";
            this.lbLengthRealUnit.Size = new System.Drawing.Size(16, 16);
            this.lbLengthRealUnit.TabIndex = 79;
            this.lbLengthRealUnit.Text = "m";
            this.lbLengthRealUnit.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lbFrame
            // 
            appearance13.BackColor = System.Drawing.Color.Transparent;
            appearance13.BackColor2 = System.Drawing.Color.Transparent;
            this.lbFrame.Appearance = appearance13;
            this.lbFrame.Location = new System.Drawing.Point(8, 100);
            this.lbFrame.Name = "lbFrame";
            this.lbFrame.Size = new System.Drawing.Size(92, 16);
            this.lbFrame.TabIndex = 78;
            this.lbFrame.Text = "Frame:";
            this.lbFrame.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lbLengthDemandUnit
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            appearance14.BackColor2 = System.Drawing.Color.Transparent;
            this.lbLengthDemandUnit.Appearance = appearance14;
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
            appearance15.BackColor = System.Drawing.Color.Transparent;
            appearance15.BackColorDisabled = System.Drawing.Color.Transparent;
            appearance15.ForeColorDisabled = System.Drawing.Color.Black;
            this.tbLengthReal.Appearance = appearance15;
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
            appearance16.BackColor = System.Drawing.Color.Transparent;
            appearance16.BackColor2 = System.Drawing.Color.Transparent;
            this.lbLengthReal.Appearance = appearance16;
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
            appearance17.BackColor = System.Drawing.Color.Transparent;
            appearance17.BackColor2 = System.Drawing.Color.Transparent;
            this.lbLengthDemand.Appearance = appearance17;
            this.lbLengthDemand.Location = new System.Drawing.Point(8, 16);
            this.lbLengthDemand.Name = "lbLengthDemand";
            this.lbLengthDemand.Size = new System.Drawing.Size(92, 16);
            this.lbLengthDemand.TabIndex = 75;
            this.lbLengthDemand.Text = "Length Demand:";
            this.lbLengthDemand.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ckUseWattage
            // 
            this.ckUseWattage.BackColor = System.Drawing.Color.Transparent;
            this.ckUseWattage.BackColorInternal = System.Drawing.Color.Transparent;
            this.ckUseWattage.Location = new System.Drawing.Point(196, 44);
            this.ckUseWattage.Name = "ckUseWattage";
            this.ckUseWattage.Size = new System.Drawing.Size(236, 16);
            this.ckUseWattage.TabIndex = 2;
            this.ckUseWattage.Text = "Use Wattage";
            this.ckUseWattage.CheckedChanged += new System.EventHandler(this.ckUseWattage_CheckedChanged);
            // 
            // rbOptik
            // 
            this.rbOptik.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            appearance18.BackColorDisabled = System.Drawing.Color.Transparent;
            appearance18.BackColorDisabled2 = System.Drawing.Color.Transparent;
            this.rbOptik.Appearance = appearance18;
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
            appearance19.BackColor = System.Drawing.Color.Transparent;
            appearance19.BackColor2 = System.Drawing.Color.Transparent;
            this.lbOptik.Appearance = appearance19;
            this.lbOptik.Location = new System.Drawing.Point(8, 72);
            this.lbOptik.Name = "lbOptik";
            this.lbOptik.Size = new System.Drawing.Size(92, 16);
            this.lbOptik.TabIndex = 67;
            this.lbOptik.Text = "Optik:";
            this.lbOptik.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // cbWattage
            // 
            appearance20.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            appearance20.ForeColorDisabled = System.Drawing.Color.Black;
            this.cbWattage.Appearance = appearance20;
            this.cbWattage.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbWattage.Location = new System.Drawing.Point(104, 40);
            this.cbWattage.MaxDropDownItems = 16;
            this.cbWattage.Name = "cbWattage";
            this.cbWattage.Size = new System.Drawing.Size(84, 21);
            this.cbWattage.SortStyle = Infragistics.Win.ValueListSortStyle.AscendingByValue;
            this.cbWattage.TabIndex = 1;
            this.cbWattage.ValueChanged += new System.EventHandler(this.cbWattage_ValueChanged);
            // 
            // lbWattage
            // 
            appearance21.BackColor = System.Drawing.Color.Transparent;
            appearance21.BackColor2 = System.Drawing.Color.Transparent;
            this.lbWattage.Appearance = appearance21;
            this.lbWattage.Location = new System.Drawing.Point(8, 44);
            this.lbWattage.Name = "lbWattage";
            this.lbWattage.Size = new System.Drawing.Size(92, 16);
            this.lbWattage.TabIndex = 66;
            this.lbWattage.Text = "Wattage:";
            this.lbWattage.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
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
            appearance32.BorderColor = System.Drawing.Color.Transparent;
            appearance32.BorderColor2 = System.Drawing.Color.Transparent;
            appearance32.BorderColor3DBase = System.Drawing.Color.Transparent;
            appearance32.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance32.ImageBackground")));
            this.btCalculate.Appearance = appearance32;
            this.btCalculate.AutoSize = true;
            this.btCalculate.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.btCalculate.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            appearance33.BorderColor = System.Drawing.Color.Transparent;
            appearance33.BorderColor2 = System.Drawing.Color.Transparent;
            appearance33.BorderColor3DBase = System.Drawing.Color.Transparent;
            appearance33.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance33.ImageBackground")));
            this.btCalculate.HotTrackAppearance = appearance33;
            this.btCalculate.Location = new System.Drawing.Point(442, 3);
            this.btCalculate.Name = "btCalculate";
            appearance34.BorderColor = System.Drawing.Color.Transparent;
            appearance34.BorderColor2 = System.Drawing.Color.Transparent;
            appearance34.BorderColor3DBase = System.Drawing.Color.Transparent;
            appearance34.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance34.ImageBackground")));
            this.btCalculate.PressedAppearance = appearance34;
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
            appearance37.BorderColor = System.Drawing.Color.Transparent;
            appearance37.BorderColor2 = System.Drawing.Color.Transparent;
            appearance37.BorderColor3DBase = System.Drawing.Color.Transparent;
            appearance37.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance37.ImageBackground")));
            this.btApplyCalculation.Appearance = appearance37;
            this.btApplyCalculation.AutoSize = true;
            this.btApplyCalculation.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.btApplyCalculation.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            appearance38.BorderColor = System.Drawing.Color.Transparent;
            appearance38.BorderColor2 = System.Drawing.Color.Transparent;
            appearance38.BorderColor3DBase = System.Drawing.Color.Transparent;
            appearance38.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance38.ImageBackground")));
            this.btApplyCalculation.HotTrackAppearance = appearance38;
            this.btApplyCalculation.ImageSize = new System.Drawing.Size(160, 16);
            this.btApplyCalculation.Location = new System.Drawing.Point(405, 3);
            this.btApplyCalculation.Name = "btApplyCalculation";
            appearance39.BorderColor = System.Drawing.Color.Transparent;
            appearance39.BorderColor2 = System.Drawing.Color.Transparent;
            appearance39.BorderColor3DBase = System.Drawing.Color.Transparent;
            appearance39.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance39.ImageBackground")));
            this.btApplyCalculation.PressedAppearance = appearance39;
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
            appearance22.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance22.BackColor2 = System.Drawing.Color.LightGray;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance22.BorderColor3DBase = System.Drawing.Color.Transparent;
            this.gbChannel.Appearance = appearance22;
            this.gbChannel.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangular3D;
            this.gbChannel.Controls.Add(this.lbEndSetType);
            this.gbChannel.Controls.Add(this.cbEndSetType);
            this.gbChannel.Controls.Add(this.fpBars);
            this.gbChannel.Controls.Add(this.fpRemoveItem);
            this.gbChannel.Controls.Add(this.lvChannel);
            this.gbChannel.Controls.Add(this.cbMontageEx);
            this.gbChannel.Controls.Add(this.cbMontage);
            this.gbChannel.Controls.Add(this.lbMontage);
            this.gbChannel.Controls.Add(this.cbEmergency);
            this.gbChannel.Controls.Add(this.cbDimming);
            this.gbChannel.Controls.Add(this.lbEmergency);
            this.gbChannel.Controls.Add(this.lbDimming);
            this.gbChannel.Controls.Add(this.rbReflector);
            this.gbChannel.Controls.Add(this.lbReflector);
            this.gbChannel.Enabled = false;
            this.gbChannel.Location = new System.Drawing.Point(8, 284);
            this.gbChannel.Name = "gbChannel";
            this.gbChannel.Size = new System.Drawing.Size(496, 264);
            this.gbChannel.TabIndex = 1;
            // 
            // lbEndSetType
            // 
            this.lbEndSetType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance23.BackColor = System.Drawing.Color.Transparent;
            appearance23.BackColor2 = System.Drawing.Color.Transparent;
            this.lbEndSetType.Appearance = appearance23;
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
            appearance24.BackColorDisabled = System.Drawing.Color.Transparent;
            appearance24.BackColorDisabled2 = System.Drawing.Color.Transparent;
            this.cbEndSetType.Appearance = appearance24;
            this.cbEndSetType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbEndSetType.Location = new System.Drawing.Point(104, 149);
            this.cbEndSetType.Name = "cbEndSetType";
            this.cbEndSetType.Size = new System.Drawing.Size(148, 21);
            this.cbEndSetType.TabIndex = 2;
            // 
            // fpBars
            // 
            this.fpBars.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.fpBars.BackColor = System.Drawing.Color.Transparent;
            this.fpBars.Controls.Add(this.tbEmgCount);
            this.fpBars.Controls.Add(this.lbEmgCount);
            this.fpBars.Controls.Add(this.lbOf);
            this.fpBars.Controls.Add(this.tbEntireEmgCount);
            this.fpBars.Controls.Add(this.lbEntireEmgCount);
            this.fpBars.Location = new System.Drawing.Point(253, 201);
            this.fpBars.Name = "fpBars";
            this.fpBars.Size = new System.Drawing.Size(232, 28);
            this.fpBars.TabIndex = 5;
            // 
            // tbEmgCount
            // 
            appearance25.BackColorDisabled = System.Drawing.Color.Transparent;
            this.tbEmgCount.Appearance = appearance25;
            this.tbEmgCount.Location = new System.Drawing.Point(3, 3);
            this.tbEmgCount.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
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
            appearance26.BackColor = System.Drawing.Color.Transparent;
            appearance26.BackColor2 = System.Drawing.Color.Transparent;
            appearance26.ForeColor = System.Drawing.Color.Black;
            this.lbEmgCount.Appearance = appearance26;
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
            appearance31.BackColor = System.Drawing.Color.Transparent;
            appearance31.BackColor2 = System.Drawing.Color.Transparent;
            this.lbOf.Appearance = appearance31;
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
            appearance35.BackColor = System.Drawing.Color.Transparent;
            appearance35.BackColorDisabled = System.Drawing.Color.Transparent;
            this.tbEntireEmgCount.Appearance = appearance35;
            this.tbEntireEmgCount.BackColor = System.Drawing.Color.Transparent;
            this.tbEntireEmgCount.Location = new System.Drawing.Point(101, 3);
            this.tbEntireEmgCount.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.tbEntireEmgCount.MaskInput = "{LOC}nn,nnn,nnn";
            this.tbEntireEmgCount.MaxValue = 1000000;
            this.tbEntireEmgCount.MinValue = 0;
            this.tbEntireEmgCount.Name = "tbEntireEmgCount";
            this.tbEntireEmgCount.PromptChar = ' ';
            this.tbEntireEmgCount.ReadOnly = true;
            this.tbEntireEmgCount.Size = new System.Drawing.Size(32, 21);
            this.tbEntireEmgCount.SpinButtonAlignment = Infragistics.Win.ButtonAlignment.Right;
            this.tbEntireEmgCount.TabIndex = 82;
            this.tbEntireEmgCount.TabStop = false;
            // 
            // lbEntireEmgCount
            // 
            appearance36.BackColor = System.Drawing.Color.Transparent;
            appearance36.BackColor2 = System.Drawing.Color.Transparent;
            appearance36.ForeColor = System.Drawing.Color.Black;
            this.lbEntireEmgCount.Appearance = appearance36;
            this.lbEntireEmgCount.AutoSize = true;
            this.lbEntireEmgCount.InnerBorderPadding = new System.Drawing.Size(0, 3);
            this.lbEntireEmgCount.Location = new System.Drawing.Point(139, 3);
            this.lbEntireEmgCount.Name = "lbEntireEmgCount";
            this.lbEntireEmgCount.Size = new System.Drawing.Size(60, 20);
            this.lbEntireEmgCount.TabIndex = 78;
            this.lbEntireEmgCount.Text = "Entire Bars";
            this.lbEntireEmgCount.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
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
            this.btRemove.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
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
            ultraListViewSubItemColumn1.Key = "Wattage";
            ultraListViewSubItemColumn1.Text = "Wattage";
            ultraListViewSubItemColumn1.VisiblePositionInDetailsView = 2;
            ultraListViewSubItemColumn1.VisiblePositionInTilesView = 2;
            ultraListViewSubItemColumn1.Width = 60;
            ultraListViewSubItemColumn2.Key = "Unit";
            ultraListViewSubItemColumn2.Text = "Unit";
            ultraListViewSubItemColumn2.VisiblePositionInDetailsView = 3;
            ultraListViewSubItemColumn2.VisiblePositionInTilesView = 3;
            ultraListViewSubItemColumn2.Width = 100;
            ultraListViewSubItemColumn3.Key = "Name";
            ultraListViewSubItemColumn3.Text = "Name";
            ultraListViewSubItemColumn3.VisiblePositionInDetailsView = 4;
            ultraListViewSubItemColumn3.VisiblePositionInTilesView = 4;
            ultraListViewSubItemColumn3.Width = 240;
            this.lvChannel.SubItemColumns.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn[] {
            ultraListViewSubItemColumn1,
            ultraListViewSubItemColumn2,
            ultraListViewSubItemColumn3});
            this.lvChannel.TabIndex = 0;
            this.lvChannel.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
            this.lvChannel.ViewSettingsDetails.AllowColumnMoving = false;
            this.lvChannel.ViewSettingsDetails.AllowColumnSorting = false;
            appearance40.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance40.BackColor2 = System.Drawing.Color.LightGray;
            appearance40.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.lvChannel.ViewSettingsDetails.ColumnHeaderAppearance = appearance40;
            this.lvChannel.ViewSettingsDetails.FullRowSelect = true;
            this.lvChannel.ItemSelectionChanged += new Infragistics.Win.UltraWinListView.ItemSelectionChangedEventHandler(this.lvChannel_ItemSelectionChanged);
            // 
            // cbMontageEx
            // 
            this.cbMontageEx.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            appearance41.BackColorDisabled = System.Drawing.Color.Transparent;
            appearance41.BackColorDisabled2 = System.Drawing.Color.Transparent;
            this.cbMontageEx.Appearance = appearance41;
            this.cbMontageEx.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbMontageEx.Location = new System.Drawing.Point(256, 232);
            this.cbMontageEx.Name = "cbMontageEx";
            this.cbMontageEx.Size = new System.Drawing.Size(232, 21);
            this.cbMontageEx.TabIndex = 7;
            // 
            // cbMontage
            // 
            this.cbMontage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance42.BackColorDisabled = System.Drawing.Color.Transparent;
            appearance42.BackColorDisabled2 = System.Drawing.Color.Transparent;
            this.cbMontage.Appearance = appearance42;
            this.cbMontage.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbMontage.Location = new System.Drawing.Point(104, 232);
            this.cbMontage.Name = "cbMontage";
            this.cbMontage.Size = new System.Drawing.Size(148, 21);
            this.cbMontage.SortStyle = Infragistics.Win.ValueListSortStyle.AscendingByValue;
            this.cbMontage.TabIndex = 6;
            this.cbMontage.ValueChanged += new System.EventHandler(this.cbMontage_ValueChanged);
            // 
            // lbMontage
            // 
            this.lbMontage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance43.BackColor = System.Drawing.Color.Transparent;
            appearance43.BackColor2 = System.Drawing.Color.Transparent;
            this.lbMontage.Appearance = appearance43;
            this.lbMontage.Location = new System.Drawing.Point(8, 234);
            this.lbMontage.Name = "lbMontage";
            this.lbMontage.Size = new System.Drawing.Size(92, 16);
            this.lbMontage.TabIndex = 72;
            this.lbMontage.Text = "Montage:";
            this.lbMontage.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // cbEmergency
            // 
            this.cbEmergency.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance44.BackColorDisabled = System.Drawing.Color.Transparent;
            appearance44.BackColorDisabled2 = System.Drawing.Color.Transparent;
            this.cbEmergency.Appearance = appearance44;
            this.cbEmergency.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbEmergency.Location = new System.Drawing.Point(104, 204);
            this.cbEmergency.Name = "cbEmergency";
            this.cbEmergency.Size = new System.Drawing.Size(148, 21);
            this.cbEmergency.TabIndex = 4;
            this.cbEmergency.ValueChanged += new System.EventHandler(this.cbEmergency_ValueChanged);
            // 
            // cbDimming
            // 
            this.cbDimming.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance45.BackColorDisabled = System.Drawing.Color.Transparent;
            appearance45.BackColorDisabled2 = System.Drawing.Color.Transparent;
            this.cbDimming.Appearance = appearance45;
            this.cbDimming.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbDimming.Location = new System.Drawing.Point(104, 176);
            this.cbDimming.Name = "cbDimming";
            this.cbDimming.Size = new System.Drawing.Size(148, 21);
            this.cbDimming.TabIndex = 3;
            // 
            // lbEmergency
            // 
            this.lbEmergency.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance46.BackColor = System.Drawing.Color.Transparent;
            appearance46.BackColor2 = System.Drawing.Color.Transparent;
            this.lbEmergency.Appearance = appearance46;
            this.lbEmergency.Location = new System.Drawing.Point(8, 206);
            this.lbEmergency.Name = "lbEmergency";
            this.lbEmergency.Size = new System.Drawing.Size(92, 16);
            this.lbEmergency.TabIndex = 71;
            this.lbEmergency.Text = "Emergency:";
            this.lbEmergency.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lbDimming
            // 
            this.lbDimming.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance47.BackColor = System.Drawing.Color.Transparent;
            appearance47.BackColor2 = System.Drawing.Color.Transparent;
            this.lbDimming.Appearance = appearance47;
            this.lbDimming.Location = new System.Drawing.Point(8, 178);
            this.lbDimming.Name = "lbDimming";
            this.lbDimming.Size = new System.Drawing.Size(92, 16);
            this.lbDimming.TabIndex = 70;
            this.lbDimming.Text = "Dimming:";
            this.lbDimming.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // rbReflector
            // 
            this.rbReflector.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            appearance48.BackColorDisabled = System.Drawing.Color.Transparent;
            appearance48.BackColorDisabled2 = System.Drawing.Color.Transparent;
            this.rbReflector.Appearance = appearance48;
            this.rbReflector.BackColor = System.Drawing.Color.Transparent;
            this.rbReflector.BackColorInternal = System.Drawing.Color.Transparent;
            this.rbReflector.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.rbReflector.CheckedIndex = 1;
            valueListItem3.DataValue = true;
            valueListItem3.DisplayText = "YES";
            valueListItem4.DataValue = false;
            valueListItem4.DisplayText = "NO";
            this.rbReflector.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4});
            this.rbReflector.Location = new System.Drawing.Point(104, 126);
            this.rbReflector.MaxColumnWidth = 75;
            this.rbReflector.MinColumnWidth = 75;
            this.rbReflector.Name = "rbReflector";
            this.rbReflector.Size = new System.Drawing.Size(260, 16);
            this.rbReflector.TabIndex = 1;
            this.rbReflector.Text = "NO";
            // 
            // lbReflector
            // 
            this.lbReflector.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance49.BackColor = System.Drawing.Color.Transparent;
            appearance49.BackColor2 = System.Drawing.Color.Transparent;
            this.lbReflector.Appearance = appearance49;
            this.lbReflector.Location = new System.Drawing.Point(8, 126);
            this.lbReflector.Name = "lbReflector";
            this.lbReflector.Size = new System.Drawing.Size(92, 16);
            this.lbReflector.TabIndex = 68;
            this.lbReflector.Text = "Reflector:";
            this.lbReflector.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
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
            appearance4.BorderColor = System.Drawing.Color.Transparent;
            appearance4.BorderColor2 = System.Drawing.Color.Transparent;
            appearance4.BorderColor3DBase = System.Drawing.Color.Transparent;
            appearance4.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance4.ImageBackground")));
            this.btApply.Appearance = appearance4;
            this.btApply.AutoSize = true;
            this.btApply.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.btApply.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            appearance5.BorderColor = System.Drawing.Color.Transparent;
            appearance5.BorderColor2 = System.Drawing.Color.Transparent;
            appearance5.BorderColor3DBase = System.Drawing.Color.Transparent;
            appearance5.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance5.ImageBackground")));
            this.btApply.HotTrackAppearance = appearance5;
            this.btApply.Location = new System.Drawing.Point(464, 3);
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
            // PropertiesSystemLuminaireControlT16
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
            this.Name = "PropertiesSystemLuminaireControl";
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
            ((System.ComponentModel.ISupportInitialize)(this.tbLengthExpansion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbFrame)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbLengthReal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbLengthDemand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbOptik)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbWattage)).EndInit();
            this.fpFowPanel1.ResumeLayout(false);
            this.fpFowPanel1.PerformLayout();
            this.fpApplyCalculation.ResumeLayout(false);
            this.fpApplyCalculation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbChannel)).EndInit();
            this.gbChannel.ResumeLayout(false);
            this.gbChannel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbEndSetType)).EndInit();
            this.fpBars.ResumeLayout(false);
            this.fpBars.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbEmgCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEntireEmgCount)).EndInit();
            this.fpRemoveItem.ResumeLayout(false);
            this.fpRemoveItem.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvChannel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMontageEx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMontage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbEmergency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDimming)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbReflector)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
