/*
 * Pairs a count and a leg number with a product bar and builds its result strings from that bar:
 * the SAP number, a SAP description and a translated description. Each method returns an empty
 * string when no bar is set. Translations come from a TranslationData created for the "Products"
 * set, and GetDescription is built on GetSapDescription.
 */
using System;
using Draviza.Translation;
using System.Diagnostics;

using SL2Conf.Product;

namespace Draviza.SL2Conf.Result
{
	public class ResultSystemBarVIVADummyData
	{
		private Int32 _iCount;
		private Int32 _iLeg;
		private ProductSystemBarBaseData _productSystemBar;

		public Int32 iCount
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

		public Int32 iLeg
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
			get
			{
				return _productSystemBar;
			}
			set
			{
				_productSystemBar = value;
			}
		}

		public ResultSystemBarVIVADummyData(Int32 iCount, Int32 iLeg, ProductSystemBarBaseData ProductSystemBar)
		{
			this.iCount = iCount;
			this.iLeg = iLeg;
			this.ProductSystemBar = ProductSystemBar;
		}

		/// <summary>
		/// The SAP number is the bar's sID, or an empty string if there is no bar.
		/// </summary>
		public String GetSapNumber()
		{
			String sReturnValue = String.Empty;

			try
			{
				if (ProductSystemBar != null)
				{
					sReturnValue = ProductSystemBar.sID;
				}
			}
			catch (Exception Ex)
			{
				throw Ex;
			}

			return sReturnValue;
		}

		/// <summary>
		/// Joins the translated word "Batten" and the bar name with one space. For example, a bar
		/// named "X" gives the translation of "Batten" followed by " X".
		/// </summary>
		public String GetSapDescription()
		{
			String sReturnValue = String.Empty;

			try
			{
				if (ProductSystemBar != null)
				{
					TranslationData objTranslationData = new TranslationData("Products");
					sReturnValue = String.Format("{0} {1}", objTranslationData.Translate("Batten", "Batten"), ProductSystemBar.sName);
				}
			}
			catch (Exception Ex)
			{
				throw Ex;
			}

			return sReturnValue;
		}

		/// <summary>
		/// Builds the SAP description and passes it as both arguments to Translate in the
		/// "Products" set.
		/// </summary>
		public String GetDescription()
		{
			String sReturnValue = String.Empty;

			try
			{
				if (ProductSystemBar != null)
				{
					TranslationData objTranslationData = new TranslationData("Products");
					sReturnValue = objTranslationData.Translate(GetSapDescription(), GetSapDescription());
				}
			}
			catch (Exception Ex)
			{
				throw Ex;
			}

			return sReturnValue;
		}

		[Conditional("DEBUG")]
		public void _Debug()
		{
		}
	}
}
