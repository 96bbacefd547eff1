/*
 * Pairs a count with a single supply cable product and exposes text read from that product: its
 * sID, its sName, and that sName passed through a TranslationData built with "Products". Each
 * getter returns an empty string when no product is set, so callers get text instead of a null
 * reference.
 */
using System;
using Draviza.Translation;
using Draviza.SL2Conf.Product;
using System.Diagnostics;


namespace Draviza.SL2Conf.Result
{
    public class ResultSingleSupplyCableTypeData
    {

        // Data
        private int _iCount;
        public int iCount
        {
            get { return _iCount; }
            set { _iCount = value; }
        }

        /// <summary>
        /// Starts as a fresh instance, but the only constructor overwrites it with its argument,
        /// which may be null; the getters below guard against that case.
        /// </summary>
        private ProductSingleSupplyCableTypeData _ProductSingleSupplyCableType = new ProductSingleSupplyCableTypeData();
        public ProductSingleSupplyCableTypeData ProductSingleSupplyCableType
        {
            get { return _ProductSingleSupplyCableType; }
            set { _ProductSingleSupplyCableType = value; }
        }

 
        // Builders
        public ResultSingleSupplyCableTypeData(int iCount, ProductSingleSupplyCableTypeData ProductSingleSupplyCableType)
        {
            this.iCount = iCount;
            this.ProductSingleSupplyCableType = ProductSingleSupplyCableType;
        }


        #region Methods
        public string GetSapNumber()
        {
            string sResult = string.Empty;
            try
            {
                // A null product leaves the result as the empty string.
                if (ProductSingleSupplyCableType != null)
                {
                    sResult = ProductSingleSupplyCableType.sID;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return sResult;
        }
        
        
        public string GetSapDescription()
        {
            string sResult = string.Empty;
            try
            {
                if (ProductSingleSupplyCableType != null)
                {
                    sResult = ProductSingleSupplyCableType.sName;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return sResult;
        }

        
        public string GetDescription()
        {
            string sResult = string.Empty;
            try
            {
                if (ProductSingleSupplyCableType != null)
                {
                    // A new TranslationData built with "Products" is created on every call, so
                    // nothing is kept between calls.
                    TranslationData tdata = new TranslationData("Products");
                    // The untranslated sName is passed as both arguments, so for a product named
                    // "X" the call is Translate("X", "X").
                    sResult = tdata.Translate(GetSapDescription(), GetSapDescription());
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return sResult;
        }
        #endregion


        #region Debug
        /// <summary>
        /// Calls to this method are dropped at compile time unless DEBUG is defined; the body is
        /// empty either way.
        /// </summary>
        [Conditional("DEBUG")]
        public void _Debug()
        {
        }
        #endregion
    }
}
