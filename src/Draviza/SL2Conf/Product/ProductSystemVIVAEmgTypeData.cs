/*
 * Wraps a single string identifier, sID, and gives it value semantics. Two instances are equal
 * when their sID strings are equal, and the hash code is taken from the same string. An empty
 * identifier is stored as "NONE" by both the setter and the string constructor, so an object built
 * from "" equals one built from "NONE". ToString returns the identifier itself.
 */
using System;
using System.Diagnostics;

namespace Draviza.SL2Conf.Product
{
    public class ProductSystemVIVAEmgTypeData
    {
        #region Properties





        /// <summary>
        /// The "NONE" default means an instance made with the parameterless constructor equals one
        /// built from "" or "NONE".
        /// </summary>
        private string _sID = "NONE";
        public string sID
        {
            get { return _sID; }
            set
            {
                _sID = value;
                // An empty assignment is mapped to "NONE": after sID = "", reading sID yields
                // "NONE". Any other value is stored as given.
                if (_sID == string.Empty)
                {
                    _sID = "NONE";
                }
            }
        }
        #endregion





        #region Constructor
        public ProductSystemVIVAEmgTypeData() { }

        /// <summary>
        /// Copies only sID, which is all that equality uses, so the copy compares equal to its
        /// source.
        /// </summary>
        public ProductSystemVIVAEmgTypeData(ProductSystemVIVAEmgTypeData ProductSystemVIVAEmgType)
        {
            sID = ProductSystemVIVAEmgType.sID;
        }

        public ProductSystemVIVAEmgTypeData(string sID)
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
        #endregion

        #region Methods
        public override string ToString()
        {
            return sID;
        }
        #endregion

        #region Compare Operator
        /// <summary>
        /// Casting to object before the null checks compares references and keeps this operator
        /// from calling itself. Two nulls are equal, a single null is unequal, and otherwise Equals
        /// decides by sID.
        /// </summary>
        public static bool operator ==(ProductSystemVIVAEmgTypeData ProductSystemVIVAEmgType1, ProductSystemVIVAEmgTypeData ProductSystemVIVAEmgType2)
        {
            bool bReturn = true;
            try
            {
                if ((object)ProductSystemVIVAEmgType1 != null && (object)ProductSystemVIVAEmgType2 != null)
                {
                    bReturn = ProductSystemVIVAEmgType1.Equals(ProductSystemVIVAEmgType2);
                }
                else if ((object)ProductSystemVIVAEmgType1 == null && (object)ProductSystemVIVAEmgType2 == null)
                {
                    bReturn = true;
                }
                else
                {
                    bReturn = false;
                }
            }
            catch (Exception e) { throw e; }
            return bReturn;
        }
        /// <summary>
        /// Defined as the negation of ==, so the two operators always give opposite answers for the
        /// same pair.
        /// </summary>
        public static bool operator !=(ProductSystemVIVAEmgTypeData ProductSystemVIVAEmgType1, ProductSystemVIVAEmgTypeData ProductSystemVIVAEmgType2)
        {
            bool bReturn = false;
            try
            {
                bReturn = !(ProductSystemVIVAEmgType1 == ProductSystemVIVAEmgType2);
            }
            catch (Exception e) { throw e; }
            return bReturn;
        }

        /// <summary>
        /// Returns false for null and for objects of any other type. Otherwise it compares the sID
        /// strings with ordinal string equality.
        /// </summary>
        public override bool Equals(object objProductSystemVIVAEmgType)
        {
            bool bReturn = false;
            try
            {
                if (objProductSystemVIVAEmgType != null)
                {
                    ProductSystemVIVAEmgTypeData ProductSystemVIVAEmgType = objProductSystemVIVAEmgType as ProductSystemVIVAEmgTypeData;
                    if (ProductSystemVIVAEmgType != null && this.sID == ProductSystemVIVAEmgType.sID) { bReturn = true; }
                }
            }
            catch (Exception e) { throw e; }
            return bReturn;
        }

        public bool Equals(ProductSystemVIVAEmgTypeData ProductSystemVIVAEmgType)
        {
            bool bReturn = false;
            try
            {
                if (ProductSystemVIVAEmgType != null && this.sID == ProductSystemVIVAEmgType.sID) { bReturn = true; }
            }
            catch (Exception e) { throw e; }
            return bReturn;
        }

        /// <summary>
        /// Hashes the same sID that Equals compares, so equal instances produce equal hash codes,
        /// which Dictionary and HashSet lookups depend on.
        /// </summary>
        public override int GetHashCode()
        {
            return sID.GetHashCode();
        }
        #endregion

        #region Debug Method
        [Conditional("DEBUG")]
        public void _Debug()
        {

        }
        #endregion
    }
}
