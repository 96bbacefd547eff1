/*
 * Abstract base for wiring types that stores an ID and a name, defines equality on the ID alone,
 * and leaves Clone to derived classes. Equals casts to this base type, so objects of two different
 * derived classes with the same sID compare equal. CopyTo writes the base fields into an existing
 * instance and can be overridden to copy more. A derived Clone can therefore create its own type
 * and pass it to CopyTo.
 */
using System;

using System.Diagnostics;


using Infragistics.Win;

namespace Draviza.SL2Conf.Product
{
  public abstract class ProductSystemWiringTypeBaseData
    : ICloneable
  {
    #region fields

    private string _sID = string.Empty;
    private string _sName = string.Empty;

    #endregion


    #region constructor

    public ProductSystemWiringTypeBaseData() { }

    /// <summary>
    /// Copies sID and sName from another instance; a null argument throws a NullReferenceException.
    /// </summary>
    public ProductSystemWiringTypeBaseData(ProductSystemWiringTypeBaseData ProductSystemWiringType)
    {
      this.sID = ProductSystemWiringType.sID;
      this.sName = ProductSystemWiringType.sName;
    }

    public ProductSystemWiringTypeBaseData(string sID, string sName)
    {
      this.sID = sID;
      this.sName = sName;
    }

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

    #endregion


    #region public methods

    /// <summary>
    /// Text output shows the name, not the ID.
    /// </summary>
    public override string ToString()
    {
      return sName;
    }

    #region Operator / Vergleich

    /// <summary>
    /// The object casts keep the null checks from recursing into this operator. Two nulls are
    /// equal, exactly one null is unequal, and two instances defer to Equals.
    /// </summary>
    public static bool operator ==(ProductSystemWiringTypeBaseData ProductSystemWiringType1, ProductSystemWiringTypeBaseData ProductSystemWiringType2)
    {
      bool bResult = true;

      try
      {
        if (((object)ProductSystemWiringType1 != null) && ((object)ProductSystemWiringType2 != null))
        {
          bResult = ProductSystemWiringType1.Equals(ProductSystemWiringType2);
        }
        else if (((object)ProductSystemWiringType1 == null) && ((object)ProductSystemWiringType2 == null))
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
    /// Negation of ==, so the two operators stay consistent.
    /// </summary>
    public static bool operator !=(ProductSystemWiringTypeBaseData ProductSystemWiringType1, ProductSystemWiringTypeBaseData ProductSystemWiringType2)
    {
      bool bResult = false;

      try
      {
        bResult = !(ProductSystemWiringType1 == ProductSystemWiringType2);
      }
      catch (Exception ex)
      {
        throw ex;
      }

      return bResult;
    }

    /// <summary>
    /// Accepts any derived type through the base-type cast, and compares only sID.
    /// </summary>
    public override bool Equals(object objProductSystemWiringType)
    {
      bool bResult = false;

      try
      {
        if (objProductSystemWiringType != null)
        {
          ProductSystemWiringTypeBaseData ProductSystemWiringType = objProductSystemWiringType as ProductSystemWiringTypeBaseData;

          if ((ProductSystemWiringType != null) && (this.sID == ProductSystemWiringType.sID))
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
    /// Same sID-only rule as Equals(object), for arguments typed as the base class.
    /// </summary>
    public bool Equals(ProductSystemWiringTypeBaseData ProductSystemWiringType)
    {
      bool bResult = false;

      try
      {
        if (((object)ProductSystemWiringType != null) && (this.sID == ProductSystemWiringType.sID))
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
    /// Hashes sID to stay consistent with Equals. sID must be non-null, and it must not change
    /// while the object is used as a key.
    /// </summary>
    public override int GetHashCode()
    {
      return this.sID.GetHashCode();
    }

    #endregion

    #region ICloneable Members

    /// <summary>
    /// Virtual so that derived types can copy their own fields; an override should still call this
    /// version so that sID and sName are copied. clone must not be null.
    /// </summary>
    public virtual void CopyTo(ProductSystemWiringTypeBaseData clone)
    {
      clone.sID = this.sID;
      clone.sName = this.sName;
    }

    /// <summary>
    /// Each derived type decides which concrete object to return. The result is typed as object, as
    /// ICloneable requires, so callers cast it back.
    /// </summary>
    public abstract object Clone();

    #endregion

    #endregion


    #region for debugging only

    /// <summary>
    /// Calls are compiled away unless DEBUG is defined; overrides inherit that behaviour.
    /// </summary>
    [Conditional("DEBUG")]
    public virtual void _Debug()
    {

    }

    #endregion
  }
}
