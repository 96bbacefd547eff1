using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;

using Draviza.SL2Conf.Data;
using Draviza.SL2Conf.Product;
using Draviza.Translation;

namespace Draviza.SL2Conf
{

    public partial class PropertiesSystemChannelControlT16 : UserControl
    {
        public PropertiesSystemChannelControlT16()
        {
            try
            {
                Localization = LocalizationData.GetInstance();

                // The handlers are attached to static project events before the controls are
                // created.
                Localization.LanguageChanged += new LanguageChangedEventHandler(LanguageChanged);
                SL2Conf.ProjectControl.SystemChannelMontageTemplate += new SystemChannelMontageTemplateHandler(SetSystemChannelMontageTemplate);
                SL2Conf.ProjectControl.SystemLuminaireEmergencyTemplate += new SystemLuminaireEmergencyTemplateHandler(SetSystemLuminaireEmergencyTemplate);
                SL2Conf.ProjectControl.CornerLuminaireEmergencyTemplate += new CornerLuminaireEmergencyTemplateHandler(SetCornerLuminaireEmergencyTemplate);

                InitializeComponent();
            }
            catch ( Exception exc )
            {
            }
        }

        private void PropertiesSystemChannelControl_Load ( object sender, EventArgs e )
        {
            try
            {
                // The rename handler is attached on Load rather than in the constructor.
                SL2Conf.ProjectControl.TreeNodeNameChanged += new TreeNodeNameChangedHandler(UpdateSystemChannelName);
            }
            catch ( Exception exc )
            {
            }
        }

        private void EnableControls()
        {
            try
            {
                Boolean bEnable = true;

                // Zero channels or an empty channel list disables every product choice and Apply.
                if ( Convert.ToInt32(tbCount.Value) == 0 )
                {
                    bEnable = false;
                }

                if ( cbChannel.Items.Count == 0 )
                {
                    bEnable = false;
                }

                cbChannel.Enabled = bEnable;
                cbDimming.Enabled = bEnable;
                cbEmergency.Enabled = bEnable;
                cbMontage.Enabled = bEnable;
                cbMontageEx.Enabled = bEnable;
                cbEndSetType.Enabled = bEnable;

                btApply.Enabled = bEnable;

                // A montage template locks frame, montage and end-cap choices so they follow the
                // template.
                if ( SystemChannelMontageTemplate != null )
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

                // When a system or corner luminaire carries emergency bars, the channel's
                // emergency type and bar count become read-only.
                if ( this.iSystemLuminaireEmgCount > 0 || this.iCornerLuminaireEmgCount > 0 )
                {
                    cbEmergency.ReadOnly = true;
                    tbEmgCount.ReadOnly = true;
                    cbEmergency.Appearance.BackColor = Color.Transparent;
                    tbEmgCount.Appearance.BackColor = Color.Transparent;
                }
                else
                {
                    cbEmergency.ReadOnly = false;
                    tbEmgCount.ReadOnly = false;
                    cbEmergency.Appearance.BackColor = Color.White;
                    tbEmgCount.Appearance.BackColor = Color.White;
                }

                if ( cbEmergency.Items.Count > 0 )
                {
                    ProductSystemVIVAEmgTypeData eVIVAEmgType = (ProductSystemVIVAEmgTypeData)cbEmergency.SelectedItem.DataValue;

                    // "NONE" is compared against sID here, while btApply_Click compares the
                    // display text.
                    if ( eVIVAEmgType.sID == "NONE" )
                    {
                        tbEmgCount.ReadOnly = true;
                        tbEmgCount.Appearance.BackColor = Color.Transparent;

                        if ( this.iSystemLuminaireEmgCount > 0 || this.iCornerLuminaireEmgCount > 0 )
                        {
                            if ( this.iEmgCount == 0 )
                            {
                                tbEmgCount.Value = 0;
                            }
                        }
                        else if ( this.iSystemLuminaireEmgCount == 0 && this.iCornerLuminaireEmgCount == 0 )
                        {
                            if ( this.iEmgCount == 0 )
                            {
                                tbEmgCount.Value = 0;
                            }
                        }
                    }
                    else if ( this.iSystemLuminaireEmgCount == 0 && this.iCornerLuminaireEmgCount == 0 )
                    {
                        tbEmgCount.ReadOnly = false;
                        tbEmgCount.Appearance.BackColor = Color.White;

                        // Assigning tbEmgCount.Value raises tbEmgCount_ValueChanged when the value
                        // changes, which calls this method again.
                        tbEmgCount.Value = iEmgCount;

                        // With an emergency type chosen, Apply stays disabled until at least one
                        // emergency bar is entered.
                        if ( (Int32)tbEmgCount.Value == 0 )
                        {
                            bEnable = false;
                        }
                    }
                    else if ( this.iSystemLuminaireEmgCount > 0 || this.iCornerLuminaireEmgCount > 0 )
                    {
                        tbEmgCount.ReadOnly = true;
                        tbEmgCount.Appearance.BackColor = Color.Transparent;

                        tbEmgCount.Value = 0;
                    }
                }

                // This second assignment decides the final state, because the emergency check
                // above can clear bEnable.
                btApply.Enabled = bEnable;
            }
            catch ( Exception exc )
            {
            }
        }

