using System;
using Draviza.SL2Conf.Product;
using Draviza.Translation;
using System.Diagnostics;

namespace Draviza.SL2Conf.Result
{
	/// <summary>
	/// Result entry for a corner-bar dummy. It pairs a count with the corner-bar product whose SAP
	/// number and name it reports.
	/// </summary>
	public class ResultCornerBarVIVADummyData
	{
		private int _iCount;
		public int iCount
		{
			get { return _iCount; }
			set { _iCount = value; }
		}

		public ProductCornerBarData ProductCornerBar
		{
			get { return _ProductCornerBar; }
			set { _ProductCornerBar = value; }
		}
		private ProductCornerBarData _ProductCornerBar = new ProductCornerBarData();

		public ResultCornerBarVIVADummyData(int iCount, ProductCornerBarData ProductSystemBar)
		{
			this.iCount = iCount;
			this.ProductCornerBar = ProductSystemBar;
		}

		/// <summary>
		/// Gibt die SAP Nummer des Dummys zurï¿½ck.
		/// </summary>
		/// <returns>SAP-Nummer des Dummys</returns>
		public string GetSapNumber()
		{
			string _ret = string.Empty;

			try
			{
				// A null product yields empty strings from all three getters instead of an
				// exception.
				if (this.ProductCornerBar != null)
				{
					_ret = this.ProductCornerBar.sID;
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return _ret;
		}

		/// <summary>
		/// Gibt die SAP Bezeichung des Dummys zurï¿½ck.
		/// </summary>
		/// <returns>SAP Bezeichung des Dummys</returns>
		public string GetSapDescription()
		{
			string _ret = string.Empty;

			try
			{
				if (this.ProductCornerBar != null)
				{
					_ret = this.ProductCornerBar.sName;
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return _ret;
		}

		/// <summary>
		/// Gibt die deutsche Bezeichung des Dummys zurï¿½ck.
		/// </summary>
		/// <returns>deutsche Bezeichung des Dummys</returns>
		public string GetDescription()
		{
			string _ret = string.Empty;

			try
			{
				if (this.ProductCornerBar != null)
				{
					TranslationData _translation = new TranslationData("Products");
					// The SAP description serves both as the lookup key and as the fallback text
					// in the "Products" translation table.
					_ret = _translation.Translate(this.GetSapDescription(), this.GetSapDescription());
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return _ret;
		}

		[Conditional("DEBUG")]
		public void _Debug()
		{
		}
	}
}
