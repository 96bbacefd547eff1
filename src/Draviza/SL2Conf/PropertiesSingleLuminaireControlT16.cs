using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Forms;

using Infragistics.Win;

using SL2Conf.Data;
using SL2Conf.Product;
using Draviza.SL2Conf.Data;
using Draviza.SL2Conf.Product;

namespace Draviza.SL2Conf
{
    /// <summary>
    /// Properties panel for one T16 single luminaire line item. Each list is filled from the
    /// product catalogue by the ValueChanged handler of the choice before it. Settings other than
    /// the name reach the item only through Apply.
    /// </summary>
    public class PropertiesSingleLuminaireControlT16 : UserControl
    {

        #region EVENTS
        /// <summary>
        /// Static, so one subscription receives Apply from every instance of this panel.
        /// </summary>
        public static event SingleLuminaireDataChangedHandler SingleLuminaireDataChanged;
        #endregion


        #region VARIABLES
        SingleLuminaireDataT16 SingleLuminaire;
        Draviza.Translation.LocalizationData Localization;
        ProductRootData ProductRoot;
        #endregion


        public PropertiesSingleLuminaireControlT16()
        {
            try
            {
                Localization = Draviza.Translation.LocalizationData.GetInstance();
                Localization.LanguageChanged += new Draviza.Translation.LanguageChangedEventHandler(LanguageChanged);

                InitializeComponent();
            }
            catch (System.Exception exp)
            {
            }
        }

        private void PropertiesSingleLuminaireControl_Load(object sender, EventArgs e)
        {
            try
            {
                // Renames in the project tree are mirrored into the edited item and the name box.
                ProjectControl.TreeNodeNameChanged += new TreeNodeNameChangedHandler(UpdateSingleLuminaireName);
            }
            catch (System.Exception exp)
            {

            }
        }

        /// <summary>
        /// Apply is enabled only when the count is above 0 and at least one luminaire is listed. An
        /// empty luminaire list disables it whatever the count.
        /// </summary>
        private void EnableControls()
        {
            try
            {
                bool bEnabled = false;

                // wieder aktivieren...
                #region RELEASE
                if (Convert.ToInt32(tbCount.Value) > 0)
                {
                    bEnabled = true;
                }
                // no luminaire available
                if (cbLuminaire.Items.Count == 0)
                {
                    bEnabled = false;
                }
                #endregion

                btApply.Enabled = bEnabled;

            }
            catch (System.Exception exp)
            {
            }
        }

        void LanguageChanged(int iLanguageId)
        {
            try
            {
                Translate();

            }
            catch (System.Exception exp)
            {

            }
        }

        void UpdateSingleLuminaireName(object objSender, TreeNodeEventArgs e)
        {
            try
            {
                // Nodes whose value is not a single luminaire are ignored.
                SingleLuminaireDataBase SLData = e.objTreeNodeValue as SingleLuminaireDataBase;

                if (SLData != null && SLData == SingleLuminaire)
                {
                    SingleLuminaire.sName = SLData.sName;
                    tbName.Text = SLData.sName;

                }

            }
            catch (System.Exception exp)
            {

            }
        }

        private void Translate()
        {
            try
            {
                Draviza.Translation.TranslationData td = new Draviza.Translation.TranslationData(Name);

                lbName.Text = td.Translate(lbName.Name, "Name:");
                lbSC.Text = td.Translate(lbSC.Name, "Safety Class:");
                lbCount.Text = td.Translate(lbCount.Name, "Count:");
                lbUnit.Text = td.Translate(lbUnit.Name, "Length Unit:");
                lbLength.Text = td.Translate(lbLength.Name, "Length:");
                lbOptik.Text = td.Translate(lbOptik.Name, "Optik:");
                lbFrame.Text = td.Translate(lbFrame.Name, "Frame:");
                lbReflector.Text = td.Translate(lbReflector.Name, "Reflector:");
                lbLuminaire.Text = td.Translate(lbLuminaire.Name, "Luminaire:");
                lbDimming.Text = td.Translate(lbDimming.Name, "Dimming:");
                lbEmergency.Text = td.Translate(lbEmergency.Name, "Emergency:");
                lbMontage.Text = td.Translate(lbMontage.Name, "Montage:");
                lbSupplyCable.Text = td.Translate(lbSupplyCable.Name, "Supply Cable:");

                btApply.Text = td.Translate(btApply.Name, "Apply");

                // Rebuilding the lists applies the new language to the montage captions.
                // InitControlsData then reselects from the stored item, so panel edits not yet
                // applied are replaced by the stored values.
                InitControls();
                InitControlsData();

            }
            catch (System.Exception exp)
            {

            }
        }

        private void InitControls()
        {
            try
            {
                Draviza.Translation.TranslationData td = new Draviza.Translation.TranslationData(Name);

                if (ProductRoot != null)
                {
                    // safety class
                    rbSC.Items.Clear();

                    ReadOnlyCollection<ProductSingleSCData> scs = ProductRoot.GetProductSingleSCs();

                    foreach (ProductSingleSCData sc in scs)
                    {
                        ValueListItem value = new ValueListItem(sc, sc.ToString());
                        rbSC.Items.Add(value);
                    }

                    if (rbSC.Items.Count > 0 && rbSC.CheckedIndex == -1)
                    {
                        rbSC.CheckedIndex = 0;

                    }

                    // reflector
                    rbReflector.Items[0].DataValue = true;
                    // Together with the line above, item 0 now carries true (reflector) and item 1
                    // false. The designer gives both items false, and Apply casts the checked
                    // value to bool, so these assignments decide what YES means.
                    rbReflector.Items[1].DataValue = false;

                    if (rbReflector.Items.Count > 0)
                    {
                        rbReflector.CheckedIndex = 0;
                    }

                    // montage type
                    cbMontage.Items.Clear();
                    cbMontage.Items.Add(eProductSingleMontageType.Integrated, td.Translate("txtIntegrated", "Recessed"));
                    cbMontage.Items.Add(eProductSingleMontageType.Attached, td.Translate("txtAttached", "Surface mounted"));
                    cbMontage.Items.Add(eProductSingleMontageType.Suspended, td.Translate("txtSuspended", "Suspended"));

                    // Selecting the first montage type raises cbMontage_ValueChanged, which fills
                    // cbMontageEx for it.
                    cbMontage.SelectedIndex = 0;

                    // MinValue is 0 in the designer, so the count defaults to 1, which keeps Apply
                    // enabled. InitControlsData later overwrites it with the stored count.
                    tbCount.Value = Convert.ToInt32(tbCount.MinValue) + 1;



                }


            }
            catch (System.Exception exp)
            {

            }
        }