        private void LanguageChanged ( Int32 iLanguageId )
        {
            try
            {
                Translate();
            }
            catch ( Exception exc )
            {
            }
        }

        private void UpdateSystemChannelName ( Object objSender, TreeNodeEventArgs e )
        {
            try
            {
                // Only renames of system-channel nodes are taken over into the item and the
                // description box.
                SystemChannelDataBase SystemChannelTemplate = e.objTreeNodeValue as SystemChannelDataBase;
                if ( SystemChannelTemplate != null && SystemChannelTemplate == SystemChannel )
                {
                    SystemChannel.sName = SystemChannelTemplate.sName;
                    tbName.Text = SystemChannelTemplate.sName;
                }
            }
            catch ( Exception exc )
            {
            }
        }

        private void SetSystemChannelMontageTemplate ( Object objSender, SystemChannelEventArgs e )
        {
            try
            {
                // A null template unlocks the montage controls again in EnableControls.
                SystemChannelMontageTemplate = e.SystemChannel;
                EnableControls();
            }
            catch ( Exception exc )
            {
            }
        }

        private void SetSystemLuminaireEmergencyTemplate ( Object objSender, SystemLuminaireEventArgs e )
        {
            try
            {
                // Null arguments clear the luminaire's emergency count, which releases the
                // emergency lock.
                if ( e != null )
                {
                    iSystemLuminaireEmgCount = e.SystemLuminaire.iEmgCount;
                }
                else
                {
                    iSystemLuminaireEmgCount = 0;
                }

                EnableControls();
            }
            catch ( Exception exc )
            {
            }
        }

        private void SetCornerLuminaireEmergencyTemplate ( Object objSender, CornerLuminaireEventArgs e )
        {
            try
            {
                if ( e != null )
                {
                    iCornerLuminaireEmgCount = e.CornerLuminaire.iEmgCount;
                }
                else
                {
                    iCornerLuminaireEmgCount = 0;
                }

                EnableControls();
            }
            catch ( Exception exc )
            {
            }
        }

        private void Translate()
        {
            try
            {
                // Translation keys are the control names within the section named after this
                // control.
                TranslationData DTranslation = new TranslationData(this.Name);

                lbName.Text = DTranslation.Translate(lbName.Name, "Name:");
                lbCount.Text = DTranslation.Translate(lbCount.Name, "Count:");
                lbWattage.Text = DTranslation.Translate(lbWattage.Name, "Wattage:");
                lbUnit.Text = DTranslation.Translate(lbUnit.Name, "Length Unit:");
                lbLength.Text = DTranslation.Translate(lbLength.Name, "Length:");
                lbOptik.Text = DTranslation.Translate(lbOptik.Name, "Optik:");
                lbFrame.Text = DTranslation.Translate(lbFrame.Name, "Frame:");
                lbLB.Text = DTranslation.Translate(lbLB.Name, "LB:");
                lbReflector.Text = DTranslation.Translate(lbReflector.Name, "Reflector:");
                lbChannel.Text = DTranslation.Translate(lbChannel.Name, "Channel:");
                lbEndSetType.Text = DTranslation.Translate(lbEndSetType.Name, "End-cap set:");
                lbDimming.Text = DTranslation.Translate(lbDimming.Name, "Dimming:");
                lbEmergency.Text = DTranslation.Translate(lbEmergency.Name, "Emergency:");
                lbEmgCount.Text = DTranslation.Translate(lbEmgCount.Name, "Bars");
                lbEntireEmgCount.Text = DTranslation.Translate(lbEntireEmgCount.Name, "Entire Bars");
                lbMontage.Text = DTranslation.Translate(lbMontage.Name, "Montage:");
                btApply.Text = DTranslation.Translate(btApply.Name, "Apply");

                // Rebuilding the lists puts translated item texts in place, and reloading the data
                // restores the item's selections on top of those lists.
                InitControls();
                InitControlsData();
            }
            catch ( Exception exc )
            {
            }
        }

