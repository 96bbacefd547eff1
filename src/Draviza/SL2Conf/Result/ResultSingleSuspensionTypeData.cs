/*
 * Keeps a count alongside a single suspension type product record and reports that record's sID,
 * sName and translated sName as strings. The constructor sets both values directly, and each
 * reading method checks the product for null first, returning an empty string in that case. The
 * translated description is derived from the value GetSapDescription returns.
 */
using System;
using System.Diagnostics;

using Draviza.SL2Conf.Product;

using System.Xml.Serialization;

namespace Draviza.SL2Conf.Result
{
    // stores information for a Single Suspension Type
    public class ResultSingleSuspensionTypeData
    {
        #region Definition

        #region variables
        /// <summary>
        /// No bounds are enforced; the constructor stores whatever count it is given.
        /// </summary>
        private int _iCount;
        public int iCount
        {
            get { return _iCount; }
            set { _iCount = value; }

        }


        public ProductSingleSuspensionTypeData ProductSingleSuspensionType
        {
            get { return _ProductSingleSuspensionType; }
            set { _ProductSingleSuspensionType = value; }

        }
        /// <summary>
        /// Replaced by the constructor argument; a null argument makes the null checks in the
        /// getters return empty strings.
        /// </summary>
        private ProductSingleSuspensionTypeData _ProductSingleSuspensionType = new ProductSingleSuspensionTypeData();
        #endregion

        #region constructor
        public ResultSingleSuspensionTypeData(int iCount, ProductSingleSuspensionTypeData ProductSingleSuspensionType)
        {
            this.iCount = iCount;
            this.ProductSingleSuspensionType = ProductSingleSuspensionType;
 
        }

        #endregion

        #region Getter and Setter

        /// <summary>
        /// Gives sID unchanged, so a product with a null sID yields null here.
        /// </summary>
        public string GetSapNumber()
        {
            string result = string.Empty;
            try
            {
                if (ProductSingleSuspensionType != null)
                {
                    result = ProductSingleSuspensionType.sID ;
                }

            }
            catch (Exception ex)
            {
                throw ex;    
            }
            return result;

        }
        public string GetSapDescription()
        {
            string result = string.Empty;
            try
            {
                if (ProductSingleSuspensionType != null)
                {
                    result = ProductSingleSuspensionType.sName;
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
                if (ProductSingleSuspensionType != null)
                {
                    // Constructed anew for every call with "Products"; when sName is empty or
                    // null, that same value is handed to Translate for both arguments.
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
        /// Has no body, and calls to it are removed unless DEBUG is defined.
        /// </summary>
        [Conditional("DEBUG")]
        public void _Debug()
        {
        }
    }

}
