/*
 * Collects the bill of materials for one named result. Each public Calculate method reads a
 * luminaire's channels, looks up products in ProductRootData, works out a quantity and passes a
 * result entry to a private Add method for that category. Each Add method searches its list for an
 * entry with the same product and adds the new count onto it; otherwise it appends the entry, so
 * repeated calls for several luminaires sum up per product. The VIVA bar and VIVA dummy
 * calculations split T16 channels into regular and emergency bars. They share an emergency pool
 * passed by ref, which carries leftover emergency count from one call to the next.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using Draviza.SL2Conf.Data;
using Draviza.SL2Conf.Product;
using Draviza.SL2Conf.Result;
using SL2Conf.Data;
using SL2Conf.Product;

namespace SL2Conf.Result
{
  /// <summary>
  /// Holds a named result made of eleven per-category lists of counted products; callers feed
  /// luminaires in through the Calculate methods and read totals through the read-only properties.
  /// </summary>
  public class ResultSystemLuminaireData
  {
    #region attributes

    /// <summary>
    /// Assigned once per instance and never reassigned, since there is no setter, so it stays the
    /// same for the life of this result object.
    /// </summary>
    private System.Guid _gGuid = System.Guid.NewGuid();
    private string _sName = string.Empty;
    /// <summary>
    /// Each of these lists keeps at most one entry per product, as matched by its Add method; a
    /// second entry for the same product is folded into the first by adding its iCount.
    /// </summary>
    private List<ResultSystemChannelData> _arResultSystemChannelList = new List<ResultSystemChannelData>();
    private List<ResultSystemBarVIVAData> _arResultSystemBarVIVAList = new List<ResultSystemBarVIVAData>();
    private List<ResultSystemBarVIVADummyData> _arResultSystemBarVIVADummyList = new List<ResultSystemBarVIVADummyData>();
    private List<ResultSystemReflectorTypeData> _arResultSystemReflectorTypeList = new List<ResultSystemReflectorTypeData>();
    private List<ResultSystemMountingKitTypeData> _arResultSystemMountingKitTypeList = new List<ResultSystemMountingKitTypeData>();
    private List<ResultSystemBracketTypeData> _arResultSystemBracketTypeList = new List<ResultSystemBracketTypeData>();
    private List<ResultSystemSuspensionTypeData> _arResultSystemSuspensionTypeList = new List<ResultSystemSuspensionTypeData>();
    private List<ResultSystemEndSetTypeData> _arResultSystemEndSetTypeList = new List<ResultSystemEndSetTypeData>();
    private List<ResultSystemConnectorTypeData> _arResultSystemConnectorTypeList = new List<ResultSystemConnectorTypeData>();
    private List<ResultSystemSupplyCableTypeData> _arResultSystemSupplyCableTypeList = new List<ResultSystemSupplyCableTypeData>();
    private List<ResultSystemWiringTypeData> _arResultSystemWiringTypeList = new List<ResultSystemWiringTypeData>();

    #endregion attributes

    #region constructor

    /// <summary>
    /// Only sets the name; every list starts empty and the Guid is already assigned by its field
    /// initialiser.
    /// </summary>
    public ResultSystemLuminaireData(string sName)
    {
      _sName = sName;
    }

    #endregion constructor

    #region properties

    public System.Guid gGuid
    {
      get
      {
        return _gGuid;
      }
    }

    public string sName
    {
      get
      {
        return _sName;
      }
      set
      {
        _sName = value;
      }
    }

    /// <summary>
    /// AsReadOnly returns a wrapper over the live list, so a reference taken now also shows entries
    /// added by later Calculate calls, and the entries themselves stay mutable.
    /// </summary>
    public ReadOnlyCollection<ResultSystemChannelData> ResultSystemChannels
    {
      get
      {
        return _arResultSystemChannelList.AsReadOnly();
      }
    }

    public ReadOnlyCollection<ResultSystemBarVIVAData> ResultSystemBarVIVAs
    {
      get
      {
        return _arResultSystemBarVIVAList.AsReadOnly();
      }
    }

    public ReadOnlyCollection<ResultSystemBarVIVADummyData> ResultSystemBarVIVADummys
    {
      get
      {
        return _arResultSystemBarVIVADummyList.AsReadOnly();
      }
    }

    public ReadOnlyCollection<ResultSystemReflectorTypeData> ResultSystemReflectorTypes
    {
      get
      {
        return _arResultSystemReflectorTypeList.AsReadOnly();
      }
    }

    public ReadOnlyCollection<ResultSystemMountingKitTypeData> ResultSystemMountingKitTypes
    {
      get
      {
        return _arResultSystemMountingKitTypeList.AsReadOnly();
      }
    }

    public ReadOnlyCollection<ResultSystemBracketTypeData> ResultSystemBracketTypes
    {
      get
      {
        return _arResultSystemBracketTypeList.AsReadOnly();
      }
    }

    public ReadOnlyCollection<ResultSystemSuspensionTypeData> ResultSystemSuspensionTypes
    {
      get
      {
        return _arResultSystemSuspensionTypeList.AsReadOnly();
      }
    }

    public ReadOnlyCollection<ResultSystemEndSetTypeData> ResultSystemEndSetTypes
    {
      get
      {
        return _arResultSystemEndSetTypeList.AsReadOnly();
      }
    }

    public ReadOnlyCollection<ResultSystemConnectorTypeData> ResultSystemConnectorTypes
    {
      get
      {
        return _arResultSystemConnectorTypeList.AsReadOnly();
      }
    }

    public ReadOnlyCollection<ResultSystemSupplyCableTypeData> ResultSystemSupplyCableTypes
    {
      get
      {
        return _arResultSystemSupplyCableTypeList.AsReadOnly();
      }
    }

    public ReadOnlyCollection<ResultSystemWiringTypeData> ResultSystemWiringTypes
    {
      get
      {
        return _arResultSystemWiringTypeList.AsReadOnly();
      }
    }

    #endregion properties

    #region methods

    /// <summary>
    /// Merges by SystemChannel.sProductID: the first entry with the same ID gets the new iCount
    /// added and the passed object is dropped. Without a match the passed object itself is stored,
    /// so later merges change its iCount; e.g. ID A with count 4, then A with count 2, leaves one
    /// entry with count 6.
    /// </summary>
    private void AddResultSystemChannel(ResultSystemChannelData ResultSystemChannel)
    {
      try
      {
        ResultSystemChannelData ResultSystemChannelExisting = null;
        foreach (ResultSystemChannelData data in _arResultSystemChannelList)
        {
          if (ResultSystemChannel.SystemChannel.sProductID == data.SystemChannel.sProductID)
          {
            ResultSystemChannelExisting = data;
            break;
          }
        }

        if (ResultSystemChannelExisting != null)
        {
          ResultSystemChannelExisting.iCount += ResultSystemChannel.iCount;
        }
        else
        {
          _arResultSystemChannelList.Add(ResultSystemChannel);
        }
      }
      catch (Exception exc)
      {
        throw exc;
      }
    }

    /// <summary>
    /// Same merge rule as for channels, but keyed on ProductSystemBar.sID alone; the bar's name and
    /// other fields do not keep two entries apart.
    /// </summary>
    private void AddResultSystemBarVIVA(ResultSystemBarVIVAData ResultSystemBarVIVA)
    {
      try
      {
        ResultSystemBarVIVAData ResultSystemBarVIVAExisting = null;
        foreach (ResultSystemBarVIVAData data in _arResultSystemBarVIVAList)
        {
          if (ResultSystemBarVIVA.ProductSystemBar.sID == data.ProductSystemBar.sID)
          {
            ResultSystemBarVIVAExisting = data;
            break;
          }
        }

        if (ResultSystemBarVIVAExisting != null)
        {
          ResultSystemBarVIVAExisting.iCount += ResultSystemBarVIVA.iCount;
        }
        else
        {
          _arResultSystemBarVIVAList.Add(ResultSystemBarVIVA);
        }
      }
      catch (Exception exc)
      {
        throw exc;
      }
    }

    /// <summary>
    /// Uses two match rules, chosen by the incoming bar's type, because the LED dummy calculation
    /// gives every LED dummy the same sID. A bar that is neither T16 nor LED never matches and is
    /// appended; the loop stops at the first match.
    /// </summary>
    private void AddResultSystemBarVIVADummy(ResultSystemBarVIVADummyData ResultSystemBarVIVADummy)
    {
      ResultSystemBarVIVADummyData ResultSystemBarVIVADummyExisting = null;
      foreach (ResultSystemBarVIVADummyData data in _arResultSystemBarVIVADummyList)
      {
        // A T16 bar matches an existing non-LED bar with equal name, Unit, VIVA type, dim type and
        // emergency type. The non-LED test must stay ahead of the Unit comparison, because
        // short-circuiting keeps the T16 cast from running on an LED bar.
        if (ResultSystemBarVIVADummy.ProductSystemBar is ProductSystemBarT16Data &&
           !(data.ProductSystemBar is ProductSystemBarLedData) &&
            (ResultSystemBarVIVADummy.ProductSystemBar.sName == data.ProductSystemBar.sName) &&
            (((ProductSystemBarT16Data)ResultSystemBarVIVADummy.ProductSystemBar).Unit == ((ProductSystemBarT16Data)data.ProductSystemBar).Unit) &&
            (ResultSystemBarVIVADummy.ProductSystemBar.VIVAType == data.ProductSystemBar.VIVAType) &&
            (ResultSystemBarVIVADummy.ProductSystemBar.VIVADimType == data.ProductSystemBar.VIVADimType) &&
            (ResultSystemBarVIVADummy.ProductSystemBar.VIVAEmgType == data.ProductSystemBar.VIVAEmgType))
        {
          ResultSystemBarVIVADummyExisting = data;
          break;
        }

        // An LED bar matches an existing non-T16 bar with equal name, VIVA types, wattage, Length
        // and LightColor. The non-T16 test likewise guards the LED casts on Length and LightColor.
        if (ResultSystemBarVIVADummy.ProductSystemBar is ProductSystemBarLedData &&
           !(data.ProductSystemBar is ProductSystemBarT16Data) &&
            (ResultSystemBarVIVADummy.ProductSystemBar.sName == data.ProductSystemBar.sName) &&
            (ResultSystemBarVIVADummy.ProductSystemBar.VIVAType == data.ProductSystemBar.VIVAType) &&
            (ResultSystemBarVIVADummy.ProductSystemBar.VIVADimType == data.ProductSystemBar.VIVADimType) &&
            (ResultSystemBarVIVADummy.ProductSystemBar.VIVAEmgType == data.ProductSystemBar.VIVAEmgType) &&
            (ResultSystemBarVIVADummy.ProductSystemBar.iWattage == data.ProductSystemBar.iWattage) &&
            (((ProductSystemBarLedData)ResultSystemBarVIVADummy.ProductSystemBar).Length == ((ProductSystemBarLedData)data.ProductSystemBar).Length) &&
            (((ProductSystemBarLedData)ResultSystemBarVIVADummy.ProductSystemBar).LightColor == ((ProductSystemBarLedData)data.ProductSystemBar).LightColor))
        {
          ResultSystemBarVIVADummyExisting = data;
          break;
        }
      }

      if (ResultSystemBarVIVADummyExisting != null)
      {
        ResultSystemBarVIVADummyExisting.iCount += ResultSystemBarVIVADummy.iCount;
      }
      else
      {
        _arResultSystemBarVIVADummyList.Add(ResultSystemBarVIVADummy);
      }
    }

    /// <summary>
    /// Keyed on the product objects compared with ==, not on an ID; the mounting kit, bracket,
    /// suspension, end set, connector, supply cable and wiring Add methods below follow the same
    /// pattern.
    /// </summary>
    private void AddResultSystemReflectorType(ResultSystemReflectorTypeData ResultSystemReflectorType)
    {
      try
      {
        ResultSystemReflectorTypeData ResultSystemReflectorTypeExisting = null;
        foreach (ResultSystemReflectorTypeData data in _arResultSystemReflectorTypeList)
        {
          if (ResultSystemReflectorType.ProductSystemReflectorType == data.ProductSystemReflectorType)
          {
            ResultSystemReflectorTypeExisting = data;
            break;
          }
        }

        if (ResultSystemReflectorTypeExisting != null)
        {
          ResultSystemReflectorTypeExisting.iCount += ResultSystemReflectorType.iCount;
        }
        else
        {
          _arResultSystemReflectorTypeList.Add(ResultSystemReflectorType);
        }
      }
      catch (Exception exc)
      {
        throw exc;
      }
    }

    private void AddResultSystemMountingKitType(ResultSystemMountingKitTypeData ResultSystemMountingKitType)
    {
      try
      {
        ResultSystemMountingKitTypeData ResultSystemMountingKitTypeExisting = null;
        foreach (ResultSystemMountingKitTypeData data in _arResultSystemMountingKitTypeList)
        {
          if (ResultSystemMountingKitType.ProductSystemMountingKitType == data.ProductSystemMountingKitType)
          {
            ResultSystemMountingKitTypeExisting = data;
            break;
          }
        }

        if (ResultSystemMountingKitTypeExisting != null)
        {
          ResultSystemMountingKitTypeExisting.iCount += ResultSystemMountingKitType.iCount;
        }
        else
        {
          _arResultSystemMountingKitTypeList.Add(ResultSystemMountingKitType);
        }
      }
      catch (Exception exc)
      {
        throw exc;
      }
    }

    private void AddResultSystemBracketType(ResultSystemBracketTypeData ResultSystemBracketType)
    {
      try
      {
        ResultSystemBracketTypeData ResultSystemBracketTypeExisting = null;
        foreach (ResultSystemBracketTypeData data in _arResultSystemBracketTypeList)
        {
          if (ResultSystemBracketType.ProductSystemBracketType == data.ProductSystemBracketType)
          {
            ResultSystemBracketTypeExisting = data;
            break;
          }
        }

        if (ResultSystemBracketTypeExisting != null)
        {
          ResultSystemBracketTypeExisting.iCount += ResultSystemBracketType.iCount;
        }
        else
        {
          _arResultSystemBracketTypeList.Add(ResultSystemBracketType);
        }
      }
      catch (Exception exc)
      {
        throw exc;
      }
    }

    private void AddResultSystemSuspensionType(ResultSystemSuspensionTypeData ResultSystemSuspensionType)
    {
      try
      {
        ResultSystemSuspensionTypeData ResultSystemSuspensionTypeExisting = null;
        foreach (ResultSystemSuspensionTypeData data in _arResultSystemSuspensionTypeList)
        {
          if (ResultSystemSuspensionType.ProductSystemSuspensionType == data.ProductSystemSuspensionType)
          {
            ResultSystemSuspensionTypeExisting = data;
            break;
          }
        }

        if (ResultSystemSuspensionTypeExisting != null)
        {
          ResultSystemSuspensionTypeExisting.iCount += ResultSystemSuspensionType.iCount;
        }
        else
        {
          _arResultSystemSuspensionTypeList.Add(ResultSystemSuspensionType);
        }
      }
      catch (Exception exc)
      {
        throw exc;
      }
    }

    private void AddResultSystemEndSetType(ResultSystemEndSetTypeData ResultSystemEndSetType)
    {
      try
      {
        ResultSystemEndSetTypeData ResultSystemEndSetTypeExisting = null;
        foreach (ResultSystemEndSetTypeData data in _arResultSystemEndSetTypeList)
        {
          if (ResultSystemEndSetType.ProductSystemEndSetType == data.ProductSystemEndSetType)
          {
            ResultSystemEndSetTypeExisting = data;
            break;
          }
        }

        if (ResultSystemEndSetTypeExisting != null)
        {
          ResultSystemEndSetTypeExisting.iCount += ResultSystemEndSetType.iCount;
        }
        else
        {
          _arResultSystemEndSetTypeList.Add(ResultSystemEndSetType);
        }
      }
      catch (Exception exc)
      {
        throw exc;
      }
    }

    private void AddResultSystemConnectorType(ResultSystemConnectorTypeData ResultSystemConnectorType)
    {
      try
      {
        ResultSystemConnectorTypeData ResultSystemConnectorTypeExisting = null;
        foreach (ResultSystemConnectorTypeData data in _arResultSystemConnectorTypeList)
        {
          if (ResultSystemConnectorType.ProductSystemConnectorType == data.ProductSystemConnectorType)
          {
            ResultSystemConnectorTypeExisting = data;
            break;
          }
        }

        if (ResultSystemConnectorTypeExisting != null)
        {
          ResultSystemConnectorTypeExisting.iCount += ResultSystemConnectorType.iCount;
        }
        else
        {
          _arResultSystemConnectorTypeList.Add(ResultSystemConnectorType);
        }
      }
      catch (Exception exc)
      {
        throw exc;
      }
    }

    private void AddResultSystemSupplyCableType(ResultSystemSupplyCableTypeData ResultSystemSupplyCableType)
    {
      try
      {
        ResultSystemSupplyCableTypeData ResultSystemSupplyCableTypeExisting = null;
        foreach (ResultSystemSupplyCableTypeData data in _arResultSystemSupplyCableTypeList)
        {
          if (ResultSystemSupplyCableType.ProductSystemSupplyCableType == data.ProductSystemSupplyCableType)
          {
            ResultSystemSupplyCableTypeExisting = data;
            break;
          }
        }

        if (ResultSystemSupplyCableTypeExisting != null)
        {
          ResultSystemSupplyCableTypeExisting.iCount += ResultSystemSupplyCableType.iCount;
        }
        else
        {
          _arResultSystemSupplyCableTypeList.Add(ResultSystemSupplyCableType);
        }
      }
      catch (Exception exc)
      {
        throw exc;
      }
    }

    private void AddResultSystemWiringType(ResultSystemWiringTypeData ResultSystemWiringType)
    {
      try
      {
        ResultSystemWiringTypeData ResultSystemWiringTypeExisting = null;
        foreach (ResultSystemWiringTypeData data in _arResultSystemWiringTypeList)
        {
          if (ResultSystemWiringType.ProductSystemWiringType == data.ProductSystemWiringType)
          {
            ResultSystemWiringTypeExisting = data;
            break;
          }
        }

        if (ResultSystemWiringTypeExisting != null)
        {
          ResultSystemWiringTypeExisting.iCount += ResultSystemWiringType.iCount;
        }
        else
        {
          _arResultSystemWiringTypeList.Add(ResultSystemWiringType);
        }
      }
      catch (Exception exc)
      {
        throw exc;
      }
    }

    /// <summary>
    /// Books each channel once per luminaire copy: luminaire iCount times channel iCount, e.g. 3
    /// luminaires with a channel of count 2 give 6, merged by product ID with earlier calls.
    /// </summary>
    public void CalculateSystemChannels(SystemLuminaireBaseData SystemLuminaire, ProductRootData ProductRoot)
    {
      try
      {
        foreach (SystemChannelDataBase SystemChannel in SystemLuminaire.SystemChannels)
        {
          this.AddResultSystemChannel(new ResultSystemChannelData(SystemLuminaire.iCount * SystemChannel.iCount, 0, SystemChannel));
        }
      }
      catch (Exception exc)
      {
        throw exc;
      }
    }

    /// <summary>
    /// Dispatches on the luminaire type: LED luminaires ignore the emergency pool, and any other
    /// luminaire is cast to T16, which throws InvalidCastException if it is neither. The ref pool
    /// is only read and changed on the T16 path.
    /// </summary>
    public void CalculateSystemBarVIVAs(SystemLuminaireBaseData systemLuminaire, ProductRootData productRoot, ref int iEntireEmgCount)
    {
      if (systemLuminaire is SystemLuminaireDataLED)
      {
        this.CalculateSystemBarVIVAs((SystemLuminaireDataLED)systemLuminaire, productRoot);
      }
      else
      {
        this.CalculateSystemBarVIVAs((SystemLuminaireDataT16)systemLuminaire, productRoot, ref iEntireEmgCount);
      }
    }

    /// <summary>
    /// For each LED channel, every VIVA bar definition from the product root becomes one entry of
    /// luminaire count × channel count × definition Count; e.g. 2 × 3 × 2 gives 12 bars.
    /// </summary>
    private void CalculateSystemBarVIVAs(SystemLuminaireDataLED systemLuminaire, ProductRootData productRoot)
    {
      foreach (SystemChannelDataLED systemChannel in systemLuminaire.SystemChannels)
      {
        ReadOnlyCollection<ProductSystemChannelSystemBarDefinition> arSystemBarDefinitionList = productRoot.GetProductSystemBarDefinitionsVIVA(systemChannel);
        foreach (ProductSystemChannelSystemBarDefinition systemBarDefinition in arSystemBarDefinitionList)
        {
          ProductSystemBarBaseData productSystemBar = productRoot.GetProductSystemBar(systemBarDefinition);
          // Appends the dim and then the emergency type names to the bar's name unless they print
          // as NONE; the merge in AddResultSystemBarVIVA still keys on sID only.
          if (systemChannel.VIVADimType.ToString() != "NONE")
          {
            productSystemBar.sName += " " + systemChannel.VIVADimType.ToString();
          }
          if (systemChannel.VIVAEmgType.ToString() != "NONE")
          {
            productSystemBar.sName += " " + systemChannel.VIVAEmgType.ToString();
          }
          ResultSystemBarVIVAData ResultSystemBarVIVA = new ResultSystemBarVIVAData(systemLuminaire.iCount * systemChannel.iCount * systemBarDefinition.Count, 0, productSystemBar);
          this.AddResultSystemBarVIVA(ResultSystemBarVIVA);
        }
      }
    }

    /// <summary>
    /// The pool selects one of two modes. With a pool of zero, each channel uses its own iEmgCount.
    /// Otherwise the pool is handed out over the channels in order and reduced as it goes, and what
    /// is left reaches the caller through ref.
    /// </summary>
    private void CalculateSystemBarVIVAs(SystemLuminaireDataT16 SystemLuminaire, ProductRootData ProductRoot, ref int iEntireEmgCount)
    {
      try
      {
        // Only exactly zero selects per-channel emergency counts; any other value, negative
        // included, selects the pool mode.
        if (iEntireEmgCount == 0)
        {
          foreach (SystemChannelDataT16 SystemChannel in SystemLuminaire.SystemChannels)
          {
            // With no emergency bars on this channel, all its bars go to one bar product looked up
            // for the channel as configured; a null lookup books nothing.
            if (SystemChannel.iEmgCount == 0)
            {
              ProductSystemBarT16Data ProductSystemBar = ProductRoot.GetProductSystemBarVIVA(SystemChannel);
              if (ProductSystemBar != null)
              {
                ResultSystemBarVIVAData ResultSystemBarVIVA = new ResultSystemBarVIVAData(SystemLuminaire.iCount * SystemChannel.Unit.iUnit * SystemChannel.iCount, 0, ProductSystemBar);
                this.AddResultSystemBarVIVA(ResultSystemBarVIVA);
              }
            }
            else if (SystemChannel.iEmgCount > 0)
            {
              // iEmgCount is an absolute number, not per luminaire: 2 luminaires × 2 units ×
              // channel count 3 is 12 bars, and with iEmgCount 4 that is 8 regular and 4
              // emergency. If iEmgCount is 12 or more, iRegCount is zero or negative and only the
              // emergency part is booked, at the full iEmgCount.
              int iRegCount = (SystemLuminaire.iCount * SystemChannel.Unit.iUnit * SystemChannel.iCount) - SystemChannel.iEmgCount;
              int iEmgCount = SystemChannel.iEmgCount;

              if (iRegCount > 0)
              {
                // Works on a clone so that setting the emergency type to NONE for the regular
                // lookup leaves the configured channel unchanged.
                SystemChannelDataT16 SystemChannelReg = (SystemChannelDataT16)(SystemChannel.Clone());
                SystemChannelReg.VIVAEmgType = new ProductSystemVIVAEmgTypeData("NONE");
                ProductSystemBarT16Data ProductSystemBarReg = ProductRoot.GetProductSystemBarVIVA(SystemChannelReg);
                if (ProductSystemBarReg != null)
                {
                  ResultSystemBarVIVAData ResultSystemBarReg = new ResultSystemBarVIVAData(iRegCount, 0, ProductSystemBarReg);
                  this.AddResultSystemBarVIVA(ResultSystemBarReg);
                }
              }

              if (iEmgCount > 0)
              {
                // The emergency bar is looked up with the channel's own emergency type, whereas
                // the pool branch uses the luminaire's VIVAEmgType.
                ProductSystemBarT16Data ProductSystemBarEmg = ProductRoot.GetProductSystemBarVIVA(SystemChannel);
                if (ProductSystemBarEmg != null)
                {
                  ResultSystemBarVIVAData ResultSystemBarEmg = new ResultSystemBarVIVAData(iEmgCount, 0, ProductSystemBarEmg);
                  this.AddResultSystemBarVIVA(ResultSystemBarEmg);
                }
              }
            }
          }
        }
        else
        {
          // check for available emergency arrangements, channel by channel, so that each
          // channel's bars are booked as its own product
          foreach (SystemChannelDataT16 SystemChannel in SystemLuminaire.SystemChannels)
          {
            // Counts the bars in this channel across all copies of the luminaire; a channel with
            // zero bars leaves the pool untouched.
            int iChannelCount = SystemLuminaire.iCount * SystemChannel.Unit.iUnit * SystemChannel.iCount;

            if (iChannelCount > 0)
            {
              int iRegCount;
              int iEmgCount;

              // Takes as many emergency bars from the pool as the channel holds. For a pool of 5
              // over channels of 3 and 4 bars, the first channel gets 0 regular and 3 emergency,
              // leaving 2, and the second gets 2 regular and 2 emergency, leaving 0. A pool that
              // is zero or negative, for instance after earlier channels used it up, makes the
              // whole channel regular.
              if (iEntireEmgCount > 0)
              {
                // single emg arrangement for full system
                if (iEntireEmgCount > iChannelCount)
                {
                  iRegCount = 0;
                  iEmgCount = iChannelCount;
                }
                else
                {
                  iRegCount = iChannelCount - iEntireEmgCount;
                  iEmgCount = iEntireEmgCount;
                }
                // calculate remaining emg count
                if (iEntireEmgCount > iChannelCount)
                {
                  // Both remaining-pool branches test the same condition as the split above, so
                  // the pool always drops by exactly iEmgCount.
                  iEntireEmgCount = iEntireEmgCount - iChannelCount;
                }
                else
                {
                  iEntireEmgCount = 0;
                }
              }
              else
              {
                // emg arrangements per channel
                iRegCount = iChannelCount;
                iEmgCount = 0;
              }

              // add regular part
              if (iRegCount > 0)
              {
                SystemChannelDataT16 SystemChannelReg = (SystemChannelDataT16)(SystemChannel.Clone());
                SystemChannelReg.VIVAEmgType = new ProductSystemVIVAEmgTypeData("NONE");
                ProductSystemBarT16Data ProductSystemBarReg = ProductRoot.GetProductSystemBarVIVA(SystemChannelReg);
                if (ProductSystemBarReg != null)
                {
                  ResultSystemBarVIVAData ResultSystemBarReg = new ResultSystemBarVIVAData(iRegCount, 0, ProductSystemBarReg);
                  this.AddResultSystemBarVIVA(ResultSystemBarReg);
                }
              }

              // add emergency part
              if (iEmgCount > 0)
              {
                SystemChannelDataT16 SystemChannelEmg = (SystemChannelDataT16)(SystemChannel.Clone());
                SystemChannelEmg.VIVAEmgType = new ProductSystemVIVAEmgTypeData(SystemLuminaire.VIVAEmgType);
                // If this lookup returns null, the channel's emergency share goes back into the
                // pool for the next channel, or through ref for the next luminaire. This channel
                // then books only its regular part.
                ProductSystemBarT16Data ProductSystemBarEmg = ProductRoot.GetProductSystemBarVIVA(SystemChannelEmg);
                if (ProductSystemBarEmg != null)
                {
                  ResultSystemBarVIVAData ResultSystemBarEmg = new ResultSystemBarVIVAData(iEmgCount, 0, ProductSystemBarEmg);
                  this.AddResultSystemBarVIVA(ResultSystemBarEmg);
                }
                else
                {
                  // continue in next area (maybe made up with multiple luminaires in same result)
                  iEntireEmgCount = iEntireEmgCount + iEmgCount;
                }
              }
            }
          }
        }
      }
      catch (Exception exc)
      {
        throw exc;
      }
    }

    /// <summary>
    /// Same dispatch as CalculateSystemBarVIVAs, for dummy bars: LED luminaires ignore the pool,
    /// and anything else is cast to T16.
    /// </summary>
    public void CalculateSystemBarVIVADummys(SystemLuminaireBaseData systemLuminaire, ProductRootData productRoot, ref int iEntireEmgCount)
    {
      if (systemLuminaire is SystemLuminaireDataLED)
      {
        this.CalculateSystemBarVIVADummys((SystemLuminaireDataLED)systemLuminaire, productRoot);
      }
      else
      {
        this.CalculateSystemBarVIVADummys((SystemLuminaireDataT16)systemLuminaire, productRoot, ref iEntireEmgCount);
      }
    }

    /// <summary>
    /// Unlike the VIVA path, each bar is relabelled: sID becomes a fixed text, and the channel's
    /// dim and emergency types are copied onto it. AddResultSystemBarVIVADummy can therefore
    /// compare bars by name, types, wattage, length and light color. The count is luminaire count ×
    /// definition Count × channel count.
    /// </summary>
    private void CalculateSystemBarVIVADummys(SystemLuminaireDataLED systemLuminaire, ProductRootData productRoot)
    {
      foreach (SystemChannelDataLED systemChannel in systemLuminaire.SystemChannels)
      {
        ReadOnlyCollection<ProductSystemChannelSystemBarDefinition> arSystemBarDefinitionList = productRoot.GetProductSystemBarDefinitionsVIVADummy(systemChannel);
        foreach (ProductSystemChannelSystemBarDefinition systemBarDefinition in arSystemBarDefinitionList)
        {
          ProductSystemBarBaseData productSystemBar = productRoot.GetProductSystemBar(systemBarDefinition);
          if (productSystemBar != null)
          {
            productSystemBar.sID = "VIVA Dummy";
            productSystemBar.VIVADimType = systemChannel.VIVADimType;
            productSystemBar.VIVAEmgType = systemChannel.VIVAEmgType;
            if (systemChannel.VIVADimType.ToString() != "NONE")
            {
              productSystemBar.sName += " " + systemChannel.VIVADimType.ToString();
            }
            if (systemChannel.VIVAEmgType.ToString() != "NONE")
            {
              productSystemBar.sName += " " + systemChannel.VIVAEmgType.ToString();
            }
            ResultSystemBarVIVADummyData ResultSystemBarVIVADummy = new ResultSystemBarVIVADummyData(systemLuminaire.iCount * systemBarDefinition.Count * systemChannel.iCount, 0, productSystemBar);
            this.AddResultSystemBarVIVADummy(ResultSystemBarVIVADummy);
          }
        }
      }
    }

    /// <summary>
    /// Mirrors the T16 VIVA calculation step for step but books dummy bars; the dummy lookup takes
    /// a flag, passed as false for regular parts and true for emergency parts.
    /// </summary>
    private void CalculateSystemBarVIVADummys(SystemLuminaireDataT16 SystemLuminaire, ProductRootData ProductRoot, ref int iEntireEmgCount)
    {
      try
      {
        if (iEntireEmgCount == 0)
        {
          foreach (SystemChannelDataT16 SystemChannel in SystemLuminaire.SystemChannels)
          {
            if (SystemChannel.iEmgCount == 0)
            {
              ProductSystemBarT16Data ProductSystemBar = ProductRoot.GetProductSystemBarVIVADummy(SystemChannel, false);
              if (ProductSystemBar != null)
              {
                ResultSystemBarVIVADummyData ResultSystemBarVIVADummy = new ResultSystemBarVIVADummyData(SystemLuminaire.iCount * SystemChannel.Unit.iUnit * SystemChannel.iCount, 0, ProductSystemBar);
                this.AddResultSystemBarVIVADummy(ResultSystemBarVIVADummy);
              }
            }
            else if (SystemChannel.iEmgCount > 0)
            {
              int iRegCount = (SystemLuminaire.iCount * SystemChannel.Unit.iUnit * SystemChannel.iCount) - SystemChannel.iEmgCount;
              int iEmgCount = SystemChannel.iEmgCount;

              if (iRegCount > 0)
              {
                SystemChannelDataT16 SystemChannelReg = (SystemChannelDataT16)(SystemChannel.Clone());
                SystemChannelReg.VIVAEmgType = new ProductSystemVIVAEmgTypeData("NONE");
                ProductSystemBarT16Data ProductSystemBarReg = ProductRoot.GetProductSystemBarVIVADummy(SystemChannelReg, false);
                if (ProductSystemBarReg != null)
                {
                  ResultSystemBarVIVADummyData ResultSystemBarReg = new ResultSystemBarVIVADummyData(iRegCount, 0, ProductSystemBarReg);
                  this.AddResultSystemBarVIVADummy(ResultSystemBarReg);
                }
              }

              if (iEmgCount > 0)
              {
                // The emergency dummy is looked up on the original channel, with that channel's
                // own emergency type.
                ProductSystemBarT16Data ProductSystemBarEmg = ProductRoot.GetProductSystemBarVIVADummy(SystemChannel, true);
                if (ProductSystemBarEmg != null)
                {
                  ResultSystemBarVIVADummyData ResultSystemBarEmg = new ResultSystemBarVIVADummyData(iEmgCount, 0, ProductSystemBarEmg);
                  this.AddResultSystemBarVIVADummy(ResultSystemBarEmg);
                }
              }
            }
          }
        }
        else
        {
          // check for available emergency arrangements, channel by channel, so that each
          // channel's bars are booked as its own product
          foreach (SystemChannelDataBase SystemChannelBase in SystemLuminaire.SystemChannels)
          {
            // Each channel is cast to T16 here, so every channel of a T16 luminaire must be a T16
            // channel, or InvalidCastException is thrown.
            int iChannelCount = SystemLuminaire.iCount * ((SystemChannelDataT16)SystemChannelBase).Unit.iUnit * SystemChannelBase.iCount;

            if (iChannelCount > 0)
            {
              int iRegCount;
              int iEmgCount;

              if (iEntireEmgCount > 0)
              {
                // single emg arrangement for full system
                if (iEntireEmgCount > iChannelCount)
                {
                  iRegCount = 0;
                  iEmgCount = iChannelCount;
                }
                else
                {
                  iRegCount = iChannelCount - iEntireEmgCount;
                  iEmgCount = iEntireEmgCount;
                }
                // calculate remaining emg count
                if (iEntireEmgCount > iChannelCount)
                {
                  iEntireEmgCount = iEntireEmgCount - iChannelCount;
                }
                else
                {
                  iEntireEmgCount = 0;
                }
              }
              else
              {
                // emg arrangements per channel
                iRegCount = iChannelCount;
                iEmgCount = 0;
              }

              // add regular part
              if (iRegCount > 0)
              {
                SystemChannelDataT16 SystemChannel = (SystemChannelDataT16)(SystemChannelBase.Clone());
                SystemChannel.VIVAEmgType = new ProductSystemVIVAEmgTypeData("NONE");
                ProductSystemBarT16Data ProductSystemBarReg = ProductRoot.GetProductSystemBarVIVADummy(SystemChannel, false);
                if (ProductSystemBarReg != null)
                {
                  ResultSystemBarVIVADummyData ResultSystemBarReg = new ResultSystemBarVIVADummyData(iRegCount, 0, ProductSystemBarReg);
                  this.AddResultSystemBarVIVADummy(ResultSystemBarReg);
                }
              }

              // add emergency part
              if (iEmgCount > 0)
              {
                SystemChannelDataT16 SystemChannel = (SystemChannelDataT16)(SystemChannelBase.Clone());
                SystemChannel.VIVAEmgType = new ProductSystemVIVAEmgTypeData(SystemLuminaire.VIVAEmgType);
                // The luminaire-wide emergency type is used on a clone; a null result returns this
                // channel's emergency share to the pool, as in the VIVA calculation.
                ProductSystemBarT16Data ProductSystemBarEmg = ProductRoot.GetProductSystemBarVIVADummy(SystemChannel, true);
                if (ProductSystemBarEmg != null)
                {
                  ResultSystemBarVIVADummyData ResultSystemBarEmg = new ResultSystemBarVIVADummyData(iEmgCount, 0, ProductSystemBarEmg);
                  this.AddResultSystemBarVIVADummy(ResultSystemBarEmg);
                }
                else
                {
                  // continue in next area (maybe made up with multiple luminaires in same result)
                  iEntireEmgCount = iEntireEmgCount + iEmgCount;
                }
              }
            }
          }
        }
      }
      catch (Exception exc)
      {
        throw exc;
      }
    }

    /// <summary>
    /// Books reflectors per T16 unit: luminaire count × Unit.iUnit × channel count, e.g. 2 × 3 × 1
    /// gives 6. Channels without a reflector, or with an empty reflector sID, are skipped. Any
    /// channel with a reflector set must be a T16 channel, or the cast throws.
    /// </summary>
    public void CalculateSystemReflectorTypes(SystemLuminaireBaseData SystemLuminaire, ProductRootData ProductRoot)
    {
      try
      {
        foreach (SystemChannelDataBase SystemChannelBase in SystemLuminaire.SystemChannels)
        {
          if ((SystemChannelBase.ReflectorType != null) && (SystemChannelBase.ReflectorType.sID != string.Empty))
          {
            ResultSystemReflectorTypeData ResultSystemReflectorType = new ResultSystemReflectorTypeData(
              SystemLuminaire.iCount * ((SystemChannelDataT16)SystemChannelBase).Unit.iUnit * SystemChannelBase.iCount, 0, SystemChannelBase.ReflectorType);
            this.AddResultSystemReflectorType(ResultSystemReflectorType);
          }
        }
      }
      catch (Exception exc)
      {
        throw exc;
      }
    }

    /// <summary>
    /// First sums, per luminaire, a piece count and a total length over all channels. It then books
    /// mounting material chosen by the first channel's iMontageType, using only that channel's kit,
    /// bracket or suspension type. A luminaire without channels books nothing, and so does a
    /// montage type other than 0, 1 or 2.
    /// </summary>
    public void CalculateSystemMontageTypes(SystemLuminaireBaseData SystemLuminaire, ProductRootData ProductRoot)
    {
      try
      {
        int iDummyCount = 0;
        int iPartsLength = 0;
        if (SystemLuminaire.SystemChannels.Count > 0)
        {
          foreach (SystemChannelDataBase SystemChannel in SystemLuminaire.SystemChannels)
          {
            if (SystemChannel is SystemChannelDataT16)
            {
              // T16 channels count one piece per unit: Unit.iUnit × channel count.
              iDummyCount += ((SystemChannelDataT16)SystemChannel).Unit.iUnit * SystemChannel.iCount;
            }
            else
            {
              // LED channels count the bars their product definition lists for the channel's light
              // color and dim type; e.g. definitions with Count 2 and 1 and a channel count of 2
              // add 6. The direct cast requires the product channel to be LED.
              ProductSystemChannelLedData productSystemChannelLed = (ProductSystemChannelLedData)ProductRoot.GetProductSystemChannel(SystemChannel);
              ReadOnlyCollection<ProductSystemChannelSystemBarDefinition> arSystemBarDefinitionList = productSystemChannelLed.GetSystemBarDefinitions(((SystemChannelDataLED)SystemChannel).LightColor, SystemChannel.VIVADimType);
              int iCountPerChannel = 0;
              foreach (ProductSystemChannelSystemBarDefinition sbd in arSystemBarDefinitionList)
              {
                iCountPerChannel += sbd.Count;
              }
              iDummyCount += SystemChannel.iCount * iCountPerChannel;
            }
            // Total length per luminaire; e.g. channels of length 1500 × 2 and 500 × 1 give 3500.
            iPartsLength += SystemChannel.iLength * SystemChannel.iCount;
          }

          SystemChannelDataBase SystemChannel1 = (SystemChannelDataBase)SystemLuminaire.SystemChannels[0];
          switch (SystemChannel1.iMontageType)
          {
            case 0:
              {
                if (SystemChannel1.MountingKitType != null)
                {
                  if (SystemChannel1.MountingKitType.iMaxDistance > 0)
                  {
                    // The integer division runs before the double conversion: 3500 / 1000 is 3,
                    // and (2 + 3) / 2 = 2.5 rounds up to 3 kits per luminaire. Without a positive
                    // iMaxDistance, one kit per counted piece is booked instead.
                    int iQuantity = (int)Math.Ceiling(Convert.ToDouble((2 + iPartsLength / SystemChannel1.MountingKitType.iMaxDistance)) / 2);
                    this.AddResultSystemMountingKitType(new ResultSystemMountingKitTypeData(SystemLuminaire.iCount * iQuantity, 0, SystemChannel1.MountingKitType));
                  }
                  else
                  {
                    this.AddResultSystemMountingKitType(new ResultSystemMountingKitTypeData(SystemLuminaire.iCount * iDummyCount, 0, SystemChannel1.MountingKitType));
                  }
                }
                break;
              }
            case 1:
              {
                if (SystemChannel1.BracketType != null)
                {
                  if (SystemChannel1.BracketType.iMaxDistance > 0)
                  {
                    // Brackets are two plus one per whole iMaxDistance of length, e.g. 2 + 3500 /
                    // 1000 = 5 per luminaire, times the luminaire count; without a positive
                    // iMaxDistance, one per counted piece is booked.
                    int iQuantity = (2 + iPartsLength / SystemChannel1.BracketType.iMaxDistance);
                    this.AddResultSystemBracketType(new ResultSystemBracketTypeData(SystemLuminaire.iCount * iQuantity, 0, SystemChannel1.BracketType));
                  }
                  else
                  {
                    this.AddResultSystemBracketType(new ResultSystemBracketTypeData(SystemLuminaire.iCount * iDummyCount, 0, SystemChannel1.BracketType));
                  }
                }
                break;
              }
            case 2:
              {
                if (SystemChannel1.SuspensionType != null)
                {
                  if (SystemChannel1.SuspensionType.iMaxDistance > 0)
                  {
                    // adapter (entire product)
                    ProductSystemSuspensionTypeData productSystemSuspensionType = ProductRoot.GetProductSystemSuspensionType(1000, false, string.Empty);
                    // Here the division is done in doubles: 3500 / 1000.0 = 3.5 rounds up to 4
                    // adapters per luminaire. The adapter product comes from a lookup with fixed
                    // arguments, while the channel's suspension type is booked once per luminaire.
                    // With zero length, or without a positive iMaxDistance, neither is booked.
                    int iCount = (int)Math.Ceiling((double)iPartsLength / (double)SystemChannel1.SuspensionType.iMaxDistance);
                    if (iCount > 0)
                    {
                      this.AddResultSystemSuspensionType(new ResultSystemSuspensionTypeData(SystemLuminaire.iCount * iCount, 0, productSystemSuspensionType));

                      // suspension (each channel)
                      this.AddResultSystemSuspensionType(new ResultSystemSuspensionTypeData(SystemLuminaire.iCount, 0, SystemChannel1.SuspensionType));
                    }
                  }
                }
                break;
              }
          }
        }
      }
      catch (Exception exc)
      {
        throw exc;
      }
    }

    /// <summary>
    /// Books one end set per luminaire copy. The first channel alone decides the technology: a T16
    /// channel selects T16, and any other selects LED. Its EndSetType must be non-null, since its
    /// sID is read, and a null lookup result books nothing.
    /// </summary>
    public void CalculateSystemEndSetTypes(SystemLuminaireBaseData SystemLuminaire, ProductRootData ProductRoot)
    {
      try
      {
        if (SystemLuminaire.SystemChannels.Count > 0)
        {
          SystemChannelDataBase SystemChannelBase = (SystemChannelDataBase)SystemLuminaire.SystemChannels[0];
          LightTechnology currentLightTechnology;
          if (SystemChannelBase is SystemChannelDataT16)
          {
            currentLightTechnology = LightTechnology.T16;
          }
          else
          {
            currentLightTechnology = LightTechnology.Led;
          }
          ProductSystemBaseEndSetTypeData productSystemEndSetType = ProductRoot.GetProductSystemEndSetType(currentLightTechnology, SystemChannelBase.EndSetType.sID);
          if (productSystemEndSetType != null)
          {
            this.AddResultSystemEndSetType(new ResultSystemEndSetTypeData(SystemLuminaire.iCount, productSystemEndSetType));
          }
        }
      }
      catch (Exception exc)
      {
        throw exc;
      }
    }

    /// <summary>
    /// Connectors join the channel pieces of one luminaire: the channel counts are summed, one is
    /// subtracted, and the result is multiplied by the luminaire count. E.g. counts 2, 1 and 1 give
    /// 4 pieces and 3 connectors, or 6 for 2 luminaires. With one piece or none, nothing is booked.
    /// </summary>
    public void CalculateSystemConnectorTypes(SystemLuminaireBaseData SystemLuminaire, ProductRootData ProductRoot)
    {
      try
      {
        int iAmount = 0;
        foreach (SystemChannelDataBase SystemChannel in SystemLuminaire.SystemChannels)
        {
          iAmount += SystemChannel.iCount;
        }

        if (iAmount > 1)
        {
          ProductSystemConnectorTypeData productSystemConnectorType = ProductRoot.GetProductSystemConnectorType();
          if (productSystemConnectorType != null)
          {
            this.AddResultSystemConnectorType(new ResultSystemConnectorTypeData(SystemLuminaire.iCount * (iAmount - 1), 0, productSystemConnectorType));
          }
        }
      }
      catch (Exception exc)
      {
        throw exc;
      }
    }

    public void CalculateSystemSupplyCableTypes(SystemLuminaireBaseData SystemLuminaire, ProductRootData ProductRoot)
    {
      try
      {
        ProductSystemSupplyCableTypeData productSystemSupplyCableType = ProductRoot.GetProductSystemSupplyCableType();
        // One cable per started 20 of nLengthReal, per luminaire: e.g. 45 gives ceil(2.25) = 3,
        // and for 2 luminaires 6.
        this.AddResultSystemSupplyCableType(new ResultSystemSupplyCableTypeData(SystemLuminaire.iCount * (int)Math.Ceiling(SystemLuminaire.nLengthReal / 20d), 0, productSystemSupplyCableType));
      }
      catch (Exception exc)
      {
        throw exc;
      }
    }

    /// <summary>
    /// The wiring product depends on each channel's technology; a channel that is neither T16 nor
    /// LED is skipped.
    /// </summary>
    public void CalculateSystemWiringTypes(SystemLuminaireBaseData SystemLuminaire, ProductRootData ProductRoot)
    {
      try
      {
        foreach (SystemChannelDataBase SystemChannel in SystemLuminaire.SystemChannels)
        {
          if (SystemChannel is SystemChannelDataT16)
          {
            // T16 gets one wiring piece per unit, looked up by the channel wattage; e.g. 2
            // luminaires × count 3 × 2 units give 12.
            ProductSystemWiringTypeBaseData productSystemWiringType = ProductRoot.GetProductSystemWiringType(((SystemChannelDataT16)SystemChannel).iWattage);
            if (productSystemWiringType != null)
            {
              this.AddResultSystemWiringType(new ResultSystemWiringTypeData(SystemLuminaire.iCount * SystemChannel.iCount * ((SystemChannelDataT16)SystemChannel).Unit.iUnit, 0, productSystemWiringType));
            }
          }
          else if (SystemChannel is SystemChannelDataLED)
          {
            ReadOnlyCollection<ProductSystemWiringTypeBaseData> arSystemWiringTypeList = ProductRoot.GetProductSystemWiringType(LightTechnology.Led);
            ProductSystemWiringTypeLedData defaultSystemWiringLed = null;
            // Picks the LED wiring type with the greatest Length; on a tie the earlier one stays,
            // since the test is strictly greater. The foreach cast expects every returned item to
            // be an LED wiring type.
            foreach (ProductSystemWiringTypeLedData systemWiringTypeLed in arSystemWiringTypeList)
            {
              if (defaultSystemWiringLed == null || systemWiringTypeLed.Length > defaultSystemWiringLed.Length)
              {
                defaultSystemWiringLed = systemWiringTypeLed;
              }
            }

            if (defaultSystemWiringLed != null)
            {
              // Counts by the product channel's SystemBarCount: luminaire count × channel count ×
              // SystemBarCount. A product channel that is not LED yields null through as and is
              // skipped.
              ProductSystemChannelLedData psc = ProductRoot.GetProductSystemChannel(SystemChannel) as ProductSystemChannelLedData;
              if (psc != null)
              {
                string sLightColor = ((SystemChannelDataLED)SystemChannel).LightColor.LightColor;
                this.AddResultSystemWiringType(new ResultSystemWiringTypeData(SystemLuminaire.iCount * SystemChannel.iCount * psc.SystemBarCount, 0, defaultSystemWiringLed));
              }
            }
          }
        }
      }
      catch (Exception exc)
      {
        throw exc;
      }
    }

    #endregion methods
  }
}
