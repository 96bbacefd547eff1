/*
 * Pairs an end-set product type with a count for a result. Its getters read the type's id, its
 * name and the translated name, and each returns an empty string when no end-set type is set.
 * GetDescription builds on GetSapDescription, so all three text getters depend on the same
 * ProductSystemEndSetType reference.
 */
using Draviza.Translation;
using SL2Conf.Data;
using SL2Conf.Product;

namespace Draviza.SL2Conf.Result
{
    public class ResultCornerEndSetTypeData
    {
        private int _iCount = 0;
        private ProductSystemBaseEndSetTypeData _productSystemEndSetType = null;

        public int iCount { get { return _iCount; } set { _iCount = value; } }
        public ProductSystemBaseEndSetTypeData ProductSystemEndSetType { get { return _productSystemEndSetType; } set { _productSystemEndSetType = value; } }

        /// <summary>
        /// Any ProductSystemBaseEndSetTypeData is accepted. A null is stored as is and makes the
        /// getters return empty strings.
        /// </summary>
        public ResultCornerEndSetTypeData(int iCount, ProductSystemBaseEndSetTypeData ProductSystemT16EndSetType)
        {
            this.iCount = iCount;
            this.ProductSystemEndSetType = ProductSystemT16EndSetType;
        }
        
        public string GetSapNumber()
        {
            string sResult = string.Empty;

            try
            {
                if (ProductSystemEndSetType != null)
                {
                    sResult = ProductSystemEndSetType.sID;
                }
            }
            catch (System.Exception exp) { throw exp; }
            
            return sResult;
        }

        public string GetSapDescription()
        {
            string sResult = string.Empty;

            try
            {
                if (ProductSystemEndSetType != null)
                {
                    sResult = ProductSystemEndSetType.sName;
                }
            }
            catch (System.Exception exp) { throw exp; }

            return sResult;
        }

        public string GetDescription()
        {
            string sResult = string.Empty;

            try
            {
                if (ProductSystemEndSetType != null)
                {
                    // Looks the name up in the Products translation set, passing the SAP
                    // description as both arguments. A new TranslationData is created on each
                    // call.
                    TranslationData td = new TranslationData("Products");

                    sResult = td.Translate(GetSapDescription(), GetSapDescription());
                }
            }
            catch (System.Exception exp) { throw exp; }
            
            return sResult;
        }

        #region Debug

        [System.Diagnostics.Conditional("DEBUG")]
        public void _Debug()
        {
        }

        #endregion	// Debug
    }
}
