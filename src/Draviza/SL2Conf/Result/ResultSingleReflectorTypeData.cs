/*
 * Pairs a count with a reflector-type product and exposes that product's ID, its name, and a
 * translated name. Each getter returns an empty string when the product is null. GetDescription
 * looks up the product name in the "Products" translation module and uses the name itself as the
 * fallback, so untranslated names pass through unchanged.
 */
using System;
using System.Diagnostics;
using Draviza.SL2Conf.Product;
using Draviza.Translation;

namespace Draviza.SL2Conf.Result
{
    public class ResultSingleReflectorTypeData
    {
        private int _iCount = 0;
        public int iCount
        {
            get { return _iCount; }
            set { _iCount = value; }
        }

        /// <summary>
        /// The default instance is replaced by whatever the constructor receives, which can be
        /// null; the getters check for that.
        /// </summary>
        private ProductSingleReflectorTypeData _ProductSingleReflectorType = new ProductSingleReflectorTypeData();
        public ProductSingleReflectorTypeData ProductSingleReflectorType
        {
            get { return _ProductSingleReflectorType; }
            set { _ProductSingleReflectorType = value; }
        }

        public ResultSingleReflectorTypeData(int iCount, ProductSingleReflectorTypeData ProductSingleReflectorType)
        {
            this.iCount = iCount;
            this.ProductSingleReflectorType = ProductSingleReflectorType;
        }

        public string GetSapNumber()
        {
            string sRetValue = string.Empty;

            try
            {
                if (this.ProductSingleReflectorType != null)
                    sRetValue = this.ProductSingleReflectorType.sID;
            }
            catch (Exception myEx)
            {
                throw myEx;
            }

            return sRetValue;
        }

        public string GetSapDescription()
        {
            string sRetValue = string.Empty;

            try
            {
                if (this.ProductSingleReflectorType != null)
                    sRetValue = this.ProductSingleReflectorType.sName;
            }
            catch (Exception myEx)
            {
                throw myEx;
            }

            return sRetValue;
        }

        public string GetDescription()
        {
            string sRetValue = string.Empty;

            try
            {
                if (this.ProductSingleReflectorType != null)
                {
                    TranslationData oTranslationsProducts = new TranslationData("Products");
                    // A new TranslationData is built on each call. If localization was never
                    // initialized, Translate returns the default, here the raw name.
                    sRetValue = oTranslationsProducts.Translate(this.GetSapDescription(), this.GetSapDescription());
                }
            }
            catch (Exception myEx)
            {
                throw myEx;
            }

            return sRetValue;
        }


        /// <summary>
        /// Calls to this method are removed from builds that do not define DEBUG, and its body is
        /// empty either way.
        /// </summary>
        [Conditional("DEBUG")]
        public void _Debug()
        {
        }
    }
}
