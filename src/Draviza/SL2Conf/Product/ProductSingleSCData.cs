using System;
using System.Diagnostics;

namespace Draviza.SL2Conf.Product {
	/// <summary>
	/// Knows everything about a care system sector and carousel product<br/>
	/// In the code can care be used i.e. PSSC
	/// </summary>
	public class ProductSingleSCData {
		/// <summary>
		/// An string belonging to a care system sector and carousel sap number
		/// </summary>
		public string sID { get; set; } = string.Empty;

		/// <summary>
		/// Creates a instance of care system sector and carousel class
		/// </summary>
		public ProductSingleSCData() {

		}

		/// <summary>
		/// Creates a instance of care system sector and carousel class
		/// </summary>
		/// <param name="ProductSingleSC">A care system sector and carousel product</param>
		public ProductSingleSCData(ProductSingleSCData ProductSingleSC) {
			// Copies only the identifier; a null source throws here because the argument is not
			// checked.
			sID = ProductSingleSC.sID;
		}

		/// <summary>
		/// Creates a instance of care system sector and carousel class
		/// </summary>
		/// <param name="sID">An string belonging to a care system sector and carousel sap number</param>
		public ProductSingleSCData(string sID) {
			// Stored without a null check; a null sID makes GetHashCode throw.
			this.sID = sID;
		}

		/// <summary>
		/// Creates a string containing the care system sector and carousel sap number
		/// </summary>
		/// <returns>A string containing the sap number</returns>
		public override string ToString() {
			return sID;
		}

		/// <summary>
		/// Compares that two care system sector and carousel products are equal
		/// </summary>
		/// <param name="ProductSingleSC1">The care system sector and carousel product to compare with</param>
		/// <param name="ProductSingleSC2">The care system sector and carousel product to compare with</param>
		/// <returns>true - If the products are equal, otherwise false</returns>
		public static bool operator ==(ProductSingleSCData ProductSingleSC1, ProductSingleSCData ProductSingleSC2) {
			// Equality is decided only by sID; casting to object prevents this operator from
			// calling itself.
			bool bEquals = true;
			try {
				if ((object)ProductSingleSC1 != null && (object)ProductSingleSC2 != null) {
					bEquals = ProductSingleSC1.Equals(ProductSingleSC2);
				}
				else if ((object)ProductSingleSC1 == null && (object)ProductSingleSC2 == null) {
					// Two null references are treated as equal.
					bEquals = true;
				}
				else {
					// Exactly one side is null, so the products differ.
					bEquals = false;
				}

			} catch (Exception exc) { throw exc; }
			return bEquals;
		}

		/// <summary>
		/// Compares that two care system sector and carousel products are not equal
		/// </summary>
		/// <param name="ProductSingleSC1">The care system sector and carousel product to compare with</param>
		/// <param name="ProductSingleSC2">The care system sector and carousel product to compare with</param>
		/// <returns>true - If the products are not equal, otherwise false</returns>
		public static bool operator !=(ProductSingleSCData ProductSingleSC1, ProductSingleSCData ProductSingleSC2) {
			bool bNotEquals = false;
			try {
				// Derived from == so both operators always give opposite answers.
				bNotEquals = !(ProductSingleSC1 == ProductSingleSC2);

			} catch (Exception exc) { throw exc; }
			return bNotEquals;
		}

		/// <summary>
		/// Determines whether this instance and a specified object, which must also be a care system sector and carousel product, have the same value
		/// </summary>
		/// <param name="objProductSingleSC">objProductSingleSC – An object that is a care system sector and carousel product</param>
		/// <returns>true if objProductSingleSC is a care system sector and carousel product that has the same value as this instance; otherwise, false</returns>
		public override bool Equals(object objProductSingleSC) {
			bool bEquals = false;
			try {
				if (objProductSingleSC != null) {
					// The as cast gives null for any other type, so such objects are never equal
					// to this product.
					ProductSingleSCData ProductSingleSC = objProductSingleSC as ProductSingleSCData;
					// Compared ordinally and case-sensitively on the article number only.
					if (ProductSingleSC != null && sID == ProductSingleSC.sID) {
						bEquals = true;
					}
				}

			} catch (Exception exc) { throw exc; }
			return bEquals;
		}

		/// <summary>
		/// Determines whether this instance and another specified care system sector and carousel product have the same value
		/// </summary>
		/// <param name="ProductSingleSC">An object that is a care system sector and carousel product</param>
		/// <returns>true if the objProductSingleSC parameter has the same value as this instance; otherwise, false</returns>
		public bool Equals(ProductSingleSCData ProductSingleSC) {
			bool bEquals = false;
			try {
				// Null check goes through object to bypass the overloaded == and avoid recursion.
				if ((object)ProductSingleSC != null && sID == ProductSingleSC.sID) {
					bEquals = true;
				}

			} catch (Exception exc) { throw exc; }
			return bEquals;
		}

		/// <summary>
		/// Returns a hash code for this care system sector and carousel product
		/// </summary>
		/// <returns>The hash code</returns>
		public override int GetHashCode() {
			// Keeps hashing consistent with Equals by using sID alone; an empty sID still hashes
			// normally.
			return sID.GetHashCode();
		}

		/// <summary>
		/// For debugging purposes on a care system sector and carousel product, DEBUG only
		/// </summary>
		[Conditional("DEBUG")]
		public void _Debug() {
		}
	}
}
