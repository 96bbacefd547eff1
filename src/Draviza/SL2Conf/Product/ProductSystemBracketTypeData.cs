/*
 * Holds a bracket type as an ID, a display name and an integer maximum distance, and defines
 * identity by the ID string alone. The equality operators, both Equals overloads and GetHashCode
 * all come down to an ordinal, case-sensitive comparison of sID. Name and distance never affect
 * equality, so instances can serve as keys in hash-based collections as long as sID is set and
 * stays unchanged while stored.
 */
using System;

using System.Diagnostics;


using Infragistics.Win;

namespace Draviza.SL2Conf.Product
{
  public class ProductSystemBracketTypeData
  {
    #region fields

    private string _sID = string.Empty;
    private string _sName = string.Empty;
    private int _iMaxDistance;

    #endregion


    #region public properties

    public string sID
    {
      get { return _sID; }
      set { _sID = value; }
    }

    public string sName
    {
      get { return _sName; }
      set { _sName = value; }
    }

    public int iMaxDistance
    {
      get { return _iMaxDistance; }
      set { _iMaxDistance = value; }
    }

    #endregion


    #region constructor

    public ProductSystemBracketTypeData() { }

    /// <summary>
    /// Copies all three values from another instance into this one. A null argument throws a
    /// NullReferenceException as soon as its sID is read.
    /// </summary>
    public ProductSystemBracketTypeData(ProductSystemBracketTypeData ProductSystenBracketType)
    {
      this.sID = ProductSystenBracketType.sID;
      this.sName = ProductSystenBracketType.sName;
      this.iMaxDistance = ProductSystenBracketType.iMaxDistance;
    }

    public ProductSystemBracketTypeData(string sID, string sName, int iMaxDistance)
    {
      this.sID = sID;
      this.sName = sName;
      this.iMaxDistance = iMaxDistance;
    }

    #endregion


    #region public methods

    /// <summary>
    /// Returning sName means that anything formatting the object as text shows the name rather than
    /// the ID.
    /// </summary>
    public override string ToString()
    {
      return sName;
    }

    #region Operator / Vergleich

    /// <summary>
    /// Casting to object makes these null checks compare references instead of calling this
    /// operator again. Two nulls are equal and a single null is not; otherwise Equals decides, so
    /// ("A1","X",5) == ("A1","Y",9) is true.
    /// </summary>
    public static bool operator ==(ProductSystemBracketTypeData ProductSystemBracketType1, ProductSystemBracketTypeData ProductSystemBracketType2)
    {
      bool bResult = true;

      try
      {
        if (((object)ProductSystemBracketType1 != null) && ((object)ProductSystemBracketType2 != null))
        {
          bResult = ProductSystemBracketType1.Equals(ProductSystemBracketType2);
        }
        else if (((object)ProductSystemBracketType1 == null) && ((object)ProductSystemBracketType2 == null))
        {
          bResult = true;
        }
        else
        {
          bResult = false;
        }
      }
      catch (Exception ex)
      {
        throw ex;
      }

      return bResult;
    }

    /// <summary>
    /// Defined as the negation of ==, so the two operators always give opposite answers for the
    /// same pair.
    /// </summary>
    public static bool operator !=(ProductSystemBracketTypeData ProductSystemBracketType1, ProductSystemBracketTypeData ProductSystemBracketType2)
    {
      bool bResult = false;

      try
      {
        bResult = !(ProductSystemBracketType1 == ProductSystemBracketType2);
      }
      catch (Exception ex)
      {
        throw ex;
      }

      return bResult;
    }

    /// <summary>
    /// Null and any object that is not a ProductSystemBracketTypeData give false. Only sID is
    /// compared; name and maximum distance are ignored.
    /// </summary>
    public override bool Equals(object objProductSystemBracketType)
    {
      bool bResult = false;

      try
      {
        if (objProductSystemBracketType != null)
        {
          ProductSystemBracketTypeData ProductSystemBracketType = objProductSystemBracketType as ProductSystemBracketTypeData;

          if ((ProductSystemBracketType != null) && (this.sID == ProductSystemBracketType.sID))
          {
            bResult = true;
          }
        }
      }
      catch (Exception ex)
      {
        throw ex;
      }

      return bResult;
    }

    /// <summary>
    /// Typed overload with the same rule as Equals(object), chosen by the compiler when the
    /// argument is statically a ProductSystemBracketTypeData.
    /// </summary>
    public bool Equals(ProductSystemBracketTypeData ProductSystemBracketType)
    {
      bool bResult = false;

      try
      {
        if (((object)ProductSystemBracketType != null) && (this.sID == ProductSystemBracketType.sID))
        {
          bResult = true;
        }
      }
      catch (Exception ex)
      {
        throw ex;
      }

      return bResult;
    }

    /// <summary>
    /// Hashes sID alone to match Equals, so equal objects share a hash code. sID must not be null
    /// here, and changing it while the object sits in a dictionary or set leaves the entry under
    /// its old hash.
    /// </summary>
    public override int GetHashCode()
    {
      return this.sID.GetHashCode();
    }

    #endregion

    #endregion


    #region for debugging only

    [Conditional("DEBUG")]
    public void _Debug()
    {

    }
    #endregion

  }
}
