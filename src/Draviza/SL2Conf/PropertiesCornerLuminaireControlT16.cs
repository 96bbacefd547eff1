using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Forms;
using System.Drawing;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinListView;

using Draviza;
using Draviza.Translation;

using Draviza.SL2Conf.Data;
using Draviza.SL2Conf.Calculation;

using Draviza.SL2Conf.Product;
using Draviza.SL2Conf.Result;

namespace Draviza.SL2Conf
{
    public class PropertiesCornerLuminaireControlT16 : UserControl
    {
        #region Members

        private CornerLuminaireT16Data CornerLuminaire;

        private LocalizationData Localization;
        private ProductRootData ProductRoot;

        private bool bCalculated;

        private ResultCornerChannelData CompactedResultCornerChannel;
        private List<ResultSystemChannelData> arCompactedResultSystemChannels = new List<ResultSystemChannelData>();

        #endregion

        #region Events

        public static event CornerLuminaireDataChangedHandler CornerLuminaireDataChanged;

        #endregion

        #region Constructors

        public PropertiesCornerLuminaireControlT16()
        {
            try
            {
                Localization                     = LocalizationData.GetInstance();
                Localization.LanguageChanged    += new LanguageChangedEventHandler(LanguageChanged);

                InitializeComponent();
            }
            catch (Exception e)
            {
#if DEBUG
                throw new Exception(e.Message, e);
#endif
            }
        }

        #endregion

        #region Event Handling

        private void PropertiesCornerLuminaireControl_Load(object sender, EventArgs e)
        {
            try
            {
                ProjectControl.TreeNodeNameChanged += new TreeNodeNameChangedHandler(UpdateCornerLuminaireName);
            }
            catch (Exception ex)
            {
#if DEBUG
                throw new Exception(ex.Message, ex);
#endif
            }
        }

        private void EnableControls()
        {
            try
            {
                if (cbFormType.Items.Count > 0)
                {
                    tbLengthDemandA.Appearance.BackColor = Color.White;
                    tbLengthDemandB.Appearance.BackColor = Color.White;
                    tbLengthDemandC.Appearance.BackColor = Color.White;

                    eProductCornerFormType eFormType = (eProductCornerFormType)cbFormType.SelectedItem.DataValue;

                    switch (eFormType)
                    {
                        case eProductCornerFormType.FormTypeL:

                            tbLengthDemandA.Enabled = true;
                            tbLengthDemandB.Enabled = true;
                            tbLengthDemandC.Enabled = false;

                            if (Convert.ToDouble(tbLengthDemandA.Value) <= 0)
                            {
                                tbLengthDemandA.Appearance.BackColor = Color.Red;
                            }
                            if (Convert.ToDouble(tbLengthDemandB.Value) <= 0)
                            {
                                tbLengthDemandB.Appearance.BackColor = Color.Red;
                            }
                            if ((Convert.ToDouble(tbLengthDemandA.Value) >= SL2ConfConst.nMinLengthFormALegA) &&
                                (Convert.ToDouble(tbLengthDemandB.Value) >= SL2ConfConst.nMinLengthFormALegB))
                            {
                                btCalculate.Enabled = true;
                            }
                            else
                            {
                                btCalculate.Enabled = false;
                            }
                            break;

                        case eProductCornerFormType.FormTypeU:

                            tbLengthDemandA.Enabled = true;
                            tbLengthDemandB.Enabled = true;
                            tbLengthDemandC.Enabled = true;

                            if (Convert.ToDouble(tbLengthDemandA.Value) <= 0)
                            {
                                tbLengthDemandA.Appearance.BackColor = Color.Red;
                            }
                            if (Convert.ToDouble(tbLengthDemandB.Value) < SL2ConfConst.nMinLengthFormBLegB)
                            {
                                tbLengthDemandB.Appearance.BackColor = Color.Red;
                            }
                            if (Convert.ToDouble(tbLengthDemandC.Value) <= 0)
                            {
                                tbLengthDemandC.Appearance.BackColor = Color.Red;
                            }
                            if ((Convert.ToDouble(tbLengthDemandA.Value) >= SL2ConfConst.nMinLengthFormBLegA) &&
                                (Convert.ToDouble(tbLengthDemandB.Value) >= SL2ConfConst.nMinLengthFormBLegB) &&
                                (Convert.ToDouble(tbLengthDemandC.Value) >= SL2ConfConst.nMinLengthFormBLegC))
                            {
                                btCalculate.Enabled = true;
                            }
                            else
                            {
                                btCalculate.Enabled = false;
                            }
                            break;

                        case eProductCornerFormType.FormTypeR:
  
                            tbLengthDemandA.Enabled = true;
                            tbLengthDemandB.Enabled = true;
                            tbLengthDemandC.Enabled = false;

                            if (Convert.ToDouble(tbLengthDemandA.Value) < SL2ConfConst.nMinLengthFormCLegA)
                            {
                                tbLengthDemandA.Appearance.BackColor = Color.Red;
                            }
                            if (Convert.ToDouble(tbLengthDemandB.Value) < SL2ConfConst.nMinLengthFormCLegB)
                            {
                                tbLengthDemandB.Appearance.BackColor = Color.Red;
                            }
                            if ((Convert.ToDouble(tbLengthDemandA.Value) >= SL2ConfConst.nMinLengthFormCLegA) &&
                                (Convert.ToDouble(tbLengthDemandB.Value) >= SL2ConfConst.nMinLengthFormCLegB))
                            {
                                btCalculate.Enabled = true;
                            }
                            else
                            {
                                btCalculate.Enabled = false;
                            }
                            break;
                    }

                    if (eFormType == eProductCornerFormType.FormTypeU)
                    {
                        if (Convert.ToDouble(tbLengthDemandA.Value) != Convert.ToDouble(tbLengthDemandC.Value))
                        {
                            pbFormType.Image = ilFormType.Images[1];
                        }
                        else
                        {
                            pbFormType.Image = ilFormType.Images[2];
                        }
                    }
                }

                if (btCalculate.Enabled && (Convert.ToInt32(tbCount.Value) == 0))
                {
                    btCalculate.Enabled = false;
                }

                if (Convert.ToInt32(tbCount.Value) > 0)
                {
                    btApply.Enabled = true;
                }
                else
                {
                    btApply.Enabled = false;
                }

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
                    btApplyCalculation.Enabled = false;
                }

                if (lvChannel.Items.Count == 0)
                {
                    cbDimming.Items.Clear();
                    cbEndSetType.Items.Clear();
                    cbEmergency.Items.Clear();
                    cbMontage.Items.Clear();
                    cbMontageEx.Items.Clear();
                }

                if (cbEmergency.Items.Count > 0)
                {
                    ProductSystemVIVAEmgTypeData EmgTypeData = (ProductSystemVIVAEmgTypeData)cbEmergency.SelectedItem.DataValue;

                    if (EmgTypeData.sID == "NONE")
                    {
                        tbEmgCount.ReadOnly = true;
                        tbEmgCount.Appearance.BackColor = Color.Transparent;
                    }
                    else
                    {
                        tbEmgCount.ReadOnly = false;
                        tbEmgCount.Appearance.BackColor = Color.White;

                        if ((int)tbEmgCount.Value == 0)
                        {
                            btApplyCalculation.Enabled = false;
                        }
                    }
                }
            }
            catch (Exception e)
            {
#if DEBUG
                throw new Exception(e.Message, e);
#endif
            }
        }

        private void LanguageChanged(int iLanguageId)
        {
            try
            {
                Translate();
            }
            catch (Exception e)
            {
#if DEBUG
                throw new Exception(e.Message, e);
#endif
            }
        }

        private void UpdateCornerLuminaireName(Object objSender, TreeNodeEventArgs e)
        {
            try
            {
                CornerLuminaireT16Data CornerLuminaire = e.objTreeNodeValue as CornerLuminaireT16Data;

                if (CornerLuminaire != null && CornerLuminaire == this.CornerLuminaire)
                {
                    this.CornerLuminaire.sName = CornerLuminaire.sName;
                    tbName.Text = CornerLuminaire.sName;
                }
            }
            catch (Exception ex)
            {
#if DEBUG
                throw new Exception(ex.Message, ex);
#endif
            }
        }

        #endregion

        #region Methodes

        private void Translate()
        {
            try
            {
                TranslationData Translation = new TranslationData(this.Name);

                lbName.Text = Translation.Translate(lbName.Name, "Name:");
                lbCount.Text = Translation.Translate(lbCount.Name, "Count:");
                lbWattage.Text = Translation.Translate(lbWattage.Name, "Wattage:");
                lbFormType.Text = Translation.Translate(lbFormType.Name, "Form:");
                ckUseWattage.Text = Translation.Translate(ckUseWattage.Name, "Use Wattage");
                lbLengthDemand.Text = Translation.Translate(lbLengthDemand.Name, "Length Demand:");
                lbLengthReal.Text = Translation.Translate(lbLengthReal.Name, "Length Real:");
                lbLengthExpansion.Text = Translation.Translate(lbLengthExpansion.Name, "Thermal Expansion:");
                lbOptik.Text = Translation.Translate(lbOptik.Name, "Optik:");
                lbFrame.Text = Translation.Translate(lbFrame.Name, "Frame:");
                lbReflector.Text = Translation.Translate(lbReflector.Name, "Reflector:");
                lbEndSetType.Text = Translation.Translate(lbEndSetType.Name, "End-cap set:");
                lbDimming.Text = Translation.Translate(lbDimming.Name, "Dimming:");
                lbEmergency.Text = Translation.Translate(lbEmergency.Name, "Emergency:");
                lbEmgCount.Text = Translation.Translate(lbEmgCount.Name, "Bars");
                lbEntireEmgCount.Text = Translation.Translate(lbEntireEmgCount.Name, "Entire Bars");
                lbMontage.Text = Translation.Translate(lbMontage.Name, "Montage:");
                btApply.Text = Translation.Translate(btApply.Name, "Apply");
                btCalculate.Text = Translation.Translate(btCalculate.Name, "Calculate");
                btApplyCalculation.Text = Translation.Translate(btApplyCalculation.Name, "Apply Calculation");
                lvChannel.MainColumn.Text = Translation.Translate("chColumn1", "Count");
                lvChannel.SubItemColumns[0].Text = Translation.Translate("chColumn2", "Wattage");
                lvChannel.SubItemColumns[1].Text = Translation.Translate("chColumn3", "Unit");
                lvChannel.SubItemColumns[2].Text = Translation.Translate("chColumn4", "Name");
                lvChannel.SubItemColumns[3].Text = Translation.Translate("chColumn5", "Leg");

                InitControls();
                InitControlsData();

            }
            catch (Exception e)
            {
#if DEBUG
                throw new Exception(e.Message, e);
#endif
            }
        }

