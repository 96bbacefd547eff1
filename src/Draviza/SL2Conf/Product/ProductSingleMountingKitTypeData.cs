/*
 * Describes a mounting kit type by ID, name and maximum distance, with equality defined by ID
 * alone. The ==, != and both Equals overloads compare only sID, and GetHashCode is taken from sID
 * too. Two objects with the same ID but different names or distances therefore count as equal and
 * get the same hash code. ToString returns the name.
 */
using System;
using System.Diagnostics;
using Draviza.SL2Conf.Data;
using Draviza.Translation;
using System.Windows.Forms;

namespace Draviza.SL2Conf.Product
{
    public class ProductSingleMountingKitTypeData
    {
        // Private variables
        private string  _sID            = string.Empty;
        private string  _sName          = string.Empty;
        /// <summary>
        /// No initializer, so it is 0 when the parameterless constructor is used.
        /// </summary>
        private int     _iMaxDistance;               

        /************* Properties *************/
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

        /************* Constructors *************/
        public ProductSingleMountingKitTypeData()
        {
        }

        public ProductSingleMountingKitTypeData(ProductSingleMountingKitTypeData ProductSingleMountingKitType)
        {
            // Copies all three fields. The copy equals its source because equality uses only sID.
            this.sID            = ProductSingleMountingKitType.sID;
            this.sName          = ProductSingleMountingKitType.sName;
            this.iMaxDistance = ProductSingleMountingKitType.iMaxDistance;
        }

        public ProductSingleMountingKitTypeData(string sID, string sName, int iMaxDistance)
        {
            this.sID            = sID;
            this.sName          = sName;
            this.iMaxDistance = iMaxDistance;
        }

        /************* Public methods *************/
        public override string ToString()
        {
            // Returns the name, not the ID, so objects that are equal by ID may still show
            // different text.
            return sName;
        }

        public static bool operator ==(ProductSingleMountingKitTypeData ProductSingleMountingKitType1, ProductSingleMountingKitTypeData ProductSingleMountingKitType2)
        {
            bool bResult = true;

            try
            {
                // The casts to object make these null tests compare references. Without them, a
                // test like x != null would call the overloaded != and so this operator again,
                // recursing without end. Two nulls are equal; one null and one object are not.
                if ((object)ProductSingleMountingKitType1 != null && (object)ProductSingleMountingKitType2 != null)
                    bResult = ProductSingleMountingKitType1.Equals(ProductSingleMountingKitType2);
                else if ((object)ProductSingleMountingKitType1 == null && (object)ProductSingleMountingKitType2 == null)
                    bResult = true;
                else
                    bResult = false;
            }
            catch (Exception exError)
            {
                throw exError;
            }

            return bResult;
        }

        public static bool operator !=(ProductSingleMountingKitTypeData ProductSingleMountingKitType1, ProductSingleMountingKitTypeData ProductSingleMountingKitType2)
        {
            bool bResult = false;

            try
            {
                // Defined as the negation of ==, so the same null rules apply.
                bResult = !(ProductSingleMountingKitType1 == ProductSingleMountingKitType2);
            }
            catch (Exception exError)
            {
                throw exError;
            }

            return bResult;
        }

        public override bool Equals(object objProductSingleMountingKitType)
        {
            bool bResult = false;

            try
            {
                if (objProductSingleMountingKitType != null)
                {
                    // The as-cast yields null for an object of another type, which makes Equals
                    // return false instead of throwing.
                    ProductSingleMountingKitTypeData ProductSingleMountingKitType = objProductSingleMountingKitType as ProductSingleMountingKitTypeData;
                    if (ProductSingleMountingKitType != null && sID == ProductSingleMountingKitType.sID)
                        bResult = true;
                }
            }
            catch (Exception exError)
            {
                throw exError;
            }

            return bResult;
        }

        public bool Equals(ProductSingleMountingKitTypeData ProductSingleMountingKitType)
        {
            bool bResult = false;

            try
            {
                // Gives the same result as the object overload. IDs are compared as string values,
                // so two null IDs also count as equal.
                if ((object)ProductSingleMountingKitType != null && sID == ProductSingleMountingKitType.sID)
                    bResult = true;
            }
            catch (Exception exError)
            {
                throw exError;
            }

            return bResult;
        }

        public override int GetHashCode()
        {
            // Hashes only sID, so objects that Equals treats as equal get the same hash code, as
            // dictionaries and hash sets require.
            return sID.GetHashCode();
        }

        /************ Debugging stuff ***********/
        #region Debugging stuff
        [Conditional("DEBUG")]
        public void _Debug()
        {
            
        }
        #endregion
    }
}
