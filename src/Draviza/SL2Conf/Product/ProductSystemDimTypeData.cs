/*
 * Wraps a dim-type identifier as a single string with value semantics: ToString, Equals,
 * GetHashCode and both operators all go through sID. Unlike the VIVA emergency type, the string
 * constructor stores its argument unchanged, so an empty id stays empty and is not turned into
 * NONE.
 */
using System;
using System.Windows.Forms;
using SL2Conf.Product;

namespace Draviza.SL2Conf.Product
{
    public class ProductSystemDimTypeData
    {
        private string _sID = string.Empty;

        public string sID { get { return _sID; } set { _sID = value; } }

        public ProductSystemDimTypeData()
        {
        }

        public ProductSystemDimTypeData(ProductSystemDimTypeData ProductSystemDimType)
        {
            sID = ProductSystemDimType.sID;
        }

        /// <summary>
        /// Stores the value as given. A null is kept and later makes GetHashCode throw.
        /// </summary>
        public ProductSystemDimTypeData(string sID)
        {
            this.sID = sID;
        }

        public override string ToString()
        {
            return sID;
        }

        public static bool operator ==(ProductSystemDimTypeData ProductSystemDimType1, ProductSystemDimTypeData ProductSystemDimType2)
        {
            bool bResult = true;

            try
            {
                // Casting to object compares references, so this check does not re-enter the
                // overloaded operator. Both null gives true, one null gives false, and two
                // instances use Equals.
                if ((object)ProductSystemDimType1 != null && (object)ProductSystemDimType2 != null)
                {
                    bResult = ProductSystemDimType1.Equals(ProductSystemDimType2);
                }
                else if ((object)ProductSystemDimType1 == null && (object)ProductSystemDimType2 == null)
                {
                    bResult = true;
                }
                else
                {
                    bResult = false;
                }
            }
            catch (System.Exception exp) { throw exp; }

            return bResult;
        }

        public static bool operator !=(ProductSystemDimTypeData ProductSystemDimType1, ProductSystemDimTypeData ProductSystemDimType2)
        {
            bool bResult = false;

            try
            {
                bResult = !(ProductSystemDimType1 == ProductSystemDimType2);
            }
            catch (System.Exception exp) { throw exp; }

            return bResult;
        }

        public override bool Equals(object objProductSystemDimType)
        {
            bool bResult = false;

            try
            {
                if (objProductSystemDimType != null)
                {
                    // With as, a derived-type instance whose sID matches counts as equal. A
                    // different type gives false rather than an exception.
                    ProductSystemDimTypeData prod = objProductSystemDimType as ProductSystemDimTypeData;

                    if (prod != null && sID == prod.sID)
                    {
                        bResult = true;
                    }
                }
            }
            catch (System.Exception exp) { throw exp; }

            return bResult;
        }

        public bool Equals(ProductSystemDimTypeData ProductSystemDimType)
        {
            bool bResult = false;

            try
            {
                // The typed overload skips the cast. For example, two instances built from the
                // same id string compare equal here and through ==.
                if (ProductSystemDimType != null && sID == ProductSystemDimType.sID)
                {
                    bResult = true;
                }
            }
            catch (System.Exception exp) { throw exp; }

            return bResult;
        }

        public override int GetHashCode()
        {
            // Hashes the same field that Equals compares, so equal objects go into the same
            // dictionary bucket.
            return sID.GetHashCode();
        }

        #region Debug

        [System.Diagnostics.Conditional("DEBUG")]
        public void _Debug()
        {
        }

        #endregion	// Debug
    }
}
