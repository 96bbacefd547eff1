/*
 * Holds one corner bar record: an identifier, a display name, a wattage and a unit plus three VIVA
 * type objects. The equality operators, both Equals overloads and GetHashCode all decide identity
 * from sID alone. Two instances with the same sID therefore count as equal even when their names,
 * wattages or entities differ, and they land in the same hash bucket.
 */
namespace Draviza.SL2Conf.Product
{
#region using(s)
using System;
using System.Diagnostics;
#endregion

  public class ProductCornerBarData
  {

    #region private(s)

    /// <summary>
    /// Starts empty rather than null because GetHashCode calls sID.GetHashCode, which throws a
    /// NullReferenceException if sID is ever set to null.
    /// </summary>
    private string _sID = string.Empty;

    private string _sName = string.Empty;

    private int _iWattage = 0;

    // Entities
    private ProductCornerUnitData _Unit = new ProductCornerUnitData();

    private ProductSystemVIVATypeData _ProductSystemVIVAType = new ProductSystemVIVATypeData();

    private ProductSystemVIVADimTypeData _ProductSystemVIVADimType = new ProductSystemVIVADimTypeData();

    private ProductSystemVIVAEmgTypeData _ProductSystemVIVAEmgType = new ProductSystemVIVAEmgTypeData();


    #endregion //private(s)


    #region construct(s)

    public ProductCornerBarData()
    {
    }

    /// <summary>
    /// Assigns every property from the source, so the source must not be null; a null argument
    /// throws a NullReferenceException on the first read.
    /// </summary>
    public ProductCornerBarData(ProductCornerBarData ProductCornerBar)
    {
      this.sID      = ProductCornerBar.sID;
      this.sName    = ProductCornerBar.sName;
      this.Unit     = ProductCornerBar.Unit;
      this.VIVAType = ProductCornerBar.VIVAType;
      this.VIVADimType = ProductCornerBar.VIVADimType;
      this.VIVAEmgType = ProductCornerBar.VIVAEmgType;
      this.iWattage = ProductCornerBar.iWattage;
    }

    public ProductCornerBarData(string sID, string sName, ProductCornerUnitData Unit, ProductSystemVIVATypeData VIVAType, ProductSystemVIVADimTypeData VIVADimType, ProductSystemVIVAEmgTypeData VIVAEmgType, int iWattage)
    {
      this.sID      = sID;
      this.sName    = sName;
      this.Unit     = Unit;
      this.VIVAType = VIVAType;
      this.VIVADimType = VIVADimType;
      this.VIVAEmgType = VIVAEmgType;
      this.iWattage = iWattage;
    }


    #endregion //construct(s)


    #region overrides

    public override string ToString()
    {
      return this.sName;
    }

    /// <summary>
    /// The casts to object force reference null checks and keep this operator from calling itself
    /// recursively. For example, null == null gives true, bar == null gives false, and two non-null
    /// bars with sID "A" give true through Equals.
    /// </summary>
    public static bool operator == (ProductCornerBarData ProductCornerBar1, ProductCornerBarData ProductCornerBar2)
    {
      bool bEq = true;

      try
      {
        if ((object)ProductCornerBar1 != null && (object)ProductCornerBar2 != null)
        {
          bEq = ProductCornerBar1.Equals(ProductCornerBar2);
        }
        else
        {
          if ((object)ProductCornerBar1 == null && (object)ProductCornerBar2 == null)
          {
            bEq = true;
          }
          else
          {
            bEq = false;
          }
        }
      }
      catch (System.Exception e)
      {
        throw e;
      }

      return bEq;
    }

    /// <summary>
    /// Defined as the negation of ==, so it inherits the same null handling and sID-only
    /// comparison.
    /// </summary>
    public static bool operator != (ProductCornerBarData ProductCornerBar1, ProductCornerBarData ProductCornerBar2)
    {
      bool bNEq = false;

      try
      {
        bNEq = !(ProductCornerBar1 == ProductCornerBar2);
      }
      catch (System.Exception e)
      {
        throw e;
      }

      return bNEq;
    }

    /// <summary>
    /// Returns false for null or for any object that is not a ProductCornerBarData. Otherwise the
    /// string == compares the sID values by content, not by reference.
    /// </summary>
    public override bool Equals(object objProductCornerBar)
    {
      bool bEq = false;

      try
      {
        if(objProductCornerBar != null)
        {
          ProductCornerBarData ProductCornerBar = objProductCornerBar as ProductCornerBarData;

          if(ProductCornerBar != null
            && (this.sID == ProductCornerBar.sID))
          {
            bEq = true;
          }
        }
      }
      catch (System.Exception e)
      {
        throw e;
      }

      return bEq;
    }

    /// <summary>
    /// Typed overload with the same sID-only rule. The object cast keeps the null check from going
    /// through the overloaded == operator.
    /// </summary>
    public bool Equals(ProductCornerBarData ProductCornerBar)
    {
      bool bEq = false;

      try
      {
        if ((object)ProductCornerBar != null
          && (this.sID == ProductCornerBar.sID))
        {
          bEq = true;
        }
      }
      catch (System.Exception e)
      {
        throw e;
      }

      return bEq;
    }

    /// <summary>
    /// Hashes sID only, which keeps it consistent with Equals: equal bars always share a hash code.
    /// </summary>
    public override int GetHashCode()
    {
      return sID.GetHashCode();
    }

    #endregion //overrides


    #region properties

    public string sID
    {
      get
      {
        return _sID;
      }
      set
      {
        _sID = value;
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

    public ProductCornerUnitData Unit
    {
      get
      {
        return _Unit;
      }
      set
      {
        _Unit = value;
      }
    }

    public ProductSystemVIVATypeData VIVAType
    {
      get
      {
        return _ProductSystemVIVAType;
      }
      set
      {
        _ProductSystemVIVAType = value;
      }
    }

    public ProductSystemVIVADimTypeData VIVADimType
    {
      get
      {
        return _ProductSystemVIVADimType;
      }
      set
      {
        _ProductSystemVIVADimType = value;
      }
    }

    public ProductSystemVIVAEmgTypeData VIVAEmgType
    {
      get
      {
        return _ProductSystemVIVAEmgType;
      }
      set
      {
        _ProductSystemVIVAEmgType = value;
      }
    }

    public int iWattage
    {
      get
      {
        return _iWattage;
      }
      set
      {
        _iWattage = value;
      }
    }

    #endregion //properties


    #region functions

    /// <summary>
    /// Conditional("DEBUG") makes the compiler drop calls to this method when DEBUG is not defined.
    /// The body is empty, so calls do nothing in either build.
    /// </summary>
    [Conditional("DEBUG")]
    public void _Debug()
    {
    }

    #endregion //functions


  } //class

}
