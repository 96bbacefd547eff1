using System;
using System.Diagnostics;
using Draviza.SL2Conf;
using Draviza.SL2Conf.Product;
using Draviza.Translation;
using SL2Conf.Product;

namespace Draviza.SL2Conf.Result {
	/// <summary>
	/// Knows everything about a care system end set type result.<br/>
	/// In the code can care used i.e. RSEST
	/// </summary>
	public class ResultSystemEndSetTypeData {
		/// <summary>
		/// An integer belonging to a care system end set type result line
		/// </summary>
		public int iCount { get; set; }

		/// <summary>
		/// A care system end set type product
		/// </summary>
		public ProductSystemBaseEndSetTypeData ProductSystemEndSetType { get; set; } = new ProductSystemT16EndSetTypeData();

		/// <summary>
		/// Creates a care system end set type result
		/// </summary>
		/// <param name="iCount">An integer belonging to a care system end set type result line</param>
		/// <param name="ProductSystemT16EndSetType">A care system end set type product</param>
		public ResultSystemEndSetTypeData(int iCount, ProductSystemBaseEndSetTypeData ProductSystemT16EndSetType) {
			// No check here, so a null product can be stored; the getters below then fall back to
			// an empty string instead of throwing.
			this.iCount = iCount;
			this.ProductSystemEndSetType = ProductSystemT16EndSetType;
		}

		/// <summary>
		/// Returns the care system end set type SAP number
		/// </summary>
		/// <returns>The care system end set type SAP number</returns>
		public String GetSapNumber() {
			// Stays empty when no product is set, so callers get an empty string rather than null
			// or an exception.
			String sSapNumber = string.Empty;
			try {
				if (ProductSystemEndSetType != null) {
					sSapNumber = ProductSystemEndSetType.sID;
				}

			} catch (Exception exc) { throw exc; }
			return sSapNumber;
		}

		/// <summary>
		/// Returns the care system end set type SAP description
		/// </summary>
		/// <returns>The care system end set type SAP description</returns>
		public String GetSapDescription() {
			// An empty description is returned when no product is set.
			String sSapDescription = string.Empty;
			try {
				if (ProductSystemEndSetType != null) {
					sSapDescription = ProductSystemEndSetType.sName;
				}

			} catch (Exception exc) { throw exc; }
			return sSapDescription;
		}

		/// <summary>
		/// Returns the care system end set type description based on the language
		/// </summary>
		/// <returns>The care system end set type description based on the language</returns>
		public String GetDescription() {
			String sDescription = string.Empty;
			try {
				if (ProductSystemEndSetType != null) {
					// A new translator for the "Products" group is built on every call, so
					// repeated calls pay that cost each time.
					TranslationData Translation = new TranslationData("Products");
					// The raw description is passed both as the lookup key and as the fallback, so
					// an untranslated text comes back unchanged.
					sDescription = Translation.Translate(GetSapDescription(), GetSapDescription());
				}

			} catch (Exception exc) { throw exc; }
			return sDescription;
		}

		/// <summary>
		/// For debugging purposes on a care system end set type result, DEBUG only
		/// </summary>
		[Conditional("DEBUG")]
		public void _Debug() {

		}
	}
}