        private void InitControls()
        {
            try
            {
                if ( ProductRoot != null )
                {
                    TranslationData DTranslation = new TranslationData(this.Name);
                    String sLengthUnitLin = DTranslation.Translate("txtLengthUnit", "-Length Unit");

                    cbUnit.Items.Clear();

                    ReadOnlyCollection<ProductSystemUnitData> ProductSystemUnits = ProductRoot.GetT16ProductSystemChannelUnits();
                    foreach ( ProductSystemUnitData ProductSystemUnit in ProductSystemUnits )
                    {
                        ValueListItem Item = new ValueListItem(ProductSystemUnit, ProductSystemUnit.ToString() + sLengthUnitLin);
                        cbUnit.Items.Add(Item);
                    }

                    if ( cbUnit.Items.Count > 0 && cbUnit.SelectedIndex == -1 )
                    {
                        // Selecting the first unit raises cbUnit_ValueChanged, which fills the
                        // wattage, optik and channel lists in turn.
                        cbUnit.SelectedIndex = 0;
                    }

                    UpdateMontageComboBox();
                    UpdateMontageExComboBox();

                    // This sets MinValue + 1, which is 1 with the designer's MinValue of 0. It is
                    // a default for a new item; InitControlsData overwrites it afterwards with the
                    // stored count.
                    tbCount.Value = Convert.ToInt32(tbCount.MinValue) + 1;
                }
            }
            catch ( Exception exc )
            {
            }
        }

        private void InitControlsData()
        {
            try
            {
                if ( SystemChannel != null )
                {
                    Boolean bOK = false;

                    // The montage template overwrites the stored mounting, frame and end-cap
                    // values on the item itself, not only in the controls. EnableControls then
                    // locks these controls as read-only.
                    if ( SystemChannelMontageTemplate != null )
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
                    tbEntireEmgCount.Value = ((Int32)tbCount.Value * SystemChannel.Unit.iUnit);
                    // MaxValue is set before Value so the stored count is not limited by the
                    // previous maximum. For example, 3 channels with a unit iUnit of 2 give 6 bars
                    // in total and allow at most 6 emergency bars.
                    tbEmgCount.MaxValue = ((Int32)tbCount.Value * SystemChannel.Unit.iUnit);
                    iEmgCount = SystemChannel.iEmgCount;
                    tbEmgCount.Value = SystemChannel.iEmgCount;

                    // The order of the selections below follows the cascade of ValueChanged
                    // handlers. Selecting a unit rebuilds the wattages, a wattage rebuilds the
                    // optiks, frame and LB rebuild the channels, and a channel rebuilds dimming
                    // and emergency. Each list must be selected after the ones it depends on, or
                    // the stored value is looked up in a stale list.
                    foreach ( ValueListItem Item in cbUnit.Items )
                    {
                        if ( ((ProductSystemUnitData)Item.DataValue) == SystemChannel.Unit )
                        {
                            cbUnit.SelectedItem = Item;
                            break;
                        }
                    }

                    foreach ( ValueListItem Item in cbWattage.Items )
                    {
                        if ( (Int32)Item.DataValue == SystemChannel.iWattage )
                        {
                            cbWattage.SelectedItem = Item;
                            break;
                        }
                    }

                    foreach ( ValueListItem Item in rbOptik.Items )
                    {
                        if ( ((ProductSystemOptikData)Item.DataValue) == SystemChannel.Optik )
                        {
                            rbOptik.CheckedItem = Item;
                            break;
                        }
                    }

                    if ( SystemChannel.iFrame == 1 )
                    {
                        rbFrame.CheckedItem = rbFrame.Items[0];
                    }
                    else
                    {
                        rbFrame.CheckedItem = rbFrame.Items[1];
                    }

                    // The end-cap list depends on the frame choice set just above, so it must be
                    // rebuilt here, before the stored end-cap set is selected.
                    UpdateEndSetTypeComboBox();

                    if ( SystemChannel.iLB == 1 )
                    {
                        rbLB.CheckedItem = rbLB.Items[0];
                    }
                    else
                    {
                        rbLB.CheckedItem = rbLB.Items[1];
                    }

                    // A freshly constructed ProductSystemReflectorTypeData stands for "no
                    // reflector", which is what Apply stores when NO is chosen.
                    if ( SystemChannel.ReflectorType != new ProductSystemReflectorTypeData() )
                    {
                        rbReflector.CheckedItem = rbReflector.Items[0];
                    }
                    else
                    {
                        rbReflector.CheckedItem = rbReflector.Items[1];
                    }

                    foreach ( ValueListItem Item in cbChannel.Items )
                    {
                        if ( ((ProductSystemChannelT16Data)Item.DataValue).sName == SystemChannel.sProductName )
                        {
                            cbChannel.SelectedItem = Item;
                            break;
                        }
                    }

                    foreach ( ValueListItem Item in cbEndSetType.Items )
                    {
                        if ( (ProductSystemT16EndSetTypeData)Item.DataValue == SystemChannel.EndSetType )
                        {
                            cbEndSetType.SelectedItem = Item;
                            break;
                        }
                    }

                    foreach ( ValueListItem Item in cbDimming.Items )
                    {
                        if ( (ProductSystemVIVADimTypeData)Item.DataValue == SystemChannel.VIVADimType )
                        {
                            cbDimming.SelectedItem = Item;
                            break;
                        }
                    }

                    foreach ( ValueListItem Item in cbEmergency.Items )
                    {
                        if ( (ProductSystemVIVAEmgTypeData)Item.DataValue == SystemChannel.VIVAEmgType )
                        {
                            cbEmergency.SelectedItem = Item;
                            break;
                        }
                    }

                    foreach ( ValueListItem Item in cbMontage.Items )
                    {
                        if ( (Int32)Item.DataValue == SystemChannel.iMontageType )
                        {
                            cbMontage.SelectedItem = Item;
                            break;
                        }
                    }

                    foreach ( ValueListItem Item in cbMontageEx.Items )
                    {
                        // The case labels are raw numbers. Each case casts the item to the type
                        // that UpdateMontageExComboBox puts in the list for that montage type, so
                        // the numbers must match the eProductSystemMontageType values used there.
                        switch ( (Int32)cbMontage.SelectedItem.DataValue )
                        {
                            case 0:
                                if ( (ProductSystemMountingKitTypeData)Item.DataValue == SystemChannel.MountingKitType )
                                {
                                    cbMontageEx.SelectedItem = Item;
                                    bOK = true;
                                }
                                break;
                            case 1:
                                if ( (ProductSystemBracketTypeData)Item.DataValue == SystemChannel.BracketType )
                                {
                                    cbMontageEx.SelectedItem = Item;
                                    bOK = true;
                                }
                                break;
                            case 2:
                                if ( (ProductSystemSuspensionTypeData)Item.DataValue == SystemChannel.SuspensionType )
                                {
                                    cbMontageEx.SelectedItem = Item;
                                    bOK = true;
                                }
                                break;
                        }

                        if ( bOK )
                        {
                            break;
                        }
                    }
                }
            }
            catch ( Exception exc )
            {
            }
        }

