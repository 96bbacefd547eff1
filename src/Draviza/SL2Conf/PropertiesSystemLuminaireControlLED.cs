/*
 * A WinForms control that edits one LED system luminaire held in a SystemLuminaireDataLED, using a
 * ProductRootData catalogue for colours, optiks, end sets, dimming and mounting choices. SetData
 * stores both objects, fills the catalogue lists and loads the stored values. Calculate turns the
 * demanded length into channel products, groups equal products into rows of
 * arCompactedResultSystemChannels and shows them. Apply Calculation then writes the inputs and
 * those channels back into the luminaire. The bCalculated flag, cleared by demand, optik and frame
 * changes, decides whether EnableControls keeps or empties the result list, and both apply buttons
 * raise the static SystemLuminaireDataChanged event.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinListView;
using Draviza.SL2Conf.Calculation;
using Draviza.SL2Conf.Data;
using Draviza.SL2Conf.Product;
using Draviza.SL2Conf.Result;
using Draviza.Translation;
using SL2Conf.Data;
using SL2Conf.Product;

namespace Draviza.SL2Conf
{
 /// <summary>
 /// Signature of the change event; the args carry the edited luminaire as the tree node value.
 /// </summary>
 public delegate void SystemLuminaireDataChangedHandler(object objSender, TreeNodeEventArgs e);

 public partial class PropertiesSystemLuminaireControlLED : UserControl
 {
  /// <summary>
  /// Static, so one subscriber list serves every instance of this control; btApply_Click and
  /// btApplyCalculation_Click raise it with this control as sender.
  /// </summary>
  public static event SystemLuminaireDataChangedHandler SystemLuminaireDataChanged;

  #region Members

  /// <summary>
  /// One entry per distinct product ID and leg, with a repeat count; each list view row holds its
  /// entry as its value, btRemove_Click removes from it, and btApplyCalculation_Click copies its
  /// channels into the luminaire.
  /// </summary>
  private List<ResultSystemChannelData> arCompactedResultSystemChannels = new List<ResultSystemChannelData>();
  /// <summary>
  /// Luminaire being edited, set by SetData; InitControlsData does nothing while it is null, and
  /// the apply handlers write into this same object.
  /// </summary>
  SystemLuminaireDataLED SystemLuminaire = null;
  private LocalizationData Localization = null;
  /// <summary>
  /// Product catalogue set by SetData; InitControls does nothing while it is null, and the other
  /// methods use it without a null check.
  /// </summary>
  ProductRootData ProductRoot = null;
  /// <summary>
  /// True while the result list is allowed to stay; EnableControls empties the list whenever it is
  /// false.
  /// </summary>
  private bool bCalculated = false;

  #endregion

  #region Constructor

  /// <summary>
  /// The language subscription comes before InitializeComponent; any exception is swallowed and the
  /// control may be left without its child controls.
  /// </summary>
  public PropertiesSystemLuminaireControlLED()
  {
   try
   {
    // Set localization data.
    this.Localization = LocalizationData.GetInstance();
    this.Localization.LanguageChanged += new LanguageChangedEventHandler(this.LanguageChanged);

    InitializeComponent();
   }
   catch {  }
  }
  #endregion

  #region Event handlers

  /// <summary>
  /// Subscribes to renames coming from the project tree so tbName follows them; see
  /// UpdateSystemLuminaireName.
  /// </summary>
  private void PropertiesSystemLuminaireControl_Load(object sender, EventArgs e)
  {
   try
   {
    ProjectControl.TreeNodeNameChanged += new TreeNodeNameChangedHandler(this.UpdateSystemLuminaireName);
   }
   catch {  }
  }

  #endregion

  #region Private methods

  /// <summary>
  /// Derives every enabled state from the current inputs; called after each input change, after
  /// calculation, removal and data loading. An exception, such as when ProductRoot is still null,
  /// ends it early through the catch.
  /// </summary>
  private void EnableControls()
  {
   try
   {
    // First pass at the calculation buttons; btApplyCalculation is decided again below. Example:
    // demand 3.5 and count 2 enable Calculate even while the list is empty.
    if (Convert.ToDouble(this.tbLengthDemand.Value) > 0 && Convert.ToInt32(this.tbCount.Value) > 0)
    {
     btCalculate.Enabled = true;
     btApplyCalculation.Enabled = true;
    }
    else
    {
     btCalculate.Enabled = false;
     btApplyCalculation.Enabled = false;
    }

    // The demand, optik and frame handlers clear bCalculated before calling here, so their changes
    // discard stale results, while a count change keeps them.
    if(!bCalculated)
     this.lvChannel.Items.Clear();   

    if (Convert.ToInt32(this.tbCount.Value) > 0)
    {
     this.btApply.Enabled = true;
    }
    else
    {
     this.btApply.Enabled = false;
    }
    
    // Overrides the first block for btApplyCalculation: it ends up enabled only when rows exist
    // and the count is above zero, so with demand 3.5, count 2 and an empty list it stays
    // disabled.
    if (this.lvChannel.Items.Count > 0 && Convert.ToInt32(this.tbCount.Value) > 0)
    {
     gbChannel.Enabled = true;
     btApplyCalculation.Enabled = true;
    }
    else
    {
     gbChannel.Enabled = false;
     this.btRemove.Enabled = false;
     btApplyCalculation.Enabled = false;
    }

    // With no rows the detail combos are emptied, so no stale choice survives into a later
    // calculation.
    if (this.lvChannel.Items.Count == 0)
    {
     cbDimming.Items.Clear();
     cbEndSetType.Items.Clear();
     cbMontage.Items.Clear();
     cbMontageEx.Items.Clear();
    }

    // When the catalogue has no frame channel for this colour and optik, the frame is forced to NO
    // (index 1, data value false) and locked; if this changes the value, rbFrame_ValueChanged
    // clears bCalculated and re-enters here.
    if (this.rbOptik.CheckedItem != null && !this.ProductRoot.IsFrameChannelAvailable(this.cbLightColor.SelectedItem.DataValue as ProductLightColorTypeData, this.rbOptik.CheckedItem.DataValue as ProductSystemOptikData))
    {
     this.rbFrame.CheckedIndex = 1;
     this.rbFrame.Enabled = false;
    }
    else
    {
     if (!this.rbFrame.Enabled)
      this.rbFrame.Enabled = true;
    }
   }
   catch {  }
  }

  /// <summary>
  /// The language ID is not used; all texts are simply fetched again.
  /// </summary>
  private void LanguageChanged(int iLanguageId)
  {
   try
   {
    Translate();
   }
   catch {  }
  }

  /// <summary>
  /// Mirrors a rename only when the renamed node's value equals this control's luminaire; other
  /// nodes are ignored.
  /// </summary>
  void UpdateSystemLuminaireName(object objSender, TreeNodeEventArgs e)
  {
   try
   {
    SystemLuminaireBaseData lamp = e.objTreeNodeValue as SystemLuminaireBaseData;
    if (lamp != null && lamp == this.SystemLuminaire)
    {
     this.SystemLuminaire.sName = lamp.sName;
     this.tbName.Text = lamp.sName;
    }
   }
   catch {  }
  }

  private void Translate()
  {
   try
   {
    // The translation scope is the control's Name; each label uses its own Name as key with the
    // English text as fallback.
    TranslationData Translation = new TranslationData(this.Name);

    lbName.Text = Translation.Translate(lbName.Name, "Name:");
    this.lbCount.Text = Translation.Translate(lbCount.Name, "Count:");
    lbLengthDemand.Text = Translation.Translate(this.lbLengthDemand.Name, "Length Demand:");
    lbLengthReal.Text = Translation.Translate(this.lbLengthReal.Name, "Length Real:");
    lbOptik.Text = Translation.Translate(this.lbOptik.Name, "Optik:"); 
    this.lbLengthExpansion.Text = Translation.Translate(this.lbLengthExpansion.Name, "Thermal Expansion:");
    this.lbFrame.Text = Translation.Translate(this.lbFrame.Name, "Frame:");
    this.lbEndSetType.Text = Translation.Translate(this.lbEndSetType.Name, "End-cap set:");
    this.lbDimming.Text = Translation.Translate(this.lbDimming.Name, "Dimming:");
    lbMontage.Text = Translation.Translate(this.lbMontage.Name, "Montage:");
    this.lbLightColor.Text = Translation.Translate(this.lbLightColor.Name, "Light color:");
    btApply.Text = Translation.Translate(this.btApply.Name, "Apply");
     btCalculate.Text = Translation.Translate(btCalculate.Name, "Calculate");
    btRemove.Text = Translation.Translate(btRemove.Name, "Remove Item");
    btApplyCalculation.Text = Translation.Translate(btApplyCalculation.Name, "Apply Calculation");
    // List columns use fixed keys because the column objects have no control names.
    this.lvChannel.MainColumn.Text = Translation.Translate("colCount", "Count");
    lvChannel.SubItemColumns[0].Text = Translation.Translate("colLightColor", "Light color");
    lvChannel.SubItemColumns[1].Text = Translation.Translate("colLength", "Length");
    lvChannel.SubItemColumns[2].Text = Translation.Translate("colName", "Name");

    // Rebuilding reloads the stored luminaire values and empties the result list, so after a
    // language change a calculation has to be run again before Apply Calculation is enabled.
    InitControls();
    InitControlsData();
   }
   catch {  }
  }
  #endregion

  #region Public methods

  private void InitControls()
  {
   try
   {
    // Catalogue lists are rebuilt from scratch, so calling this again drops any selection made by
    // the user.
    if (this.ProductRoot != null)
    {
     this.cbLightColor.Items.Clear();
     ReadOnlyCollection<ProductLightColorTypeData> arProductLightColorTypes = this.ProductRoot.GetProductSystemLightColors();
     foreach (ProductLightColorTypeData lightColor in arProductLightColorTypes)
     {
      ValueListItem item = new ValueListItem(lightColor, lightColor.ToString());
      this.cbLightColor.Items.Add(item);
     }

     // Selecting the first colour raises cbLightColor_ValueChanged, which already rebuilds the
     // optiks; the loop below then rebuilds them once more for the same colour.
     if (this.cbLightColor.Items.Count > 0)
      this.cbLightColor.SelectedIndex = 0;

     this.rbOptik.Items.Clear();
     ReadOnlyCollection<ProductSystemOptikData> arProductSystemOptiks = this.ProductRoot.GetProductSystemChannelOptiks(this.cbLightColor.SelectedItem.DataValue as ProductLightColorTypeData);

     foreach (ProductSystemOptikData optik in arProductSystemOptiks)
     {
      ValueListItem item = new ValueListItem(optik, optik.ToString());
      this.rbOptik.Items.Add(item);
     }

     // After Clear nothing is checked, so the first optik gets checked, which in turn clears
     // bCalculated and zeroes the lengths through rbOptik_ValueChanged.
     if (this.rbOptik.Items.Count > 0 && this.rbOptik.CheckedIndex == -1)
      this.rbOptik.CheckedIndex = 0;

     this.lvChannel.Items.Clear();
    }
   }
   catch {   }
  }

  void InitControlsData()
  {
   try
   {
    if (this.SystemLuminaire != null)
    {
     this.tbName.Text = this.SystemLuminaire.sName;
     // Setting the count runs tbCount_ValueChanged and so EnableControls before the rest is
     // loaded.
     this.tbCount.Value = this.SystemLuminaire.iCount;
     // The colour comes before the lengths: its ValueChanged rebuilds the optiks, which zeroes
     // the real length, and the optik loop below selects from the rebuilt list.
     foreach (ValueListItem item in this.cbLightColor.Items)
     {
      // If the stored colour is not in the catalogue list, the first colour selected by
      // InitControls stays.
      if ((item.DataValue as ProductLightColorTypeData) == this.SystemLuminaire.LightColor)
      {
       this.cbLightColor.SelectedItem = item;
       break;
      }
     }

     // The ValueChanged handlers for demand, optik and frame each clear bCalculated and zero the
     // real and expansion lengths. So the real length is set after the demand, and bCalculated is
     // set last. The real length is set after the optik and frame too.
     this.tbLengthDemand.Value = this.SystemLuminaire.nLengthDemand;

     foreach (ValueListItem item in this.rbOptik.Items)
     {
      if ((item.DataValue as ProductSystemOptikData) == this.SystemLuminaire.Optik)
      {
       this.rbOptik.CheckedItem = item;
       break;
      }
     }

     // Stored frame 1 maps to the YES item (data value true); any other value maps to NO.
     if (this.SystemLuminaire.iFrame == 1)
      this.rbFrame.CheckedItem = this.rbFrame.Items[0];
     else
      this.rbFrame.CheckedItem = this.rbFrame.Items[1];

     this.tbLengthReal.Value = this.SystemLuminaire.nLengthReal;
     // Expansion is the real length times SL2ConfConst.nThermalExpansion, the same formula used
     // after Calculate and Remove.
     this.tbLengthExpansion.Value = (double)this.tbLengthReal.Value * SL2ConfConst.nThermalExpansion;

     // A stored demand above zero marks the luminaire as already calculated, so later count
     // changes do not empty the list.
     if (this.SystemLuminaire.nLengthDemand > 0)
      this.bCalculated = true;

     this.EnableControls();
    }
   }
   catch {  }
  }

  /// <summary>
  /// Zeroes the derived lengths; the demand, optik and frame handlers call it because those inputs
  /// make the shown real length invalid.
  /// </summary>
  public void ResetLengthData()
  {
   try
   {
    this.tbLengthReal.Value = 0d;
    this.tbLengthExpansion.Value = 0d;
   }
   catch {	 }
  }

  /// <summary>
  /// Rebuilds the detail combos and then preselects the luminaire's stored choices where they still
  /// appear, so a recalculation or removal keeps earlier choices; with no result rows it does
  /// nothing.
  /// </summary>
  void UpdateChannelDetails()
  {
   try
   {
    bool bFoundMountingKitType = false;
    ProductSystemVIVATypeData VIVAType;

    if (this.arCompactedResultSystemChannels.Count > 0)
    {
     // A null VIVA type leaves the dimming list as it was.
     VIVAType = this.ProductRoot.GetProductSystemVIVAType("LED");

     // Order matters: UpdateMontageComboBox selects the first montage and the montage-extension
     // list is built for that selection; both lists and the end-set list stay empty unless
     // UpdateResultList has already added rows.
     UpdateMontageComboBox();
     UpdateMontageExComboBox();
     UpdateEndSetTypeComboBox();
     UpdateVIVATypeComboBox(VIVAType);

     // If the stored dimming is absent, the first item selected by UpdateVIVATypeComboBox stays.
     foreach (ValueListItem item in this.cbDimming.Items)
     {
      if ((item.DataValue as ProductSystemVIVADimTypeData) == this.SystemLuminaire.VIVADimType)
      {
       this.cbDimming.SelectedItem = item;
       break;
      }
     }

     foreach (ValueListItem item in this.cbEndSetType.Items)
     {
      if ((item.DataValue as ProductSystemLedEndSetTypeData) == this.SystemLuminaire.EndSetType)
      {
       this.cbEndSetType.SelectedItem = item;
       break;
      }
     }

     foreach (ValueListItem item in this.cbMontage.Items)
     {
      if ((int)item.DataValue == this.SystemLuminaire.iMontageType)
      {
       this.cbMontage.SelectedItem = item;
       break;
      }
     }

     // Cases 0, 1 and 2 match the mounting kit, bracket and suspension lists that
     // UpdateMontageExComboBox fills for the same montage values; the loop stops at the first
     // match.
     foreach (ValueListItem item in this.cbMontageEx.Items)
     {
      switch ((int)this.cbMontage.SelectedItem.DataValue)
      {
       case 0:
        if ((item.DataValue as ProductSystemMountingKitTypeData) == this.SystemLuminaire.MountingKitType)
        {
         this.cbMontageEx.SelectedItem = item;
	       bFoundMountingKitType = true;
        }
       break;
       case 1:
         if ((item.DataValue as ProductSystemBracketTypeData) == this.SystemLuminaire.BracketType)
         {
         this.cbMontageEx.SelectedItem = item;
	       bFoundMountingKitType = true;
        }
       break;
       case 2:
         if ((item.DataValue as ProductSystemSuspensionTypeData) == this.SystemLuminaire.SuspensionType)
         {
         this.cbMontageEx.SelectedItem = item;
	       bFoundMountingKitType = true;
        }
       break;
      }

      if (bFoundMountingKitType)
       break;
     }
    }
   }
   catch {  }
  }

  /// <summary>
  /// Update the comboBox for dimming data.
  /// </summary>
  void UpdateVIVATypeComboBox(ProductSystemVIVATypeData ProductSystemVIVAType)
  {
   try
   {
    if (ProductSystemVIVAType != null)
    {
     this.cbDimming.Items.Clear();
     ValueListItem item;
     foreach (ProductSystemVIVADimTypeData vivaDimType in ProductSystemVIVAType.ProductSystemVIVADimTypes)
     {
      item = new ValueListItem(vivaDimType, vivaDimType.ToString());
      this.cbDimming.Items.Add(item);
     }

     // The first entry is selected only if nothing is selected after refilling.
     if (this.cbDimming.Items.Count > 0 && this.cbDimming.SelectedIndex == -1)
       this.cbDimming.SelectedIndex = 0;
    }
   }
   catch {  }
  }

  /// <summary>
  /// Update the comboBox for Montage data.
  /// </summary>
  void UpdateMontageComboBox()
  {
   try
   {
    TranslationData translation = new TranslationData(this.Name);

    // The three montage entries are fixed and translated; selecting index 0 resets any previous
    // choice and raises cbMontage_ValueChanged.
    this.cbMontage.Items.Clear();
    this.cbMontage.Items.Add(eProductSystemMontageType.Integrated, translation.Translate("txtIntegrated", "Recessed"));
    this.cbMontage.Items.Add(eProductSystemMontageType.Attached, translation.Translate("txtAttached", "Surface mounted"));
    this.cbMontage.Items.Add(eProductSystemMontageType.Suspended, translation.Translate("txtSuspended", "Suspended"));
    this.cbMontage.SelectedIndex = 0;
   }
   catch {  }
  }

  /// <summary>
  /// Update the comboBox for Montage Extension data.
  /// </summary>
  void UpdateMontageExComboBox()
  {
   try
   {
    this.cbMontageEx.Items.Clear();
    // The extension list is filled only while result rows exist; the option set depends on the
    // selected montage value.
    if (this.lvChannel.Items.Count > 0)
    {
     switch ((int)this.cbMontage.SelectedItem.DataValue)
     {
      case 0:
       foreach (ProductSystemMountingKitTypeData mountingKitType in this.ProductRoot.ProductSystemMountingKitTypes)
       {
        // Product names are translated in the "Products" scope, with the catalogue name itself as
        // fallback.
        TranslationData translation = new TranslationData("Products");
        string m_sName = translation.Translate(mountingKitType.sName, mountingKitType.sName);

        ValueListItem item = new ValueListItem(mountingKitType, m_sName);
        this.cbMontageEx.Items.Add(item);
       }

       if (this.cbMontageEx.Items.Count > 0)
	      this.cbMontageEx.SelectedIndex = 0;
      break;

      case 1:
       foreach (ProductSystemBracketTypeData bracketType in this.ProductRoot.ProductSystemBracketTypes)
       {
        TranslationData translation = new TranslationData("Products");
        string m_sName = translation.Translate(bracketType.sName, bracketType.sName);

        ValueListItem item = new ValueListItem(bracketType, m_sName);
        this.cbMontageEx.Items.Add(item);
       }

       if (this.cbMontageEx.Items.Count > 0)
	      this.cbMontageEx.SelectedIndex = 0;
      break;

      case 2:
       foreach (ProductSystemSuspensionTypeData suspensionType in this.ProductRoot.ProductSystemSuspensionTypes)
       {
        // Only suspensions with iLength 1000 and a non-empty colour are offered.
        if (suspensionType.iLength == 1000  && suspensionType.sColor != string.Empty)
        {
         TranslationData translation = new TranslationData("Products");
         string m_sName = translation.Translate(suspensionType.sName, suspensionType.sName);

         ValueListItem item = new ValueListItem(suspensionType, m_sName);
         this.cbMontageEx.Items.Add(item);
        }
       }

       if (this.cbMontageEx.Items.Count > 0)
	      this.cbMontageEx.SelectedIndex = 0;
      break;
     }
    }
  }
  catch {  }
 }

 /// <summary>
 /// Offers only LED end sets whose frame flag matches the frame option: YES gives 1, NO gives 0, so
 /// with frame NO only sets with iFrame 0 appear.
 /// </summary>
 public void UpdateEndSetTypeComboBox()
  {
   try
   {
    this.cbEndSetType.Items.Clear();
    if (this.lvChannel.Items.Count > 0)
    {
     int iFrame;
     
     if(this.rbFrame.CheckedItem == this.rbFrame.Items[0])
      iFrame = 1;
     else
      iFrame = 0;

     foreach (ProductSystemLedEndSetTypeData endSetType in this.ProductRoot.GetProductSystemEndSetTypes(LightTechnology.Led))
     {               
      if (endSetType.iFrame == iFrame)
      {
       ValueListItem item = new ValueListItem(endSetType, endSetType.sName);
       cbEndSetType.Items.Add(item);
      }
     }

     if (this.cbEndSetType.Items.Count > 0)
	    this.cbEndSetType.SelectedIndex = 0;
    }
  }
  catch {  }
  }

  /// <summary>
  /// Rebuilds the rows from the compacted results; the row value is the result object, which lets
  /// btRemove_Click find the entry to drop, and the three sub values follow the colour, length and
  /// name columns.
  /// </summary>
  public void UpdateResultList()
  {
   try
   {
    this.lvChannel.Items.Clear();
    foreach (ResultSystemChannelData result in this.arCompactedResultSystemChannels)
    {
     ResultSystemChannelData arg = result;
     object[] args = new object[] { ((result.SystemChannel as SystemChannelDataLED).LightColor.LightColor), result.SystemChannel.iLength, result.SystemChannel.sName };
     UltraListViewItem  item = new UltraListViewItem(arg, args);
     this.lvChannel.Items.Add(item);
    }
   }
   catch {  }
  }

  /// <summary>
  /// Entry point that binds the control to a luminaire and catalogue; edits are written into the
  /// given luminaire object itself, not into a separate copy.
  /// </summary>
  public void SetData(SystemLuminaireDataLED SystemLuminaire, ProductRootData ProductRoot)
  {
   try
   {
    this.SystemLuminaire = SystemLuminaire;
    this.ProductRoot = ProductRoot;
    this.InitControls();
    this.InitControlsData();
   }
   catch {  }
  }
  #endregion

  #region Event methods

  /// <summary>
  /// A count change only re-evaluates enabled states; existing results stay.
  /// </summary>
  private void tbCount_ValueChanged(object sender, EventArgs e)
  {
   try
   {
    this.EnableControls();
   }
   catch {  }
  }

  private void tbLengthDemand_ValueChanged(object sender, EventArgs e)
  {
   try
   {
    this.bCalculated = false;
    this.ResetLengthData();
    this.EnableControls();
   }
   catch {  }
  }

  private void rbOptik_ValueChanged(object sender, EventArgs e)
  {
   try
   {
    this.bCalculated = false;
    this.ResetLengthData();
    this.EnableControls();
   }
   catch {  }
  }

  /// <summary>
  /// Remove is enabled only while a row is selected; with an empty list its state is left to
  /// EnableControls, which disables it.
  /// </summary>
  private void lvChannel_ItemSelectionChanged(object sender, Infragistics.Win.UltraWinListView.ItemSelectionChangedEventArgs e)
  {
   try
   {
    if (this.lvChannel.Items.Count > 0)
    {
     if (this.lvChannel.SelectedItems.Count > 0)
      this.btRemove.Enabled = true;
     else
      this.btRemove.Enabled = false;
    }
   }
   catch {  }
  }

  /// <summary>
  /// A new montage refills the extension list and selects its first entry.
  /// </summary>
  private void cbMontage_ValueChanged(object sender, EventArgs e)
  {
   try
   {
    this.UpdateMontageExComboBox();
   }
   catch {  }
  }

  /// <summary>
  /// Saves only name and count, leaving channels and lengths untouched, then notifies listeners.
  /// </summary>
  private void btApply_Click(object sender, EventArgs e)
  {
   try
   {
    this.SystemLuminaire.sName = this.tbName.Text;
    this.SystemLuminaire.iCount = Convert.ToInt32(this.tbCount.Value);

    // Updating Projectcontrol node
    if (SystemLuminaireDataChanged != null)
    {
     TreeNodeEventArgs e1 = new TreeNodeEventArgs(this.SystemLuminaire, null, null, null);
     SystemLuminaireDataChanged(this, e1);
    }
   }
   catch {  }
  }

  /// <summary>
  /// Runs the channel calculation for the current colour, optik, frame and demand, compacts and
  /// shows the result and fills the detail combos; it does nothing if no colour exists.
  /// </summary>
  private void btCalculate_Click(object sender, EventArgs e)
  {
   try
   {
    this.lvChannel.Items.Clear();
    this.arCompactedResultSystemChannels.Clear();
    this.tbLengthReal.Value = 0d;
    this.tbLengthExpansion.Value = 0d;

    if (this.cbLightColor.Items.Count > 0)
    {
     ProductLightColorTypeData cLightColor = (this.cbLightColor.SelectedItem.DataValue as ProductLightColorTypeData);

     int iFrame = Convert.ToInt32(this.rbFrame.CheckedItem.DataValue);
     // The demand is turned from metres into the calculation's units with 5 taken off: 3.5 becomes
     // 3.5 × 1000 − 5 = 3495. CalculateCompactedResultLengthReal adds the same 5 back.
     double dLengthDemand = Convert.ToDouble(this.tbLengthDemand.Value) * 1000 - 5;
     ProductSystemOptikData Optik = (this.rbOptik.CheckedItem.DataValue as ProductSystemOptikData);
     SystemLuminaireCalculationData calculation = new SystemLuminaireCalculationData(this.ProductRoot);
     ReadOnlyCollection<ProductSystemChannelBaseData> arResultProductSystemChannels = calculation.CalculateSystemLuminaireChannels(dLengthDemand, Optik, iFrame, cLightColor, false);

     this.arCompactedResultSystemChannels.Clear();
     this.CompactChannelResults(arResultProductSystemChannels, 0);

     // The calculated total is divided by 1000 so the box shows metres again.
     this.tbLengthReal.Value = SystemLuminaireCalculationData.CalculateSystemLengthReal(new List<ProductSystemChannelBaseData>(arResultProductSystemChannels)) / 1000;
     this.tbLengthExpansion.Value = (double)this.tbLengthReal.Value * SL2ConfConst.nThermalExpansion;

     // UpdateResultList must run first, since the detail combos are only filled while the list has
     // rows.
     this.UpdateResultList();
     this.UpdateChannelDetails();

     // Set before EnableControls so the new rows are not cleared.
     this.bCalculated = true;
     this.EnableControls();
    }
   }
   catch {  }
  }

  private void btApplyCalculation_Click(object sender, EventArgs e)
  {
   try
   {
    // When results exist but no end set or montage extension is chosen, the method returns before
    // touching the luminaire.
    if (this.lvChannel.Items.Count > 0 && this.arCompactedResultSystemChannels.Count > 0 && (this.cbEndSetType.SelectedItem == null || this.cbMontageEx.SelectedItem == null))
     return;

    this.SystemLuminaire.ClearSystemChannels();

    // Without results only name and count are saved, and the luminaire is left with no channels.
    if (this.lvChannel.Items.Count == 0 || this.arCompactedResultSystemChannels.Count == 0)
    {
     this.SystemLuminaire.sName = this.tbName.Text;
     this.SystemLuminaire.iCount = Convert.ToInt32(this.tbCount.Value);
    }

    if (this.lvChannel.Items.Count > 0 && this.arCompactedResultSystemChannels.Count > 0)
    {
     this.SystemLuminaire.sName = this.tbName.Text;
     this.SystemLuminaire.iCount = Convert.ToInt32(this.tbCount.Value);
    
     this.SystemLuminaire.nLengthReal = Convert.ToDouble(this.tbLengthReal.Value);
     this.SystemLuminaire.nLengthDemand = Convert.ToDouble(this.tbLengthDemand.Value);
     this.SystemLuminaire.iFrame = Convert.ToInt32(this.rbFrame.CheckedItem.DataValue);
     this.SystemLuminaire.iMontageType = (int)cbMontage.SelectedItem.DataValue;
     this.SystemLuminaire.Optik = this.rbOptik.CheckedItem.DataValue as ProductSystemOptikData;

     this.SystemLuminaire.VIVAType = this.ProductRoot.GetProductSystemVIVAType("LED");
     this.SystemLuminaire.VIVADimType = this.cbDimming.SelectedItem.DataValue as ProductSystemVIVADimTypeData;
     this.SystemLuminaire.EndSetType = this.cbEndSetType.SelectedItem.DataValue as ProductSystemLedEndSetTypeData;
     this.SystemLuminaire.LightColor = this.cbLightColor.SelectedItem.DataValue as ProductLightColorTypeData;

     // The chosen montage decides which one of the three mounting types comes from the extension
     // combo; the other two are replaced by new empty instances.
     switch ((int)cbMontage.SelectedItem.DataValue)
     {
      case 0:
       this.SystemLuminaire.MountingKitType = this.cbMontageEx.SelectedItem.DataValue as ProductSystemMountingKitTypeData;
       this.SystemLuminaire.BracketType = new ProductSystemBracketTypeData();
       this.SystemLuminaire.SuspensionType = new ProductSystemSuspensionTypeData();
      break;
      case 1:
       this.SystemLuminaire.MountingKitType = new ProductSystemMountingKitTypeData();
       this.SystemLuminaire.BracketType = this.cbMontageEx.SelectedItem.DataValue as ProductSystemBracketTypeData;
       this.SystemLuminaire.SuspensionType = new ProductSystemSuspensionTypeData();
      break;
      case 2:
       this.SystemLuminaire.MountingKitType = new ProductSystemMountingKitTypeData();
       this.SystemLuminaire.BracketType = new ProductSystemBracketTypeData();
       this.SystemLuminaire.SuspensionType = this.cbMontageEx.SelectedItem.DataValue as ProductSystemSuspensionTypeData;
      break;
     }

     foreach (ResultSystemChannelData resultSystemChannel in this.arCompactedResultSystemChannels)
     {
      // Example: count 2, product name P and dimming text NONE give "2x P" after the trailing
      // space is trimmed; any other dimming text is appended.
      string name = string.Format("{0}x {1} {2}", resultSystemChannel.SystemChannel.iCount.ToString(), resultSystemChannel.SystemChannel.sProductName, this.cbDimming.Text == "NONE" ? string.Empty : this.cbDimming.Text);
      name = name.Trim();
      resultSystemChannel.SystemChannel.sName = name;

      resultSystemChannel.SystemChannel.iMontageType = (int)this.cbMontage.SelectedItem.DataValue;
      // A luminaire with emergency units sets each channel's emergency count to zero.
      if (this.SystemLuminaire.iEmgCount > 0)
      {
       resultSystemChannel.SystemChannel.iEmgCount = 0;
      }
      resultSystemChannel.SystemChannel.VIVAType = this.ProductRoot.GetProductSystemVIVAType("LED");
      resultSystemChannel.SystemChannel.VIVADimType = this.cbDimming.SelectedItem.DataValue as ProductSystemVIVADimTypeData;
      resultSystemChannel.SystemChannel.EndSetType = this.cbEndSetType.SelectedItem.DataValue as ProductSystemLedEndSetTypeData;
      resultSystemChannel.SystemChannel.ReflectorType = new ProductSystemReflectorTypeData();
      resultSystemChannel.SystemChannel.MountingKitType = this.SystemLuminaire.MountingKitType;
      resultSystemChannel.SystemChannel.BracketType = this.SystemLuminaire.BracketType;
      resultSystemChannel.SystemChannel.SuspensionType = this.SystemLuminaire.SuspensionType;
     }

     // Cleared again before the channels are added, so the luminaire ends up holding exactly the
     // compacted channels.
     this.SystemLuminaire.ClearSystemChannels();

     foreach (ResultSystemChannelData resultSystemChannel in this.arCompactedResultSystemChannels)
     {
      this.SystemLuminaire.AddSystemChannel(resultSystemChannel.SystemChannel);
     }
    }

    // Updating Projectcontrol node and details
    if (SystemLuminaireDataChanged != null)
    {
     TreeNodeEventArgs e1 = new TreeNodeEventArgs(this.SystemLuminaire, null, null, null);
     SystemLuminaireDataChanged(this, e1);
    }
   }
   catch {  }
  }

  /// <summary>
  /// Drops the selected row's entry, recomputes real length and expansion from what remains, and
  /// rebuilds the list and details, which resets the combos to the stored luminaire choices. Focus
  /// moves to Calculate.
  /// </summary>
  private void btRemove_Click(object sender, EventArgs e)
  {
   try
   {
    if (this.lvChannel.SelectedItems.Count > 0)
    {
     ResultSystemChannelData result = ((this.lvChannel.SelectedItems[0] as UltraListViewItem).Value) as ResultSystemChannelData;
     if(result != null)
     {
     this.arCompactedResultSystemChannels.Remove(result);
     }
     this.tbLengthReal.Value = Convert.ToDouble(this.CalculateCompactedResultLengthReal()) / 1000;
     this.tbLengthExpansion.Value = (double)this.tbLengthReal.Value * SL2ConfConst.nThermalExpansion;
     this.UpdateResultList();
     this.UpdateChannelDetails();
    }
    this.EnableControls();
    btCalculate.Focus();
   }
   catch {  }
  }

  /// <summary>
  /// Sums length times count over all rows and adds 5 if any row exists. Example: rows of 1000 × 2
  /// and 500 × 1 give 2505, which btRemove_Click shows as 2.505; no rows give 0.
  /// </summary>
  double CalculateCompactedResultLengthReal()
  {
   double lengthReal = 0;
   try
   {
    foreach (ResultSystemChannelData resultSystemChannel in this.arCompactedResultSystemChannels)
    {
     lengthReal += resultSystemChannel.SystemChannel.iLength * resultSystemChannel.iCount;
    }

    if (this.arCompactedResultSystemChannels.Count > 0) 
     lengthReal += 5;
   }
   catch (Exception ex) { throw ex; }
   return lengthReal;
  }

  /// <summary>
  /// Groups channels by product ID and leg: the sequence A, B, A yields two entries, A with count 2
  /// and B with count 1. Matched entries increase both the result count and the channel count.
  /// </summary>
  void CompactChannelResults(IEnumerable<ProductSystemChannelBaseData> arResultProductSystemChannels, int iLeg)
  {
   try
   {
    foreach (ProductSystemChannelLedData channel in arResultProductSystemChannels)
    {
     ResultSystemChannelData compactedResultSystemChannel = null;

     foreach (ResultSystemChannelData resultSystemChannel in this.arCompactedResultSystemChannels)
     {
      if (resultSystemChannel.SystemChannel.sProductID == channel.sID && resultSystemChannel.iLeg == iLeg)
      {
       compactedResultSystemChannel = resultSystemChannel;
       break;
      }
     }

     if (compactedResultSystemChannel != null)
     {
      compactedResultSystemChannel.iCount += 1;
      compactedResultSystemChannel.SystemChannel.iCount += 1;
     }
     else
     {
      // A new entry starts with count 1, the integrated montage type and the currently selected
      // colour; btApplyCalculation_Click later replaces name, montage and mounting details.
      SystemChannelDataLED systemChannel = new SystemChannelDataLED();
      systemChannel.sName = channel.sName;
      systemChannel.sProductName = channel.sName;
      systemChannel.sProductID = channel.sID;
      systemChannel.iLength = channel.iLength;
      systemChannel.iCount = 1;
      systemChannel.iLeg = iLeg;
      systemChannel.iFrame = channel.iFrame;
      systemChannel.iLB = channel.iLB;
      systemChannel.iMontageType = (int)eProductSystemMontageType.Integrated;
      systemChannel.Optik = channel.Optik;
      systemChannel.LightColor = this.cbLightColor.SelectedItem.DataValue as ProductLightColorTypeData;

      this.arCompactedResultSystemChannels.Add(new ResultSystemChannelData(1, 0, systemChannel));
     }
    }
   }
   catch {  }
  }

  /// <summary>
  /// Besides invalidating results, the frame choice filters the end-set list on the next rebuild.
  /// </summary>
  private void rbFrame_ValueChanged(object sender, EventArgs e)
  {
   try
   {
    this.bCalculated = false;
    this.ResetLengthData();
    this.EnableControls();
   }
   catch {  }
  }

  /// <summary>
  /// Rebuilds the optiks allowed for the selected colour and checks the first one, since Clear
  /// leaves nothing checked.
  /// </summary>
  private void UpdateOpticalLenses()
  {
   this.rbOptik.Items.Clear();
   ReadOnlyCollection<ProductSystemOptikData> arProductSystemOptiks = this.ProductRoot.GetProductSystemChannelOptiks(this.cbLightColor.SelectedItem.DataValue as ProductLightColorTypeData);
   foreach (ProductSystemOptikData optik in arProductSystemOptiks)
   {
    ValueListItem item = new ValueListItem(optik, optik.ToString());

    this.rbOptik.Items.Add(item);
   }

   if (this.rbOptik.Items.Count > 0 && this.rbOptik.CheckedIndex == -1)
    this.rbOptik.CheckedIndex = 0;
  }

  /// <summary>
  /// A colour change alters the allowed optiks; checking the first optik then runs
  /// rbOptik_ValueChanged, which invalidates the results and rechecks frame availability.
  /// </summary>
  private void cbLightColor_ValueChanged(object sender, EventArgs e)
  {
   this.UpdateOpticalLenses();
  }

  #endregion
 }
}
