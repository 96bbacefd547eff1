/*
 * Pairs a count with one suspension type for a summary listing: GetSapNumber gives the type's id,
 * GetSapDescription its name, and GetDescription the translated name. All three return an empty
 * string when the type is null.
 */
using System;
using System.Diagnostics;
using Draviza.SL2Conf.Product;
using Draviza.Translation;


namespace Draviza.SL2Conf.Summary
{
	#region SummarySuspensionTypeData
	public class SummarySuspensionTypeData
	{
		#region Private

		private int _iCount = 0;
		private ProductSingleSuspensionTypeData _ProductSingleSuspensionType = new ProductSingleSuspensionTypeData();

		#endregion


		#region Properties

		public int iCount
		{
			get
			{
				return(_iCount);
			}
			set
			{
				_iCount = value;
			}
		}


		public ProductSingleSuspensionTypeData ProductSingleSuspensionType
		{
			get
			{
				return(_ProductSingleSuspensionType);
			}
			set
			{
				_ProductSingleSuspensionType = value;
			}
		}

		#endregion


		#region Constructor

		/// <summary>
		/// Takes the type as given; passing null replaces the default instance and makes every
		/// getter return an empty string.
		/// </summary>
		public SummarySuspensionTypeData(int iCount, ProductSingleSuspensionTypeData ProductSingleSuspensionType)
		{
			this.iCount = iCount;
			this.ProductSingleSuspensionType = ProductSingleSuspensionType;
		}

		#endregion


		#region Methods

		public String GetSapNumber()
		{
			String sRet = String.Empty;
			try
			{
				if(ProductSingleSuspensionType != null)
					sRet = ProductSingleSuspensionType.sID;
			}
			catch(Exception err)
			{
				throw(err);
			}
			return(sRet);
		}


		public String GetSapDescription()
		{
			String sRet = String.Empty;
			try
			{
				if(ProductSingleSuspensionType != null)
					sRet = ProductSingleSuspensionType.sName;
			}
			catch(Exception err)
			{
				throw(err);
			}
			return(sRet);
		}


		public String GetDescription()
		{
			String sRet = String.Empty;
			try
			{
				if(ProductSingleSuspensionType != null)
				{
					TranslationData translationData = new TranslationData("Products");
					// The suspension name serves both as the translation key and as the fallback
					// text passed to Translate.
					sRet = translationData.Translate(GetSapDescription(), GetSapDescription());
				}
			}
			catch(Exception err)
			{
				throw(err);
			}
			return(sRet);
		}
		#endregion


		#region debug Methods

		[Conditional("DEBUG")]
		public void _Debug()
		{
		}

		#endregion
	}
	#endregion
}