        public void SetData ( global::SL2Conf.Data.SystemChannelDataT16 SystemChannel, ProductRootData ProductRoot )
        {
            try
            {
                // Both references must be set before the rebuild, because every list is filled
                // from ProductRoot and the selections come from SystemChannel.
                this.SystemChannel = SystemChannel;
                this.ProductRoot = ProductRoot;

                InitControls();
                InitControlsData();
            }
            catch ( Exception exc )
            {
            }
        }

        public void UpdateEndSetTypeComboBox()
        {
            try
            {
                cbEndSetType.Items.Clear();

                // Radio item 0 holds true (YES), so a checked first item maps to iFrame 1. Only
                // end-cap sets whose iFrame equals that value are listed, and the selection always
                // falls back to the first one.
                Int32 iFrame = (rbFrame.CheckedItem == rbFrame.Items[0]) ? 1 : 0;

                foreach ( ProductSystemT16EndSetTypeData EndSetType in ProductRoot.GetProductSystemEndSetTypes(LightTechnology.T16) )
                {
                    if ( EndSetType.iFrame == iFrame )
                    {
                        ValueListItem Item = new ValueListItem(EndSetType, EndSetType.sName);
                        cbEndSetType.Items.Add(Item);
                    }
                }

                if ( cbEndSetType.Items.Count > 0 )
                {
                    cbEndSetType.SelectedIndex = 0;
                }
            }
            catch ( Exception exc )
            {
            }
        }

        public void UpdateChannelComboBox()
        {
            try
            {
                ProductSystemUnitData eProductSystemUnit = null;
                ProductSystemOptikData eProductSystemOptik = null;
                Int32 iProductSystemWattage = -1;
                Int32 iProductSystemFrame = -1;
                Int32 iProductSystemLB = -1;

                if ( cbUnit.Items.Count > 0 )
                {
                    eProductSystemUnit = cbUnit.SelectedItem.DataValue as ProductSystemUnitData;
                }

                if ( rbOptik.Items.Count > 0 )
                {
                    eProductSystemOptik = rbOptik.CheckedItem.DataValue as ProductSystemOptikData;
                }

                if ( cbWattage.Items.Count > 0 )
                {
                    iProductSystemWattage = (Int32)cbWattage.SelectedItem.DataValue;
                }

                if ( rbFrame.Items.Count > 0 )
                {
                    iProductSystemFrame = (Boolean)rbFrame.CheckedItem.DataValue ? 1 : 0;
                }

                if ( rbLB.Items.Count > 0 )
                {
                    iProductSystemLB = (Boolean)rbLB.CheckedItem.DataValue ? 1 : 0;
                }

                // Channels are queried only once unit, optik, wattage and frame are all known. LB
                // is passed as it is and may be -1 when rbLB has no items.
                if ( eProductSystemUnit != null && eProductSystemOptik != null && iProductSystemWattage != -1 && iProductSystemFrame != -1)
                {
                    cbChannel.Items.Clear();

                    ReadOnlyCollection<ProductSystemChannelT16Data> ProductSystemChannels = ProductRoot.GetProductSystemChannels(eProductSystemUnit, eProductSystemOptik, iProductSystemWattage, iProductSystemFrame, iProductSystemLB);

                    foreach ( ProductSystemChannelT16Data ProductSystemChannel in ProductSystemChannels )
                    {
                        ValueListItem Item = new ValueListItem(ProductSystemChannel, ProductSystemChannel.ToString());
                        cbChannel.Items.Add(Item);
                    }

                    if ( cbChannel.Items.Count > 0 && cbChannel.SelectedIndex == -1 )
                    {
                        cbChannel.SelectedIndex = 0;
                    }
                }

                // This runs even when no query was made, so the enabled state follows whatever the
                // channel list holds.
                EnableControls();
            }
            catch ( Exception exc )
            {
            }
        }

