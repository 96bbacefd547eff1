/*
 * Pairs a supply cable product with a count and exposes the product's text for output.
 * GetSapNumber returns the product's sID, GetSapDescription returns its sName, and GetDescription
 * passes that name through the "Products" translation section. Each getter returns an empty string
 * when no product is set.
 */
using Draviza.Translation;
using Draviza.SL2Conf.Product;

using System;

namespace Draviza.SL2Conf.Result
{
  public class ResultCornerSupplyCableTypeData
  {
    #region fields

    private int _iCount = 0;

    /// <summary>
    /// The default instance is replaced by whatever the constructor receives, which may be null;
    /// the getters guard against that.
    /// </summary>
    private ProductSystemSupplyCableTypeData _ProductSystemSupplyCableType = new ProductSystemSupplyCableTypeData();

    #endregion


    #region public properties

    public int iCount
    {
      get { return _iCount; }
      set { _iCount = value; }
    }

    public ProductSystemSupplyCableTypeData ProductSystemSupplyCableType
    {
      get { return _ProductSystemSupplyCableType; }
      set { _ProductSystemSupplyCableType = value; }
    }

    #endregion


    #region constructor

    /// <summary>
    /// Stores the given product reference directly, so later changes to that product object show
    /// through here.
    /// </summary>
    public ResultCornerSupplyCableTypeData(int iCount, ProductSystemSupplyCableTypeData ProductSystemSupplyCableType)
    {
      this.iCount = iCount;
      this.ProductSystemSupplyCableType = ProductSystemSupplyCableType;
    }

    #endregion


    #region public methods

    public string GetSapNumber()
    {
      string sResult = string.Empty;

      try
      {
        if (this.ProductSystemSupplyCableType != null)
        {
          sResult = this.ProductSystemSupplyCableType.sID;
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
        if (this.ProductSystemSupplyCableType != null)
        {
          sResult = this.ProductSystemSupplyCableType.sName;
        }
      }
      catch (Exception ex)
      {
        throw ex;
      }

      return sResult;
    }

    /// <summary>
    /// Builds a new TranslationData for the "Products" section on every call and passes the
    /// untranslated name as both arguments of Translate.
    /// </summary>
    public string GetDescription()
    {
      string sResult = string.Empty;

      try
      {
        if (this.ProductSystemSupplyCableType != null)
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
