/*
 * Wraps a mounting kit product type together with a count and a leg number, and exposes the
 * product's ID, its name and a translated name as strings. The constructor sets all three values
 * and replaces the default product instance with the one passed in, which may be null. Each getter
 * then checks for null and returns an empty string in that case. GetDescription builds on
 * GetSapDescription, so the translated text always starts from the product's sName.
 */
using System;

namespace Draviza.SL2Conf.Result
{
    public class ResultSystemMountingKitTypeData
    {
        #region Variables

        private int _iCount;
        private int _iLeg;
        /// <summary>
        /// Starts as a fresh product object, but the only constructor overwrites it, so only the
        /// value passed there is ever used.
        /// </summary>
        private Product.ProductSystemMountingKitTypeData _ProductSystemMountingKitType = new Product.ProductSystemMountingKitTypeData();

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

        /// <summary>
        /// There is no range check, so any integer, including zero or a negative value, is stored
        /// as given.
        /// </summary>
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

        public Product.ProductSystemMountingKitTypeData ProductSystemMountingKitType
        {
            get
            {
                return _ProductSystemMountingKitType;
            }
            set
            {
                _ProductSystemMountingKitType = value;
            }
        }

        #endregion

        #region Constructors

        public ResultSystemMountingKitTypeData(int iCount, int iLeg, Product.ProductSystemMountingKitTypeData ProductSystemMountingKitType)
        {
            this.iCount = iCount;
            this.iLeg = iLeg;
            this.ProductSystemMountingKitType = ProductSystemMountingKitType;
        }

        #endregion

        #region Functions

        public string GetSapNumber()
        {
            string sReturn = string.Empty;
            try
            {
                if (ProductSystemMountingKitType != null)
                {
                    sReturn = ProductSystemMountingKitType.sID;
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
                if (ProductSystemMountingKitType != null)
                {
                    sReturn = ProductSystemMountingKitType.sName;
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
                if (ProductSystemMountingKitType != null)
                {
                    // A new translation object for the Products set is created on every call. The
                    // name is passed as both arguments. A null product skips this step and yields
                    // an empty string.
                    Translation.TranslationData oTranslationData = new Draviza.Translation.TranslationData("Products");
                    sReturn = oTranslationData.Translate(GetSapDescription(),GetSapDescription());
                }

            }
            catch (Exception e)
            {
                throw e;
            }
            return sReturn;
        }

        /// <summary>
        /// The compiler removes calls to this empty method unless DEBUG is defined.
        /// </summary>
        [System.Diagnostics.Conditional("DEBUG")]
        public void _Debug()
        {
        }

        #endregion
    }
}
