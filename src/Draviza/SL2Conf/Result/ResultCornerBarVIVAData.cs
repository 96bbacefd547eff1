/*
 * Pairs a corner bar product with a count and reads the product's SAP number, SAP description and
 * translated description from it. Each getter returns an empty string when the product is null.
 */
using System;
using System.Diagnostics;

using Draviza.SL2Conf.Product;
using Draviza.Translation;


namespace Draviza.SL2Conf.Result
{
    public class ResultCornerBarVIVAData
    {
        #region Properties
        private int _iCount = 0;
        public int iCount { get { return _iCount; } set { _iCount = value; } }

        /// <summary>
        /// Starts as an empty product, but the only constructor overwrites it with its argument,
        /// which may be null. That is why the getters check for null.
        /// </summary>
        private ProductCornerBarData _ProductCornerBar = new ProductCornerBarData();
        public ProductCornerBarData ProductCornerBar { get { return _ProductCornerBar; } set { _ProductCornerBar = value; } }
        #endregion

        #region Constructor
        public ResultCornerBarVIVAData(int iCount, ProductCornerBarData ProductCornerBar)
        {
            this.iCount = iCount;
            this.ProductCornerBar = ProductCornerBar;
        }
        #endregion

        #region Methods
        /// <summary>
        /// The SAP number is the product's sID.
        /// </summary>
        public string GetSapNumber()
        {
            string sSapNumber = string.Empty;
            try
            {
                if (ProductCornerBar != null)
                {
                    sSapNumber = ProductCornerBar.sID;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return sSapNumber;
        }

        public string GetSapDescription()
        {
            string sSapDescription = string.Empty;
            try
            {
                if (ProductCornerBar != null)
                {
                    sSapDescription = ProductCornerBar.sName;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return sSapDescription;
        }

        /// <summary>
        /// Looks up the SAP description in the "Products" translation data and passes that
        /// description as both arguments of Translate. The null check comes first, so no
        /// translation object is created when there is no product.
        /// </summary>
        public string GetDescription()
        {
            string returnString = string.Empty;
            try
            {
                if (ProductCornerBar != null)
                {
                    TranslationData tslData = new TranslationData("Products");
                    returnString = tslData.Translate(GetSapDescription(), GetSapDescription());
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return returnString;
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
