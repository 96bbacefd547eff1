/*
 * Pairs a count with one bracket type product record and returns that record's sID, sName and a
 * translated sName as strings. Each getter reads the product property and yields an empty string
 * when it is null. GetDescription builds on GetSapDescription, so its text starts from the same
 * name.
 */
using System;
using System.Diagnostics;

using Draviza.SL2Conf.Product;

using System.Xml.Serialization;

namespace Draviza.SL2Conf.Result
{
    // stores information for a Single Bracket Type 
    public class ResultSingleBracketTypeData
    {
        #region Definition

        #region variables
        /// <summary>
        /// Stored exactly as the constructor receives it; there is no range check, so zero or
        /// negative counts are kept.
        /// </summary>
        private int _iCount;
        public int iCount
        {
            get { return _iCount; }
            set { _iCount = value; }

        }


        public ProductSingleBracketTypeData ProductSingleBracketType
        {
            get { return _ProductSingleBracketType; }
            set { _ProductSingleBracketType = value; }

        }
        /// <summary>
        /// The constructor overwrites this default with its argument, so passing null leaves the
        /// property null and every getter then returns an empty string.
        /// </summary>
        private ProductSingleBracketTypeData _ProductSingleBracketType = new ProductSingleBracketTypeData();
        #endregion

        #region constructor
        public ResultSingleBracketTypeData(int iCount, ProductSingleBracketTypeData ProductSingleBracketType)
        {
            this.iCount = iCount;
            this.ProductSingleBracketType = ProductSingleBracketType;
 
        }

        #endregion

        #region Getter and Setter
        /// <summary>
        /// A null sID is passed back as null rather than turned into an empty string.
        /// </summary>
        public string GetSapNumber()
        {
            string result = string.Empty;
            try
            {
                if (ProductSingleBracketType != null)
                {
                    result = ProductSingleBracketType.sID ;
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
                if (ProductSingleBracketType != null)
                {
                    result = ProductSingleBracketType.sName;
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
                if (ProductSingleBracketType != null)
                {
                    // A new translator with the "Products" argument is created on each call, and
                    // the product name is passed as both arguments of Translate.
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
        /// Calls to this empty method are left out of builds that do not define the DEBUG symbol.
        /// </summary>
        [Conditional("DEBUG")]
        public void _Debug()
        {
        }
    }

}
