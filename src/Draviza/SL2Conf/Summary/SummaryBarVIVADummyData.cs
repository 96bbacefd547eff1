/*
 * Holds a count together with a bar product, and turns the bar into ID and description text.
 * GetSapDescription puts the translated word Batten in front of the bar's sName. GetDescription
 * then passes that composed text through translation again. Both description methods depend on the
 * same bar and return an empty string when it is null.
 */
using System;
using SL2Conf.Product;

namespace Draviza.SL2Conf.Summary
{
    public class SummaryBarVIVADummyData
    {
        #region Variables

        private int _iCount;
        private ProductSystemBarBaseData _productSystemBar;

        #endregion

        #region Properties
        
        public int iCount
        {
        	get
        	{
        		return _iCount;
        	}
        	set
        	{
        		_iCount = value;
        	}
        }

        public ProductSystemBarBaseData ProductSystemBar
        {
        	get
        	{
        		return _productSystemBar;
        	}
        	set
        	{
        		_productSystemBar = value;
        	}
        }

        #endregion

        #region Constructors

        /// <summary>
        /// The parameter is typed as the base bar class, so any ProductSystemBarBaseData is
        /// accepted despite its name. A null value is stored as is.
        /// </summary>
        public SummaryBarVIVADummyData(int iCount, ProductSystemBarBaseData ProductSystemBarT16)
        {
            this.iCount = iCount;
            this.ProductSystemBar = ProductSystemBarT16;
        }

        #endregion

        #region Functions

        public string GetSapNumber()
        {
            string sReturn = string.Empty;
            try
            {
                if (ProductSystemBar != null)
                {
                    sReturn = ProductSystemBar.sID;
                }
            }
            catch (Exception e)
            {
                throw e;
            }

            return sReturn;
        }

        public string GetSapDescription()
        {
            string sReturn = string.Empty;
            try
            {
                if (ProductSystemBar != null)
                {
                    Translation.TranslationData oTranslationData = new Draviza.Translation.TranslationData("Products");
                    // Joins the two parts with a single space. For example, if Batten translates
                    // to Batten and sName is N, the result is Batten N.
                    sReturn = string.Format("{0} {1}", oTranslationData.Translate("Batten", "Batten"), ProductSystemBar.sName);
                }
            }
            catch (Exception e)
            {
                throw e;
            }

            return sReturn;
        }

        public string GetDescription()
        {
            string sReturn = string.Empty;
            try
            {
                if (ProductSystemBar != null)
                {
                    Translation.TranslationData oTranslationData = new Draviza.Translation.TranslationData("Products");
                    // The composed string from GetSapDescription is used as both arguments, so it
                    // is translated as a whole after its first word has already been translated.
                    sReturn = oTranslationData.Translate(GetSapDescription(), GetSapDescription());
                }
            }           
            
            catch (Exception e)
            {
                throw e;
            }
            return sReturn;
        }

        [System.Diagnostics.Conditional("DEBUG")]
        public void _Debug()
        {
        }

        #endregion
    }
}