        private void UpdateMontageComboBox()
        {
            try
            {
                TranslationData DTranslation = new TranslationData(this.Name);

                cbMontage.Items.Clear();
                cbMontage.Items.Add(eProductSystemMontageType.Integrated, DTranslation.Translate("txtIntegrated", "Recessed"));
                cbMontage.Items.Add(eProductSystemMontageType.Attached, DTranslation.Translate("txtAttached", "Surface mounted"));
                cbMontage.Items.Add(eProductSystemMontageType.Suspended, DTranslation.Translate("txtSuspended", "Suspended"));
                // The montage type always resets to the first entry, and raising
                // cbMontage_ValueChanged refills the montage detail list.
                cbMontage.SelectedIndex = 0;
            }
            catch ( Exception exc )
            {
            }
        }

        private void UpdateMontageExComboBox()
        {
            try
            {
                cbMontageEx.Items.Clear();

                if ( cbMontage.Items.Count > 0 )
                {
                    Int32 iMontageType = (Int32)cbMontage.SelectedItem.DataValue;

                    switch ( iMontageType )
                    {
                        case (Int32)eProductSystemMontageType.Integrated:
                            {
                                foreach ( ProductSystemMountingKitTypeData eMountingKitType in ProductRoot.ProductSystemMountingKitTypes )
                                {
                                    // Mounting names are translated in the "Products" section,
                                    // with the name itself used as the fallback text.
                                    TranslationData DTranslation = new TranslationData("Products");
                                    String sString = DTranslation.Translate(eMountingKitType.sName, eMountingKitType.sName);

                                    ValueListItem Item = new ValueListItem(eMountingKitType, sString);
                                    cbMontageEx.Items.Add(Item);
                                }

                                if ( cbMontageEx.Items.Count > 0 )
                                {
                                    cbMontageEx.SelectedIndex = 0;
                                }
                            }
                            break;
                        case (Int32)eProductSystemMontageType.Attached:
                            {
                                foreach ( ProductSystemBracketTypeData eBracketType in ProductRoot.ProductSystemBracketTypes )
                                {
                                    TranslationData DTranslation = new TranslationData("Products");
                                    String sString = DTranslation.Translate(eBracketType.sName, eBracketType.sName);

                                    ValueListItem Item = new ValueListItem(eBracketType, sString);
                                    cbMontageEx.Items.Add(Item);
                                }

                                if ( cbMontageEx.Items.Count > 0 )
                                {
                                    cbMontageEx.SelectedIndex = 0;
                                }
                            }
                            break;
                        case (Int32)eProductSystemMontageType.Suspended:
                            {
                                foreach ( ProductSystemSuspensionTypeData eSuspensionType in ProductRoot.ProductSystemSuspensionTypes )
                                {
                                    // Only suspensions with iLength 1000 and a colour set are
                                    // offered.
                                    if ( eSuspensionType.iLength == 1000 && eSuspensionType.sColor != String.Empty )
                                    {
                                        TranslationData DTranslation = new TranslationData("Products");
                                        String sString = DTranslation.Translate(eSuspensionType.sName, eSuspensionType.sName);

                                        ValueListItem Item = new ValueListItem(eSuspensionType, sString);
                                        cbMontageEx.Items.Add(Item);
                                    }
                                }

                                if ( cbMontageEx.Items.Count > 0 )
                                {
                                    cbMontageEx.SelectedIndex = 0;
                                }
                            }
                            break;
                    }
                }
            }
            catch ( Exception exc )
            {
            }
        }

        private void tbCount_ValueChanged ( object sender, EventArgs e )
        {
            try
            {
                // The total bar count depends on the channel count, so the emergency handler
                // recomputes it and the maximum.
                cbEmergency_ValueChanged(null, null);
            }
            catch ( Exception exc )
            {
            }
        }