        private void InitControls()
        {
            TranslationData Translation = new TranslationData(this.Name);

            if (ProductRoot != (ProductRootData)null)
            {
                ReadOnlyCollection<int> iWattages = this.ProductRoot.GetProductCornerChannelWattages();

                cbWattage.Items.Clear();

                foreach (int iWattage in iWattages)
                {
                    ValueListItem Item = new ValueListItem(iWattage, iWattage.ToString() + " W");
                    cbWattage.Items.Add(Item);
                }

                if ((cbWattage.Items.Count > 0) && (cbWattage.SelectedIndex == -1))
                {
                    cbWattage.SelectedIndex = 0;
                }

                cbWattage.Enabled = ckUseWattage.Checked;

                rbOptik.Items.Clear();

                ReadOnlyCollection<ProductSystemOptikData> Optiks;

                if (ckUseWattage.Checked == false)
                {
                    Optiks = this.ProductRoot.GetProductCornerChannelOptiks(LightTechnology.T16);
                }
                else
                {
                    Optiks = this.ProductRoot.GetProductCornerChannelOptiks((int)cbWattage.SelectedItem.DataValue);
                }

                foreach (ProductSystemOptikData Optik in Optiks)
                {
                    ValueListItem Item = new ValueListItem(Optik, Optik.ToString());
                    rbOptik.Items.Add(Item);
                }

                if ((rbOptik.Items.Count > 0) && (rbOptik.CheckedIndex == -1))
                {
                    rbOptik.CheckedIndex = 0;
                }

                cbFormType.Items.Clear();

                foreach (eProductCornerFormType eFormType in Enum.GetValues(typeof(eProductCornerFormType)))
                {
                    string sFormType = string.Empty;

                    switch (eFormType)
                    {
                        case eProductCornerFormType.FormTypeL:
                            sFormType = string.Format("{0} A", Translation.Translate("cbFormType", "Form"));
                            break;
                        case eProductCornerFormType.FormTypeU:
                            sFormType = string.Format("{0} B", Translation.Translate("cbFormType", "Form"));
                            break;
                        case eProductCornerFormType.FormTypeR:
                            sFormType = string.Format("{0} C", Translation.Translate("cbFormType", "Form"));
                            break;
                    }

                    ValueListItem Item = new ValueListItem(eFormType, sFormType);
                    cbFormType.Items.Add(Item);
                }

                if ((cbFormType.Items.Count > 0) && (cbFormType.SelectedIndex == -1))
                {
                    cbFormType.SelectedIndex = 0;
                }

                lvChannel.Items.Clear();
            }
        }

        private void InitControlsData()
        {
            try
            {
                if (CornerLuminaire != null)
                {
                    tbName.Text = CornerLuminaire.sName;
                    tbCount.Value = CornerLuminaire.iCount;
                    tbLengthDemandA.Value = CornerLuminaire.nLengthDemandA;
                    tbLengthDemandB.Value = CornerLuminaire.nLengthDemandB;
                    tbLengthDemandC.Value = CornerLuminaire.nLengthDemandC;
                    ckUseWattage.Checked = Convert.ToBoolean(CornerLuminaire.iUseWattage);

                    foreach (ValueListItem Item in cbWattage.Items)
                    {
                        if ((int)Item.DataValue == CornerLuminaire.iWattage)
                        {
                            cbWattage.SelectedItem = Item;
                            break;
                        }
                    }

                    foreach (ValueListItem Item in cbFormType.Items)
                    {
                        if ((int)Item.DataValue == CornerLuminaire.iFormType)
                        {
                            cbFormType.SelectedItem = Item;
                            break;
                        }
                    }

                    foreach (ValueListItem Item in rbOptik.Items)
                    {
                        if ((ProductSystemOptikData)Item.DataValue == CornerLuminaire.Optik)
                        {
                            rbOptik.CheckedItem = Item;
                            break;
                        }
                    }

                    if (CornerLuminaire.iFrame == 1)
                    {
                        rbFrame.CheckedItem = rbFrame.Items[0];
                    }
                    else
                    {
                        rbFrame.CheckedItem = rbFrame.Items[1];
                    }

                    // The real lengths come after the selections above, whose ValueChanged
                    // handlers call ResetLengthData.
                    tbLengthRealA.Value = CornerLuminaire.nLengthRealA;
                    tbLengthRealB.Value = CornerLuminaire.nLengthRealB;
                    tbLengthRealC.Value = CornerLuminaire.nLengthRealC;
                    tbLengthExpansionA.Value = (double)tbLengthRealA.Value * SL2ConfConst.nThermalExpansion;
                    tbLengthExpansionB.Value = (double)tbLengthRealB.Value * SL2ConfConst.nThermalExpansion;
                    tbLengthExpansionC.Value = (double)tbLengthRealC.Value * SL2ConfConst.nThermalExpansion;

                    if (CornerLuminaire.nLengthDemandA > 0 && CornerLuminaire.nLengthDemandB > 0 && CornerLuminaire.nLengthDemandC > 0)
                    {
                        bCalculated = true;
                    }

                    EnableControls();
                }
            }
            catch (Exception e)
            {
#if DEBUG
                throw new Exception(e.Message, e);
#endif
            }
        }

        private void UpdateChannelDetails()
        {
            try
            {
                bool bAssigned = false;

                if (arCompactedResultSystemChannels.Count > 0)
                {
                    global::SL2Conf.Data.SystemChannelDataT16 channelData = (global::SL2Conf.Data.SystemChannelDataT16)arCompactedResultSystemChannels[0].SystemChannel;
                    ProductSystemVIVATypeData ProductSystemVIVAType = ProductRoot.GetProductSystemVIVAType(channelData.iWattage);

                    UpdateMontageComboBox();
                    UpdateMontageExComboBox();
                    UpdateEndSetTypeComboBox();
                    UpdateVIVATypeComboBox(ProductSystemVIVAType);

                    if (this.CornerLuminaire.ReflectorType.sID != string.Empty)
                    {
                        rbReflector.CheckedItem = rbReflector.Items[0];
                    }
                    else
                    {
                        rbReflector.CheckedItem = rbReflector.Items[1];
                    }

                    foreach (ValueListItem Item in cbDimming.Items)
                    {
                        if ((ProductSystemVIVADimTypeData)Item.DataValue == CornerLuminaire.VIVADimType)
                        {
                            cbDimming.SelectedItem = Item;
                            break;
                        }
                    }

                    foreach (ValueListItem Item in cbEndSetType.Items)
                    {
                        if ((ProductSystemT16EndSetTypeData)Item.DataValue == CornerLuminaire.EndSetType)
                        {
                            cbEndSetType.SelectedItem = Item;
                            break;
                        }
                    }

                    foreach (ValueListItem Item in cbEmergency.Items)
                    {
                        if ((ProductSystemVIVAEmgTypeData)Item.DataValue == CornerLuminaire.VIVAEmgType)
                        {
                            cbEmergency.SelectedItem = Item;
                            break;
                        }
                    }

                    foreach (ValueListItem Item in cbMontage.Items)
                    {
                        if ((int)Item.DataValue == CornerLuminaire.iMontageType)
                        {
                            cbMontage.SelectedItem = Item;
                            break;
                        }
                    }

                    foreach (ValueListItem Item in cbMontageEx.Items)
                    {
                        switch ((int)cbMontage.SelectedItem.DataValue)
                        {
                            case (int)eProductSystemMontageType.Integrated:
                                if ((ProductSystemMountingKitTypeData)Item.DataValue == CornerLuminaire.MountingKitType)
                                {
                                    cbMontageEx.SelectedItem = Item;
                                    bAssigned = true;
                                }    
                                break;

                            case (int)eProductSystemMontageType.Attached:
                                if ((ProductSystemBracketTypeData)Item.DataValue == CornerLuminaire.BracketType)
                                {
                                    cbMontageEx.SelectedItem = Item;
                                    bAssigned = true;
                                }
                                break;

                            case (int)eProductSystemMontageType.Suspended:
                                if ((ProductSystemSuspensionTypeData)Item.DataValue == CornerLuminaire.SuspensionType)
                                {
                                    cbMontageEx.SelectedItem = Item;
                                    bAssigned = true;
                                }
                                break;
                        }

                        if (bAssigned)
                        {
                            break;
                        }    
                    }

                    
                }
            }
            catch (Exception e)
            {
#if DEBUG
                throw new Exception(e.Message, e);
#endif
            }
        }

        private void UpdateVIVATypeComboBox(ProductSystemVIVATypeData ProductSystemVIVAType)
        {
            try
            {
                if (ProductSystemVIVAType != (ProductSystemVIVATypeData)null)
                {
                    cbDimming.Items.Clear();

                    foreach (ProductSystemVIVADimTypeData VIVADimType in ProductSystemVIVAType.ProductSystemVIVADimTypes)
                    {
                        ValueListItem Item = new ValueListItem(VIVADimType, VIVADimType.ToString());
                        cbDimming.Items.Add(Item);
                    }

                    if ((cbDimming.Items.Count > 0) && (cbDimming.SelectedIndex == -1))
                    {
                        cbDimming.SelectedIndex = 0;
                    }

                    cbEmergency.Items.Clear();

                    foreach (ProductSystemVIVAEmgTypeData VIVAEmgType in ProductSystemVIVAType.ProductSystemVIVAEmgTypes)
                    {
                        ValueListItem Item = new ValueListItem(VIVAEmgType, VIVAEmgType.ToString());
                        cbEmergency.Items.Add(Item);
                    }


                    if ((cbEmergency.Items.Count > 0) && (cbEmergency.SelectedIndex == -1))
                    {
                        cbEmergency.SelectedIndex = 0;
                    }
                }
            }
            catch (Exception e)
            {
#if DEBUG
                throw new Exception(e.Message, e);
#endif
            }
        }

        private void UpdateMontageComboBox()
        {
            try
            {
                TranslationData Translation = new TranslationData(this.Name);

                cbMontage.Items.Clear();

                cbMontage.Items.Add(eProductSystemMontageType.Integrated, Translation.Translate("txtIntegrated", "Recessed"));
                cbMontage.Items.Add(eProductSystemMontageType.Attached, Translation.Translate("txtAttached", "Surface mounted"));
                cbMontage.Items.Add(eProductSystemMontageType.Suspended, Translation.Translate("txtSuspended", "Suspended"));

                cbMontage.SelectedIndex = 0;
            }
            catch (Exception e)
            {
#if DEBUG
                throw new Exception(e.Message, e);
#endif
            }
        }

