/*
 * Holds a supply cable type as an identifier plus a display name. Identity and display are kept
 * apart: Equals, GetHashCode and the operators use sID only, while ToString returns sName. Two
 * objects with the same sID but different names are therefore equal and hash alike.
 */
namespace Draviza.SL2Conf.Product
{
    public class ProductSystemSupplyCableTypeData
    {
        private string _sID = string.Empty;
        private string _sName = string.Empty;

        public string sID { get { return _sID; } set { _sID = value; } }
        public string sName { get { return _sName; } set { _sName = value; } }

        public ProductSystemSupplyCableTypeData()
        {
        }

        /// <summary>
        /// Copies both strings. Strings are immutable, so the copy and the source share nothing
        /// that can change.
        /// </summary>
        public ProductSystemSupplyCableTypeData(ProductSystemSupplyCableTypeData ProductSingleSupplyCableType)
        {
            sID = ProductSingleSupplyCableType.sID;
            sName = ProductSingleSupplyCableType.sName;
        }

        public ProductSystemSupplyCableTypeData(string sID, string sName)
        {
            this.sID = sID;
            this.sName = sName;
        }
        
        /// <summary>
        /// Returns the name, not the id. For sID "A" and sName "Cable A" this gives "Cable A",
        /// while equality is still decided by "A".
        /// </summary>
        public override string ToString()
        {
            return sName;
        }

        public static bool operator ==(ProductSystemSupplyCableTypeData ProductSystemSupplyCableType1, ProductSystemSupplyCableTypeData ProductSystemSupplyCableType2)
        {
            bool bResult = true;

            try
            {
                // The object casts force reference checks, so the operator does not call itself.
                // Null with null is true, and null with an instance is false.
                if ((object)ProductSystemSupplyCableType1 != null && (object)ProductSystemSupplyCableType2 != null)
                {
                    bResult = ProductSystemSupplyCableType1.Equals(ProductSystemSupplyCableType2);
                }
                else if ((object)ProductSystemSupplyCableType1 == null && (object)ProductSystemSupplyCableType2 == null)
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

        public static bool operator !=(ProductSystemSupplyCableTypeData ProductSystemSupplyCableType1, ProductSystemSupplyCableTypeData ProductSystemSupplyCableType2)
        {
            bool bResult = false;

            try
            {
                bResult = !(ProductSystemSupplyCableType1 == ProductSystemSupplyCableType2);
            }
            catch (System.Exception exp) { throw exp; }

            return bResult;
        }

        public override bool Equals(object objProductSystemSupplyCableType)
        {
            bool bResult = false;

            try
            {
                if (objProductSystemSupplyCableType != null)
                {
                    // A derived-type instance with the same sID is equal because of the as cast.
                    // sName is never compared.
                    ProductSystemSupplyCableTypeData prod = objProductSystemSupplyCableType as ProductSystemSupplyCableTypeData;

                    if (prod != null && sID == prod.sID)
                    {
                        bResult = true;
                    }
                }
            }
            catch (System.Exception exp) { throw exp; }

            return bResult;
        }

        public bool Equals(ProductSystemSupplyCableTypeData ProductSystemSupplyCableType)
        {
            bool bResult = false;

            try
            {
                if (ProductSystemSupplyCableType != null && sID == ProductSystemSupplyCableType.sID)
                {
                    bResult = true;
                }
            }
            catch (System.Exception exp) { throw exp; }

            return bResult;
        }

        public override int GetHashCode()
        {
            // Uses sID only, in line with Equals. A null sID makes this call throw.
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
