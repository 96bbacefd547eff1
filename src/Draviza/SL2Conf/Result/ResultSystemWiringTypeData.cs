/*
 * Pairs a wiring type with a count and an integer iLeg, and exposes the product's ID, name and
 * translated name. The product is held through the abstract base type, so any derived wiring type
 * fits. Each getter returns an empty string when no product is set.
 */
using System;

using Draviza.Translation;

using Draviza.SL2Conf.Product;

namespace Draviza.SL2Conf.Result
{
  public class ResultSystemWiringTypeData
  {
    #region fields

    private int _iCount = 0;

    private int _iLeg;

    /// <summary>
    /// Has no default and keeps whatever the constructor received, which may be null.
    /// </summary>
    private ProductSystemWiringTypeBaseData _ProductSystemWiringType;

    #endregion

    #region public properties

    public int iCount
    {
      get { return _iCount; }
      set { _iCount = value; }
    }

    public int iLeg
    {
      get { return _iLeg; }
      set { _iLeg = value; }
    }

    public ProductSystemWiringTypeBaseData ProductSystemWiringType
    {
      get { return _ProductSystemWiringType; }
      set { _ProductSystemWiringType = value; }
    }

    #endregion


    #region constructor

    public ResultSystemWiringTypeData(int iCount, int iLeg, ProductSystemWiringTypeBaseData ProductSystemWiringType)
    {
      this.iCount = iCount;
      this.iLeg = iLeg;
      this.ProductSystemWiringType = ProductSystemWiringType;
    }

    #endregion


    #region public methods

    /// <summary>
    /// Returns the product's sID as the number, or an empty string when no product is set.
    /// </summary>
    public string GetSapNumber()
    {
      string sResult = string.Empty;

      try
      {
        if (this.ProductSystemWiringType != null)
        {
          sResult = this.ProductSystemWiringType.sID;
        }
      }
      catch (Exception ex)
      {
        throw ex;
      }
      return sResult;
    }

    public string GetSapDescription()
    {
      string sResult = string.Empty;

      try
      {
        if (this.ProductSystemWiringType != null)
        {
          sResult = this.ProductSystemWiringType.sName;
        }
      }
      catch (Exception ex)
      {
        throw ex;
      }
      return sResult;
    }


    /// <summary>
    /// Creates a new TranslationData for the "Products" section on every call and passes the
    /// untranslated name as both arguments of Translate.
    /// </summary>
    public string GetDescription()
    {
      string sResult = string.Empty;

      try
      {
        if (ProductSystemWiringType != null)
        {
          TranslationData Translation = new TranslationData("Products");

          sResult = Translation.Translate(this.GetSapDescription(), this.GetSapDescription());
        }
      }
      catch (Exception ex)
      {
        throw ex;
      }

      return sResult;
    }

    #endregion


    #region for debugging only

    /// <summary>
    /// Calls to this method are compiled away unless DEBUG is defined.
    /// </summary>
    [System.Diagnostics.Conditional("DEBUG")]
    public void _Debug()
    {
      try
      {

      }
      catch (Exception Exception)
      {

      }
    }
    #endregion

  }
}