        private void cbUnit_ValueChanged ( object sender, EventArgs e )
        {
            try
            {
                ProductSystemUnitData eProductSystemUnit = null;

                if ( cbUnit.Items.Count > 0 )
                {
                    eProductSystemUnit = cbUnit.SelectedItem.DataValue as ProductSystemUnitData;
                }

                if ( eProductSystemUnit != null )
                {
                    ReadOnlyCollection<Int32> iWattages = ProductRoot.GetProductSystemChannelWattages(eProductSystemUnit);

                    cbWattage.Items.Clear();
                    foreach ( Int32 iWattage in iWattages )
                    {
                        ValueListItem Item = new ValueListItem(iWattage, iWattage.ToString() + " W");
                        cbWattage.Items.Add(Item);
                    }

                    // The list was just cleared, so the first wattage is always selected. This
                    // raises cbWattage_ValueChanged, which rebuilds the optiks and channels before
                    // the call below.
                    if ( cbWattage.Items.Count > 0 && cbWattage.SelectedIndex == -1 )
                    {
                        cbWattage.SelectedIndex = 0;
                    }

                    UpdateChannelComboBox();

                    // A different unit changes iUnit and therefore the total number of bars.
                    cbEmergency_ValueChanged(null, null);
                }
            }
            catch ( Exception exc )
            {
            }
        }

        private void cbWattage_ValueChanged ( object sender, EventArgs e )
        {
            try
            {
                ProductSystemUnitData eProductSystemUnit = null;
                Int32 iProductSystemWattage = 0;

                if ( cbUnit.Items.Count > 0 )
                {
                    eProductSystemUnit = cbUnit.SelectedItem.DataValue as ProductSystemUnitData;
                }

                if ( cbUnit.Items.Count > 0 )
                {
                    iProductSystemWattage = (Int32)cbWattage.SelectedItem.DataValue;
                }

                if ( eProductSystemUnit != null && iProductSystemWattage > 0 )
                {
                    // At or above SL2ConfConst.iReflectorWattageLimit the reflector cannot be
                    // chosen and is forced to the last item, NO.
                    if ( iProductSystemWattage < SL2ConfConst.iReflectorWattageLimit )
                    {
                        rbReflector.Enabled = true;
                    }
                    else
                    {
                        rbReflector.Enabled = false;
                        rbReflector.CheckedIndex = rbReflector.Items.Count - 1;
                    }

                    rbOptik.Items.Clear();
                    ReadOnlyCollection<ProductSystemOptikData> ProductSystemOptiks = ProductRoot.GetProductSystemChannelOptiks(eProductSystemUnit, iProductSystemWattage);
                    foreach ( ProductSystemOptikData ProductSystemOptik in ProductSystemOptiks )
                    {
                        ValueListItem Item = new ValueListItem(ProductSystemOptik, ProductSystemOptik.ToString());
                        rbOptik.Items.Add(Item);
                    }

                    if ( rbOptik.Items.Count > 0 && rbOptik.CheckedIndex == -1 )
                    {
                        rbOptik.CheckedIndex = 0;
                    }

                    UpdateChannelComboBox();
                }
            }
            catch ( Exception exc )
            {
            }
        }

        private void rbOptik_ValueChanged ( object sender, EventArgs e )
        {
            try
            {
                UpdateChannelComboBox();
            }
            catch ( Exception exc )
            {
            }
        }

        private void rbFrame_ValueChanged ( object sender, EventArgs e )
        {
            try
            {
                UpdateChannelComboBox();
                // Both the channel list and the end-cap sets are filtered by the frame choice.
                UpdateEndSetTypeComboBox();
            }
            catch ( Exception exc )
            {
            }
        }

        private void rbLB_ValueChanged ( object sender, EventArgs e )
        {
            try
            {
                UpdateChannelComboBox();
            }
            catch ( Exception exc )
            {
            }
        }

