/*
 * Pairs a count with a mounting kit type and derives the text for a summary line. The kit's sID
 * serves as the number, its sName as the description, and a translation of that name comes from
 * the "Products" translation set. Each getter returns an empty string when the kit reference is
 * null.
 */
using System;
using Draviza.SL2Conf.Data;
using Draviza.SL2Conf.Product;
using System.Diagnostics;
using Draviza.Translation;

namespace Draviza.SL2Conf.Summary
{
    public class SummaryMountingKitTypeData
    {
        /************* Private variables *************/
        private int _iCount = 0;
        /// <summary>
        /// Starts as an empty kit object, but the constructor always overwrites it with its
        /// argument, which may be null.
        /// </summary>
        private ProductSingleMountingKitTypeData _ProductSingleMountingKitType = new ProductSingleMountingKitTypeData();

        /************* Properties *************/
        public int iCount
        {
            get { return _iCount; }
            set { _iCount = value; }
        }

        public ProductSingleMountingKitTypeData ProductSingleMountingKitType
        {
            get { return _ProductSingleMountingKitType; }
            set { _ProductSingleMountingKitType = value; }
        }

        /************* Constructors *************/
        public SummaryMountingKitTypeData(int iCount, ProductSingleMountingKitTypeData ProductSingleMountingKitType)
        {
            // The count is stored unchecked, so zero or negative values pass through.
            this.iCount = iCount;
            this.ProductSingleMountingKitType = ProductSingleMountingKitType;
        }

        /************* Public methods *************/
        public string GetSapNumber()
        {
            string sSapNumber = string.Empty;

            try
            {
                if (ProductSingleMountingKitType != null)
                    sSapNumber = ProductSingleMountingKitType.sID;
            }
            catch (Exception exError)
            {
                throw exError;
            }

            return sSapNumber;
        }

        public string GetSapDescription()
        {
            string sSapDescription = string.Empty;

            try
            {
                // The null check matters because both the property setter and the constructor
                // accept null.
                if (ProductSingleMountingKitType != null)
                    sSapDescription = ProductSingleMountingKitType.sName;
            }
            catch (Exception exError)
            {
                throw exError;
            }

            return sSapDescription;
        }

        public string GetDescription()
        {
            string sDescription = string.Empty;

            try
            {
                if (ProductSingleMountingKitType != null)
                {
                    // A new TranslationData for the "Products" set is created on every call;
                    // nothing is cached in this object.
                    TranslationData TrData = new TranslationData("Products");
                    // GetSapDescription is called twice and both times yields sName, which serves
                    // as the lookup text and as the second argument.
                    sDescription = TrData.Translate(GetSapDescription(), GetSapDescription());
                }
            }
            catch (Exception exError)
            {
                throw exError;
            }

            return sDescription;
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
