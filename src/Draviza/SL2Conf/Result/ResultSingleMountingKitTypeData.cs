/*
 * Holds a count together with one mounting kit type product record and turns that record into
 * display strings: its sID, its sName and a translated form of sName. All three getters go through
 * the product property and give an empty string when it holds null. GetDescription calls
 * GetSapDescription twice to feed the translator.
 */
using System;
using System.Diagnostics;

using Draviza.SL2Conf.Product;

using System.Xml.Serialization;

namespace Draviza.SL2Conf.Result
{
    // stores information for a Single Mounting Kit Type
    public class ResultSingleMountingKitTypeData
    {
        #region Definition

        #region variables
        /// <summary>
        /// Kept as passed to the constructor with no validation, so any int value, including zero
        /// or negatives, is accepted.
        /// </summary>
        private int _iCount;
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
        /// <summary>
        /// This default object only survives until the constructor runs, because the constructor
        /// assigns its argument, null included.
        /// </summary>
        private ProductSingleMountingKitTypeData _ProductSingleMountingKitType = new ProductSingleMountingKitTypeData();
        #endregion

        #region constructor
        public ResultSingleMountingKitTypeData(int iCount, ProductSingleMountingKitTypeData ProductSingleMountingKitType)
        {
            this.iCount = iCount;
            this.ProductSingleMountingKitType = ProductSingleMountingKitType;
 
        }

        #endregion

        #region Getter and Setter
        public string GetSapNumber()
        {
            string result = string.Empty;
            try
            {
                if (ProductSingleMountingKitType != null)
                {
                    result = ProductSingleMountingKitType.sID;
                }

            }
            catch (Exception ex)
            {
                throw ex;    
            }
            return result;

        }
        /// <summary>
        /// Returns sName, which may itself be null; an empty string is returned only when no
        /// product is set.
        /// </summary>
        public string GetSapDescription()
        {
            string result = string.Empty;
            try
            {
                if (ProductSingleMountingKitType != null)
                {
                    result = ProductSingleMountingKitType.sName;
                }

            }
            catch (Exception ex)
            {
                throw ex;    
            }
            return result;

        }
        public string GetDescription()
        {
            string result = string.Empty;
            try
            {
                if (ProductSingleMountingKitType != null)
                {
                    // Each call builds its own translator for "Products"; the name read from
                    // GetSapDescription goes in as both arguments to Translate.
                    Draviza.Translation.TranslationData oTranslator = new Draviza.Translation.TranslationData("Products");
                    result = oTranslator.Translate(GetSapDescription(),GetSapDescription());
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;

        }

        #endregion



        #endregion



        /// <summary>
        /// Empty, and its calls are dropped from builds without the DEBUG symbol.
        /// </summary>
        [Conditional("DEBUG")]
        public void _Debug()
        {
        }
    }
}
