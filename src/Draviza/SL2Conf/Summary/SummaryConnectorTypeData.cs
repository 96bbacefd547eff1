/*
 * Pairs a connector product with a quantity for a summary and exposes its text. The SAP number is
 * the product's sID, the SAP description is its sName, and the description is that name passed
 * through a translation. Each getter returns an empty string when no connector product is set.
 */
using System;
using Draviza.Translation;
using Draviza.SL2Conf.Product;
using System.Diagnostics;

namespace Draviza.SL2Conf.Summary
{
    public class SummaryConnectorTypeData
    {
        private int _iCount;
        public int iCount { get { return _iCount; } set { _iCount = value; } }
        private ProductSystemConnectorTypeData _ProductSystemConnectorType = new ProductSystemConnectorTypeData();
        public ProductSystemConnectorTypeData ProductSystemConnectorType { get { return _ProductSystemConnectorType; } set { _ProductSystemConnectorType = value; } }

        /// <summary>
        /// Stores the product as given; a null product is allowed and makes each getter return an
        /// empty string.
        /// </summary>
        public SummaryConnectorTypeData(int iCount, ProductSystemConnectorTypeData ProductSystemConnectorType)
        {
            this.iCount = iCount;
            this.ProductSystemConnectorType = ProductSystemConnectorType;
        }

        public string GetSapNumber()
        {
            string retVal = string.Empty;
            try
            {
                if (ProductSystemConnectorType != null)
                {
                    retVal = ProductSystemConnectorType.sID;
                }
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            return retVal;
        }

        public string GetSapDescription()
        {
            string retVal = string.Empty;
            try
            {
                if (ProductSystemConnectorType != null)
                {
                    retVal = ProductSystemConnectorType.sName;
                }
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            return retVal;
        }

        public string GetDescription()
        {
            string retVal = string.Empty;
            try
            {
                if (ProductSystemConnectorType != null)
                {
                    // A new TranslationData for the "Products" set is made on each call, and
                    // GetSapDescription supplies both arguments to Translate, so the untranslated
                    // name is passed twice.
                    TranslationData Translation = new TranslationData("Products");
                    retVal = Translation.Translate(GetSapDescription(), GetSapDescription());
                }
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            return retVal;
        }



        [Conditional("DEBUG")]
        public void _Debug()
        {
        }
    }
}
