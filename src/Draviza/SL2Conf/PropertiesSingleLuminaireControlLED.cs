/*
 * Edits one LED single-luminaire record against a product catalogue. SetData stores the record and
 * catalogue, fills the safety-class and montage choices, then selects the record's stored values
 * in each control. The ValueChanged handlers rebuild dependent lists in a chain: safety class
 * gives light colors; light color gives optics, supply cables and frame availability; optic or
 * frame gives luminaires; luminaire gives dimming types and a filtered cable list. Apply composes
 * a display name, copies the chosen catalogue values into the record, derives a product ID and
 * raises the static SingleLuminaireDataChanged event. Almost every method swallows its exceptions,
 * so a failing step leaves the controls and record as far as it got.
 */
namespace Draviza.SL2Conf
{
    using Draviza.SL2Conf.Data;
    using Draviza.SL2Conf.Product;
    using Draviza.Translation;
    using global::SL2Conf.Data;
    using global::SL2Conf.Product;
    using Infragistics.Shared;
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;
    using System;
    using System.Collections.ObjectModel;
    using System.Windows.Forms;

    public partial class PropertiesSingleLuminaireControlLED : UserControl
    {
        /// <summary>
        /// Static, so one subscriber list is shared by every instance of this control, and
        /// subscribers receive Apply results from any of them.
        /// </summary>
        public static event SingleLuminaireDataChangedHandler SingleLuminaireDataChanged;

