/*
 * Pairs a T16 system bar product with a count as one summary line. The product ID serves as the
 * SAP number and the product name as the SAP description. GetDescription puts the translated word
 * "Batten" in front of that name.
 */
using System;
using System.Diagnostics;

namespace Draviza.SL2Conf.Summary {
	public class SummaryBarVIVAData
	{
		private int _iCount = 0;
		public int iCount
		{
			get { return _iCount;}
			set { _iCount = value;}
		}

		private Draviza.SL2Conf.Product.ProductSystemBarT16Data _productSystemBarT16 = new Draviza.SL2Conf.Product.ProductSystemBarT16Data();
		public Draviza.SL2Conf.Product.ProductSystemBarT16Data ProductSystemBarT16
		{
			get { return _productSystemBarT16;}
			set { _productSystemBarT16 = value;}
		}

		public SummaryBarVIVAData(int iCount, Draviza.SL2Conf.Product.ProductSystemBarT16Data ProductSystemBarT16)
		{
			this.iCount = iCount;
			this.ProductSystemBarT16 = ProductSystemBarT16;
		}

		/// <summary>
		/// Returns the product's sID, or string.Empty when ProductSystemBarT16 is null.
		/// </summary>
		public string GetSapNumber()
		{
			string sReturnValue = string.Empty;

			try
			{
				if (ProductSystemBarT16 != null)
				{
					sReturnValue = ProductSystemBarT16.sID;
				}
			}
			catch(Exception ePornd)
			{
				throw ePornd;
			}
			
			return sReturnValue;
		}

		public string GetSapDescription()
		{
			string sReturnValue = string.Empty;

			try
			{
				if (ProductSystemBarT16 != null)
				{
					sReturnValue = ProductSystemBarT16.sName;
				}
			}
			catch(Exception ePornd)
			{
				throw ePornd;
			}
			
			return sReturnValue;
		}

		/// <summary>
		/// Builds "{translated Batten} {name}": for a bar named X with no translation found, the
		/// result would read "Batten X" only if Translate returns its second argument. Returns
		/// string.Empty when the product is null.
		/// </summary>
		public string GetDescription()
		{
			string sReturnValue = string.Empty;

			try
			{
				if (ProductSystemBarT16 != null)
				{
					Draviza.Translation.TranslationData TranslationProtocol = new Draviza.Translation.TranslationData("Products");
					sReturnValue = string.Format("{0} {1}", TranslationProtocol.Translate("Batten", "Batten"), GetSapDescription());
				}
			}
			catch(Exception ePornd)
			{
				throw ePornd;
			}
			
			return sReturnValue;
		}
		
		[Conditional("DEBUG")]
		public void _Debug()
		{
		}
	}
}
