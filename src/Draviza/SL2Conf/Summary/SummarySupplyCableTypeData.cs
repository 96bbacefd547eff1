/*
 * Pairs a count with a supply cable product and derives its summary text. The product's sID serves
 * as the number, its sName as the description, and a translation of that name comes from the
 * "Products" translation set. A null product gives empty strings from all three getters.
 */
using System;
using Draviza.SL2Conf.Data;
using Draviza.SL2Conf.Product;
using System.Diagnostics;
using Draviza.Translation;
using Draviza.SL2Conf.Data;

namespace Draviza.SL2Conf.Summary
{
    public class SummarySupplyCableTypeData
    {
        /************* Private variables *************/
        private int _iCount = 0;
        /// <summary>
        /// Initialized to a new instance, but the constructor always replaces it with its argument,
        /// null included.
        /// </summary>
        private ProductSystemSupplyCableTypeData _ProductSystemSupplyCableType = new ProductSystemSupplyCableTypeData();

        /************* Properties *************/
        public int iCount
        {
            get { return _iCount; }
            set { _iCount = value; }
        }

        public ProductSystemSupplyCableTypeData ProductSystemSupplyCableType
        {
            get { return _ProductSystemSupplyCableType; }
            set { _ProductSystemSupplyCableType = value; }
        }

        /************* Constructors *************/
        public SummarySupplyCableTypeData(int iCount, ProductSystemSupplyCableTypeData ProductSystemSupplyCableType)
        {
            // iCount is kept as passed, with no range check.
            this.iCount = iCount;
            this.ProductSystemSupplyCableType = ProductSystemSupplyCableType;
        }

        /************* Public methods *************/
        public string GetSapNumber()
        {
            string sSapNumber = string.Empty;

            try
            {
                // With a null product, the number stays empty.
                if (ProductSystemSupplyCableType != null)
                    sSapNumber = ProductSystemSupplyCableType.sID;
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
                // Reads sName, the same text that GetDescription then passes on for translation.
                if (ProductSystemSupplyCableType != null)
                    sSapDescription = ProductSystemSupplyCableType.sName;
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
                if (ProductSystemSupplyCableType != null)
                {
                    // Created for the "Products" set on each call, so every call builds its own
                    // TranslationData.
                    TranslationData TrData = new TranslationData("Products");
                    // The untranslated name is both the lookup text and the second argument of
                    // Translate.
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