        /// <summary>
        /// Subscribes to the localization singleton before InitializeComponent; that singleton's
        /// event then holds a reference to this control. Any exception here is swallowed, leaving
        /// the control only partly built.
        /// </summary>
        public PropertiesSingleLuminaireControlLED()
        {
            try
            {
                this.Localization = LocalizationData.GetInstance();
                this.Localization.LanguageChanged += new LanguageChangedEventHandler(this.LanguageChanged);
                this.InitializeComponent();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Builds the display name from the count, luminaire text, safety class and optic, then
        /// copies the selections into SingleLuminaire. It only touches the record when the
        /// luminaire list is not empty and the selected entry is an LED luminaire.
        /// </summary>
        private void btApply_Click(object sender, EventArgs e)
        {
            try
            {
                string str;
                string format = "{0}x {1} {2} {3}";
                // CheckedItem.ToString() throws when nothing is checked; the catch then ends the
                // whole Apply with nothing stored.
                object[] args = new object[] { this.tbCount.Value.ToString(), this.cbLuminaire.Text, this.rbSC.CheckedItem.ToString(), this.rbOptik.CheckedItem.ToString() };
                str = string.Format(format, args);
                // Example: count 2, luminaire A, class I, optic B and dimming D give "2x A I B D",
                // and a frame value of 1 then gives "2x A I B D FRAME"; with dimming "NONE" the
                // dimming text is left out.
                if (this.cbDimming.Text != "NONE")
                {
                    str = str + " " + this.cbDimming.Text;
                }
                if (Convert.ToInt32(this.rbFrame.CheckedItem.DataValue) == 1)
                {
                    str = str + " FRAME";
                }
                // Trim only removes spaces at the ends, so an empty middle part still leaves a
                // double space inside the name.
                str = str.Trim();
                if (this.cbLuminaire.Items.Count > 0)
                {
                    ProductSingleLuminaireDataLED dataValue = this.cbLuminaire.SelectedItem.DataValue as ProductSingleLuminaireDataLED;
                    if (dataValue != null)
                    {
                        // Every assignment below happens in sequence, so if a later cast throws,
                        // the catch leaves the record holding the values already written.
                        this.tbName.Text = str;
                        this.SingleLuminaire.sName = str;
                        this.SingleLuminaire.iWattage = dataValue.iWattage;
                        this.SingleLuminaire.iLength = dataValue.iLength;
                        this.SingleLuminaire.iFrame = dataValue.iFrame;
                        this.SingleLuminaire.iCount = (int) this.tbCount.Value;
                        // The montage value picks which list cbMontageEx currently holds, matching
                        // the three cases filled in cbMontage_ValueChanged.
                        this.SingleLuminaire.iMontageType = (int) this.cbMontage.SelectedItem.DataValue;
                        this.SingleLuminaire.SC = (ProductSingleSCData) this.rbSC.CheckedItem.DataValue;
                        this.SingleLuminaire.Optik = (ProductSingleOptikData) this.rbOptik.CheckedItem.DataValue;
                        this.SingleLuminaire.VIVAType = dataValue.VIVAType;
                        this.SingleLuminaire.VIVADimType = (ProductSingleVIVADimTypeData) this.cbDimming.SelectedItem.DataValue;
                        this.SingleLuminaire.ProductLightLightColorTypeData = (ProductLightColorTypeData) this.cbLightColor.SelectedItem.DataValue;
                        // Only the mounting kind matching the montage takes the cbMontageEx
                        // selection; the other two are reset to new empty objects, so the record
                        // holds one mounting choice. A montage value outside 0 to 2 leaves all
                        // three as they were.
                        switch (this.SingleLuminaire.iMontageType)
                        {
                            case 0:
                                this.SingleLuminaire.MountingKitType = (ProductSingleMountingKitTypeData) this.cbMontageEx.SelectedItem.DataValue;
                                this.SingleLuminaire.BracketType = new ProductSingleBracketTypeData();
                                this.SingleLuminaire.SuspensionType = new ProductSingleSuspensionTypeData();
                                break;

                            case 1:
                                this.SingleLuminaire.MountingKitType = new ProductSingleMountingKitTypeData();
                                this.SingleLuminaire.BracketType = (ProductSingleBracketTypeData) this.cbMontageEx.SelectedItem.DataValue;
                                this.SingleLuminaire.SuspensionType = new ProductSingleSuspensionTypeData();
                                break;

                            case 2:
                                this.SingleLuminaire.MountingKitType = new ProductSingleMountingKitTypeData();
                                this.SingleLuminaire.BracketType = new ProductSingleBracketTypeData();
                                this.SingleLuminaire.SuspensionType = (ProductSingleSuspensionTypeData) this.cbMontageEx.SelectedItem.DataValue;
                                break;
                        }
                        // The leading "NONE" item carries a null value; choosing it stores a new
                        // empty supply-cable object instead of null.
                        if (this.cbSupplyCable.SelectedItem.DataValue != null)
                        {
                            this.SingleLuminaire.SupplyCableType = (ProductSingleSupplyCableTypeData) this.cbSupplyCable.SelectedItem.DataValue;
                        }
                        else
                        {
                            this.SingleLuminaire.SupplyCableType = new ProductSingleSupplyCableTypeData();
                        }
                        this.SingleLuminaire.sProductName = dataValue.sName;
                        // The product ID is computed last because it is derived from the whole
                        // record, including the fields set just above.
                        this.SingleLuminaire.sProductID = this.ProductRoot.GetProductSingleProductID(this.SingleLuminaire);
                    }
                    // The delegate is copied to a local first so that an unsubscribe between the
                    // null check and the call cannot make the call hit null.
                    SingleLuminaireDataChangedHandler singleLuminaireDataChanged = PropertiesSingleLuminaireControlLED.SingleLuminaireDataChanged;
                    if (singleLuminaireDataChanged != null)
                    {
                        // Raised whenever the luminaire list is non-empty, even when the selection
                        // was not an LED entry and the record was left unchanged.
                        singleLuminaireDataChanged(this, new TreeNodeEventArgs(this.SingleLuminaire, null, null, null));
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// A new light color changes which optics, cables and frame options apply, so all three are
        /// rebuilt before Apply availability is checked again.
        /// </summary>
        private void cbLightColor_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                this.InitOpticalLensesOptions();
                this.InitSupplyCableOptions();
                this.InitFrameOptions();
                this.EnableControls();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Lists the dimming types of the selected luminaire's VIVA type and selects the first one.
        /// The supply cables are refiltered even when the entry is not an LED luminaire.
        /// </summary>
        private void cbLuminaire_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                ProductSingleLuminaireDataLED dataValue = this.cbLuminaire.SelectedItem.DataValue as ProductSingleLuminaireDataLED;
                if (dataValue != null)
                {
                    ProductSingleVIVATypeData data2 = this.ProductRoot.GetProductSingleVIVAType(dataValue);
                    this.cbDimming.Items.Clear();
                    foreach (ProductSingleVIVADimTypeData data3 in data2.ProductSingleVIVADimTypes)
                    {
                        ValueListItem item = new ValueListItem(data3, data3.ToString());
                        this.cbDimming.Items.Add(item);
                    }
                    if (this.cbDimming.Items.Count > 0)
                    {
                        this.cbDimming.SelectedIndex = 0;
                    }
                }
                // The cable list depends on the luminaire's LED bar count, so it must follow any
                // luminaire change.
                this.UpdateSupplyCableTypes();
                this.EnableControls();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Fills cbMontageEx with the catalogue list matching the montage value: 0 mounting kits, 1
        /// brackets, 2 suspensions. Each branch returns after selecting the first entry; any other
        /// value leaves cbMontageEx unchanged.
        /// </summary>
        private void cbMontage_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                switch (((int) this.cbMontage.SelectedItem.DataValue))
                {
                    case 0:
                    {
                        this.cbMontageEx.Items.Clear();
                        foreach (ProductSingleMountingKitTypeData data in this.ProductRoot.ProductSingleMountingKitTypes)
                        {
                            // Names come from the "Products" table, with the catalogue name itself
                            // as the fallback when no translation exists.
                            TranslationData data2 = new TranslationData("Products");
                            string sName = data2.Translate(data.sName, data.sName);
                            ValueListItem item = new ValueListItem(data, sName);
                            this.cbMontageEx.Items.Add(item);
                        }
                        if (this.cbMontageEx.Items.Count > 0)
                        {
                            this.cbMontageEx.SelectedIndex = 0;
                        }
                        return;
                    }
                    case 1:
                    {
                        this.cbMontageEx.Items.Clear();
                        foreach (ProductSingleBracketTypeData data3 in this.ProductRoot.ProductSingleBracketTypes)
                        {
                            TranslationData data4 = new TranslationData("Products");
                            string str2 = data4.Translate(data3.sName, data3.sName);
                            ValueListItem item2 = new ValueListItem(data3, str2);
                            this.cbMontageEx.Items.Add(item2);
                        }
                        if (this.cbMontageEx.Items.Count > 0)
                        {
                            this.cbMontageEx.SelectedIndex = 0;
                        }
                        return;
                    }
                    case 2:
                    {
                        this.cbMontageEx.Items.Clear();
                        foreach (ProductSingleSuspensionTypeData data5 in this.ProductRoot.ProductSingleSuspensionTypes)
                        {
                            TranslationData data6 = new TranslationData("Products");
                            string str3 = data6.Translate(data5.sName, data5.sName);
                            ValueListItem item3 = new ValueListItem(data5, str3);
                            this.cbMontageEx.Items.Add(item3);
                        }
                        if (this.cbMontageEx.Items.Count > 0)
                        {
                            this.cbMontageEx.SelectedIndex = 0;
                        }
                        return;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Apply is enabled only when the count is above zero and at least one luminaire is listed.
        /// Example: count 3 with an empty list stays disabled, and count 0 with five luminaires
        /// stays disabled.
        /// </summary>
        private void EnableControls()
        {
            try
            {
                bool enabled = false;
                // Convert.ToInt32 turns a null value into 0, which leaves Apply disabled.
                if (Convert.ToInt32(this.tbCount.Value) > 0)
                {
                    enabled = true;
                }
                if (this.cbLuminaire.Items.Count == 0)
                {
                    enabled = false;
                }
                this.btApply.Enabled = enabled;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The language id is not used; Translate reads each text again through TranslationData.
        /// </summary>
        private void LanguageChanged(int iLanguageId)
        {
            try
            {
                this.Translate();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Each label is looked up under its control name in a table named after this control, with
        /// the English text as the fallback.
        /// </summary>
        private void Translate()
        {
            try
            {
                TranslationData data = new TranslationData(this.Name);
                this.lbName.Text = data.Translate(this.lbName.Name, "Name:");
                this.lbSC.Text = data.Translate(this.lbSC.Name, "Safety Class:");
                this.lbCount.Text = data.Translate(this.lbCount.Name, "Count:");
                this.lbOptik.Text = data.Translate(this.lbOptik.Name, "Optik:");
                this.lbFrame.Text = data.Translate(this.lbFrame.Name, "Frame:");
                this.lbLuminaire.Text = data.Translate(this.lbLuminaire.Name, "Luminaire:");
                this.lbDimming.Text = data.Translate(this.lbDimming.Name, "Dimming:");
                this.lbLightColor.Text = data.Translate(this.lbLightColor.Name, "Light color:");
                this.lbMontage.Text = data.Translate(this.lbMontage.Name, "Montage:");
                this.lbSupplyCable.Text = data.Translate(this.lbSupplyCable.Name, "Supply Cable:");
                this.btApply.Text = data.Translate(this.btApply.Name, "Apply");
                // Rebuilding the controls and reloading the record's stored values overwrites any
                // selections that were not yet applied.
                this.InitControls();
                this.InitControlsData();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Does nothing without a catalogue. Fills the safety classes and the three montage
        /// choices, resets the count and gives the record a new empty reflector type, so the record
        /// changes even without Apply.
        /// </summary>
        private void InitControls()
        {
            try
            {
                TranslationData data = new TranslationData(this.Name);
                if (this.ProductRoot != null)
                {
                    this.rbSC.Items.Clear();
                    ReadOnlyCollection<ProductSingleSCData> productSingleSCs = this.ProductRoot.GetProductSingleSCs();
                    foreach (ProductSingleSCData data2 in productSingleSCs)
                    {
                        ValueListItem item = new ValueListItem(data2, data2.ToString());
                        this.rbSC.Items.Add(item);
                    }
                    // A class is checked only when none is checked yet, so a checked class
                    // survives the rebuild.
                    if ((this.rbSC.Items.Count > 0) && (this.rbSC.CheckedIndex == -1))
                    {
                        this.rbSC.CheckedIndex = 0;
                    }
                    this.cbMontage.Items.Clear();
                    this.cbMontage.Items.Add(eProductSingleMontageType.Integrated, data.Translate("txtIntegrated", "Recessed"));
                    this.cbMontage.Items.Add(eProductSingleMontageType.Attached, data.Translate("txtAttached", "Surface mounted"));
                    this.cbMontage.Items.Add(eProductSingleMontageType.Suspended, data.Translate("txtSuspended", "Suspended"));
                    // Selecting the first montage refills cbMontageEx through
                    // cbMontage_ValueChanged.
                    this.cbMontage.SelectedIndex = 0;
                    // Example: with a minimum of 0 the count becomes 1, which is enough for
                    // EnableControls to allow Apply.
                    this.tbCount.Value = Convert.ToInt32(this.tbCount.MinValue) + 1;
                    // With a null record this line throws; the catch keeps the lists filled above.
                    this.SingleLuminaire.ReflectorType = new ProductSingleReflectorTypeData();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Selects each stored value of the record in its control. The order follows the handler
        /// chain: class before light color, light color before optic, optic and frame before
        /// luminaire, luminaire before dimming, montage before its extra list, because each handler
        /// rebuilds the list searched in a later step.
        /// </summary>
        private void InitControlsData()
        {
            try
            {
                if (this.SingleLuminaire != null)
                {
                    this.tbName.Text = this.SingleLuminaire.sName;
                    this.tbCount.Value = this.SingleLuminaire.iCount;
                    foreach (ValueListItem current in this.rbSC.Items)
                    {
                        // These matches use ==, which compares references unless the catalogue
                        // type overloads it; when nothing matches, the control keeps its current
                        // selection.
                        if (((ProductSingleSCData) current.DataValue) == this.SingleLuminaire.SC)
                        {
                            this.rbSC.CheckedItem = current;
                            break;
                        }
                    }
                    foreach (ValueListItem item2 in this.cbLightColor.Items)
                    {
                        if (((ProductLightColorTypeData) item2.DataValue) == this.SingleLuminaire.ProductLightLightColorTypeData)
                        {
                            this.cbLightColor.SelectedItem = item2;
                            break;
                        }
                    }
                    foreach (ValueListItem item3 in this.rbOptik.Items)
                    {
                        if (((ProductSingleOptikData) item3.DataValue) == this.SingleLuminaire.Optik)
                        {
                            this.rbOptik.CheckedItem = item3;
                            break;
                        }
                    }
                    // Item 0 is the framed choice and item 1 the unframed one, as Apply treats a
                    // value of 1 as FRAME; at least two items are needed here.
                    if (this.SingleLuminaire.iFrame == 1)
                    {
                        this.rbFrame.CheckedItem = this.rbFrame.Items[0];
                    }
                    else
                    {
                        this.rbFrame.CheckedItem = this.rbFrame.Items[1];
                    }
                    foreach (ValueListItem item4 in this.cbLuminaire.Items)
                    {
                        // The luminaire is matched by product name, not by object identity, so a
                        // catalogue reloaded with new objects still matches.
                        if (((ProductSingleLuminaireDataBase) item4.DataValue).sName == this.SingleLuminaire.sProductName)
                        {
                            this.cbLuminaire.SelectedItem = item4;
                            break;
                        }
                    }
                    foreach (ValueListItem item5 in this.cbDimming.Items)
                    {
                        if (((ProductSingleVIVADimTypeData) item5.DataValue) == this.SingleLuminaire.VIVADimType)
                        {
                            this.cbDimming.SelectedItem = item5;
                            break;
                        }
                    }
                    foreach (ValueListItem item6 in this.cbMontage.Items)
                    {
                        if (((int) item6.DataValue) == this.SingleLuminaire.iMontageType)
                        {
                            this.cbMontage.SelectedItem = item6;
                            break;
                        }
                    }
                    // The flag is needed because the break inside the switch only leaves the
                    // switch, not the loop.
                    bool flag = false;
                    foreach (ValueListItem item7 in this.cbMontageEx.Items)
                    {
                        // The montage value comes from the selection just restored above, which
                        // decides which stored mounting field each item is compared with.
                        switch (((int) this.cbMontage.SelectedItem.DataValue))
                        {
                            case 0:
                                if (((ProductSingleMountingKitTypeData) item7.DataValue) == this.SingleLuminaire.MountingKitType)
                                {
                                    this.cbMontageEx.SelectedItem = item7;
                                    flag = true;
                                }
                                break;

                            case 1:
                                if (((ProductSingleBracketTypeData) item7.DataValue) == this.SingleLuminaire.BracketType)
                                {
                                    this.cbMontageEx.SelectedItem = item7;
                                    flag = true;
                                }
                                break;

                            case 2:
                                if (((ProductSingleSuspensionTypeData) item7.DataValue) == this.SingleLuminaire.SuspensionType)
                                {
                                    this.cbMontageEx.SelectedItem = item7;
                                    flag = true;
                                }
                                break;
                        }
                        if (flag)
                        {
                            break;
                        }
                    }
                    foreach (ValueListItem item8 in this.cbSupplyCable.Items)
                    {
                        if (((ProductSingleSupplyCableTypeData) item8.DataValue) == this.SingleLuminaire.SupplyCableType)
                        {
                            this.cbSupplyCable.SelectedItem = item8;
                            break;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Asks the catalogue for luminaires with the selected light color and safety class. When
        /// none of them has a frame, the unframed choice is forced and the frame control disabled;
        /// otherwise it is re-enabled. Without both selections nothing changes.
        /// </summary>
        private void InitFrameOptions()
        {
            ProductLightColorTypeData dataValue = null;
            // The count check keeps SelectedItem from being read on an empty list. This method has
            // no catch, so its exceptions reach the caller's.
            if (this.cbLightColor.Items.Count > 0)
            {
                dataValue = this.cbLightColor.SelectedItem.DataValue as ProductLightColorTypeData;
            }
            ProductSingleSCData data2 = null;
            if (this.rbSC.Items.Count > 0)
            {
                data2 = this.rbSC.CheckedItem.DataValue as ProductSingleSCData;
            }
            if ((dataValue != null) && (data2 != null))
            {
                ReadOnlyCollection<ProductSingleLuminaireDataBase> onlys = this.ProductRoot.GetProductSingleLuminairesForLightColorAndSecurityClass(dataValue, data2);
                bool flag = false;
                foreach (ProductSingleLuminaireDataBase base1 in onlys)
                {
                    if (base1.iFrame == 1)
                    {
                        flag = true;
                        break;
                    }
                }
                if (!flag)
                {
                    this.rbFrame.CheckedItem = this.rbFrame.Items[1];
                    this.rbFrame.Enabled = false;
                }
                else if (!this.rbFrame.Enabled)
                {
                    this.rbFrame.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Optics depend on both light color and safety class, so the list is rebuilt only when
        /// both are selected. The first optic is checked only when none is checked after the
        /// refill.
        /// </summary>
        private void InitOpticalLensesOptions()
        {
            ProductLightColorTypeData dataValue = null;
            if (this.cbLightColor.Items.Count > 0)
            {
                dataValue = this.cbLightColor.SelectedItem.DataValue as ProductLightColorTypeData;
            }
            ProductSingleSCData data2 = null;
            if (this.rbSC.Items.Count > 0)
            {
                data2 = this.rbSC.CheckedItem.DataValue as ProductSingleSCData;
            }
            if ((dataValue != null) && (data2 != null))
            {
                this.rbOptik.Items.Clear();
                ReadOnlyCollection<ProductSingleOptikData> productSingleOptiks = this.ProductRoot.GetProductSingleOptiks(dataValue, data2);
                foreach (ProductSingleOptikData data3 in productSingleOptiks)
                {
                    ValueListItem item = new ValueListItem(data3, data3.ToString());
                    this.rbOptik.Items.Add(item);
                }
                if ((this.rbOptik.Items.Count > 0) && (this.rbOptik.CheckedIndex == -1))
                {
                    this.rbOptik.CheckedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Lists every catalogue cable without filtering, after a leading "NONE" entry with a null
        /// value. Index 0 always exists because "NONE" is added first, so "NONE" ends up selected.
        /// </summary>
        private void InitSupplyCableOptions()
        {
            this.cbSupplyCable.Items.Clear();
            ValueListItem item = new ValueListItem(null, "NONE");
            this.cbSupplyCable.Items.Add(item);
            ReadOnlyCollection<ProductSingleSupplyCableTypeData> allProductSingleSupplyCableTypes = this.ProductRoot.GetAllProductSingleSupplyCableTypes();
            foreach (ProductSingleSupplyCableTypeData data in allProductSingleSupplyCableTypes)
            {
                TranslationData data2 = new TranslationData("Products");
                string sName = data2.Translate(data.sName, data.sName);
                ValueListItem item2 = new ValueListItem(data, sName);
                this.cbSupplyCable.Items.Add(item2);
            }
            if (this.cbSupplyCable.Items.Count > 0)
            {
                this.cbSupplyCable.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// The public entry point. InitControls must come before InitControlsData so the lists
        /// exist when the stored values are looked up. A record that is not the LED type becomes
        /// null here, so InitControlsData skips it, and a null catalogue makes InitControls do
        /// nothing.
        /// </summary>
        public void SetData(SingleLuminaireDataBase SingleLuminaire, ProductRootData ProductRoot)
        {
            try
            {
                this.SingleLuminaire = SingleLuminaire as SingleLuminaireDataLED;
                this.ProductRoot = ProductRoot;
                this.InitControls();
                this.InitControlsData();
                this.EnableControls();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Refills the luminaires for the selected class, light color, optic and frame value and
        /// selects the first one. The frame value is read before the check, so an unchecked frame
        /// throws and also skips EnableControls.
        /// </summary>
        private void rbFrame_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                ProductSingleSCData dataValue = null;
                ProductSingleOptikData data2 = null;
                ProductLightColorTypeData data3 = null;
                if (this.rbSC.Items.Count > 0)
                {
                    dataValue = this.rbSC.CheckedItem.DataValue as ProductSingleSCData;
                }
                if (this.cbLightColor.Items.Count > 0)
                {
                    data3 = this.cbLightColor.SelectedItem.DataValue as ProductLightColorTypeData;
                }
                if (this.rbOptik.Items.Count > 0)
                {
                    data2 = this.rbOptik.CheckedItem.DataValue as ProductSingleOptikData;
                }
                // A value of 1 means framed, as in Apply and InitControlsData.
                int iFrame = Convert.ToInt32(this.rbFrame.CheckedItem.DataValue);
                if (((dataValue != null) && (data3 != null)) && (data2 != null))
                {
                    this.cbLuminaire.Items.Clear();
                    ReadOnlyCollection<ProductSingleLuminaireDataBase> singleLuminaires = this.ProductRoot.GetProductSingleLuminaires(dataValue, data3, data2, iFrame);
                    foreach (ProductSingleLuminaireDataBase base2 in singleLuminaires)
                    {
                        ValueListItem item = new ValueListItem(base2, base2.ToString());
                        this.cbLuminaire.Items.Add(item);
                    }
                    if (this.cbLuminaire.Items.Count > 0)
                    {
                        this.cbLuminaire.SelectedIndex = 0;
                    }
                }
                this.EnableControls();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Runs the same luminaire query as rbFrame_ValueChanged, so an optic change and a frame
        /// change give the same list for the same selections.
        /// </summary>
        private void rbOptik_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                ProductSingleSCData dataValue = null;
                ProductSingleOptikData data2 = null;
                ProductLightColorTypeData data3 = null;
                if (this.rbSC.Items.Count > 0)
                {
                    dataValue = this.rbSC.CheckedItem.DataValue as ProductSingleSCData;
                }
                if (this.rbOptik.Items.Count > 0)
                {
                    data2 = this.rbOptik.CheckedItem.DataValue as ProductSingleOptikData;
                }
                if (this.cbLightColor.Items.Count > 0)
                {
                    data3 = this.cbLightColor.SelectedItem.DataValue as ProductLightColorTypeData;
                }
                int iFrame = Convert.ToInt32(this.rbFrame.CheckedItem.DataValue);
                if (((dataValue != null) && (data2 != null)) && (data3 != null))
                {
                    this.cbLuminaire.Items.Clear();
                    ReadOnlyCollection<ProductSingleLuminaireDataBase> singleLuminaires = this.ProductRoot.GetProductSingleLuminaires(dataValue, data3, data2, iFrame);
                    foreach (ProductSingleLuminaireDataBase base2 in singleLuminaires)
                    {
                        ValueListItem item = new ValueListItem(base2, base2.ToString());
                        this.cbLuminaire.Items.Add(item);
                    }
                    if (this.cbLuminaire.Items.Count > 0)
                    {
                        this.cbLuminaire.SelectedIndex = 0;
                    }
                }
                this.EnableControls();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Rebuilds the light colors offered for the checked safety class and selects the first,
        /// which starts the light-color refresh. Apply availability is rechecked only when a class
        /// is checked.
        /// </summary>
        private void rbSC_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                ProductSingleSCData dataValue = null;
                TranslationData data2 = new TranslationData(this.Name);
                if (this.rbSC.Items.Count > 0)
                {
                    dataValue = this.rbSC.CheckedItem.DataValue as ProductSingleSCData;
                }
                if (dataValue != null)
                {
                    this.cbLightColor.Items.Clear();
                    ReadOnlyCollection<ProductLightColorTypeData> productSingleLightColor = this.ProductRoot.GetProductSingleLightColor(dataValue);
                    foreach (ProductLightColorTypeData data3 in productSingleLightColor)
                    {
                        ValueListItem item = new ValueListItem(data3, data3.ToString());
                        this.cbLightColor.Items.Add(item);
                    }
                    if (this.cbLightColor.Items.Count > 0)
                    {
                        this.cbLightColor.SelectedIndex = 0;
                    }
                    this.EnableControls();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The count is one of the two inputs to Apply availability.
        /// </summary>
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
        /// Subscribes to the static project-tree rename event, which then holds a reference to this
        /// control.
        /// </summary>
        private void PropertiesSingleLuminaireControl_Load(object sender, EventArgs e)
        {
            try
            {
                ProjectControl.TreeNodeNameChanged += new TreeNodeNameChangedHandler(this.UpdateSingleLuminaireName);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reacts only when the renamed node's value is the very object this control edits,
        /// compared by reference, so a rename of another luminaire with equal data is ignored. The
        /// name box then shows the new name.
        /// </summary>
        private void UpdateSingleLuminaireName(object objSender, TreeNodeEventArgs e)
        {
            try
            {
                SingleLuminaireDataBase objTreeNodeValue = e.objTreeNodeValue as SingleLuminaireDataBase;
                if ((objTreeNodeValue != null) && object.ReferenceEquals(objTreeNodeValue, this.SingleLuminaire))
                {
                    this.SingleLuminaire.sName = objTreeNodeValue.sName;
                    this.tbName.Text = objTreeNodeValue.sName;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Remembers the selected cable, then rebuilds the list with "NONE" first. When the
        /// selected luminaire has more than one LED bar, only cables with a cross-section of at
        /// least 150 are kept. The earlier cable is selected again by name if it is still listed,
        /// otherwise "NONE".
        /// </summary>
        private void UpdateSupplyCableTypes()
        {
            ProductSingleSupplyCableTypeData dataValue = null;
            if ((this.cbSupplyCable.SelectedItem != null) && (this.cbSupplyCable.SelectedItem != null))
            {
                dataValue = this.cbSupplyCable.SelectedItem.DataValue as ProductSingleSupplyCableTypeData;
            }
            this.cbSupplyCable.Items.Clear();
            ValueListItem item = new ValueListItem(null, "NONE");
            this.cbSupplyCable.Items.Add(item);
            ProductSingleLuminaireDataLED luminaireDataLED = null;
            // With nothing selected this line throws after the list was already reduced to "NONE";
            // the caller's catch swallows the exception.
            if ((this.cbLuminaire.SelectedItem.DataValue as ProductSingleLuminaireDataLED) != null)
            {
                luminaireDataLED = this.cbLuminaire.SelectedItem.DataValue as ProductSingleLuminaireDataLED;
            }
            ReadOnlyCollection<ProductSingleSupplyCableTypeData> allProductSingleSupplyCableTypes = this.ProductRoot.GetAllProductSingleSupplyCableTypes();
            foreach (ProductSingleSupplyCableTypeData data2 in allProductSingleSupplyCableTypes)
            {
                TranslationData data3 = new TranslationData("Products");
                string sName = data3.Translate(data2.sName, data2.sName);
                ValueListItem item2 = new ValueListItem(data2, sName);
                // Example: with 2 LED bars, a cable of 100 is dropped and one of 150 is kept; with
                // 1 bar, or with no LED luminaire, every cable is kept.
                if (((luminaireDataLED == null) || (luminaireDataLED.LedBarCount <= 1)) || (data2.CrossSection >= 150))
                {
                    this.cbSupplyCable.Items.Add(item2);
                }
            }
            if (this.cbSupplyCable.Items.Count > 0)
            {
                // Clearing the selection lets the check below tell whether a previous cable was
                // found again.
                this.cbSupplyCable.SelectedIndex = -1;
                foreach (ValueListItem current in this.cbSupplyCable.Items)
                {
                    // The "NONE" item never matches because its value is null, so a previous
                    // "NONE" or a dropped cable falls back to index 0, which is "NONE".
                    if (((current.DataValue != null) && (dataValue != null)) && ((current.DataValue as ProductSingleSupplyCableTypeData).sName == dataValue.sName))
                    {
                        this.cbSupplyCable.SelectedItem = current;
                        break;
                    }
                }
                if (this.cbSupplyCable.SelectedIndex == -1)
                {
                    this.cbSupplyCable.SelectedIndex = 0;
                }
            }
        }
    }
}
