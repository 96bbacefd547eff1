/*
 * Describes a supply cable type by ID, name, a type text, three integer unit values and a cross
 * section, with equality defined by ID alone. The ==, != and both Equals overloads compare only
 * sID, and GetHashCode hashes sID. Cables with the same ID but different other values therefore
 * count as equal. ToString returns sType rather than the name.
 */
using System;
using System.Diagnostics;
using Draviza.SL2Conf.Data;
using Draviza.Translation;
using System.Windows.Forms;

namespace Draviza.SL2Conf.Product
{
    public class ProductSingleSupplyCableTypeData
    {
        // Private variables
        private string  _sID    = string.Empty;
        private string  _sName  = string.Empty;
        private string  _sType  = string.Empty;
        private int     _iUnit1;
        private int     _iUnit2;
        private int     _iUnit3;
        /// <summary>
        /// Set only through the property or the copy constructor; the six-argument constructor
        /// leaves it at 0.
        /// </summary>
        private int     _crossSection;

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

        public string sType {
            get { return _sType; }
            set { _sType = value; }
        }

        public int iUnit1
        {
            get { return _iUnit1; }
            set { _iUnit1 = value; }
        }

        public int iUnit2
        {
            get { return _iUnit2; }
            set { _iUnit2 = value; }
        }

        public int iUnit3
        {
            get { return _iUnit3; }
            set { _iUnit3 = value; }
        }

        public int CrossSection
        {
            get { return _crossSection; }
            set { _crossSection = value; }
        }

        /************* Constructors *************/
        public ProductSingleSupplyCableTypeData()
        {
        }

        /// <summary>
        /// Copies all seven values, CrossSection included, so the copy matches its source field for
        /// field.
        /// </summary>
        public ProductSingleSupplyCableTypeData(ProductSingleSupplyCableTypeData ProductSingleSupplyCableType)
        {
            this.sID    = ProductSingleSupplyCableType.sID;
            this.sName  = ProductSingleSupplyCableType.sName;
            this.sType  = ProductSingleSupplyCableType.sType;
            this.iUnit1 = ProductSingleSupplyCableType.iUnit1;
            this.iUnit2 = ProductSingleSupplyCableType.iUnit2;
            this.iUnit3 = ProductSingleSupplyCableType.iUnit3;
            this.CrossSection = ProductSingleSupplyCableType.CrossSection;
        }

        /// <summary>
        /// CrossSection is not a parameter here and stays 0 until it is set through the property.
        /// </summary>
        public ProductSingleSupplyCableTypeData(string sID, string sName, string sType, int iUnit1, int iUnit2, int iUnit3)
        {
            this.sID    = sID;
            this.sName  = sName;
            this.sType  = sType;
            this.iUnit1 = iUnit1;
            this.iUnit2 = iUnit2;
            this.iUnit3 = iUnit3;
        }

        /************* Public methods *************/
        public override string ToString()
        {
            // Returns the type text, not the name, so sType is what appears wherever ToString is
            // called.
            return sType;
        }

        public static bool operator ==(ProductSingleSupplyCableTypeData ProductSingleSupplyCableType1, ProductSingleSupplyCableTypeData ProductSingleSupplyCableType2)
        {
            bool bResult = true;

            try
            {
                // Casting to object keeps these null tests on reference comparison; a plain !=
                // here would call the overloaded operator and recurse. If both are null the result
                // is true, if exactly one is null it is false, and two objects are passed to
                // Equals.
                if ((object)ProductSingleSupplyCableType1 != null && (object)ProductSingleSupplyCableType2 != null)
                    bResult = ProductSingleSupplyCableType1.Equals(ProductSingleSupplyCableType2);
                else if ((object)ProductSingleSupplyCableType1 == null && (object)ProductSingleSupplyCableType2 == null)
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

        public static bool operator !=(ProductSingleSupplyCableTypeData ProductSingleSupplyCableType1, ProductSingleSupplyCableTypeData ProductSingleSupplyCableType2)
        {
            bool bResult = false;

            try
            {
                // Negates ==, so the same null handling applies.
                bResult = !(ProductSingleSupplyCableType1 == ProductSingleSupplyCableType2);
            }
            catch (Exception exError)
            {
                throw exError;
            }

            return bResult;
        }

        public override bool Equals(object objProductSingleSupplyCableType)
        {
            bool bResult = false;

            try
            {
                if (objProductSingleSupplyCableType != null)
                {
                    // The as-cast gives null for any other type, so comparing with an unrelated
                    // object returns false rather than throwing InvalidCastException.
                    ProductSingleSupplyCableTypeData ProductSingleSupplyCableType = objProductSingleSupplyCableType as ProductSingleSupplyCableTypeData;
                    if (ProductSingleSupplyCableType != null && sID == ProductSingleSupplyCableType.sID)
                        bResult = true;
                }
            }
            catch (Exception exError)
            {
                throw exError;
            }

            return bResult;
        }

        public bool Equals(ProductSingleSupplyCableTypeData ProductSingleSupplyCableType)
        {
            bool bResult = false;

            try
            {
                // Compares sID by string value. For example, two cables that both have sID "A" but
                // have iUnit1 values of 1 and 2 are still equal.
                if ((object)ProductSingleSupplyCableType != null && sID == ProductSingleSupplyCableType.sID)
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
            // Built from sID only, matching Equals, so that equal objects hash alike in
            // dictionaries and hash sets.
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
