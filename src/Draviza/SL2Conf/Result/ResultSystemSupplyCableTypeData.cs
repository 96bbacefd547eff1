/*
 * Pairs a supply cable product type with a count and a leg number, and turns the product into ID,
 * name and translated name strings. The constructor overwrites the default product with its
 * argument, so a null argument leaves no product. In that case every getter returns an empty
 * string instead of throwing. GetDescription reads its source text through GetSapDescription, so
 * changing how the name is picked changes both outputs.
 */
using System;

namespace Draviza.SL2Conf.Result
{
    public class ResultSystemSupplyCableTypeData
    {
        #region Variables

        private int _iCount;
        private int _iLeg;
        /// <summary>
        /// This initial instance is replaced in the constructor and is never seen by callers.
        /// </summary>
        private Product.ProductSystemSupplyCableTypeData _ProductSystemSupplyCableType = new Product.ProductSystemSupplyCableTypeData();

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
        /// Stored as given, without any check on zero or negative values.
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

        public Product.ProductSystemSupplyCableTypeData ProductSystemSupplyCableType
        {
            get
            {
                return _ProductSystemSupplyCableType;
            }
            set
            {
                _ProductSystemSupplyCableType = value;
            }
        }

        #endregion

        #region Constructors

        public ResultSystemSupplyCableTypeData(int iCount, int iLeg, Product.ProductSystemSupplyCableTypeData ProductSystemSupplyCableType)
        {
            this.iCount = iCount;
            this.iLeg = iLeg;
            this.ProductSystemSupplyCableType = ProductSystemSupplyCableType;
        }

        #endregion

        #region Functions

        public string GetSapNumber()
        {
            string sReturn = string.Empty;
            try
            {
                if (ProductSystemSupplyCableType != null)
                {
                    sReturn = ProductSystemSupplyCableType.sID;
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
                if (ProductSystemSupplyCableType != null)
                {
                    sReturn = ProductSystemSupplyCableType.sName;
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
                if (ProductSystemSupplyCableType != null)
                {
                    // Builds a new translation object for the Products set on every call.
                    // GetSapDescription is called twice, once as the text to translate and once as
                    // the second argument.
                    Translation.TranslationData oTranslationData = new Draviza.Translation.TranslationData("Products");
                    sReturn=oTranslationData.Translate(GetSapDescription(),GetSapDescription());
                }

            }
            catch (Exception e)
            {
                throw e;
            }
            return sReturn;
        }

        /// <summary>
        /// Calls compile away unless DEBUG is defined, and the body is empty.
        /// </summary>
        [System.Diagnostics.Conditional("DEBUG")]
        public void _Debug()
        {
        }

        #endregion
    }
}
