/*
 * Pairs a count with an end set product and supplies the text for a summary line. GetSapNumber and
 * GetSapDescription read the product's sID and sName, and GetDescription looks up a translation of
 * that name in the "Products" translation set. All three return an empty string when no product is
 * set.
 */
using System;
using Draviza.SL2Conf.Data;
using Draviza.SL2Conf.Product;
using System.Diagnostics;
using Draviza.Translation;
using SL2Conf.Product;

namespace Draviza.SL2Conf.Summary
{
    public class SummaryEndSetTypeData
    {
        /************* Private variables *************/
        private int _iCount = 0;
        /// <summary>
        /// No initializer, so it is null until the constructor or setter assigns it; the
        /// constructor may also store null.
        /// </summary>
        private ProductSystemBaseEndSetTypeData _productSystemBaseEndSetType;


        /************* Properties *************/
        public int iCount
        {
            get { return _iCount; }
            set { _iCount = value; }
        }

        public ProductSystemBaseEndSetTypeData ProductSystemBaseEndSetType
        {
            get { return _productSystemBaseEndSetType; }
            set { _productSystemBaseEndSetType = value; }
        }

        /************* Constructors *************/
        public SummaryEndSetTypeData(int iCount, ProductSystemBaseEndSetTypeData ProductSystemT16EndSetType)
        {
            // Both values are stored as given. iCount is not checked, so zero or negative counts
            // are kept.
            this.iCount                       = iCount;
            this.ProductSystemBaseEndSetType = ProductSystemT16EndSetType;
        }

        /************* Public methods *************/
        public string GetSapNumber()
        {
            string sSapNumber = string.Empty;

            try
            {
                // Guarded so that a missing product gives an empty number instead of a
                // NullReferenceException.
                if (ProductSystemBaseEndSetType != null)
                    sSapNumber = ProductSystemBaseEndSetType.sID;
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
                if (ProductSystemBaseEndSetType != null)
                    sSapDescription = ProductSystemBaseEndSetType.sName;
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
                if (ProductSystemBaseEndSetType != null)
                {
                    TranslationData TrData = new TranslationData("Products");
                    // The name is passed as both arguments of Translate: once as the text to look
                    // up and once as the second argument.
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
