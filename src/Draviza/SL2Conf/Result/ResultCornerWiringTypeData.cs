using System;
using System.Diagnostics;
using Draviza.SL2Conf;
using Draviza.SL2Conf.Product;
using Draviza.Translation;

namespace Draviza.SL2Conf.Result {
	/// <summary>
	/// Knows everything about a care corner wiring type result<br/>
	/// In the code can care be used i.e. RCWT
	/// </summary>
	public class ResultCornerWiringTypeData {
		/// <summary>
		/// Backing fields with plain accessors; no validation, so negative counts or legs are
		/// accepted.
		/// </summary>
		private int _iCount;
		private int _iLeg;
		private ProductSystemWiringTypeBaseData _ProductSystemWiringType;

		/// <summary>
		/// An integer belonging to a care corner wiring type result line
		/// </summary>
		public int iCount {
			get { return _iCount; }
			set { _iCount = value; }
		}

		/// <summary>
		/// An integer belonging to a care corner wiring type legs
		/// </summary>
		public int iLeg {
			get { return _iLeg; }
			set { _iLeg = value; }
		}

		/// <summary>
		/// A care corner wiring type product
		/// </summary>
		public ProductSystemWiringTypeBaseData ProductSystemWiringType {
			get { return _ProductSystemWiringType; }
			set { _ProductSystemWiringType = value; }
		}

		/// <summary>
		/// Creates a care corner wiring type result
		/// </summary>
		/// <param name="iCount">An integer belonging to a care corner wiring type result line</param>
		/// <param name="iLeg">An integer belonging to a care corner wiring type legs</param>
		/// <param name="ProductSystemWiringType">A care system wiring type product</param>
		public ResultCornerWiringTypeData(int iCount, int iLeg, ProductSystemWiringTypeBaseData ProductSystemWiringType) {
			// No range check on count or legs, and the product may be null.
			this.iCount = iCount;
			this.iLeg = iLeg;
			this.ProductSystemWiringType = ProductSystemWiringType;
		}

		/// <summary>
		/// Returns the care corner wiring type SAP number
		/// </summary>
		/// <returns>The care corner wiring type SAP number</returns>
		public String GetSapNumber() {
			String sSapNumber = string.Empty;
			try {
				if (ProductSystemWiringType != null) {
					// An empty string is returned when no wiring product is set.
					sSapNumber = ProductSystemWiringType.sID;
				}

			} catch (Exception exc) { throw exc; }
			return sSapNumber;
		}

		/// <summary>
		/// Returns the care corner wiring type SAP description
		/// </summary>
		/// <returns>The care corner wiring type SAP description</returns>
		public String GetSapDescription() {
			String sSapDescription = string.Empty;
			try {
				if (ProductSystemWiringType != null) {
					// An empty description is returned when no wiring product is set.
					sSapDescription = ProductSystemWiringType.sName;
				}

			} catch (Exception exc) { throw exc; }
			return sSapDescription;
		}

		/// <summary>
		/// Returns the care corner wiring type description based on the language
		/// </summary>
		/// <returns>The care corner wiring type description based on the language</returns>
		public String GetDescription() {
			String sDescription = string.Empty;
			try {
				if (ProductSystemWiringType != null) {
					// A fresh translator for the "Products" group is created on each call.
					TranslationData Translation = new TranslationData("Products");
					// The raw description serves as both key and fallback, so missing translations
					// return it unchanged.
					sDescription = Translation.Translate(GetSapDescription(), GetSapDescription());
				}

			} catch (Exception exc) { throw exc; }
			return sDescription;
		}

		/// <summary>
		/// For debugging purposes on a care corner wiring type result, DEBUG only
		/// </summary>
		[Conditional("DEBUG")]
		public void _Debug() {
			try {
				if (ProductSystemWiringType != null) {

				}

			} catch (Exception exc) { }
		}
	}
}
