/*
 * Pairs a single reflector product with a count for summary output. GetSapNumber gives the
 * product's sID, GetSapDescription its sName, and GetDescription that name passed through the
 * "Products" translation section. All three return an empty string when no product is set.
 */
using Draviza.Translation;
using Draviza.SL2Conf.Product;

using System;

namespace Draviza.SL2Conf.Summary
{
  public class SummaryReflectorTypeData
  {
    #region fields

    private int _iCount = 0;

    /// <summary>
    /// The default instance is overwritten by the constructor, which may store null, so the getters
    /// check for null.
    /// </summary>
    private ProductSingleReflectorTypeData _ProductSingleReflectorType = new ProductSingleReflectorTypeData();

    #endregion


    #region public properties

    public int iCount
    {
      get { return _iCount; }
      set { _iCount = value; }
    }

    public ProductSingleReflectorTypeData ProductSingleReflectorType
    {
      get { return _ProductSingleReflectorType; }
      set { _ProductSingleReflectorType = value; }
    }

    #endregion


    #region constructor

    /// <summary>
    /// Keeps the caller's product reference rather than a copy of it.
    /// </summary>
    public SummaryReflectorTypeData(int iCount, ProductSingleReflectorTypeData ProductSingleReflectorType)
    {
      this.iCount = iCount;
      this.ProductSingleReflectorType = ProductSingleReflectorType;
    }

    #endregion


    #region public methods

    public string GetSapNumber()
    {
      string sResult = string.Empty;

      try
      {
        if (this.ProductSingleReflectorType != null)
        {
          sResult = this.ProductSingleReflectorType.sID;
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
        if (this.ProductSingleReflectorType != null)
        {
          sResult = this.ProductSingleReflectorType.sName;
        }
      }
      catch (Exception ex)
      {
        throw ex;
      }
      return sResult;
    }

    /// <summary>
    /// A new TranslationData is built on each call; the untranslated name goes in as both arguments
    /// of Translate.
    /// </summary>
    public string GetDescription()
    {
      string sResult = string.Empty;

      try
      {
        if (this.ProductSingleReflectorType != null)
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

    [System.Diagnostics.Conditional("DEBUG")]
    public void _Debug()
    {

    }
    #endregion
  }
}