        private void UpdateMontageExComboBox()
        {
            try
            {
                cbMontageEx.Items.Clear();

                if (lvChannel.Items.Count > 0)
                {
                    switch ((int)cbMontage.SelectedItem.DataValue)
                    {
                        case (int)eProductSystemMontageType.Integrated:
                            foreach (ProductSystemMountingKitTypeData ProductSystemMountingKitType in ProductRoot.ProductSystemMountingKitTypes)
                            {
                                TranslationData Translation = new TranslationData("Products");
                                string sName = Translation.Translate(ProductSystemMountingKitType.sName, ProductSystemMountingKitType.sName);

                                ValueListItem Item = new ValueListItem(ProductSystemMountingKitType, sName);
                                cbMontageEx.Items.Add(Item);
                            }

                            if (cbMontageEx.Items.Count > 0)
                            {
                                cbMontageEx.SelectedIndex = 0;
                            }
                            break;

                        case (int)eProductSystemMontageType.Attached:
                            foreach (ProductSystemBracketTypeData ProductSystemBracketType in ProductRoot.ProductSystemBracketTypes)
                            {
                                TranslationData Translation = new TranslationData("Products");
                                string sName = Translation.Translate(ProductSystemBracketType.sName, ProductSystemBracketType.sName);

                                ValueListItem Item = new ValueListItem(ProductSystemBracketType, sName);
                                cbMontageEx.Items.Add(Item);
                            }

                            if (cbMontageEx.Items.Count > 0)
                            {
                                cbMontageEx.SelectedIndex = 0;
                            }
                            break;

                        case (int)eProductSystemMontageType.Suspended:
                            foreach (ProductSystemSuspensionTypeData ProductSystemSuspensionType in ProductRoot.ProductSystemSuspensionTypes)
                            {
                                // ! Length 1000 & color definition
                                if ((ProductSystemSuspensionType.iLength == 1000) && (ProductSystemSuspensionType.sColor != string.Empty))
                                {
                                    TranslationData Translation = new TranslationData("Products");
                                    string sName = Translation.Translate(ProductSystemSuspensionType.sName, ProductSystemSuspensionType.sName);

                                    ValueListItem Item = new ValueListItem(ProductSystemSuspensionType, sName);
                                    cbMontageEx.Items.Add(Item);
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
            catch (Exception e)
            {
#if DEBUG
                throw new Exception(e.Message, e);
#endif
            }
        }

        public void UpdateEndSetTypeComboBox()
        {
            try
            {
                cbEndSetType.Items.Clear();

                if (lvChannel.Items.Count > 0)
                {
                    int bFrame = (rbFrame.CheckedItem == rbFrame.Items[0]) ? 1 : 0;

                    foreach (ProductSystemT16EndSetTypeData ProductSystemT16EndSetType in ProductRoot.GetProductSystemEndSetTypes(LightTechnology.T16))
                    {
                        if (ProductSystemT16EndSetType.iFrame == bFrame)
                        {
                            ValueListItem Item = new ValueListItem(ProductSystemT16EndSetType, ProductSystemT16EndSetType.sName);
                            cbEndSetType.Items.Add(Item);
                        }
                    }

                    if (cbEndSetType.Items.Count > 0)
                    {
                        cbEndSetType.SelectedIndex = 0;
                    }
                }
            }
            catch (Exception e)
            {
#if DEBUG
                throw new Exception(e.Message, e);
#endif
            }
        }

        public void UpdateResultList(eProductCornerFormType eFormType)
        {
            try
            {
                lvChannel.Items.Clear();

                if (CompactedResultCornerChannel != (ResultCornerChannelData)null)
                {
                    CornerChannelT16Data CornerChannel = (CornerChannelT16Data)CompactedResultCornerChannel.CornerChannel;
                    string sChannelWattage = CornerChannel.iWattage.ToString();
                    string sChannelLength = "0" + " / " + CornerChannel.iLength.ToString();
                    string sChannelName = CornerChannel.sName;

                    // Corner Channel
                    UltraListViewItem itemCornerChannel = new UltraListViewItem(CompactedResultCornerChannel, new object[] { sChannelWattage, sChannelLength, sChannelName });
                    lvChannel.Items.Add(itemCornerChannel);
                }

                // System Channels
                foreach (ResultSystemChannelData Result in arCompactedResultSystemChannels)
                {
                    string sLeg = string.Empty;

                    switch (eFormType)
                    {
                        case eProductCornerFormType.FormTypeL:

                            if (Result.iLeg == 0) { sLeg = "A"; }
                            if (Result.iLeg == 1) { sLeg = "B"; }
                            if (Result.iLeg == 2) { sLeg = "Unknown"; }
                            if (Result.iLeg == 3) { sLeg = "Unknown"; }

                            break;

                        case eProductCornerFormType.FormTypeU:

                            if (Result.iLeg == 0) { sLeg = "A"; }
                            if (Result.iLeg == 1) { sLeg = "B"; }
                            if (Result.iLeg == 2) { sLeg = "C"; }
                            if (Result.iLeg == 3) { sLeg = "Unknown"; }

                            break;

                        case eProductCornerFormType.FormTypeR:

                            if (Result.iLeg == 0) { sLeg = "A"; }
                            if (Result.iLeg == 1) { sLeg = "B"; }
                            if (Result.iLeg == 2) { sLeg = "A1"; }
                            if (Result.iLeg == 3) { sLeg = "B1"; }

                            break;
                    }

                    global::SL2Conf.Data.SystemChannelDataT16 channelData = (global::SL2Conf.Data.SystemChannelDataT16)Result.SystemChannel;
                    string sChannelWattage = channelData.iWattage.ToString();
                    string sChannelLength = channelData.Unit.ToString() + " / " + Result.SystemChannel.iLength.ToString();
                    string sChannelName = Result.SystemChannel.sName;

                    UltraListViewItem itemChannel = new UltraListViewItem(Result, new object[] { sChannelWattage, sChannelLength, sChannelName, sLeg });
                    lvChannel.Items.Add(itemChannel);
                }
            }
            catch (Exception e)
            {
#if DEBUG
                throw new Exception(e.Message, e);
#endif
            }
        }

        #endregion

        #region Externe Methodes

        public void SetData(CornerLuminaireT16Data CornerLuminaire, ProductRootData ProductRoot)
        {
            try
            {
                this.CornerLuminaire = CornerLuminaire;
                this.ProductRoot = ProductRoot;

                InitControls();
                InitControlsData();
            }
            catch (Exception e)
            {
#if DEBUG
                throw new Exception(e.Message, e);
#endif
            }
        }

        public void ResetLengthData()
        {
            try
            {
                tbLengthRealA.Value = 0.0;
                tbLengthRealB.Value = 0.0;
                tbLengthRealC.Value = 0.0;
                tbLengthExpansionA.Value = 0.0;
                tbLengthExpansionB.Value = 0.0;
                tbLengthExpansionC.Value = 0.0;
            }
            catch (Exception e)
            {
#if DEBUG
                throw new Exception(e.Message, e);
#endif
            }
        }

        #endregion

        #region EventHandler

        private void tbCount_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                EnableControls();
            }
            catch (Exception ex)
            {
#if DEBUG
                throw new Exception(ex.Message, ex);
#endif
            }
        }

        #region 'Settings' EventHandler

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
                    rbReflector.CheckedIndex = rbReflector.Items.Count - 1;
                }

                bCalculated = false;
                ResetLengthData();
                EnableControls();
            }
            catch (Exception ex)
            {
#if DEBUG
                throw new Exception(ex.Message, ex);
#endif

            }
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
            catch (Exception ex)
            {
#if DEBUG
                throw new Exception(ex.Message, ex);
#endif
            }
        }

        private void cbFormType_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                eProductCornerFormType eFormType = (eProductCornerFormType)cbFormType.SelectedItem.DataValue;

                switch (eFormType)
                {
                    case eProductCornerFormType.FormTypeL:
                        pbFormType.Image = ilFormType.Images[0];
                        break;

                    case eProductCornerFormType.FormTypeU:
                        pbFormType.Image = ilFormType.Images[1];

                        if (Convert.ToDouble(tbLengthDemandB.Value) < SL2ConfConst.nMinLengthFormBLegB)
                        {
                            tbLengthDemandB.Value = (double)SL2ConfConst.nMinLengthFormBLegB;
                        }
                        break;

                    case eProductCornerFormType.FormTypeR:
                        pbFormType.Image = ilFormType.Images[3];

                        if (Convert.ToDouble(tbLengthDemandA.Value) < SL2ConfConst.nMinLengthFormCLegA)
                        {
                            tbLengthDemandA.Value = (double)SL2ConfConst.nMinLengthFormCLegA;
                        }
                        if (Convert.ToDouble(tbLengthDemandB.Value) < SL2ConfConst.nMinLengthFormCLegB)
                        {
                            tbLengthDemandB.Value = (double)SL2ConfConst.nMinLengthFormCLegB;
                        }
                        break;
                }

