/*
 * Holds an emergency-type identifier for a single luminaire as one string and gives it value
 * semantics. Equality, hash code and text form all come from sID alone. The string constructor
 * turns an empty id into the marker NONE, which is the same value
 * SummarySingleLuminaireVIVADummyData.GetDescription tests for when it leaves a type out of its
 * text. The == and != operators route through Equals, so all three always agree.
 */
namespace Draviza.SL2Conf.Product
{
    public class ProductSingleVIVAEmgTypeData
    {
        private string _sID = string.Empty;

        public string sID { get { return _sID; } set { _sID = value; } }

        public ProductSingleVIVAEmgTypeData()
        {
        }

        public ProductSingleVIVAEmgTypeData(ProductSingleVIVAEmgTypeData ProductSingleVIVAEmgType)
        {
            sID = ProductSingleVIVAEmgType.sID;
        }

        /// <summary>
        /// An empty string becomes NONE, so new ProductSingleVIVAEmgTypeData("") equals new
        /// ProductSingleVIVAEmgTypeData("NONE"). A null argument is not equal to string.Empty, so
        /// it is stored as null.
        /// </summary>
        public ProductSingleVIVAEmgTypeData(string sID)
        {
            if (sID == string.Empty)
            {
                this.sID = "NONE";
            }
            else
            {
                this.sID = sID;
            }
        }

        public override string ToString()
        {
            return sID;
        }

        public static bool operator ==(ProductSingleVIVAEmgTypeData ProductSingleVIVAEmgType1, ProductSingleVIVAEmgTypeData ProductSingleVIVAEmgType2)
        {
            bool bResult = true;

            try
            {
                // The casts to object make these null tests use reference comparison instead of
                // calling this operator again, which would recurse. Two nulls give true, exactly
                // one null gives false, and otherwise Equals decides.
                if ((object)ProductSingleVIVAEmgType1 != null && (object)ProductSingleVIVAEmgType2 != null)
                {
                    bResult = ProductSingleVIVAEmgType1.Equals(ProductSingleVIVAEmgType2);
                }
                else if ((object)ProductSingleVIVAEmgType1 == null && (object)ProductSingleVIVAEmgType2 == null)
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

        public static bool operator !=(ProductSingleVIVAEmgTypeData ProductSingleVIVAEmgType1, ProductSingleVIVAEmgTypeData ProductSingleVIVAEmgType2)
        {
            bool bResult = false;

            try
            {
                bResult = !(ProductSingleVIVAEmgType1 == ProductSingleVIVAEmgType2);
            }
            catch (System.Exception exp) { throw exp; }

            return bResult;
        }

        public override bool Equals(object objProductSingleVIVAEmgType)
        {
            bool bResult = false;

            try
            {
                if (objProductSingleVIVAEmgType != null)
                {
                    // Because of the as cast, an instance of a derived type with the same sID also
                    // counts as equal. Any other type gives false rather than an exception.
                    ProductSingleVIVAEmgTypeData prod = objProductSingleVIVAEmgType as ProductSingleVIVAEmgTypeData;

                    if (prod != null && sID == prod.sID)
                    {
                        bResult = true;
                    }
                }
            }
            catch (System.Exception exp) { throw exp; }

            return bResult;
        }

        public bool Equals(ProductSingleVIVAEmgTypeData ProductSingleVIVAEmgType)
        {
            bool bResult = false;

            try
            {
                if (ProductSingleVIVAEmgType != null && sID == ProductSingleVIVAEmgType.sID)
                {
                    bResult = true;
                }
            }
            catch (System.Exception exp) { throw exp; }

            return bResult;
        }

        public override int GetHashCode()
        {
            // Matches Equals by hashing only sID, so equal objects land in the same bucket. sID
            // must not be null here, or the call throws.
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
