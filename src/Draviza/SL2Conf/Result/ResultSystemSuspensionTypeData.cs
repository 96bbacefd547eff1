/*
 * Holds a count and a leg value together with a suspension-type product, and exposes the product's
 * ID, its name, and a translated name. The getters read only the product, never iCount or iLeg,
 * and return an empty string when the product is null. GetDescription translates the product name
 * through the "Products" module, falling back to the untranslated name when there is no entry or
 * no localization.
 */
using System;
using System.Diagnostics;
using Draviza.SL2Conf.Product;
using Draviza.Translation;

namespace Draviza.SL2Conf.Result
{
    public class ResultSystemSuspensionTypeData
    {
        private int _iCount = 0;
        public int iCount
        {
            get { return _iCount; }
            set { _iCount = value; }
        }

        /// <summary>
        /// Stored alongside the count for callers; none of the methods shown here read it.
        /// </summary>
        private int _iLeg = 0;
        public int iLeg
        {
            get { return _iLeg; }
            set { _iLeg = value; }
        }

        /// <summary>
        /// The constructor overwrites this default with its argument, which may be null.
        /// </summary>
        private ProductSystemSuspensionTypeData _ProductSystemSuspensionType = new ProductSystemSuspensionTypeData();
        public ProductSystemSuspensionTypeData ProductSystemSuspensionType
        {
            get { return _ProductSystemSuspensionType; }
            set { _ProductSystemSuspensionType = value; }
        }

        public ResultSystemSuspensionTypeData(int iCount, int iLeg, ProductSystemSuspensionTypeData ProductSystemSuspensionType)
        {
            this.iCount = iCount;
            this.iLeg = iLeg;
            this.ProductSystemSuspensionType = ProductSystemSuspensionType;
        }

        public string GetSapNumber()
        {
            string sRetValue = string.Empty;

            try
            {
                if (this.ProductSystemSuspensionType != null)
                    sRetValue = this.ProductSystemSuspensionType.sID;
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
                if (this.ProductSystemSuspensionType != null)
                    sRetValue = this.ProductSystemSuspensionType.sName;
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
                if (this.ProductSystemSuspensionType != null)
                {
                    TranslationData oTranslationsProducts = new TranslationData("Products");
                    // GetSapDescription is called twice, once as the key and once as the default.
                    // If LocalizationData was never initialized, the result equals the raw product
                    // name.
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
        /// Calls are compiled away unless DEBUG is defined, and the method does nothing.
        /// </summary>
        [Conditional("DEBUG")]
        public void _Debug()
        {
        }
    }
}