        /// <summary>
        /// Selections are restored in the order of the ValueChanged cascade. Safety class refills
        /// the units. Unit refills optik and supply cable. Optik and frame refill the luminaires.
        /// Luminaire refills dimming and emergency, and dimming refills emergency again. Each value
        /// has to be set after the choice that fills its list, or the lookup runs against an older
        /// list. With no item set, nothing is selected.
        /// </summary>
        private void InitControlsData()
        {
            try
            {
                if (SingleLuminaire != null)
                {
                    bool bFound = false;

                    // name
                    tbName.Text = SingleLuminaire.sName;

                    // count
                    tbCount.Value = SingleLuminaire.iCount;
                    // safety class
                    foreach (ValueListItem item in rbSC.Items)
                    {
                        // The cast lets an == overload declared on ProductSingleSCData apply.
                        // Compared as object, only the same instance would match.
                        if ((ProductSingleSCData)item.DataValue == SingleLuminaire.SC)
                        {
                            rbSC.CheckedItem = item;
                            break;
                        }
                    }
                    // length unit
                    foreach (ValueListItem item in cbUnit.Items)
                    {
                        if ((ProductSingleUnitData)item.DataValue == SingleLuminaire.Unit)
                        {
                            cbUnit.SelectedItem = item;
                            break;
                        }
                    }
                    //optik
                    foreach (ValueListItem item in rbOptik.Items)
                    {
                        if ((ProductSingleOptikData)item.DataValue == SingleLuminaire.Optik)
                        {
                            rbOptik.CheckedItem = item;
                            break;
                        }
                    }
                    // frame
                    if (SingleLuminaire.iFrame == 1) // yes
                    {
                        // Frame item 0 carries true and item 1 false. iFrame 1 checks YES; any
                        // other value checks NO. A change here can refill cbLuminaire through
                        // rbFrame_ValueChanged before the luminaire lookup below.
                        rbFrame.CheckedItem = rbFrame.Items[0];
                    }
                    else // no
                    {
                        rbFrame.CheckedItem = rbFrame.Items[1];
                    }
                    // reflector                  
                    if (SingleLuminaire.ReflectorType != new ProductSingleReflectorTypeData()) // yes
                    {                        
                        // A ReflectorType that differs from a default-constructed
                        // ProductSingleReflectorTypeData means a reflector. Apply stores such an
                        // instance when NO is chosen. The luminaire selection below can still
                        // force NO for high wattage.
                        rbReflector.CheckedItem = rbReflector.Items[0];
                    }
                    else // no
                    {
                        rbReflector.CheckedItem = rbReflector.Items[1];
                    }
                    // luminaire
                    foreach (ValueListItem item in cbLuminaire.Items)
                    {
                        // Luminaires are matched by name because Apply stores lum.sName in
                        // sProductName rather than the catalogue object.
                        if (((ProductSingleLuminaireDataBase)item.DataValue).sName == SingleLuminaire.sProductName)
                        {
                            cbLuminaire.SelectedItem = item;
                            break;
                        }
                    }

                    // dimming
                    foreach (ValueListItem item in cbDimming.Items)
                    {
                        if ((ProductSingleVIVADimTypeData)item.DataValue == SingleLuminaire.VIVADimType)
                        {
                            cbDimming.SelectedItem = item;
                            break;
                        }
                    }
                    // emergency
                    foreach (ValueListItem item in cbEmergency.Items)
                    {
                        if ((ProductSingleVIVAEmgTypeData)item.DataValue == SingleLuminaire.VIVAEmgType)
                        {
                            cbEmergency.SelectedItem = item;
                            break;
                        }
                    }
                    // montage
                    foreach (ValueListItem item in cbMontage.Items)
                    {
                        if ((int)item.DataValue == SingleLuminaire.iMontageType)
                        {
                            // Setting the montage type raises cbMontage_ValueChanged, which
                            // refills cbMontageEx with the kit, bracket or suspension list for
                            // that type. The loop below searches that refilled list, so this step
                            // must come before it.
                            cbMontage.SelectedItem = item;
                            break;
                        }
                    }
                    // montage kit/bracket/suspension
                    foreach (ValueListItem item in cbMontageEx.Items)
                    {
                        // Cases 0, 1 and 2 must equal the numeric values of the
                        // eProductSingleMontageType items added in InitControls. Each case casts
                        // to the type cbMontage_ValueChanged put into cbMontageEx for that montage
                        // type.
                        switch ((int)cbMontage.SelectedItem.DataValue)
                        {
                            case 0:
                                if ((ProductSingleMountingKitTypeData)item.DataValue == SingleLuminaire.MountingKitType)
                                {
                                    cbMontageEx.SelectedItem = item;
                                    bFound = true;
                                }
                                break;
                            case 1:
                                if ((ProductSingleBracketTypeData)item.DataValue == SingleLuminaire.BracketType)
                                {
                                    cbMontageEx.SelectedItem = item;
                                    bFound = true;
                                }
                                break;
                            case 2:
                                if ((ProductSingleSuspensionTypeData)item.DataValue == SingleLuminaire.SuspensionType)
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
                    // supply cable
                    foreach (ValueListItem item in cbSupplyCable.Items)
                    {
                        if ((ProductSingleSupplyCableTypeData)item.DataValue == SingleLuminaire.SupplyCableType)
                        {
                            cbSupplyCable.SelectedItem = item;
                            break;
                        }
                    }

                }
            }
            catch (System.Exception exp)
            {

            }
        }

        /// <summary>
        /// Set the single luminaire data and the product root data.
        /// </summary>
        /// <param name="SingleLuminaire">The single luminaire to edit.</param>
        /// <param name="ProductRoot">The product root data.</param>
        public void SetData(SingleLuminaireDataT16 SingleLuminaire, ProductRootData ProductRoot)
        {
            try
            {
                this.SingleLuminaire = SingleLuminaire;
                this.ProductRoot = ProductRoot;

                InitControls();
                InitControlsData();

                EnableControls();
            }
            catch (System.Exception exp)
            {

            }
        }

        #region EVENTS


        private void rbSC_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // reset length unit combo box
                ProductSingleSCData sc = null;

                Draviza.Translation.TranslationData td = new Draviza.Translation.TranslationData(Name);

                if (rbSC.Items.Count > 0)
                {
                    sc = rbSC.CheckedItem.DataValue as ProductSingleSCData;
                }


                if (sc != null)
                {
                    // Appended to every unit caption.
                    string sLengthUnit = td.Translate("txtLengthUnit", "-Length Unit");

                    cbUnit.Items.Clear();

                    // rbSC only has items after InitControls ran with a ProductRoot, so
                    // ProductRoot is set whenever a safety class is checked here.
                    ReadOnlyCollection<ProductSingleUnitData> units = ProductRoot.GetProductSingleUnits(sc);

                    foreach (ProductSingleUnitData unit in units)
                    {
                        ValueListItem value = new ValueListItem(unit, unit.ToString() + sLengthUnit);
                        cbUnit.Items.Add(value);
                    }
                }

                if (cbUnit.Items.Count > 0)
                {
                    // Selecting the first unit raises cbUnit_ValueChanged, which rebuilds the
                    // optik and supply cable lists in turn.
                    cbUnit.SelectedIndex = 0;
                }

                EnableControls();

            }
            catch (System.Exception exp)
            {

            }
        }

