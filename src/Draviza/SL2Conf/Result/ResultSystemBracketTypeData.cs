/*
 * Pairs a bracket product type with a count and a leg number and exposes the product's id, raw
 * name and translated name. GetDescription builds on GetSapDescription and looks the name up in
 * the "Products" translation group, passing the name itself as the fallback text. All three
 * getters return an empty string when no product type is assigned.
 */
using System;

using Draviza.Translation;
using Draviza.SL2Conf.Product;

namespace Draviza.SL2Conf.Result
{
	public class ResultSystemBracketTypeData
	{
		private int _iCount = 0;
		private int _iLeg = 0;
		/// <summary>
		/// Starts as an empty product object, but the constructor overwrites it with its argument,
		/// which may be null.
		/// </summary>
		private ProductSystemBracketTypeData _ProductSystemBracketType = new ProductSystemBracketTypeData();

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

		public ProductSystemBracketTypeData ProductSystemBracketType
		{
			get
			{
				return _ProductSystemBracketType;
			}
			set
			{
				_ProductSystemBracketType = value;
			}
		}

		public ResultSystemBracketTypeData(
			int iCount
			, int iLeg
			, ProductSystemBracketTypeData ProductSystemBracketType)
		{
			this.iCount = iCount;
			this.iLeg = iLeg;
			this.ProductSystemBracketType = ProductSystemBracketType;
		}

		public string GetSapNumber()
		{
			string sReturn = string.Empty;
			try
			{
				if (ProductSystemBracketType != null) 
				{ 
					sReturn = ProductSystemBracketType.sID; 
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
				if (ProductSystemBracketType != null) 
				{ 
					sReturn = ProductSystemBracketType.sName; 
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
				if (ProductSystemBracketType != null) 
				{ 
					// A new translation object scoped to the "Products" group is created on each
					// call rather than kept on the instance.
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