        private void cbChannel_ValueChanged ( object sender, EventArgs e )
        {
            try
            {
                ProductSystemChannelT16Data eProductSystemChannel = null;

                if ( cbChannel.Items.Count > 0 )
                {
                    eProductSystemChannel = cbChannel.SelectedItem.DataValue as ProductSystemChannelT16Data;
                }

                if ( eProductSystemChannel != null )
                {
                    ProductSystemVIVATypeData eProductSystemVIVAType = ProductRoot.GetProductSystemVIVAType(eProductSystemChannel);

                    // Without a VIVA type, the dimming and emergency lists keep the entries from
                    // the previous channel.
                    if ( eProductSystemVIVAType != null )
                    {
                        cbDimming.Items.Clear();
                        foreach ( ProductSystemVIVADimTypeData eProductSystemVIVADimType in eProductSystemVIVAType.ProductSystemVIVADimTypes )
                        {
                            ValueListItem Item = new ValueListItem(eProductSystemVIVADimType, eProductSystemVIVADimType.ToString());
                            cbDimming.Items.Add(Item);
                        }

                        if ( cbDimming.Items.Count > 0 && cbDimming.SelectedIndex == -1 )
                        {
                            cbDimming.SelectedIndex = 0;
                        }

                        cbEmergency.Items.Clear();
                        foreach ( ProductSystemVIVAEmgTypeData eProductSystemVIVAEmgType in eProductSystemVIVAType.ProductSystemVIVAEmgTypes )
                        {
                            ValueListItem Item = new ValueListItem(eProductSystemVIVAEmgType, eProductSystemVIVAEmgType.ToString());
                            cbEmergency.Items.Add(Item);
                        }

                        if ( cbEmergency.Items.Count > 0 && cbEmergency.SelectedIndex == -1 )
                        {
                            cbEmergency.SelectedIndex = 0;
                        }
                    }

                    // The shown length is iLength divided by 1000. For example, 1450 shows as 1.45
                    // next to the "m" label.
                    tbLength.Value = eProductSystemChannel.iLength / 1000.0;
                }
            }
            catch ( Exception exc )
            {
            }
        }

        private void cbEmergency_ValueChanged ( object sender, EventArgs e )
        {
            try
            {
                // Other handlers call this with null arguments. It does nothing until a channel
                // has filled the emergency list.
                if ( cbEmergency.Items.Count > 0 )
                {
                    ProductSystemUnitData eUnit = (ProductSystemUnitData)cbUnit.SelectedItem.DataValue;

                    tbEntireEmgCount.Value = ((Int32)tbCount.Value * eUnit.iUnit);
                    tbEmgCount.MaxValue = ((Int32)tbCount.Value * eUnit.iUnit);

                    ProductSystemVIVAEmgTypeData eVIVAEmgType = (ProductSystemVIVAEmgTypeData)cbEmergency.SelectedItem.DataValue;

                    if ( eVIVAEmgType.sID == "NONE" )
                    {
                        // A "NONE" type shows 0 bars. Any other type shows the count entered,
                        // which tbEmgCount_ValueChanged kept.
                        tbEmgCount.Value = 0;
                    }
                    else
                    {
                        tbEmgCount.Value = iEmgCount;
                    }

                    EnableControls();
                }
            }
            catch ( Exception exc )
            {
            }
        }

        private void tbEmgCount_ValueChanged ( Object sender, EventArgs e )
        {
            try
            {
                // Only positive counts are kept in iEmgCount. The forced 0 shown for a "NONE"
                // emergency type therefore keeps the count entered, and cbEmergency_ValueChanged
                // restores it when another type is picked. The item takes it only at Apply.
                if ( (Int32)tbEmgCount.Value > 0 )
                {
                    iEmgCount = (Int32)tbEmgCount.Value;
                }

                EnableControls();
            }
            catch ( Exception exc )
            {
            }
        }

        private void cbMontage_ValueChanged ( object sender, EventArgs e )
        {
            try
            {
                UpdateMontageExComboBox();
            }
            catch ( Exception exc )
            {
            }
        }