        private void tbCount_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                EnableControls();
            }
            catch (System.Exception exp)
            {

            }
        }

        private void cbUnit_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // optik
                ProductSingleUnitData unit = null;

                if (cbUnit.Items.Count > 0)
                {
                    unit = cbUnit.SelectedItem.DataValue as ProductSingleUnitData;
                }

                if (unit != null)
                {
                    rbOptik.Items.Clear();

                    // Optiks depend on both the unit and the checked safety class.
                    ReadOnlyCollection<ProductSingleOptikData> optiks = ProductRoot.GetProductSingleOptiks(unit, rbSC.CheckedItem.DataValue as ProductSingleSCData);

                    foreach (ProductSingleOptikData optik in optiks)
                    {
                        ValueListItem value = new ValueListItem(optik, optik.ToString());
                        rbOptik.Items.Add(value);
                    }

                    if (rbOptik.Items.Count > 0 && rbOptik.CheckedIndex == -1)
                    {
                        rbOptik.CheckedIndex = 0;
                    }

                    // supply cable
                    cbSupplyCable.Items.Clear();

                    // Listed first, so a new unit defaults to no supply cable. Its null DataValue
                    // is stored by Apply as a default-constructed cable type, not as null.
                    ValueListItem noneValue = new ValueListItem(null, "NONE");
                    cbSupplyCable.Items.Add(noneValue);

                    ReadOnlyCollection<ProductSingleSupplyCableTypeData> cables = ProductRoot.GetProductSingleSupplyCableTypes(unit);

                    foreach (ProductSingleSupplyCableTypeData cable in cables)
                    {
                        // Catalogue names are translated from the "Products" table, with the name
                        // itself as the default text.
                        Draviza.Translation.TranslationData td = new Draviza.Translation.TranslationData("Products");
                        string s = td.Translate(cable.sName, cable.sName);
                        ValueListItem value = new ValueListItem(cable, s);
                        cbSupplyCable.Items.Add(value);
                    }

                    if (cbSupplyCable.Items.Count > 0)
                    {
                        cbSupplyCable.SelectedIndex = 0;
                    }
                }

                EnableControls();

            }
            catch (System.Exception exp)
            {

            }
        }

        private void rbOptik_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // luminaire
                ProductSingleSCData sc = null;
                ProductSingleUnitData unit = null;
                ProductSingleOptikData optik = null;

                if (rbSC.Items.Count > 0)
                {
                    sc = rbSC.CheckedItem.DataValue as ProductSingleSCData;
                }

                if (cbUnit.Items.Count > 0)
                {
                    unit = cbUnit.SelectedItem.DataValue as ProductSingleUnitData;
                }

                if (rbOptik.Items.Count > 0)
                {
                    optik = rbOptik.CheckedItem.DataValue as ProductSingleOptikData;
                }

                // The frame items carry bool values. Convert.ToInt32 maps true to 1 and false to
                // 0, the int form passed to GetProductSingleLuminaires.
                int iFrame = Convert.ToInt32(rbFrame.CheckedItem.DataValue);

                if (sc != null && unit != null && optik != null)
                {
                    // When the catalogue has no frame for this optik, unit and safety class, the
                    // frame is forced to NO and locked.
                    bool bEnabled = ProductRoot.IsFrameAvailableForOptikAndLengthUnitAndSecurityClass(optik, unit, sc);

                    if (!bEnabled)
                    {
                        // iFrame was read before this forced change. Item 1 carries false, which
                        // Convert.ToInt32 turns into 0, so iFrame is set to match. Changing
                        // CheckedIndex can also raise rbFrame_ValueChanged, which fills
                        // cbLuminaire once; the list is filled again below.
                        rbFrame.CheckedIndex = 1;
                        iFrame = 0;
                        rbFrame.Enabled = false;
                    }
                    else
                    {
                        rbFrame.Enabled = true;
                    }
                
                   
                    cbLuminaire.Items.Clear();

                    ReadOnlyCollection<ProductSingleLuminaireDataBase> lums = ProductRoot.GetProductSingleLuminaires(sc, unit, optik, iFrame);

                    foreach (ProductSingleLuminaireDataBase lum in lums)
                    {
                        ValueListItem value = new ValueListItem(lum, lum.ToString());
                        cbLuminaire.Items.Add(value);
                    }

                    if (cbLuminaire.Items.Count > 0)
                    {
                        cbLuminaire.SelectedIndex = 0;
                    }
                }

                EnableControls();

            }
            catch (System.Exception exp)
            {

            }
        }

        /// <summary>
        /// Same luminaire refill as rbOptik_ValueChanged, without the frame-availability check. The
        /// option stays locked while no frame exists for the combination.
        /// </summary>
        private void rbFrame_ValueChanged(object sender, EventArgs e)
        {
            try
            {
            // luminaire
            ProductSingleSCData sc = null;
            ProductSingleUnitData unit = null;
            ProductSingleOptikData optik = null;

            if (rbSC.Items.Count > 0)
            {
                sc = rbSC.CheckedItem.DataValue as ProductSingleSCData;
            }

            if (cbUnit.Items.Count > 0)
            {
                unit = cbUnit.SelectedItem.DataValue as ProductSingleUnitData;
            }

            if (rbOptik.Items.Count > 0)
            {
                optik = rbOptik.CheckedItem.DataValue as ProductSingleOptikData;
            }

            int iFrame = Convert.ToInt32(rbFrame.CheckedItem.DataValue);

            if (sc != null && unit != null && optik != null)
            {
                cbLuminaire.Items.Clear();

                ReadOnlyCollection<ProductSingleLuminaireDataBase> lums = ProductRoot.GetProductSingleLuminaires(sc, unit, optik, iFrame);

                foreach (ProductSingleLuminaireDataBase lum in lums)
                {
                    ValueListItem value = new ValueListItem(lum, lum.ToString());
                    cbLuminaire.Items.Add(value);
                }

                if (cbLuminaire.Items.Count > 0)
                {
                    cbLuminaire.SelectedIndex = 0;
                }
            }

            EnableControls();
            }
            catch (System.Exception exp)
            {

            }
        }

        private void cbLuminaire_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                ProductSingleLuminaireDataBase lum = cbLuminaire.SelectedItem.DataValue as ProductSingleLuminaireDataBase;

                if (lum != null)
                {
                    // health check of the reflector wattage
                    if (lum.iWattage < SL2ConfConst.iReflectorWattageLimit)
                    {
                        rbReflector.Enabled = true;
                    }
                    else
                    {
                        // At or above SL2ConfConst.iReflectorWattageLimit the reflector option is
                        // locked and the last item, NO, is checked. Below the limit the planner
                        // may choose.
                        rbReflector.Enabled = false;
                        rbReflector.CheckedIndex = rbReflector.Items.Count - 1;
                    }

                    ProductSingleVIVATypeData type = ProductRoot.GetProductSingleVIVAType(lum);

                    #region DIMMING COMBOBOX
                    cbDimming.Items.Clear();

                    foreach (ProductSingleVIVADimTypeData dim in type.ProductSingleVIVADimTypes)
                    {
                        ValueListItem value = new ValueListItem(dim, dim.ToString());
                        cbDimming.Items.Add(value);
                    }

                    if (cbDimming.Items.Count > 0)
                    {
                        cbDimming.SelectedIndex = 0;
                    }

                    #endregion

                    // Called directly as well, so the emergency list is rebuilt for the new
                    // luminaire type even when the dimming selection raised no ValueChanged. The
                    // length below is divided by 1000 for the "m" label; for example 1449 shows as
                    // 1.449.
                    InitEmergencyLightOptions();

                    #region LUMINAIRE DIMENSIONS

                    // length
                    tbLength.Value = (double)lum.iLength / 1.0e+3d;

                    #endregion

                }

                EnableControls();

            }
            catch (System.Exception exp)
            {

            }
        }

        private void cbMontage_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // kit/bracket/suspension types
                int iMontageType = (int)cbMontage.SelectedItem.DataValue;

                // Each montage type fills cbMontageEx from a different catalogue collection. The
                // item types here must match the casts in the switch in btApply_Click, which reads
                // cbMontageEx by the same 0, 1, 2 values.
                switch (iMontageType)
                {
                    // recessed                   
                    case 0: // ProductSingleMountingKitTypeData
                        cbMontageEx.Items.Clear();

                        foreach (ProductSingleMountingKitTypeData kit in ProductRoot.ProductSingleMountingKitTypes)
                        {
                            Draviza.Translation.TranslationData td = new Draviza.Translation.TranslationData("Products");
                            string s = td.Translate(kit.sName, kit.sName);
                            ValueListItem value = new ValueListItem(kit, s);
                            cbMontageEx.Items.Add(value);
                        }

                        if (cbMontageEx.Items.Count > 0)
                        {
                            cbMontageEx.SelectedIndex = 0;
                        }
                        break;

                    // integrated...surface
                    case 1: // ProductSingleBracketTypeData
                        cbMontageEx.Items.Clear();

                        foreach (ProductSingleBracketTypeData bra in ProductRoot.ProductSingleBracketTypes)
                        {
                            Draviza.Translation.TranslationData td = new Draviza.Translation.TranslationData("Products");
                            string s = td.Translate(bra.sName, bra.sName);
                            ValueListItem value = new ValueListItem(bra, s);
                            cbMontageEx.Items.Add(value);
                        }

                        if (cbMontageEx.Items.Count > 0)
                        {
                            cbMontageEx.SelectedIndex = 0;
                        }
                        break;

                    // suspended...
                    case 2: // ProductSingleSuspensionTypeData
                        cbMontageEx.Items.Clear();

                        foreach (ProductSingleSuspensionTypeData sus in ProductRoot.ProductSingleSuspensionTypes)
                        {
                            Draviza.Translation.TranslationData td = new Draviza.Translation.TranslationData("Products");
                            string s = td.Translate(sus.sName, sus.sName);
                            ValueListItem value = new ValueListItem(sus, s);
                            cbMontageEx.Items.Add(value);
                        }

                        if (cbMontageEx.Items.Count > 0)
                        {
                            cbMontageEx.SelectedIndex = 0;
                        }
                        break;

                }
            }
            catch (System.Exception exp)
            {

            }
        }

        /// <summary>
        /// Writes every panel choice into the edited item and raises SingleLuminaireDataChanged.
        /// The product ID depends only on optik, luminaire type, dimming, emergency, unit and
        /// frame. Count, reflector, montage and supply cable do not change it.
        /// </summary>
        private void btApply_Click(object sender, EventArgs e)
        {
            // For example, a count of 3 gives a name starting with "3x ", followed by the
            // luminaire text, the safety class and the optik. Dimming and emergency are appended
            // only when their text is not "NONE", and " FRAME" only when the frame value is 1.
            try
            {
                // new name
                String sName = string.Format("{0}x {1} {2} {3}", tbCount.Value.ToString(), cbLuminaire.Text, rbSC.CheckedItem.ToString(), rbOptik.CheckedItem.ToString());

                // dimming
                if (cbDimming.Text != "NONE")
                {
                    sName = sName + " " + cbDimming.Text;
                }
                // emergency
                if (cbEmergency.Text != "NONE")
                {
                    sName = sName + " " + cbEmergency.Text;
                }
                // frame
                if (Convert.ToInt32(rbFrame.CheckedItem.DataValue) == 1)
                {
                    sName = sName + " FRAME";
                }

                sName.Trim();

                if (cbLuminaire.Items.Count > 0)
                {
                    ProductSingleLuminaireDataT16 lum = cbLuminaire.SelectedItem.DataValue as ProductSingleLuminaireDataT16;

                    // Only a ProductSingleLuminaireDataT16 selection, with an item selected in
                    // every list read below, updates the item. The change event below is still
                    // raised whenever the luminaire list has entries.
                    if (lum != null && cbUnit.SelectedItem != null && cbDimming.SelectedItem != null &&
                        cbEmergency.SelectedItem != null && cbMontage.SelectedItem != null &&
                        cbMontageEx.SelectedItem != null && cbSupplyCable.SelectedItem != null)
                    {
                        ///
                        /// UPDATE SINGLE LUMINAIRE DATA
                        /// 
                        tbName.Text = sName;

                        SingleLuminaire.sName = sName;                        
                        // take the length, wattage from luminaire
                        // also override the old values because the user
                        // has the possibilty to select another r/c type
                        // => other r/c type would have changed the luminaire data for itegrated/full recessed
                        // (lamp base types, length), this needs to be overwritten here...

                        // total wattage, length, frame
                        SingleLuminaire.iWattage = lum.iWattage;
                        SingleLuminaire.iLength = lum.iLength;
                        SingleLuminaire.iFrame = lum.iFrame;
                       
                        // count
                        SingleLuminaire.iCount = (int)tbCount.Value;
                        // montage type
                        SingleLuminaire.iMontageType = (int)cbMontage.SelectedItem.DataValue;
                        // safety class
                        SingleLuminaire.SC = (ProductSingleSCData)rbSC.CheckedItem.DataValue;
                        // unit
                        SingleLuminaire.Unit = (ProductSingleUnitData)cbUnit.SelectedItem.DataValue;
                        // optik
                        SingleLuminaire.Optik = (ProductSingleOptikData)rbOptik.CheckedItem.DataValue;
                        // luminaire type (not the luminaire!)
                        SingleLuminaire.VIVAType = lum.VIVAType;
                        // dimming
                        SingleLuminaire.VIVADimType = (ProductSingleVIVADimTypeData)cbDimming.SelectedItem.DataValue;
                        // emergency
                        SingleLuminaire.VIVAEmgType = (ProductSingleVIVAEmgTypeData)cbEmergency.SelectedItem.DataValue;

                        // reflector
                        if ((bool)rbReflector.CheckedItem.DataValue)
                        {
                            // With a reflector, its type is looked up by the luminaire's wattage.
                            SingleLuminaire.ReflectorType = ProductRoot.GetProductSingleReflectorType(lum.iWattage);
                        }
                        else
                        {
                            SingleLuminaire.ReflectorType = new ProductSingleReflectorTypeData();
                        }


                        // Exactly one of the three mounting fields takes the selected cbMontageEx
                        // value. The other two are reset to default-constructed instances, so no
                        // value from an earlier montage type remains.
                        switch (SingleLuminaire.iMontageType)
                        {
                            case 0: // recessed

                                SingleLuminaire.MountingKitType = (ProductSingleMountingKitTypeData)cbMontageEx.SelectedItem.DataValue;
                                SingleLuminaire.BracketType = new ProductSingleBracketTypeData();
                                SingleLuminaire.SuspensionType = new ProductSingleSuspensionTypeData();

                                break;
                            case 1: // integrated...surface

                                SingleLuminaire.MountingKitType = new ProductSingleMountingKitTypeData();
                                SingleLuminaire.BracketType = (ProductSingleBracketTypeData)cbMontageEx.SelectedItem.DataValue;
                                SingleLuminaire.SuspensionType = new ProductSingleSuspensionTypeData();

                                break;
                            case 2: // suspended...

                                SingleLuminaire.MountingKitType = new ProductSingleMountingKitTypeData();
                                SingleLuminaire.BracketType = new ProductSingleBracketTypeData();
                                SingleLuminaire.SuspensionType = (ProductSingleSuspensionTypeData)cbMontageEx.SelectedItem.DataValue;

                                break;
                        }

                        // supply cable
                        if (cbSupplyCable.SelectedItem.DataValue != null)
                        {
                            SingleLuminaire.SupplyCableType = (ProductSingleSupplyCableTypeData)cbSupplyCable.SelectedItem.DataValue;
                        }
                        else
                        {
                            SingleLuminaire.SupplyCableType = new ProductSingleSupplyCableTypeData();
                        }

                        // product name
                        SingleLuminaire.sProductName = lum.sName;
                        // product id
                        SingleLuminaire.sProductID = ProductRoot.GetProductSingleProductID(SingleLuminaire.Optik,
                                                                                           SingleLuminaire.VIVAType,
                                                                                           SingleLuminaire.VIVADimType,
                                                                                           SingleLuminaire.VIVAEmgType,
                                                                                           SingleLuminaire.Unit,
                                                                                           SingleLuminaire.iFrame);
                    }

                    // Copying the static event to a local first means a handler removed between
                    // the null check and the call cannot lead to a null invocation.
                    SingleLuminaireDataChangedHandler h = SingleLuminaireDataChanged;

                    if (h != null)
                    {
                        // Subscribers receive the edited item as the tree node value.
                        h(this, new TreeNodeEventArgs(SingleLuminaire, null, null, null));
                    }
                }

            }
            catch (System.Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }

        #endregion // EVENTS

        private void cbDimming_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                InitEmergencyLightOptions();
            }
            catch (System.Exception exp)
            {

            }
        }

        /// <summary>
        /// Needs a selected luminaire and a ProductRoot. Unlike the other handlers this has no
        /// try/catch, so an exception reaches the caller, including cbDimming_ValueChanged.
        /// </summary>
        private void InitEmergencyLightOptions()
        {
            ProductSingleLuminaireDataBase lum = cbLuminaire.SelectedItem.DataValue as ProductSingleLuminaireDataBase;
            ProductSingleVIVATypeData type = ProductRoot.GetProductSingleVIVAType(lum);

            #region EMERGENCY COMBOBOX
            cbEmergency.Items.Clear();

            // emv converter cannot be combined with emergency light...
            if ((lum.VIVAType.sID.Contains("1/28 W T16") && cbDimming.SelectedItem.DisplayText != "NONE") || (lum.VIVAType.sID.Contains("1/49 W T16") && cbDimming.SelectedItem.DisplayText == "EVGM"))
            {
                // "NONE"
                ProductSingleVIVAEmgTypeData data = new ProductSingleVIVAEmgTypeData("NONE");
                // A single placeholder entry keeps a selection for Apply when this luminaire type
                // and dimming cannot take emergency light.
                cbEmergency.Items.Add(new ValueListItem(data, data.ToString()));

                cbEmergency.SelectedIndex = 0;

                return;
            }

            foreach (ProductSingleVIVAEmgTypeData emg in type.ProductSingleVIVAEmgTypes)
            {
                ValueListItem value = new ValueListItem(emg, emg.ToString());

                cbEmergency.Items.Add(value);
            }

            if (cbEmergency.Items.Count > 0)
            {
                cbEmergency.SelectedIndex = 0;
            }

            #endregion
        }

        #region Vom Designer generierter Code

        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gel÷scht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            // Unsubscribed here, or the long-lived event sources would keep the disposed panel and still call it.
            if (disposing)
            {
                if (Localization != null) Localization.LanguageChanged -= LanguageChanged;
                ProjectControl.TreeNodeNameChanged -= UpdateSingleLuminaireName;
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode fÅr die Designerunterstþtzung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geándert werden.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PropertiesSingleLuminaireControlT16));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            this.gbSettings = new Infragistics.Win.Misc.UltraGroupBox();
            this.rbFrame = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.lbFrame = new Infragistics.Win.Misc.UltraLabel();
            this.lbLength = new Infragistics.Win.Misc.UltraLabel();
            this.lbLengthUnit = new Infragistics.Win.Misc.UltraLabel();
            this.tbLength = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.tbName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lbName = new Infragistics.Win.Misc.UltraLabel();
            this.cbSupplyCable = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lbSupplyCable = new Infragistics.Win.Misc.UltraLabel();
            this.cbMontageEx = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cbMontage = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lbMontage = new Infragistics.Win.Misc.UltraLabel();
            this.rbReflector = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.lbReflector = new Infragistics.Win.Misc.UltraLabel();
            this.rbOptik = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.lbOptik = new Infragistics.Win.Misc.UltraLabel();
            this.cbEmergency = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cbDimming = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cbLuminaire = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cbUnit = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.tbCount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.rbSC = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.lbEmergency = new Infragistics.Win.Misc.UltraLabel();
            this.lbDimming = new Infragistics.Win.Misc.UltraLabel();
            this.lbLuminaire = new Infragistics.Win.Misc.UltraLabel();
            this.lbUnit = new Infragistics.Win.Misc.UltraLabel();
            this.lbCount = new Infragistics.Win.Misc.UltraLabel();
            this.lbSC = new Infragistics.Win.Misc.UltraLabel();
            this.fpFowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.btApply = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.gbSettings)).BeginInit();
            this.gbSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rbFrame)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSupplyCable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMontageEx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMontage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbReflector)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbOptik)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbEmergency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDimming)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbLuminaire)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbSC)).BeginInit();
            this.fpFowPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbSettings
            // 
            this.gbSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance1.BackColor2 = System.Drawing.Color.LightGray;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance1.BorderColor3DBase = System.Drawing.Color.Transparent;
            this.gbSettings.Appearance = appearance1;
            this.gbSettings.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Form;
            this.gbSettings.Controls.Add(this.rbFrame);
            this.gbSettings.Controls.Add(this.lbFrame);
            this.gbSettings.Controls.Add(this.lbLength);
            this.gbSettings.Controls.Add(this.lbLengthUnit);
            this.gbSettings.Controls.Add(this.tbLength);
            this.gbSettings.Controls.Add(this.tbName);
            this.gbSettings.Controls.Add(this.lbName);
            this.gbSettings.Controls.Add(this.cbSupplyCable);
            this.gbSettings.Controls.Add(this.lbSupplyCable);
            this.gbSettings.Controls.Add(this.cbMontageEx);
            this.gbSettings.Controls.Add(this.cbMontage);
            this.gbSettings.Controls.Add(this.lbMontage);
            this.gbSettings.Controls.Add(this.rbReflector);
            this.gbSettings.Controls.Add(this.lbReflector);
            this.gbSettings.Controls.Add(this.rbOptik);
            this.gbSettings.Controls.Add(this.lbOptik);
            this.gbSettings.Controls.Add(this.cbEmergency);
            this.gbSettings.Controls.Add(this.cbDimming);
            this.gbSettings.Controls.Add(this.cbLuminaire);
            this.gbSettings.Controls.Add(this.cbUnit);
            this.gbSettings.Controls.Add(this.tbCount);
            this.gbSettings.Controls.Add(this.rbSC);
            this.gbSettings.Controls.Add(this.lbEmergency);
            this.gbSettings.Controls.Add(this.lbDimming);
            this.gbSettings.Controls.Add(this.lbLuminaire);
            this.gbSettings.Controls.Add(this.lbUnit);
            this.gbSettings.Controls.Add(this.lbCount);
            this.gbSettings.Controls.Add(this.lbSC);
            appearance3.BorderColor3DBase = System.Drawing.Color.Transparent;
            this.gbSettings.HeaderAppearance = appearance3;
            this.gbSettings.Location = new System.Drawing.Point(8, 8);
            this.gbSettings.Name = "gbSettings";
            this.gbSettings.Size = new System.Drawing.Size(429, 352);
            this.gbSettings.TabIndex = 0;
            // 
            // rbFrame
            // 
            appearance4.BackColorDisabled = System.Drawing.Color.Transparent;
            appearance4.BackColorDisabled2 = System.Drawing.Color.Transparent;
            this.rbFrame.Appearance = appearance4;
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
            this.rbFrame.Location = new System.Drawing.Point(104, 156);
            this.rbFrame.MaxColumnWidth = 75;
            this.rbFrame.MinColumnWidth = 75;
            this.rbFrame.Name = "rbFrame";
            this.rbFrame.Size = new System.Drawing.Size(316, 16);
            this.rbFrame.TabIndex = 5;
            this.rbFrame.Text = "NO";
            this.rbFrame.ValueChanged += new System.EventHandler(this.rbFrame_ValueChanged);
            // 
            // lbFrame
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.BackColor2 = System.Drawing.Color.Transparent;
            this.lbFrame.Appearance = appearance6;
            this.lbFrame.Location = new System.Drawing.Point(8, 156);
            this.lbFrame.Name = "lbFrame";
            this.lbFrame.Size = new System.Drawing.Size(92, 16);
            this.lbFrame.TabIndex = 83;
            this.lbFrame.Text = "Frame:";
            this.lbFrame.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lbLength
            // 
            this.lbLength.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.BackColor2 = System.Drawing.Color.Transparent;
            this.lbLength.Appearance = appearance7;
            this.lbLength.Location = new System.Drawing.Point(268, 100);
            this.lbLength.Name = "lbLength";
            this.lbLength.Size = new System.Drawing.Size(64, 16);
            this.lbLength.TabIndex = 81;
            this.lbLength.Text = "Length:";
            this.lbLength.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lbLengthUnit
            // 
            this.lbLengthUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.BackColor2 = System.Drawing.Color.Transparent;
            this.lbLengthUnit.Appearance = appearance8;
            this.lbLengthUnit.Location = new System.Drawing.Point(405, 100);
            this.lbLengthUnit.Name = "lbLengthUnit";
            this.lbLengthUnit.Size = new System.Drawing.Size(16, 16);
            this.lbLengthUnit.TabIndex = 80;
            this.lbLengthUnit.Text = "m";
            this.lbLengthUnit.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // tbLength
            // 
            this.tbLength.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.BackColorDisabled = System.Drawing.Color.Transparent;
            appearance9.ForeColorDisabled = System.Drawing.Color.Black;
            this.tbLength.Appearance = appearance9;
            this.tbLength.BackColor = System.Drawing.Color.Transparent;
            this.tbLength.Enabled = false;
            this.tbLength.Location = new System.Drawing.Point(336, 96);
            this.tbLength.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.tbLength.MaskInput = "{LOC}nn,nnn,nnn.nnn";
            this.tbLength.MaxValue = 1000000;
            this.tbLength.MinValue = 0;
            this.tbLength.Name = "tbLength";
            this.tbLength.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tbLength.PromptChar = ' ';
            this.tbLength.Size = new System.Drawing.Size(64, 21);
            this.tbLength.TabIndex = 29;
            this.tbLength.TabStop = false;
            // 
            // tbName
            // 
            this.tbName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            appearance10.BackColorDisabled = System.Drawing.Color.Transparent;
            appearance10.BackColorDisabled2 = System.Drawing.Color.Transparent;
            appearance10.ForeColorDisabled = System.Drawing.Color.Black;
            this.tbName.Appearance = appearance10;
            this.tbName.Enabled = false;
            this.tbName.Location = new System.Drawing.Point(104, 12);
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(316, 21);
            this.tbName.TabIndex = 0;
            // 
            // lbName
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            appearance18.BackColor2 = System.Drawing.Color.Transparent;
            this.lbName.Appearance = appearance18;
            this.lbName.Location = new System.Drawing.Point(8, 16);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(92, 16);
            this.lbName.TabIndex = 28;
            this.lbName.Text = "Description:";
            this.lbName.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // cbSupplyCable
            // 
            this.cbSupplyCable.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cbSupplyCable.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cbSupplyCable.Location = new System.Drawing.Point(104, 320);
            this.cbSupplyCable.Name = "cbSupplyCable";
            this.cbSupplyCable.Size = new System.Drawing.Size(317, 21);
            this.cbSupplyCable.TabIndex = 12;
            // 
            // lbSupplyCable
            // 
            appearance19.BackColor = System.Drawing.Color.Transparent;
            appearance19.BackColor2 = System.Drawing.Color.Transparent;
            this.lbSupplyCable.Appearance = appearance19;
            this.lbSupplyCable.Location = new System.Drawing.Point(8, 324);
            this.lbSupplyCable.Name = "lbSupplyCable";
            this.lbSupplyCable.Size = new System.Drawing.Size(92, 16);
            this.lbSupplyCable.TabIndex = 26;
            this.lbSupplyCable.Text = "Supply Cable:";
            this.lbSupplyCable.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // cbMontageEx
            // 
            this.cbMontageEx.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cbMontageEx.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cbMontageEx.Location = new System.Drawing.Point(228, 292);
            this.cbMontageEx.Name = "cbMontageEx";
            this.cbMontageEx.Size = new System.Drawing.Size(192, 21);
            this.cbMontageEx.TabIndex = 11;
            // 
            // cbMontage
            // 
            this.cbMontage.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cbMontage.Location = new System.Drawing.Point(104, 292);
            this.cbMontage.Name = "cbMontage";
            this.cbMontage.Size = new System.Drawing.Size(120, 21);
            this.cbMontage.SortStyle = Infragistics.Win.ValueListSortStyle.AscendingByValue;
            this.cbMontage.TabIndex = 10;
            this.cbMontage.ValueChanged += new System.EventHandler(this.cbMontage_ValueChanged);
            // 
            // lbMontage
            // 
            appearance31.BackColor = System.Drawing.Color.Transparent;
            appearance31.BackColor2 = System.Drawing.Color.Transparent;
            this.lbMontage.Appearance = appearance31;
            this.lbMontage.Location = new System.Drawing.Point(8, 296);
            this.lbMontage.Name = "lbMontage";
            this.lbMontage.Size = new System.Drawing.Size(92, 16);
            this.lbMontage.TabIndex = 23;
            this.lbMontage.Text = "Montage:";
            this.lbMontage.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // rbReflector
            // 
            this.rbReflector.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            appearance32.BackColorDisabled = System.Drawing.Color.Transparent;
            appearance32.BackColorDisabled2 = System.Drawing.Color.Transparent;
            this.rbReflector.Appearance = appearance32;
            this.rbReflector.BackColor = System.Drawing.Color.Transparent;
            this.rbReflector.BackColorInternal = System.Drawing.Color.Transparent;
            this.rbReflector.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            valueListItem3.DataValue = false;
            valueListItem3.DisplayText = "YES";
            valueListItem4.DataValue = false;
            valueListItem4.DisplayText = "NO";
            this.rbReflector.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4});
            this.rbReflector.Location = new System.Drawing.Point(104, 184);
            this.rbReflector.MaxColumnWidth = 75;
            this.rbReflector.MinColumnWidth = 75;
            this.rbReflector.Name = "rbReflector";
            this.rbReflector.Size = new System.Drawing.Size(316, 16);
            this.rbReflector.TabIndex = 6;
            // 
            // lbReflector
            // 
            appearance33.BackColor = System.Drawing.Color.Transparent;
            appearance33.BackColor2 = System.Drawing.Color.Transparent;
            this.lbReflector.Appearance = appearance33;
            this.lbReflector.Location = new System.Drawing.Point(8, 184);
            this.lbReflector.Name = "lbReflector";
            this.lbReflector.Size = new System.Drawing.Size(92, 16);
            this.lbReflector.TabIndex = 21;
            this.lbReflector.Text = "Reflector:";
            this.lbReflector.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // rbOptik
            // 
            this.rbOptik.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            appearance34.BackColorDisabled = System.Drawing.Color.Transparent;
            appearance34.BackColorDisabled2 = System.Drawing.Color.Transparent;
            this.rbOptik.Appearance = appearance34;
            this.rbOptik.BackColor = System.Drawing.Color.Transparent;
            this.rbOptik.BackColorInternal = System.Drawing.Color.Transparent;
            this.rbOptik.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.rbOptik.Location = new System.Drawing.Point(104, 128);
            this.rbOptik.MaxColumnWidth = 75;
            this.rbOptik.MinColumnWidth = 75;
            this.rbOptik.Name = "rbOptik";
            this.rbOptik.Size = new System.Drawing.Size(316, 16);
            this.rbOptik.TabIndex = 4;
            this.rbOptik.ValueChanged += new System.EventHandler(this.rbOptik_ValueChanged);
            // 
            // lbOptik
            // 
            appearance35.BackColor = System.Drawing.Color.Transparent;
            appearance35.BackColor2 = System.Drawing.Color.Transparent;
            this.lbOptik.Appearance = appearance35;
            this.lbOptik.Location = new System.Drawing.Point(8, 128);
            this.lbOptik.Name = "lbOptik";
            this.lbOptik.Size = new System.Drawing.Size(92, 16);
            this.lbOptik.TabIndex = 19;
            this.lbOptik.Text = "Optik:";
            this.lbOptik.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // cbEmergency
            // 
            this.cbEmergency.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cbEmergency.Location = new System.Drawing.Point(104, 264);
            this.cbEmergency.Name = "cbEmergency";
            this.cbEmergency.Size = new System.Drawing.Size(120, 21);
            this.cbEmergency.TabIndex = 9;
            // 
            // cbDimming
            // 
            this.cbDimming.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cbDimming.Location = new System.Drawing.Point(104, 236);
            this.cbDimming.Name = "cbDimming";
            this.cbDimming.Size = new System.Drawing.Size(120, 21);
            this.cbDimming.TabIndex = 8;
            this.cbDimming.ValueChanged += new System.EventHandler(this.cbDimming_ValueChanged);
            // 
            // cbLuminaire
            // 
            this.cbLuminaire.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cbLuminaire.Location = new System.Drawing.Point(104, 208);
            this.cbLuminaire.Name = "cbLuminaire";
            this.cbLuminaire.Size = new System.Drawing.Size(120, 21);
            this.cbLuminaire.TabIndex = 7;
            this.cbLuminaire.ValueChanged += new System.EventHandler(this.cbLuminaire_ValueChanged);
            // 
            // cbUnit
            // 
            this.cbUnit.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cbUnit.Location = new System.Drawing.Point(104, 96);
            this.cbUnit.Name = "cbUnit";
            this.cbUnit.Size = new System.Drawing.Size(120, 21);
            this.cbUnit.TabIndex = 3;
            this.cbUnit.ValueChanged += new System.EventHandler(this.cbUnit_ValueChanged);
            // 
            // tbCount
            // 
            this.tbCount.Location = new System.Drawing.Point(104, 68);
            this.tbCount.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.tbCount.MaskInput = "{LOC}nn,nnn,nnn";
            this.tbCount.MaxValue = 1000000;
            this.tbCount.MinValue = 0;
            this.tbCount.Name = "tbCount";
            this.tbCount.PromptChar = ' ';
            this.tbCount.Size = new System.Drawing.Size(48, 21);
            this.tbCount.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.tbCount.TabIndex = 2;
            this.tbCount.ValueChanged += new System.EventHandler(this.tbCount_ValueChanged);
            // 
            // rbSC
            // 
            this.rbSC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            appearance21.BackColorDisabled = System.Drawing.Color.Transparent;
            appearance21.BackColorDisabled2 = System.Drawing.Color.Transparent;
            this.rbSC.Appearance = appearance21;
            this.rbSC.BackColor = System.Drawing.Color.Transparent;
            this.rbSC.BackColorInternal = System.Drawing.Color.Transparent;
            this.rbSC.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.rbSC.Location = new System.Drawing.Point(108, 44);
            this.rbSC.MaxColumnWidth = 75;
            this.rbSC.MinColumnWidth = 75;
            this.rbSC.Name = "rbSC";
            this.rbSC.Size = new System.Drawing.Size(312, 16);
            this.rbSC.TabIndex = 1;
            this.rbSC.ValueChanged += new System.EventHandler(this.rbSC_ValueChanged);
            // 
            // lbEmergency
            // 
            appearance36.BackColor = System.Drawing.Color.Transparent;
            appearance36.BackColor2 = System.Drawing.Color.Transparent;
            this.lbEmergency.Appearance = appearance36;
            this.lbEmergency.Location = new System.Drawing.Point(8, 268);
            this.lbEmergency.Name = "lbEmergency";
            this.lbEmergency.Size = new System.Drawing.Size(92, 16);
            this.lbEmergency.TabIndex = 18;
            this.lbEmergency.Text = "Emergency:";
            this.lbEmergency.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lbDimming
            // 
            appearance37.BackColor = System.Drawing.Color.Transparent;
            appearance37.BackColor2 = System.Drawing.Color.Transparent;
            this.lbDimming.Appearance = appearance37;
            this.lbDimming.Location = new System.Drawing.Point(8, 240);
            this.lbDimming.Name = "lbDimming";
            this.lbDimming.Size = new System.Drawing.Size(92, 16);
            this.lbDimming.TabIndex = 17;
            this.lbDimming.Text = "Dimming:";
            this.lbDimming.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lbLuminaire
            // 
            appearance38.BackColor = System.Drawing.Color.Transparent;
            appearance38.BackColor2 = System.Drawing.Color.Transparent;
            this.lbLuminaire.Appearance = appearance38;
            this.lbLuminaire.Location = new System.Drawing.Point(8, 212);
            this.lbLuminaire.Name = "lbLuminaire";
            this.lbLuminaire.Size = new System.Drawing.Size(92, 16);
            this.lbLuminaire.TabIndex = 14;
            this.lbLuminaire.Text = "Luminaire:";
            this.lbLuminaire.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lbUnit
            // 
            appearance39.BackColor = System.Drawing.Color.Transparent;
            appearance39.BackColor2 = System.Drawing.Color.Transparent;
            this.lbUnit.Appearance = appearance39;
            this.lbUnit.Location = new System.Drawing.Point(8, 100);
            this.lbUnit.Name = "lbUnit";
            this.lbUnit.Size = new System.Drawing.Size(92, 16);
            this.lbUnit.TabIndex = 12;
            this.lbUnit.Text = "Length Unit:";
            this.lbUnit.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lbCount
            // 
            appearance40.BackColor = System.Drawing.Color.Transparent;
            appearance40.BackColor2 = System.Drawing.Color.Transparent;
            this.lbCount.Appearance = appearance40;
            this.lbCount.Location = new System.Drawing.Point(8, 70);
            this.lbCount.Name = "lbCount";
            this.lbCount.Size = new System.Drawing.Size(92, 16);
            this.lbCount.TabIndex = 10;
            this.lbCount.Text = "Count:";
            this.lbCount.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lbSC
            // 
            appearance41.BackColor = System.Drawing.Color.Transparent;
            appearance41.BackColor2 = System.Drawing.Color.Transparent;
            this.lbSC.Appearance = appearance41;
            this.lbSC.Location = new System.Drawing.Point(8, 42);
            this.lbSC.Name = "lbSC";
            this.lbSC.Size = new System.Drawing.Size(92, 16);
            this.lbSC.TabIndex = 0;
            this.lbSC.Text = "Safety Class:";
            this.lbSC.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // fpFowPanel
            // 
            this.fpFowPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.fpFowPanel.Controls.Add(this.btApply);
            this.fpFowPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.fpFowPanel.Location = new System.Drawing.Point(8, 368);
            this.fpFowPanel.Name = "fpFowPanel";
            this.fpFowPanel.Size = new System.Drawing.Size(432, 26);
            this.fpFowPanel.TabIndex = 1;
            // 
            // btApply
            // 
            appearance42.BorderColor = System.Drawing.Color.Transparent;
            appearance42.BorderColor2 = System.Drawing.Color.Transparent;
            appearance42.BorderColor3DBase = System.Drawing.Color.Transparent;
            appearance42.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance4.ImageBackground")));
            this.btApply.Appearance = appearance42;
            this.btApply.AutoSize = true;
            this.btApply.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.btApply.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            appearance2.BorderColor = System.Drawing.Color.Transparent;
            appearance2.BorderColor2 = System.Drawing.Color.Transparent;
            appearance2.BorderColor3DBase = System.Drawing.Color.Transparent;
            appearance2.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance5.ImageBackground")));
            this.btApply.HotTrackAppearance = appearance2;
            this.btApply.Location = new System.Drawing.Point(392, 3);
            this.btApply.Name = "btApply";
            appearance11.BorderColor = System.Drawing.Color.Transparent;
            appearance11.BorderColor2 = System.Drawing.Color.Transparent;
            appearance11.BorderColor3DBase = System.Drawing.Color.Transparent;
            appearance11.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance6.ImageBackground")));
            this.btApply.PressedAppearance = appearance11;
            this.btApply.ShowFocusRect = false;
            this.btApply.ShowOutline = false;
            this.btApply.Size = new System.Drawing.Size(37, 18);
            this.btApply.TabIndex = 0;
            this.btApply.Text = "Apply";
            this.btApply.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btApply.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btApply.Click += new System.EventHandler(this.btApply_Click);
            // 
            // PropertiesSingleLuminaireControlT16
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightGray;
            this.Controls.Add(this.fpFowPanel);
            this.Controls.Add(this.gbSettings);
            this.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Name = "PropertiesSingleLuminaireControlT16";
            this.Size = new System.Drawing.Size(445, 407);
            this.Load += new System.EventHandler(this.PropertiesSingleLuminaireControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gbSettings)).EndInit();
            this.gbSettings.ResumeLayout(false);
            this.gbSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rbFrame)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSupplyCable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMontageEx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMontage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbReflector)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbOptik)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbEmergency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDimming)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbLuminaire)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbSC)).EndInit();
            this.fpFowPanel.ResumeLayout(false);
            this.fpFowPanel.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private Infragistics.Win.Misc.UltraGroupBox gbSettings;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor tbCount;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbUnit;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbEmergency;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbDimming;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbLuminaire;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet rbOptik;
        private Infragistics.Win.Misc.UltraLabel lbOptik;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet rbReflector;
        private Infragistics.Win.Misc.UltraLabel lbReflector;
        private Infragistics.Win.Misc.UltraLabel lbEmergency;
        private Infragistics.Win.Misc.UltraLabel lbDimming;
        private Infragistics.Win.Misc.UltraLabel lbLuminaire;
        private Infragistics.Win.Misc.UltraLabel lbUnit;
        private Infragistics.Win.Misc.UltraLabel lbCount;
        private Infragistics.Win.Misc.UltraLabel lbSC;
        private System.Windows.Forms.FlowLayoutPanel fpFowPanel;
        private Infragistics.Win.Misc.UltraButton btApply;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet rbSC;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbMontage;
        private Infragistics.Win.Misc.UltraLabel lbMontage;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbMontageEx;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbSupplyCable;
        private Infragistics.Win.Misc.UltraLabel lbSupplyCable;
        private Infragistics.Win.Misc.UltraLabel lbName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbName;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor tbLength;
        
        private Infragistics.Win.Misc.UltraLabel lbLengthUnit;
        private Infragistics.Win.Misc.UltraLabel lbLength;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet rbFrame;
        private Infragistics.Win.Misc.UltraLabel lbFrame;

        #endregion
    }

}
