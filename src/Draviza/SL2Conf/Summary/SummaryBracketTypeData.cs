/*
 * Ties a single-bracket product type to a count and supplies the product's id, raw name and
 * translated name. GetDescription passes the raw name from GetSapDescription to the "Products"
 * translation group, both as the lookup key and as the default text. The getters return an empty
 * string when no product type is set.
 */
using System;

using Draviza.Translation;
using Draviza.SL2Conf.Product;

namespace Draviza.SL2Conf.Summary
{
	public class SummaryBracketTypeData
	{
		private int _iCount = 0;
		/// <summary>
		/// The constructor always replaces this default with its argument, so a null passed in
		/// leaves the getters returning empty strings.
		/// </summary>
		private ProductSingleBracketTypeData _ProductSingleBracketType = new ProductSingleBracketTypeData();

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

		public ProductSingleBracketTypeData ProductSingleBracketType
		{
			get
			{
				return _ProductSingleBracketType;
			}
			set
			{
				_ProductSingleBracketType = value;
			}
		}

		public SummaryBracketTypeData(
			int iCount
			, ProductSingleBracketTypeData ProductSingleBracketType)
		{
			this.iCount = iCount;
			this.ProductSingleBracketType = ProductSingleBracketType;
		}

		public string GetSapNumber()
		{
			string sReturn = string.Empty;
			try
			{
				if (ProductSingleBracketType != null) 
				{ 
					sReturn = ProductSingleBracketType.sID; 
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
				if (ProductSingleBracketType != null) 
				{ 
					sReturn = ProductSingleBracketType.sName; 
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
				if (ProductSingleBracketType != null) 
				{ 
					// A fresh translation object is built per call, so each description is looked
					// up anew.
					TranslationData translationData = new TranslationData("Products");
					sReturn = translationData.Translate(GetSapDescription(), GetSapDescription());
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
	}
}