        private void btApply_Click ( object sender, System.EventArgs e )
        {
            try
            {
                String Template = "{0}x {1} {2} {3}";
                // The name is built before any checks and before the warning. Dimming and
                // emergency texts equal to "NONE" are left out, but their spaces stay. For
                // example, count 3, channel "X", dimming "NONE" and emergency "E" give "3x X  E".
                String sSystemChannelName = String.Format(Template, ((Object)tbCount.Value).ToString(), cbChannel.Text, cbDimming.Text == "NONE" ? String.Empty : cbDimming.Text, cbEmergency.Text == "NONE" ? String.Empty : cbEmergency.Text);

                if ( cbChannel.Items.Count > 0 )
                {
                    ProductSystemChannelT16Data eProductSystemChannel = cbChannel.SelectedItem.DataValue as ProductSystemChannelT16Data;
                    if ( eProductSystemChannel != null )
                    {
                        Boolean bRealize = true;

                        // Rows of more than one channel whose product has iLB 0 ask for
                        // confirmation, and No is the default button. Answering No reloads the
                        // stored item into the controls and discards the edits.
                        if ( (Int32)tbCount.Value > 1 && eProductSystemChannel.iLB == 0 )
                        {
                            TranslationData DTranslation = new TranslationData(this.Name);

                            if ( MessageBox.Show(DTranslation.Translate("msgDesignWarning", "Design warning!"), SL2ConfConst.sApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No )
                            {
                                bRealize = false;
                                InitControlsData();
                            }
                        }

                        if ( bRealize )
                        {
                            tbName.Text = sSystemChannelName;

                            SystemChannel.sName = sSystemChannelName;
                            // Wattage, length, frame and LB come from the selected product
                            // channel, not from the radio buttons and combo boxes.
                            SystemChannel.iWattage = eProductSystemChannel.iWattage;
                            SystemChannel.iLength = eProductSystemChannel.iLength;
                            SystemChannel.iCount = (Int32)tbCount.Value;
                            SystemChannel.iFrame = eProductSystemChannel.iFrame;
                            SystemChannel.iLB = eProductSystemChannel.iLB;
                            SystemChannel.iMontageType = (Int32)cbMontage.SelectedItem.DataValue;
                            SystemChannel.iEmgCount = (Int32)tbEmgCount.Value;
                            SystemChannel.Unit = (ProductSystemUnitData)cbUnit.SelectedItem.DataValue;
                            SystemChannel.Optik = (ProductSystemOptikData)rbOptik.CheckedItem.DataValue;
                            SystemChannel.VIVAType = ProductRoot.GetProductSystemVIVAType(eProductSystemChannel);
                            SystemChannel.VIVADimType = (ProductSystemVIVADimTypeData)cbDimming.SelectedItem.DataValue;
                            SystemChannel.VIVAEmgType = (ProductSystemVIVAEmgTypeData)cbEmergency.SelectedItem.DataValue;
                            SystemChannel.EndSetType = (ProductSystemT16EndSetTypeData)cbEndSetType.SelectedItem.DataValue;

                            if ( (Boolean)rbReflector.CheckedItem.DataValue )
                            {
                                SystemChannel.ReflectorType = ProductRoot.GetProductSystemReflectorType(eProductSystemChannel);
                            }
                            else
                            {
                                SystemChannel.ReflectorType = new ProductSystemReflectorTypeData();
                            }

                            // Only the mounting field for the chosen montage type keeps a value.
                            // The other two are reset to new, empty instances.
                            switch ( SystemChannel.iMontageType )
                            {
                                case (Int32)eProductSystemMontageType.Integrated:
                                    {
                                        SystemChannel.MountingKitType = (ProductSystemMountingKitTypeData)cbMontageEx.SelectedItem.DataValue;
                                        SystemChannel.BracketType = new ProductSystemBracketTypeData();
                                        SystemChannel.SuspensionType = new ProductSystemSuspensionTypeData();
                                    }
                                    break;
                                case (Int32)eProductSystemMontageType.Attached:
                                    {
                                        SystemChannel.MountingKitType = new ProductSystemMountingKitTypeData();
                                        SystemChannel.BracketType = (ProductSystemBracketTypeData)cbMontageEx.SelectedItem.DataValue;
                                        SystemChannel.SuspensionType = new ProductSystemSuspensionTypeData();
                                    }
                                    break;
                                case (Int32)eProductSystemMontageType.Suspended:
                                    {
                                        SystemChannel.MountingKitType = new ProductSystemMountingKitTypeData();
                                        SystemChannel.BracketType = new ProductSystemBracketTypeData();
                                        SystemChannel.SuspensionType = (ProductSystemSuspensionTypeData)cbMontageEx.SelectedItem.DataValue;
                                    }
                                    break;
                            }

                            SystemChannel.sProductName = eProductSystemChannel.sName;
                            // The product ID is looked up from the fields assigned above, so this
                            // line must stay after them.
                            SystemChannel.sProductID = ProductRoot.GetProductSystemChannelProductID(SystemChannel.Unit, SystemChannel.Optik, SystemChannel.iWattage, SystemChannel.iFrame, SystemChannel.iLB);
                        }
                    }

                    // Listeners are notified whenever the channel list is not empty, including
                    // after the warning was answered with No.
                    SystemChannelDataChangedHandler DataChangedHandler = SystemChannelDataChanged;
                    if ( DataChangedHandler != null )
                    {
                        DataChangedHandler(this, new TreeNodeEventArgs(SystemChannel, null, null, null));
                    }
                }
            }
            catch ( Exception exc )
            {
            }
        }

        /// <summary>
        /// The event is static, so listeners receive changes from every instance of this control.
        /// </summary>
        public static event SystemChannelDataChangedHandler SystemChannelDataChanged;
        private global::SL2Conf.Data.SystemChannelDataT16 SystemChannel = null;
        private LocalizationData Localization = null;
        private ProductRootData ProductRoot = null;
        /// <summary>
        /// When this is not null, montage, frame and end-cap values are taken from this item and
        /// cannot be edited.
        /// </summary>
        private SystemChannelDataBase SystemChannelMontageTemplate = null;
        /// <summary>
        /// A count above zero on either luminaire template makes the channel's emergency settings
        /// read-only.
        /// </summary>
        private Int32 iSystemLuminaireEmgCount = 0;
        private Int32 iCornerLuminaireEmgCount = 0;
        // The emergency bar count entered since the item was loaded; Apply stores it in the item.
        private Int32 iEmgCount = 0;
    }

}