                bCalculated = false;
                ResetLengthData();
                EnableControls();
            }
            catch (Exception ex)
            {
#if DEBUG
                throw new Exception(ex.Message, ex);
#endif
            }
        }

        private void tbLengthDemandA_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                bCalculated = false;
                ResetLengthData();
                EnableControls();
            }
            catch (Exception ex)
            {
#if DEBUG
                throw new Exception(ex.Message, ex);
#endif
            }
        }

        private void tbLengthDemandB_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                bCalculated = false;
                ResetLengthData();
                EnableControls();
            }
            catch (Exception ex)
            {
#if DEBUG
                throw new Exception(ex.Message, ex);
#endif
            }
        }

        private void tbLengthDemandC_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                bCalculated = false;
                ResetLengthData();
                EnableControls();
            }
            catch (Exception ex)
            {
#if DEBUG
                throw new Exception(ex.Message, ex);
#endif
            }
        }

        private void rbOptik_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                bCalculated = false;
                ResetLengthData();
                EnableControls();
            }
            catch (Exception ex)
            {
#if DEBUG
                throw new Exception(ex.Message, ex);
#endif
            }
        }

        private void rbFrame_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                bCalculated = false;
                ResetLengthData();
                EnableControls();
            }
            catch (Exception ex)
            {
#if DEBUG
                throw new Exception(ex.Message, ex);
#endif
            }
        }

        private void cbMontage_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                UpdateMontageExComboBox();
            }
            catch (Exception ex)
            {
#if DEBUG
                throw new Exception(ex.Message, ex);
#endif
            }
        }

        private void btApply_Click(object sender, EventArgs e)
        {
            try
            {
                CornerLuminaire.sName = tbName.Text;
                CornerLuminaire.iCount = Convert.ToInt32(tbCount.Value);

                TreeNodeEventArgs TNE;

                if (CornerLuminaireDataChanged != null)
                {
                    TNE = new TreeNodeEventArgs(CornerLuminaire, null, null, null);
                    CornerLuminaireDataChanged(this, TNE);
                }
            }
            catch (Exception ex)
            {
#if DEBUG
                throw new Exception(ex.Message, ex);
#endif
            }

        }

        #endregion

        #region 'Channels' EventHandler

        private void btCalculate_Click(object sender, EventArgs e)
        {
            try
            {
                lvChannel.Items.Clear();
                arCompactedResultSystemChannels.Clear();

                tbLengthRealA.Value = 0.0;
                tbLengthRealB.Value = 0.0;
                tbLengthRealC.Value = 0.0;
                tbLengthExpansionA.Value = 0.0;
                tbLengthExpansionB.Value = 0.0;
                tbLengthExpansionC.Value = 0.0;

                double nLegALength = Convert.ToDouble(tbLengthDemandA.Value) * 1000;
                double nLegBLength = Convert.ToDouble(tbLengthDemandB.Value) * 1000;
                double nLegCLength = Convert.ToDouble(tbLengthDemandC.Value) * 1000;

                nLegBLength = Math.Round(nLegBLength, 0);
                int iFrame = Convert.ToInt32(rbFrame.CheckedItem.DataValue);
                eProductCornerFormType eFormType = (eProductCornerFormType)cbFormType.SelectedItem.DataValue;
                ProductSystemOptikData Optik = rbOptik.CheckedItem.DataValue as ProductSystemOptikData;

                if (Optik != (ProductSystemOptikData)null)
                {
                    List<CalculatedCornerLuminaireData> arMultipleCalculatedCornerLuminaires = null;
                    CornerLuminaireCalculationData CornerLuminaireCalculation = new CornerLuminaireCalculationData(ProductRoot);
                    if (ckUseWattage.Checked)
                    {
                        int iWattage = Convert.ToInt32(cbWattage.SelectedItem.DataValue);
                        arMultipleCalculatedCornerLuminaires = CornerLuminaireCalculation.CalculateSingleCornerChannels(nLegALength, nLegBLength, nLegCLength, eFormType, Optik, iFrame, iWattage);
                    }
                    else
                    {
                        arMultipleCalculatedCornerLuminaires = CornerLuminaireCalculation.CalculateMultipleCornerChannels(nLegALength, nLegBLength, nLegCLength, eFormType, Optik, iFrame, GetWattagesArray());

                    }

                    if (arMultipleCalculatedCornerLuminaires != (List<CalculatedCornerLuminaireData>)null)
                    {
                        int i = 0;
                        CornerLuminaireCalculation.OptimizeCalculatedCornerLuminaires(eFormType, ref arMultipleCalculatedCornerLuminaires);

                        while (i < arMultipleCalculatedCornerLuminaires.Count)
                        {
                            CalculatedCornerLuminaireData CalculatedCornerLuminaire = arMultipleCalculatedCornerLuminaires[i];
                            CornerLuminaireCalculation.ExtendSystemLuminaires(nLegALength, nLegBLength, nLegCLength, eFormType, Optik, iFrame, (ProductCornerChannelT16Data)CalculatedCornerLuminaire.ProductCornerChannel, ref CalculatedCornerLuminaire);
                            CornerLuminaireCalculation.ValidateCalculatedCornerLuminaire(eFormType, ref CalculatedCornerLuminaire);

                            if (CalculatedCornerLuminaire == null)
                            {
                                arMultipleCalculatedCornerLuminaires.RemoveAt(i);
                            }
                            else
                            {
                                i++;
                            }
                        }

                        bool bSelectionAborted = false;
                        CalculatedCornerLuminaireData CalculatedCornerLuminaire2 = SelectCornerResults(eFormType, arMultipleCalculatedCornerLuminaires, ref bSelectionAborted);
                        if (CalculatedCornerLuminaire2 != (CalculatedCornerLuminaireData)null)
                        {
                            CompactCornerResults(eFormType, CalculatedCornerLuminaire2);

                            tbLengthRealA.Value = (double)CornerLuminaireCalculationData.CalculateLegALengthReal(eFormType, CalculatedCornerLuminaire2) / 1000;
                            tbLengthRealB.Value = (double)CornerLuminaireCalculationData.CalculateLegBLengthReal(eFormType, CalculatedCornerLuminaire2) / 1000;
                            tbLengthRealC.Value = (double)CornerLuminaireCalculationData.CalculateLegCLengthReal(eFormType, CalculatedCornerLuminaire2) / 1000;

                            tbLengthExpansionA.Value = (double)tbLengthRealA.Value * SL2ConfConst.nThermalExpansion;
                            tbLengthExpansionB.Value = (double)tbLengthRealB.Value * SL2ConfConst.nThermalExpansion;
                            tbLengthExpansionC.Value = (double)tbLengthRealC.Value * SL2ConfConst.nThermalExpansion;

                            int iEntireEmgBarCount = CalculatedCornerLuminaire2.CalculateEntireEmgs();
                            
                            tbEntireEmgCount.Value = iEntireEmgBarCount;
                            tbEmgCount.MaxValue = iEntireEmgBarCount;
                            tbEmgCount.Value = CornerLuminaire.iEmgCount;

                            UpdateResultList(eFormType);
                            UpdateChannelDetails();

                            bCalculated = true;
                        }
                        else if (!bSelectionAborted)
                        {
                            string sHeader = "No valid result could be found depending on your input values.";
                            string sDescription = "Please adjust (increase) at least one leg's (A, B, ...) length before recalculation.";

                            TranslationData Translation = new TranslationData(this.Name);
                            sHeader = Translation.Translate("msgNoResultInfo1", sHeader);
                            sDescription = Translation.Translate("msgNoResultInfo2", sDescription);

                            MessageBox.Show(sHeader + "\n\n" + sDescription, SL2ConfConst.sApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }

                EnableControls();
            }
            catch (Exception ex)
            {
#if DEBUG
                throw new Exception(ex.Message, ex);
#endif
            }

        }

        private void btApplyCalculation_Click(object sender, EventArgs e)
        {
            try
            {
                // As in the LED panel, results without an end-cap set or mounting to apply leave
                // the luminaire as it was.
                if ((lvChannel.Items.Count > 0) && (arCompactedResultSystemChannels.Count > 0) && (cbEndSetType.SelectedItem == null || cbMontageEx.SelectedItem == null))
                    return;

                CornerLuminaire.Clear();

                if ((lvChannel.Items.Count > 0) && (arCompactedResultSystemChannels.Count > 0))
                {
                    CornerLuminaire.sName = tbName.Text;
                    CornerLuminaire.iFormType = Convert.ToInt32(cbFormType.SelectedItem.DataValue);
                    CornerLuminaire.iCount = Convert.ToInt32(tbCount.Value);
                    CornerLuminaire.nLengthRealA = Convert.ToDouble(tbLengthRealA.Value);
                    CornerLuminaire.nLengthRealB = Convert.ToDouble(tbLengthRealB.Value);
                    CornerLuminaire.nLengthRealC = Convert.ToDouble(tbLengthRealC.Value);
                    CornerLuminaire.nLengthDemandA = Convert.ToDouble(tbLengthDemandA.Value);
                    CornerLuminaire.nLengthDemandB = Convert.ToDouble(tbLengthDemandB.Value);
                    CornerLuminaire.nLengthDemandC = Convert.ToDouble(tbLengthDemandC.Value);
                    CornerLuminaire.iWattage = (int)cbWattage.SelectedItem.DataValue;
                    CornerLuminaire.iUseWattage = Convert.ToInt32(ckUseWattage.Checked);
                    CornerLuminaire.iFrame = Convert.ToInt32(rbFrame.CheckedItem.DataValue);
                    CornerLuminaire.iMontageType = (int)cbMontage.SelectedItem.DataValue;
                    CornerLuminaire.iEmgCount = (int)tbEmgCount.Value;
                    CornerLuminaire.VIVAType = ProductRoot.GetProductSystemVIVAType(CornerLuminaire.iWattage);
                    CornerLuminaire.Optik = rbOptik.CheckedItem.DataValue as ProductSystemOptikData;
                    CornerLuminaire.VIVADimType = cbDimming.SelectedItem.DataValue as ProductSystemVIVADimTypeData;
                    CornerLuminaire.VIVAEmgType = cbEmergency.SelectedItem.DataValue as ProductSystemVIVAEmgTypeData;
                    CornerLuminaire.EndSetType = cbEndSetType.SelectedItem.DataValue as ProductSystemT16EndSetTypeData;

                    if ((bool)rbReflector.CheckedItem.DataValue == true)
                    {
                        CornerLuminaire.ReflectorType = ProductRoot.GetProductCornerReflectorType(CornerLuminaire.iWattage);
                    }
                    else
                    {
                        CornerLuminaire.ReflectorType = new ProductCornerReflectorTypeData();
                    }

                    switch (CornerLuminaire.iMontageType)
                    {
                        case (int)eProductSystemMontageType.Integrated:
                            CornerLuminaire.MountingKitType = (ProductSystemMountingKitTypeData)cbMontageEx.SelectedItem.DataValue;
                            CornerLuminaire.BracketType = new ProductSystemBracketTypeData();
                            CornerLuminaire.SuspensionType = new ProductSystemSuspensionTypeData();
                            break;

                        case (int)eProductSystemMontageType.Attached:
                            CornerLuminaire.MountingKitType = new ProductSystemMountingKitTypeData();
                            CornerLuminaire.BracketType = (ProductSystemBracketTypeData)cbMontageEx.SelectedItem.DataValue;
                            CornerLuminaire.SuspensionType = new ProductSystemSuspensionTypeData();
                            break;

                        case (int)eProductSystemMontageType.Suspended:
                            CornerLuminaire.MountingKitType = new ProductSystemMountingKitTypeData();
                            CornerLuminaire.BracketType = new ProductSystemBracketTypeData();
                            CornerLuminaire.SuspensionType = (ProductSystemSuspensionTypeData)cbMontageEx.SelectedItem.DataValue;
                            break;
                    }

                    // Build Corner Channel
                    string sCornerChannelName = string.Format("{0}x {1}", CompactedResultCornerChannel.CornerChannel.iCount.ToString(), CompactedResultCornerChannel.CornerChannel.sProductName);

                    CompactedResultCornerChannel.CornerChannel.sName = sCornerChannelName;
                    CompactedResultCornerChannel.CornerChannel.iMontageType = CornerLuminaire.iMontageType;
                    CompactedResultCornerChannel.CornerChannel.Optik = CornerLuminaire.Optik;
                    CompactedResultCornerChannel.CornerChannel.VIVAType = ProductRoot.GetProductSystemVIVAType(((CornerChannelT16Data)CompactedResultCornerChannel.CornerChannel).iWattage);
                    CompactedResultCornerChannel.CornerChannel.VIVADimType = CornerLuminaire.VIVADimType;
                    CompactedResultCornerChannel.CornerChannel.VIVAEmgType = new ProductSystemVIVAEmgTypeData("NONE");
                    ((CornerChannelT16Data)CompactedResultCornerChannel.CornerChannel).ReflectorType = CornerLuminaire.ReflectorType;
                    CompactedResultCornerChannel.CornerChannel.MountingKitType = CornerLuminaire.MountingKitType;
                    CompactedResultCornerChannel.CornerChannel.BracketType = CornerLuminaire.BracketType;
                    CompactedResultCornerChannel.CornerChannel.SuspensionType = CornerLuminaire.SuspensionType;

                    CornerLuminaire.CornerChannel = (global::SL2Conf.Data.CornerChannelBaseData)CompactedResultCornerChannel.CornerChannel.Clone();

                    // Add System Luminaires
                    int iLegCount = 0;

                    switch (CornerLuminaire.iFormType)
                    {
                        case (int)eProductCornerFormType.FormTypeL:
                            iLegCount = 2;
                            break;
                        case (int)eProductCornerFormType.FormTypeU:
                            iLegCount = 3;
                            break;
                        case (int)eProductCornerFormType.FormTypeR:
                            iLegCount = 4;
                            break;
                    }

                    for (int iLeg = 0; iLeg < iLegCount; iLeg++)
                    {
                        global::SL2Conf.Data.SystemLuminaireDataT16 SystemLuminaire = new global::SL2Conf.Data.SystemLuminaireDataT16();
                        SystemLuminaire.sName = string.Format("SystemLuminaire {0}", iLeg.ToString());
                        SystemLuminaire.EndSetType = new ProductSystemT16EndSetTypeData(CornerLuminaire.EndSetType);
                        SystemLuminaire.VIVAType = new ProductSystemVIVATypeData(CornerLuminaire.VIVAType);
                        SystemLuminaire.VIVADimType = new ProductSystemVIVADimTypeData(CornerLuminaire.VIVADimType);
                        SystemLuminaire.VIVAEmgType = new ProductSystemVIVAEmgTypeData(CornerLuminaire.VIVAEmgType);
                        SystemLuminaire.iLeg = iLeg;
                        
                        CornerLuminaire.AddSystemLuminaire(SystemLuminaire);
                    }

                    // add SystemChannels to SystemLuminaire
                    foreach (ResultSystemChannelData Result in arCompactedResultSystemChannels)
                    {
                        string sSystemChannelName = string.Format("{0}x {1} {2} {3}", Result.SystemChannel.iCount.ToString(), Result.SystemChannel.sProductName, (cbDimming.Text == "NONE") ? string.Empty : cbDimming.Text, (cbEmergency.Text == "NONE") ? string.Empty : cbEmergency.Text);
                        sSystemChannelName = sSystemChannelName.Trim();

                        Result.SystemChannel.sName = sSystemChannelName;
                        Result.SystemChannel.iMontageType = CornerLuminaire.iMontageType;
                        Result.SystemChannel.VIVAType = ProductRoot.GetProductSystemVIVAType(((global::SL2Conf.Data.SystemChannelDataT16)Result.SystemChannel).iWattage);
                        Result.SystemChannel.VIVADimType = CornerLuminaire.VIVADimType;
                        Result.SystemChannel.VIVAEmgType = CornerLuminaire.VIVAEmgType;
                        Result.SystemChannel.MountingKitType = CornerLuminaire.MountingKitType;
                        Result.SystemChannel.BracketType = CornerLuminaire.BracketType;
                        Result.SystemChannel.SuspensionType = CornerLuminaire.SuspensionType;
                        Result.SystemChannel.EndSetType = CornerLuminaire.EndSetType;

                        if ((bool)rbReflector.CheckedItem.DataValue == true)
                        {
                            Result.SystemChannel.ReflectorType = ProductRoot.GetProductSystemReflectorType(((global::SL2Conf.Data.SystemChannelDataT16)Result.SystemChannel).iWattage);
                        }
                        else
                        {
                            Result.SystemChannel.ReflectorType = new ProductSystemReflectorTypeData();
                        }

                        CornerLuminaire.SystemLuminaires[Result.SystemChannel.iLeg].AddSystemChannel((SystemChannelDataBase)Result.SystemChannel.Clone());
                    }
                }

                TreeNodeEventArgs TNE;

                if (CornerLuminaireDataChanged != null)
                {
                    TNE = new TreeNodeEventArgs(CornerLuminaire, null, null, null);
                    CornerLuminaireDataChanged(this, TNE);
                }
            }
            catch (Exception ex)
            {
#if DEBUG
                throw new Exception(ex.Message, ex);
#else
                MessageBox.Show(ex.Message, SL2ConfConst.sApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
#endif
            }
        }

        private int[] GetWattagesArray()
        {
            List<int> arWattages = new List<int>();

            try
            {
                foreach (ValueListItem Item in cbWattage.Items)
                {
                    arWattages.Add((int)Item.DataValue);
                }
            }
            catch (Exception e)
            {
#if DEBUG
                throw new Exception(e.Message, e);
#endif
            }

            return arWattages.ToArray();
        }

        private CalculatedCornerLuminaireData SelectCornerResults(eProductCornerFormType eFormType, List<CalculatedCornerLuminaireData> arMultipleCalculatedCornerLuminaires, ref bool bSelectionAborted)
        {
            int iIndex = -1;

            try
            {
                if (arMultipleCalculatedCornerLuminaires.Count > 1)
                {
                    ResultsForm Dialog = new ResultsForm();
                    Dialog.bResultsFromCornerLuminaireCalculation = true;
                    Dialog.bResultsFromSystemLuminaireCalculation = false;
                    Dialog.arMultipleCalculatedCornerLuminaires = arMultipleCalculatedCornerLuminaires;

                    DialogResult Result = Dialog.ShowDialog();

                    if (Result == DialogResult.OK)
                    {
                        iIndex = Dialog.iIndex;
                    }
                    else
                    {
                        bSelectionAborted = true;
                    }
                }
                else if (arMultipleCalculatedCornerLuminaires.Count == 1)
                {
                    iIndex = 0;
                }
            }
            catch (Exception e)
            {
#if DEBUG
                throw new Exception(e.Message, e);
#endif
            }

            if (arMultipleCalculatedCornerLuminaires.Count > 0 && iIndex > -1)
            {
                return arMultipleCalculatedCornerLuminaires[iIndex];
            }

            return null;
        }

        private void CompactCornerResults(eProductCornerFormType eFormType, CalculatedCornerLuminaireData CalculatedCornerLuminaire)
        {
            try
            {
                int iCornerChannelCount = 0;
                CornerChannelT16Data CornerChannelData = new CornerChannelT16Data();

                switch (eFormType)
                {
                    case eProductCornerFormType.FormTypeL:
                        iCornerChannelCount = 1;
                        break;

                    case eProductCornerFormType.FormTypeU:
                        iCornerChannelCount = 2;
                        break;

                    case eProductCornerFormType.FormTypeR:
                        iCornerChannelCount = 4;
                        break;
                }

                CornerChannelData.sName = CalculatedCornerLuminaire.ProductCornerChannel.sName;
                CornerChannelData.sProductID = CalculatedCornerLuminaire.ProductCornerChannel.sID;
                CornerChannelData.sProductName = CalculatedCornerLuminaire.ProductCornerChannel.sName;
                CornerChannelData.iWattage = ((ProductCornerChannelT16Data)CalculatedCornerLuminaire.ProductCornerChannel).iWattage;
                CornerChannelData.iFrame = CalculatedCornerLuminaire.ProductCornerChannel.iFrame;
                CornerChannelData.iLength = CalculatedCornerLuminaire.ProductCornerChannel.iLength;
                CornerChannelData.iCount = iCornerChannelCount;
                CornerChannelData.Optik = new ProductSystemOptikData();
                CornerChannelData.iMontageType = (int)eProductSystemMontageType.Integrated;

                CompactedResultCornerChannel = new ResultCornerChannelData(iCornerChannelCount, CornerChannelData);

                for (int iLeg = 0; iLeg < 4; iLeg++)
                {
                    List<global::SL2Conf.Product.ProductSystemChannelBaseData> arProductSystemChannels = null;

                    switch (iLeg)
                    {
                        case 0:
                            arProductSystemChannels = CalculatedCornerLuminaire.ProductSystemChannelsA;
                            break;
                        case 1:
                            arProductSystemChannels = CalculatedCornerLuminaire.ProductSystemChannelsB;
                            break;
                        case 2:
                            arProductSystemChannels = CalculatedCornerLuminaire.ProductSystemChannelsC;
                            break;
                        case 3:
                            arProductSystemChannels = CalculatedCornerLuminaire.ProductSystemChannelsD;
                            break;
                    }

                    foreach (ProductSystemChannelT16Data ProductSystemChannelData in arProductSystemChannels)
                    {
                        ResultSystemChannelData Result = null;

                        foreach (ResultSystemChannelData ResultSystemChannel in arCompactedResultSystemChannels)
                        {
                            if ((ResultSystemChannel.SystemChannel.sProductID == ProductSystemChannelData.sID) &&
                                (ResultSystemChannel.iLeg == iLeg))
                            {
                                Result = ResultSystemChannel;
                                break;
                            }
                        }

                        if (Result != (ResultSystemChannelData)null)
                        {
                            Result.iCount += 1;
                            Result.SystemChannel.iCount += 1;
                        }
                        else
                        {
                            global::SL2Conf.Data.SystemChannelDataT16 SystemChannelData = new global::SL2Conf.Data.SystemChannelDataT16();
                            SystemChannelData.sName = ProductSystemChannelData.sName;
                            SystemChannelData.sProductName = ProductSystemChannelData.sName;
                            SystemChannelData.sProductID = ProductSystemChannelData.sID;
                            SystemChannelData.iWattage = ProductSystemChannelData.iWattage;
                            SystemChannelData.iLength = ProductSystemChannelData.iLength;
                            SystemChannelData.iCount = 1;
                            SystemChannelData.iLeg = iLeg;
                            SystemChannelData.iFrame = ProductSystemChannelData.iFrame;
                            SystemChannelData.iLB = ProductSystemChannelData.iLB;
                            SystemChannelData.iMontageType = (int)eProductSystemMontageType.Integrated;
                            SystemChannelData.Unit = ProductSystemChannelData.Unit;
                            SystemChannelData.Optik = ProductSystemChannelData.Optik;

                            arCompactedResultSystemChannels.Add(new ResultSystemChannelData(1, iLeg, SystemChannelData));
                        }
                    }
                }
            }
            catch (Exception e)
            {
#if DEBUG
                throw new Exception(e.Message, e);
#endif
            }
        }

        #endregion

        #region 'Emergency' EventHandler

        private void cbEmergency_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (lvChannel.Items.Count > 0)
                {
                    if (cbEmergency.Items.Count > 0)
                    {
                        ProductSystemVIVAEmgTypeData EmgTypeData = (ProductSystemVIVAEmgTypeData)cbEmergency.SelectedItem.DataValue;

                        if (EmgTypeData.sID == "NONE")
                        {
                            tbEmgCount.Value = 0;
                        }
                        else
                        {
                            tbEmgCount.Value = CornerLuminaire.iEmgCount;
                        }
                    }

                    bCalculated = true;
                    EnableControls();
                }
            }
            catch (Exception ex)
            {
#if DEBUG
                throw new Exception(ex.Message, ex);
#endif
            }
        }

        private void tbEmgCount_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                bCalculated = true;
                EnableControls();
            }
            catch (Exception ex)
            {
#if DEBUG
                throw new Exception(ex.Message, ex);
#endif
            }
        }

        #endregion

        #endregion

        #region Component Designer

        private System.ComponentModel.IContainer components;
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
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ckUseWattage;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet rbOptik;
        private Infragistics.Win.Misc.UltraLabel lbOptik;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbWattage;
        private Infragistics.Win.Misc.UltraLabel lbWattage;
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
        private Infragistics.Win.UltraWinEditors.UltraOptionSet rbReflector;
        private Infragistics.Win.Misc.UltraLabel lbReflector;
        private System.Windows.Forms.FlowLayoutPanel fpApplyCalculation;
        private Infragistics.Win.Misc.UltraButton btApplyCalculation;
        private System.Windows.Forms.ImageList ilFormType;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbEmergency;
        private Infragistics.Win.Misc.UltraLabel lbEmergency;
        private System.Windows.Forms.FlowLayoutPanel fpBars;
        private Infragistics.Win.Misc.UltraLabel lbEmgCount;
        private Infragistics.Win.Misc.UltraLabel lbOf;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor tbEntireEmgCount;
        private Infragistics.Win.Misc.UltraLabel lbEntireEmgCount;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor tbEmgCount;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbEndSetType;
        private Infragistics.Win.Misc.UltraLabel lbEndSetType;

        protected override void Dispose(bool bDisposing)
        {
            // Unsubscribed here, or the long-lived event sources would keep the disposed panel and still call it.
            if (bDisposing)
            {
                if (Localization != null) Localization.LanguageChanged -= LanguageChanged;
                ProjectControl.TreeNodeNameChanged -= UpdateCornerLuminaireName;
            }
            if (bDisposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(bDisposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PropertiesCornerLuminaireControlT16));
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
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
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
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn1 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("Wattage");
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn2 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("Unit");
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn3 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("Name");
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn4 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("Leg");
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            this.gbName = new Infragistics.Win.Misc.UltraGroupBox();
            this.tbCount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lbCount = new Infragistics.Win.Misc.UltraLabel();
            this.tbName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lbName = new Infragistics.Win.Misc.UltraLabel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btApply = new Infragistics.Win.Misc.UltraButton();
            this.gbSettings = new Infragistics.Win.Misc.UltraGroupBox();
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
            this.ckUseWattage = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.rbOptik = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.lbOptik = new Infragistics.Win.Misc.UltraLabel();
            this.cbWattage = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lbWattage = new Infragistics.Win.Misc.UltraLabel();
            this.fpFowPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btCalculate = new Infragistics.Win.Misc.UltraButton();
            this.gbChannel = new Infragistics.Win.Misc.UltraGroupBox();
            this.lbEndSetType = new Infragistics.Win.Misc.UltraLabel();
            this.cbEndSetType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.fpBars = new System.Windows.Forms.FlowLayoutPanel();
            this.tbEmgCount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lbEmgCount = new Infragistics.Win.Misc.UltraLabel();
            this.lbOf = new Infragistics.Win.Misc.UltraLabel();
            this.tbEntireEmgCount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lbEntireEmgCount = new Infragistics.Win.Misc.UltraLabel();
            this.cbEmergency = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lbEmergency = new Infragistics.Win.Misc.UltraLabel();
            this.lvChannel = new Infragistics.Win.UltraWinListView.UltraListView();
            this.cbMontageEx = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cbMontage = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lbMontage = new Infragistics.Win.Misc.UltraLabel();
            this.cbDimming = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lbDimming = new Infragistics.Win.Misc.UltraLabel();
            this.rbReflector = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.lbReflector = new Infragistics.Win.Misc.UltraLabel();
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
            ((System.ComponentModel.ISupportInitialize)(this.cbWattage)).BeginInit();
            this.fpFowPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbChannel)).BeginInit();
            this.gbChannel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbEndSetType)).BeginInit();
            this.fpBars.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbEmgCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEntireEmgCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbEmergency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvChannel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMontageEx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMontage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDimming)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbReflector)).BeginInit();
            this.fpApplyCalculation.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbName
            // 
            this.gbName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance1.BackColor2 = System.Drawing.Color.LightGray;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance1.BorderColor3DBase = System.Drawing.Color.Transparent;
            this.gbName.Appearance = appearance1;
            this.gbName.BorderStyle = (Infragistics.Win.Misc.GroupBoxBorderStyle)12;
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
            this.tbCount.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.tbCount.MaskInput = "{LOC}nn,nnn,nnn";
            this.tbCount.MaxValue = 1000000;
            this.tbCount.MinValue = 0;
            this.tbCount.Name = "tbCount";
            this.tbCount.PromptChar = ' ';
            this.tbCount.Size = new System.Drawing.Size(48, 21);
            this.tbCount.SpinButtonDisplayStyle = (Infragistics.Win.ButtonDisplayStyle)1;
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
            this.tbName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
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
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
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
            this.btApply.ButtonStyle = (Infragistics.Win.UIElementButtonStyle)8;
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
            this.gbSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            appearance7.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance7.BackColor2 = System.Drawing.Color.LightGray;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance7.BorderColor3DBase = System.Drawing.Color.Transparent;
            this.gbSettings.Appearance = appearance7;
            this.gbSettings.BorderStyle = (Infragistics.Win.Misc.GroupBoxBorderStyle)12;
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
            this.gbSettings.Controls.Add(this.ckUseWattage);
            this.gbSettings.Controls.Add(this.rbOptik);
            this.gbSettings.Controls.Add(this.lbOptik);
            this.gbSettings.Controls.Add(this.cbWattage);
            this.gbSettings.Controls.Add(this.lbWattage);
            this.gbSettings.Location = new System.Drawing.Point(8, 120);
            this.gbSettings.Name = "gbSettings";
            this.gbSettings.Size = new System.Drawing.Size(696, 176);
            this.gbSettings.TabIndex = 3;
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
            appearance8.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            appearance8.ForeColorDisabled = System.Drawing.Color.Black;
            this.cbFormType.Appearance = appearance8;
            this.cbFormType.DropDownStyle = (Infragistics.Win.DropDownStyle)1;
            this.cbFormType.Location = new System.Drawing.Point(152, 40);
            this.cbFormType.MaxDropDownItems = 16;
            this.cbFormType.Name = "cbFormType";
            this.cbFormType.Size = new System.Drawing.Size(68, 21);
            this.cbFormType.SortStyle = (Infragistics.Win.ValueListSortStyle)3;
            this.cbFormType.TabIndex = 2;
            this.cbFormType.ValueChanged += new System.EventHandler(this.cbFormType_ValueChanged);
            // 
            // lbFormType
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.BackColor2 = System.Drawing.Color.Transparent;
            this.lbFormType.Appearance = appearance9;
            this.lbFormType.Location = new System.Drawing.Point(8, 44);
            this.lbFormType.Name = "lbFormType";
            this.lbFormType.Size = new System.Drawing.Size(140, 16);
            this.lbFormType.TabIndex = 94;
            this.lbFormType.Text = "Form:";
            this.lbFormType.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lbDescriptionC
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            appearance10.BackColor2 = System.Drawing.Color.Transparent;
            this.lbDescriptionC.Appearance = appearance10;
            this.lbDescriptionC.Location = new System.Drawing.Point(340, 100);
            this.lbDescriptionC.Name = "lbDescriptionC";
            this.lbDescriptionC.Size = new System.Drawing.Size(24, 16);
            this.lbDescriptionC.TabIndex = 93;
            this.lbDescriptionC.Text = "C =";
            this.lbDescriptionC.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lbDescriptionB
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            appearance11.BackColor2 = System.Drawing.Color.Transparent;
            this.lbDescriptionB.Appearance = appearance11;
            this.lbDescriptionB.Location = new System.Drawing.Point(340, 72);
            this.lbDescriptionB.Name = "lbDescriptionB";
            this.lbDescriptionB.Size = new System.Drawing.Size(24, 16);
            this.lbDescriptionB.TabIndex = 92;
            this.lbDescriptionB.Text = "B =";
            this.lbDescriptionB.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ultraLabel2
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            appearance12.BackColor2 = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance12;
            this.ultraLabel2.Location = new System.Drawing.Point(672, 72);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(16, 16);
            this.ultraLabel2.TabIndex = 91;
            this.ultraLabel2.Text = "m";
            this.ultraLabel2.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ultraLabel1
            // 
            appearance13.BackColor = System.Drawing.Color.Transparent;
            appearance13.BackColor2 = System.Drawing.Color.Transparent;
            appearance13.TextHAlignAsString = "Left";
            this.ultraLabel1.Appearance = appearance13;
            this.ultraLabel1.Location = new System.Drawing.Point(672, 100);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(16, 16);
            this.ultraLabel1.TabIndex = 90;
            this.ultraLabel1.Text = "m";
            this.ultraLabel1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // tbLengthExpansionC
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            appearance14.BackColorDisabled = System.Drawing.Color.Transparent;
            appearance14.ForeColorDisabled = System.Drawing.Color.Black;
            this.tbLengthExpansionC.Appearance = appearance14;
            this.tbLengthExpansionC.BackColor = System.Drawing.Color.Transparent;
            this.tbLengthExpansionC.Enabled = false;
            this.tbLengthExpansionC.Location = new System.Drawing.Point(552, 96);
            this.tbLengthExpansionC.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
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
            appearance15.BackColor = System.Drawing.Color.Transparent;
            appearance15.BackColorDisabled = System.Drawing.Color.Transparent;
            appearance15.ForeColorDisabled = System.Drawing.Color.Black;
            this.tbLengthRealC.Appearance = appearance15;
            this.tbLengthRealC.BackColor = System.Drawing.Color.Transparent;
            this.tbLengthRealC.Enabled = false;
            this.tbLengthRealC.Location = new System.Drawing.Point(460, 96);
            this.tbLengthRealC.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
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
            appearance16.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.tbLengthDemandC.Appearance = appearance16;
            this.tbLengthDemandC.Location = new System.Drawing.Point(368, 96);
            this.tbLengthDemandC.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.tbLengthDemandC.MaskInput = "{LOC}nn,nnn,nnn.nnn";
            this.tbLengthDemandC.MaxValue = 1000000;
            this.tbLengthDemandC.MinValue = 0;
            this.tbLengthDemandC.Name = "tbLengthDemandC";
            this.tbLengthDemandC.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tbLengthDemandC.PromptChar = ' ';
            this.tbLengthDemandC.Size = new System.Drawing.Size(88, 21);
            this.tbLengthDemandC.SpinButtonDisplayStyle = (Infragistics.Win.ButtonDisplayStyle)1;
            this.tbLengthDemandC.TabIndex = 5;
            this.tbLengthDemandC.ValueChanged += new System.EventHandler(this.tbLengthDemandC_ValueChanged);
            // 
            // lbLengthUnitA
            // 
            appearance17.BackColor = System.Drawing.Color.Transparent;
            appearance17.BackColor2 = System.Drawing.Color.Transparent;
            appearance17.TextHAlignAsString = "Left";
            this.lbLengthUnitA.Appearance = appearance17;
            this.lbLengthUnitA.Location = new System.Drawing.Point(672, 44);
            this.lbLengthUnitA.Name = "lbLengthUnitA";
            this.lbLengthUnitA.Size = new System.Drawing.Size(16, 16);
            this.lbLengthUnitA.TabIndex = 86;
            this.lbLengthUnitA.Text = "m";
            this.lbLengthUnitA.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // tbLengthExpansionB
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            appearance18.BackColorDisabled = System.Drawing.Color.Transparent;
            appearance18.ForeColorDisabled = System.Drawing.Color.Black;
            this.tbLengthExpansionB.Appearance = appearance18;
            this.tbLengthExpansionB.BackColor = System.Drawing.Color.Transparent;
            this.tbLengthExpansionB.Enabled = false;
            this.tbLengthExpansionB.Location = new System.Drawing.Point(552, 68);
            this.tbLengthExpansionB.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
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
            appearance19.BackColor = System.Drawing.Color.Transparent;
            appearance19.BackColorDisabled = System.Drawing.Color.Transparent;
            appearance19.ForeColorDisabled = System.Drawing.Color.Black;
            this.tbLengthRealB.Appearance = appearance19;
            this.tbLengthRealB.BackColor = System.Drawing.Color.Transparent;
            this.tbLengthRealB.Enabled = false;
            this.tbLengthRealB.Location = new System.Drawing.Point(460, 68);
            this.tbLengthRealB.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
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
            appearance20.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.tbLengthDemandB.Appearance = appearance20;
            this.tbLengthDemandB.Location = new System.Drawing.Point(368, 68);
            this.tbLengthDemandB.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.tbLengthDemandB.MaskInput = "{LOC}nn,nnn,nnn.nnn";
            this.tbLengthDemandB.MaxValue = 1000000;
            this.tbLengthDemandB.MinValue = 0;
            this.tbLengthDemandB.Name = "tbLengthDemandB";
            this.tbLengthDemandB.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tbLengthDemandB.PromptChar = ' ';
            this.tbLengthDemandB.Size = new System.Drawing.Size(88, 21);
            this.tbLengthDemandB.SpinButtonDisplayStyle = (Infragistics.Win.ButtonDisplayStyle)1;
            this.tbLengthDemandB.TabIndex = 4;
            this.tbLengthDemandB.ValueChanged += new System.EventHandler(this.tbLengthDemandB_ValueChanged);
            // 
            // lbLengthExpansion
            // 
            appearance21.BackColor = System.Drawing.Color.Transparent;
            appearance21.BackColor2 = System.Drawing.Color.Transparent;
            this.lbLengthExpansion.Appearance = appearance21;
            this.lbLengthExpansion.Location = new System.Drawing.Point(550, 16);
            this.lbLengthExpansion.Name = "lbLengthExpansion";
            this.lbLengthExpansion.Size = new System.Drawing.Size(116, 16);
            this.lbLengthExpansion.TabIndex = 82;
            this.lbLengthExpansion.Text = "Thermal Expansion:";
            this.lbLengthExpansion.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // tbLengthExpansionA
            // 
            appearance22.BackColor = System.Drawing.Color.Transparent;
            appearance22.BackColorDisabled = System.Drawing.Color.Transparent;
            appearance22.ForeColorDisabled = System.Drawing.Color.Black;
            this.tbLengthExpansionA.Appearance = appearance22;
            this.tbLengthExpansionA.BackColor = System.Drawing.Color.Transparent;
            this.tbLengthExpansionA.Enabled = false;
            this.tbLengthExpansionA.Location = new System.Drawing.Point(552, 40);
            this.tbLengthExpansionA.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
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
            appearance23.BackColorDisabled = System.Drawing.Color.Transparent;
            appearance23.BackColorDisabled2 = System.Drawing.Color.Transparent;
            this.rbFrame.Appearance = appearance23;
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
            appearance24.BackColor = System.Drawing.Color.Transparent;
            appearance24.BackColor2 = System.Drawing.Color.Transparent;
            this.lbFrame.Appearance = appearance24;
            this.lbFrame.Location = new System.Drawing.Point(340, 152);
            this.lbFrame.Name = "lbFrame";
            this.lbFrame.Size = new System.Drawing.Size(60, 16);
            this.lbFrame.TabIndex = 78;
            this.lbFrame.Text = "Frame:";
            this.lbFrame.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lbDescriptionA
            // 
            appearance25.BackColor = System.Drawing.Color.Transparent;
            appearance25.BackColor2 = System.Drawing.Color.Transparent;
            this.lbDescriptionA.Appearance = appearance25;
            this.lbDescriptionA.Location = new System.Drawing.Point(340, 44);
            this.lbDescriptionA.Name = "lbDescriptionA";
            this.lbDescriptionA.Size = new System.Drawing.Size(24, 16);
            this.lbDescriptionA.TabIndex = 78;
            this.lbDescriptionA.Text = "A =";
            this.lbDescriptionA.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // tbLengthRealA
            // 
            appearance26.BackColor = System.Drawing.Color.Transparent;
            appearance26.BackColorDisabled = System.Drawing.Color.Transparent;
            appearance26.ForeColorDisabled = System.Drawing.Color.Black;
            this.tbLengthRealA.Appearance = appearance26;
            this.tbLengthRealA.BackColor = System.Drawing.Color.Transparent;
            this.tbLengthRealA.Enabled = false;
            this.tbLengthRealA.Location = new System.Drawing.Point(460, 40);
            this.tbLengthRealA.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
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
            appearance27.BackColor = System.Drawing.Color.Transparent;
            appearance27.BackColor2 = System.Drawing.Color.Transparent;
            this.lbLengthReal.Appearance = appearance27;
            this.lbLengthReal.Location = new System.Drawing.Point(458, 16);
            this.lbLengthReal.Name = "lbLengthReal";
            this.lbLengthReal.Size = new System.Drawing.Size(88, 16);
            this.lbLengthReal.TabIndex = 77;
            this.lbLengthReal.Text = "Length Real:";
            this.lbLengthReal.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // tbLengthDemandA
            // 
            appearance28.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.tbLengthDemandA.Appearance = appearance28;
            this.tbLengthDemandA.Location = new System.Drawing.Point(368, 40);
            this.tbLengthDemandA.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.tbLengthDemandA.MaskInput = "{LOC}nn,nnn,nnn.nnn";
            this.tbLengthDemandA.MaxValue = 1000000;
            this.tbLengthDemandA.MinValue = 0;
            this.tbLengthDemandA.Name = "tbLengthDemandA";
            this.tbLengthDemandA.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tbLengthDemandA.PromptChar = ' ';
            this.tbLengthDemandA.Size = new System.Drawing.Size(88, 21);
            this.tbLengthDemandA.SpinButtonDisplayStyle = (Infragistics.Win.ButtonDisplayStyle)1;
            this.tbLengthDemandA.TabIndex = 3;
            this.tbLengthDemandA.ValueChanged += new System.EventHandler(this.tbLengthDemandA_ValueChanged);
            // 
            // lbLengthDemand
            // 
            appearance29.BackColor = System.Drawing.Color.Transparent;
            appearance29.BackColor2 = System.Drawing.Color.Transparent;
            this.lbLengthDemand.Appearance = appearance29;
            this.lbLengthDemand.Location = new System.Drawing.Point(366, 16);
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
            this.ckUseWattage.Location = new System.Drawing.Point(228, 16);
            this.ckUseWattage.Name = "ckUseWattage";
            this.ckUseWattage.Size = new System.Drawing.Size(132, 16);
            this.ckUseWattage.TabIndex = 1;
            this.ckUseWattage.Text = "Use Wattage";
            this.ckUseWattage.CheckedChanged += new System.EventHandler(this.ckUseWattage_CheckedChanged);
            // 
            // rbOptik
            // 
            appearance30.BackColorDisabled = System.Drawing.Color.Transparent;
            appearance30.BackColorDisabled2 = System.Drawing.Color.Transparent;
            this.rbOptik.Appearance = appearance30;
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
            appearance31.BackColor = System.Drawing.Color.Transparent;
            appearance31.BackColor2 = System.Drawing.Color.Transparent;
            this.lbOptik.Appearance = appearance31;
            this.lbOptik.Location = new System.Drawing.Point(340, 128);
            this.lbOptik.Name = "lbOptik";
            this.lbOptik.Size = new System.Drawing.Size(60, 16);
            this.lbOptik.TabIndex = 67;
            this.lbOptik.Text = "Optik:";
            this.lbOptik.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // cbWattage
            // 
            appearance32.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            appearance32.ForeColorDisabled = System.Drawing.Color.Black;
            this.cbWattage.Appearance = appearance32;
            this.cbWattage.DropDownStyle = (Infragistics.Win.DropDownStyle)1;
            this.cbWattage.Location = new System.Drawing.Point(152, 12);
            this.cbWattage.MaxDropDownItems = 16;
            this.cbWattage.Name = "cbWattage";
            this.cbWattage.Size = new System.Drawing.Size(68, 21);
            this.cbWattage.SortStyle = (Infragistics.Win.ValueListSortStyle)3;
            this.cbWattage.TabIndex = 0;
            this.cbWattage.ValueChanged += new System.EventHandler(this.cbWattage_ValueChanged);
            // 
            // lbWattage
            // 
            appearance33.BackColor = System.Drawing.Color.Transparent;
            appearance33.BackColor2 = System.Drawing.Color.Transparent;
            this.lbWattage.Appearance = appearance33;
            this.lbWattage.Location = new System.Drawing.Point(8, 16);
            this.lbWattage.Name = "lbWattage";
            this.lbWattage.Size = new System.Drawing.Size(140, 16);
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
            this.fpFowPanel1.Location = new System.Drawing.Point(8, 304);
            this.fpFowPanel1.Name = "fpFowPanel1";
            this.fpFowPanel1.Size = new System.Drawing.Size(698, 26);
            this.fpFowPanel1.TabIndex = 4;
            // 
            // btCalculate
            // 
            appearance34.BorderColor = System.Drawing.Color.Transparent;
            appearance34.BorderColor2 = System.Drawing.Color.Transparent;
            appearance34.BorderColor3DBase = System.Drawing.Color.Transparent;
            appearance34.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance32.ImageBackground")));
            this.btCalculate.Appearance = appearance34;
            this.btCalculate.AutoSize = true;
            this.btCalculate.ButtonStyle = (Infragistics.Win.UIElementButtonStyle)8;
            this.btCalculate.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            appearance35.BorderColor = System.Drawing.Color.Transparent;
            appearance35.BorderColor2 = System.Drawing.Color.Transparent;
            appearance35.BorderColor3DBase = System.Drawing.Color.Transparent;
            appearance35.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance33.ImageBackground")));
            this.btCalculate.HotTrackAppearance = appearance35;
            this.btCalculate.Location = new System.Drawing.Point(640, 3);
            this.btCalculate.Name = "btCalculate";
            appearance36.BorderColor = System.Drawing.Color.Transparent;
            appearance36.BorderColor2 = System.Drawing.Color.Transparent;
            appearance36.BorderColor3DBase = System.Drawing.Color.Transparent;
            appearance36.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance34.ImageBackground")));
            this.btCalculate.PressedAppearance = appearance36;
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
            this.gbChannel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            appearance37.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance37.BackColor2 = System.Drawing.Color.LightGray;
            appearance37.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance37.BorderColor3DBase = System.Drawing.Color.Transparent;
            this.gbChannel.Appearance = appearance37;
            this.gbChannel.BorderStyle = (Infragistics.Win.Misc.GroupBoxBorderStyle)12;
            this.gbChannel.Controls.Add(this.lbEndSetType);
            this.gbChannel.Controls.Add(this.cbEndSetType);
            this.gbChannel.Controls.Add(this.fpBars);
            this.gbChannel.Controls.Add(this.cbEmergency);
            this.gbChannel.Controls.Add(this.lbEmergency);
            this.gbChannel.Controls.Add(this.lvChannel);
            this.gbChannel.Controls.Add(this.cbMontageEx);
            this.gbChannel.Controls.Add(this.cbMontage);
            this.gbChannel.Controls.Add(this.lbMontage);
            this.gbChannel.Controls.Add(this.cbDimming);
            this.gbChannel.Controls.Add(this.lbDimming);
            this.gbChannel.Controls.Add(this.rbReflector);
            this.gbChannel.Controls.Add(this.lbReflector);
            this.gbChannel.Enabled = false;
            this.gbChannel.Location = new System.Drawing.Point(8, 336);
            this.gbChannel.Name = "gbChannel";
            this.gbChannel.Size = new System.Drawing.Size(695, 276);
            this.gbChannel.TabIndex = 0;
            // 
            // lbEndSetType
            // 
            this.lbEndSetType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance38.BackColor = System.Drawing.Color.Transparent;
            appearance38.BackColor2 = System.Drawing.Color.Transparent;
            this.lbEndSetType.Appearance = appearance38;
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
            appearance39.BackColorDisabled = System.Drawing.Color.Transparent;
            appearance39.BackColorDisabled2 = System.Drawing.Color.Transparent;
            this.cbEndSetType.Appearance = appearance39;
            this.cbEndSetType.DropDownStyle = (Infragistics.Win.DropDownStyle)1;
            this.cbEndSetType.Location = new System.Drawing.Point(104, 162);
            this.cbEndSetType.Name = "cbEndSetType";
            this.cbEndSetType.Size = new System.Drawing.Size(152, 21);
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
            this.fpBars.Location = new System.Drawing.Point(257, 214);
            this.fpBars.Name = "fpBars";
            this.fpBars.Size = new System.Drawing.Size(428, 28);
            this.fpBars.TabIndex = 5;
            // 
            // tbEmgCount
            // 
            appearance40.BackColorDisabled = System.Drawing.Color.Transparent;
            this.tbEmgCount.Appearance = appearance40;
            this.tbEmgCount.Location = new System.Drawing.Point(3, 3);
            this.tbEmgCount.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.tbEmgCount.MaskInput = "{LOC}nn,nnn,nnn";
            this.tbEmgCount.MaxValue = 1000000;
            this.tbEmgCount.MinValue = 0;
            this.tbEmgCount.Name = "tbEmgCount";
            this.tbEmgCount.PromptChar = ' ';
            this.tbEmgCount.Size = new System.Drawing.Size(46, 21);
            this.tbEmgCount.SpinButtonDisplayStyle = (Infragistics.Win.ButtonDisplayStyle)1;
            this.tbEmgCount.TabIndex = 0;
            this.tbEmgCount.ValueChanged += new System.EventHandler(this.tbEmgCount_ValueChanged);
            // 
            // lbEmgCount
            // 
            appearance41.BackColor = System.Drawing.Color.Transparent;
            appearance41.BackColor2 = System.Drawing.Color.Transparent;
            appearance41.ForeColor = System.Drawing.Color.Black;
            this.lbEmgCount.Appearance = appearance41;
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
            appearance42.BackColor = System.Drawing.Color.Transparent;
            appearance42.BackColor2 = System.Drawing.Color.Transparent;
            this.lbOf.Appearance = appearance42;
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
            appearance43.BackColor = System.Drawing.Color.Transparent;
            appearance43.BackColorDisabled = System.Drawing.Color.Transparent;
            this.tbEntireEmgCount.Appearance = appearance43;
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
            this.tbEntireEmgCount.TabIndex = 82;
            this.tbEntireEmgCount.TabStop = false;
            // 
            // lbEntireEmgCount
            // 
            appearance44.BackColor = System.Drawing.Color.Transparent;
            appearance44.BackColor2 = System.Drawing.Color.Transparent;
            appearance44.ForeColor = System.Drawing.Color.Black;
            this.lbEntireEmgCount.Appearance = appearance44;
            this.lbEntireEmgCount.AutoSize = true;
            this.lbEntireEmgCount.InnerBorderPadding = new System.Drawing.Size(0, 3);
            this.lbEntireEmgCount.Location = new System.Drawing.Point(139, 3);
            this.lbEntireEmgCount.Name = "lbEntireEmgCount";
            this.lbEntireEmgCount.Size = new System.Drawing.Size(60, 20);
            this.lbEntireEmgCount.TabIndex = 1;
            this.lbEntireEmgCount.Text = "Entire Bars";
            this.lbEntireEmgCount.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // cbEmergency
            // 
            this.cbEmergency.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance45.BackColorDisabled = System.Drawing.Color.Transparent;
            appearance45.BackColorDisabled2 = System.Drawing.Color.Transparent;
            this.cbEmergency.Appearance = appearance45;
            this.cbEmergency.DropDownStyle = (Infragistics.Win.DropDownStyle)1;
            this.cbEmergency.Location = new System.Drawing.Point(104, 217);
            this.cbEmergency.Name = "cbEmergency";
            this.cbEmergency.Size = new System.Drawing.Size(152, 21);
            this.cbEmergency.TabIndex = 4;
            this.cbEmergency.ValueChanged += new System.EventHandler(this.cbEmergency_ValueChanged);
            // 
            // lbEmergency
            // 
            this.lbEmergency.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance46.BackColor = System.Drawing.Color.Transparent;
            appearance46.BackColor2 = System.Drawing.Color.Transparent;
            this.lbEmergency.Appearance = appearance46;
            this.lbEmergency.Location = new System.Drawing.Point(8, 220);
            this.lbEmergency.Name = "lbEmergency";
            this.lbEmergency.Size = new System.Drawing.Size(92, 16);
            this.lbEmergency.TabIndex = 74;
            this.lbEmergency.Text = "Emergency:";
            this.lbEmergency.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lvChannel
            // 
            this.lvChannel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lvChannel.ItemSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
            appearance47.Image = resources.GetObject("appearance30.Image");
            this.lvChannel.ItemSettings.Appearance = appearance47;
            this.lvChannel.ItemSettings.HideSelection = false;
            this.lvChannel.ItemSettings.SelectionType = (Infragistics.Win.UltraWinListView.SelectionType)2;
            this.lvChannel.Location = new System.Drawing.Point(8, 8);
            this.lvChannel.MainColumn.Key = "Count";
            this.lvChannel.MainColumn.Text = "Count";
            this.lvChannel.MainColumn.VisiblePositionInDetailsView = 0;
            this.lvChannel.MainColumn.Width = 60;
            this.lvChannel.Name = "lvChannel";
            this.lvChannel.Size = new System.Drawing.Size(679, 120);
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
            ultraListViewSubItemColumn4.Key = "Leg";
            ultraListViewSubItemColumn4.Text = "Leg";
            ultraListViewSubItemColumn4.VisiblePositionInDetailsView = 5;
            ultraListViewSubItemColumn4.VisiblePositionInTilesView = 5;
            ultraListViewSubItemColumn4.Width = 70;
            this.lvChannel.SubItemColumns.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn[] {
            ultraListViewSubItemColumn1,
            ultraListViewSubItemColumn2,
            ultraListViewSubItemColumn3,
            ultraListViewSubItemColumn4});
            this.lvChannel.TabIndex = 0;
            this.lvChannel.View = (Infragistics.Win.UltraWinListView.UltraListViewStyle)0;
            this.lvChannel.ViewSettingsDetails.AllowColumnMoving = false;
            this.lvChannel.ViewSettingsDetails.AllowColumnSorting = false;
            appearance48.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance48.BackColor2 = System.Drawing.Color.LightGray;
            appearance48.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.lvChannel.ViewSettingsDetails.ColumnHeaderAppearance = appearance48;
            this.lvChannel.ViewSettingsDetails.FullRowSelect = true;
            // 
            // cbMontageEx
            // 
            this.cbMontageEx.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            appearance49.BackColorDisabled = System.Drawing.Color.Transparent;
            appearance49.BackColorDisabled2 = System.Drawing.Color.Transparent;
            this.cbMontageEx.Appearance = appearance49;
            this.cbMontageEx.DropDownStyle = (Infragistics.Win.DropDownStyle)1;
            this.cbMontageEx.Location = new System.Drawing.Point(260, 245);
            this.cbMontageEx.Name = "cbMontageEx";
            this.cbMontageEx.Size = new System.Drawing.Size(428, 21);
            this.cbMontageEx.TabIndex = 7;
            // 
            // cbMontage
            // 
            this.cbMontage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance50.BackColorDisabled = System.Drawing.Color.Transparent;
            appearance50.BackColorDisabled2 = System.Drawing.Color.Transparent;
            this.cbMontage.Appearance = appearance50;
            this.cbMontage.DropDownStyle = (Infragistics.Win.DropDownStyle)1;
            this.cbMontage.Location = new System.Drawing.Point(104, 245);
            this.cbMontage.Name = "cbMontage";
            this.cbMontage.Size = new System.Drawing.Size(152, 21);
            this.cbMontage.SortStyle = (Infragistics.Win.ValueListSortStyle)3;
            this.cbMontage.TabIndex = 6;
            this.cbMontage.ValueChanged += new System.EventHandler(this.cbMontage_ValueChanged);
            // 
            // lbMontage
            // 
            this.lbMontage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance51.BackColor = System.Drawing.Color.Transparent;
            appearance51.BackColor2 = System.Drawing.Color.Transparent;
            this.lbMontage.Appearance = appearance51;
            this.lbMontage.Location = new System.Drawing.Point(8, 248);
            this.lbMontage.Name = "lbMontage";
            this.lbMontage.Size = new System.Drawing.Size(92, 16);
            this.lbMontage.TabIndex = 72;
            this.lbMontage.Text = "Montage:";
            this.lbMontage.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // cbDimming
            // 
            this.cbDimming.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance52.BackColorDisabled = System.Drawing.Color.Transparent;
            appearance52.BackColorDisabled2 = System.Drawing.Color.Transparent;
            this.cbDimming.Appearance = appearance52;
            this.cbDimming.DropDownStyle = (Infragistics.Win.DropDownStyle)1;
            this.cbDimming.Location = new System.Drawing.Point(104, 189);
            this.cbDimming.Name = "cbDimming";
            this.cbDimming.Size = new System.Drawing.Size(152, 21);
            this.cbDimming.TabIndex = 3;
            // 
            // lbDimming
            // 
            this.lbDimming.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance53.BackColor = System.Drawing.Color.Transparent;
            appearance53.BackColor2 = System.Drawing.Color.Transparent;
            this.lbDimming.Appearance = appearance53;
            this.lbDimming.Location = new System.Drawing.Point(8, 192);
            this.lbDimming.Name = "lbDimming";
            this.lbDimming.Size = new System.Drawing.Size(92, 16);
            this.lbDimming.TabIndex = 70;
            this.lbDimming.Text = "Dimming:";
            this.lbDimming.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // rbReflector
            // 
            this.rbReflector.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            appearance54.BackColorDisabled = System.Drawing.Color.Transparent;
            appearance54.BackColorDisabled2 = System.Drawing.Color.Transparent;
            this.rbReflector.Appearance = appearance54;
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
            this.rbReflector.Location = new System.Drawing.Point(104, 140);
            this.rbReflector.MaxColumnWidth = 75;
            this.rbReflector.MinColumnWidth = 75;
            this.rbReflector.Name = "rbReflector";
            this.rbReflector.Size = new System.Drawing.Size(580, 16);
            this.rbReflector.TabIndex = 1;
            this.rbReflector.Text = "NO";
            // 
            // lbReflector
            // 
            this.lbReflector.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance55.BackColor = System.Drawing.Color.Transparent;
            appearance55.BackColor2 = System.Drawing.Color.Transparent;
            this.lbReflector.Appearance = appearance55;
            this.lbReflector.Location = new System.Drawing.Point(8, 139);
            this.lbReflector.Name = "lbReflector";
            this.lbReflector.Size = new System.Drawing.Size(92, 16);
            this.lbReflector.TabIndex = 68;
            this.lbReflector.Text = "Reflector:";
            this.lbReflector.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // fpApplyCalculation
            // 
            this.fpApplyCalculation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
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
            appearance56.BorderColor = System.Drawing.Color.Transparent;
            appearance56.BorderColor2 = System.Drawing.Color.Transparent;
            appearance56.BorderColor3DBase = System.Drawing.Color.Transparent;
            appearance56.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance37.ImageBackground")));
            this.btApplyCalculation.Appearance = appearance56;
            this.btApplyCalculation.AutoSize = true;
            this.btApplyCalculation.ButtonStyle = (Infragistics.Win.UIElementButtonStyle)8;
            this.btApplyCalculation.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            appearance57.BorderColor = System.Drawing.Color.Transparent;
            appearance57.BorderColor2 = System.Drawing.Color.Transparent;
            appearance57.BorderColor3DBase = System.Drawing.Color.Transparent;
            appearance57.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance38.ImageBackground")));
            this.btApplyCalculation.HotTrackAppearance = appearance57;
            this.btApplyCalculation.ImageSize = new System.Drawing.Size(160, 16);
            this.btApplyCalculation.Location = new System.Drawing.Point(599, 3);
            this.btApplyCalculation.Name = "btApplyCalculation";
            appearance58.BorderColor = System.Drawing.Color.Transparent;
            appearance58.BorderColor2 = System.Drawing.Color.Transparent;
            appearance58.BorderColor3DBase = System.Drawing.Color.Transparent;
            appearance58.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance39.ImageBackground")));
            this.btApplyCalculation.PressedAppearance = appearance58;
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
            // PropertiesCornerLuminaireControlT16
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
            this.Name = "PropertiesCornerLuminaireControlT16";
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
            ((System.ComponentModel.ISupportInitialize)(this.cbWattage)).EndInit();
            this.fpFowPanel1.ResumeLayout(false);
            this.fpFowPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbChannel)).EndInit();
            this.gbChannel.ResumeLayout(false);
            this.gbChannel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbEndSetType)).EndInit();
            this.fpBars.ResumeLayout(false);
            this.fpBars.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbEmgCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEntireEmgCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbEmergency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvChannel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMontageEx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMontage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDimming)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbReflector)).EndInit();
            this.fpApplyCalculation.ResumeLayout(false);
            this.fpApplyCalculation.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
