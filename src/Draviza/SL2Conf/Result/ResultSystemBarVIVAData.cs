/*
 * Pairs one bar product with a count and an iLeg value and turns the bar into display strings.
 * GetSapNumber and GetSapDescription read sID and sName from the bar, and GetDescription puts a
 * translated word in front of the latter; all three return an empty string when no bar is set.
 */
using System;

using SL2Conf.Product;

namespace Draviza.SL2Conf.Result
{
    public class ResultSystemBarVIVAData
    {
        #region Felder
        private int _iCount;
        private int _iLeg;
        private ProductSystemBarBaseData _productSystemBar = null;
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

        public int iLeg
        {
            get
            {
                return _iLeg;
            }
            set
            {
                _iLeg = value;
            }
        }

        public ProductSystemBarBaseData ProductSystemBar
        {
            get { return _productSystemBar; }
            set { _productSystemBar = value; }
        }


        #endregion
        #region Konstruktoren
        /// <summary>
        /// Stores the arguments as given; a null bar is allowed and makes every getter below return
        /// an empty string.
        /// </summary>
        public ResultSystemBarVIVAData(int iCount, int iLeg,
            ProductSystemBarBaseData ProductSystemBar)
        {
            this.iCount = iCount;
            this.iLeg = iLeg;
            this.ProductSystemBar = ProductSystemBar;
     
        }
        #endregion

        #region Methoden

        //Rückgabefunktionen

        public string GetSapNumber()
        {
            string sSapNumber = string.Empty;

            try
            {
                if (ProductSystemBar != null)
                {
                    sSapNumber = ProductSystemBar.sID;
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
                if (ProductSystemBar != null)
                {
                    sSapDescription = ProductSystemBar.sName;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return sSapDescription;
        }
        /// <summary>
        /// When Translate returns "Batten" and the bar's sName is "L-100", the result is "Batten
        /// L-100": the translated word and the SAP description are joined with one space.
        /// </summary>
        public string GetDescription()
        {
            string sDesc = string.Empty;

            try
            {
                if (ProductSystemBar != null)
                {
                    // A new TranslationData constructed with "Products" is created on each call,
                    // and only when a bar is present; Translate receives "Batten" for both of its
                    // arguments.
                    Draviza.Translation.TranslationData T = new Draviza.Translation.TranslationData("Products");
                    sDesc = string.Format("{0} {1}",T.Translate("Batten","Batten") ,GetSapDescription());
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return sDesc;
        }

        #endregion
        #region DebugOnly
        /// <summary>
        /// The body is empty, and with Conditional("DEBUG") calls to it disappear from builds
        /// without the DEBUG symbol.
        /// </summary>
        [System.Diagnostics.Conditional("DEBUG")]
        public void _Debug()
        {
        }
        #endregion
    }
}
