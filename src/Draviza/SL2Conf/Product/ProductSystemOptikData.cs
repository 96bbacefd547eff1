using System;
using System.Diagnostics;

namespace Draviza.SL2Conf.Product {
	/// <summary>
	/// Knows everything about a care system optic product<br/>
	/// In the code can care be used i.e. PRSO
	/// </summary>
	public class ProductSystemOptikData {
		/// <summary>
		/// An string belonging to a care system optic sap number
		/// </summary>
		public string sID { get; set; } = string.Empty;

		/// <summary>
		/// Creates a instance of care system optic class
		/// </summary>
		public ProductSystemOptikData() {

		}

		/// <summary>
		/// Creates a instance of care system optic class
		/// </summary>
		/// <param name="ProductSystemOptik">A care system optic product</param>
		public ProductSystemOptikData(ProductSystemOptikData ProductSystemOptik) {
			// Only the identifier is copied, which is all that equality and hashing depend on, so
			// the copy compares equal to its source.
			sID = ProductSystemOptik.sID;
		}

		/// <summary>
		/// Creates a instance of care system optic class
		/// </summary>
		/// <param name="sID">An string belonging to a care system optic sap number</param>
		public ProductSystemOptikData(string sID) {
			// A null passed here is stored as is; GetHashCode would then throw, while Equals and
			// == still compare it as null.
			this.sID = sID;
		}

		/// <summary>
		/// Creates a string containing the care system optic sap number
		/// </summary>
		/// <returns>A string containing the sap number</returns>
		public override string ToString() {
			return sID;
		}

		/// <summary>
		/// Compares that two care system optic products are equal
		/// </summary>
		/// <param name="ProductSystemOptik1">The care system optic product to compare with</param>
		/// <param name="ProductSystemOptik2">The care system optic product to compare with</param>
		/// <returns>true - If the products are equal, otherwise false</returns>
		public static bool operator ==(ProductSystemOptikData ProductSystemOptik1, ProductSystemOptikData ProductSystemOptik2) {
			// The casts to object below avoid calling this operator recursively, which would
			// otherwise overflow the stack.
			bool bEquals = true;
			try {
				if ((object)ProductSystemOptik1 != null && (object)ProductSystemOptik2 != null) {
					// Both sides are non-null, so comparison goes by sID alone; two instances with
					// the same article number are equal.
					bEquals = ProductSystemOptik1.Equals(ProductSystemOptik2);
				}
				else if ((object)ProductSystemOptik1 == null && (object)ProductSystemOptik2 == null) {
					// Two null references count as equal, matching the behaviour of reference
					// equality.
					bEquals = true;
				}
				else {
					bEquals = false;
				}

			} catch (Exception exc) { throw exc; }
			return bEquals;
		}

		/// <summary>
		/// Compares that two care system optic products are not equal
		/// </summary>
		/// <param name="ProductSystemOptik1">The care system optic product to compare with</param>
		/// <param name="ProductSystemOptik2">The care system optic product to compare with</param>
		/// <returns>true - If the products are not equal, otherwise false</returns>
		public static bool operator !=(ProductSystemOptikData ProductSystemOptik1, ProductSystemOptikData ProductSystemOptik2) {
			bool bNotEquals = false;
			try {
				// Defined as the negation of == so the two operators can never disagree.
				bNotEquals = !(ProductSystemOptik1 == ProductSystemOptik2);

			} catch (Exception exc) { throw exc; }
			return bNotEquals;
		}

		/// <summary>
		/// Determines whether this instance and a specified object, which must also be a care system optic product, have the same value
		/// </summary>
		/// <param name="objProductSystemOptik">objProductSystemOptik – An object that is a care system optic product</param>
		/// <returns>true if objProductSystemOptik is a care system optic product that has the same value as this instance; otherwise, false</returns>
		public override bool Equals(object objProductSystemOptik) {
			bool bEquals = false;
			try {
				if (objProductSystemOptik != null) {
					// A different type, including a subclass-unrelated class with the same sID,
					// yields null here and compares unequal.
					ProductSystemOptikData ProductSystemOptik = objProductSystemOptik as ProductSystemOptikData;
					// Ordinal string equality: article numbers differing only in case or
					// whitespace are different products.
					if (ProductSystemOptik != null && sID == ProductSystemOptik.sID) {
						bEquals = true;
					}
				}

			} catch (Exception exc) { throw exc; }
			return bEquals;
		}

		/// <summary>
		/// Determines whether this instance and another specified care system optic product have the same value
		/// </summary>
		/// <param name="ProductSystemOptik">An object that is a care system optic product</param>
		/// <returns>true if the objProductSystemOptik parameter has the same value as this instance; otherwise, false</returns>
		public bool Equals(ProductSystemOptikData ProductSystemOptik) {
			bool bEquals = false;
			try {
				// The cast to object keeps the null check from going through the overloaded ==
				// operator.
				if ((object)ProductSystemOptik != null && sID == ProductSystemOptik.sID) {
					bEquals = true;
				}

			} catch (Exception exc) { throw exc; }
			return bEquals;
		}

		/// <summary>
		/// Returns a hash code for this care system optic product
		/// </summary>
		/// <returns>The hash code</returns>
		public override int GetHashCode() {
			// Must hash the same field Equals compares, so equal products land in the same
			// dictionary bucket; throws if sID is null.
			return sID.GetHashCode();
		}

		/// <summary>
		/// For debugging purposes on a care system optic product, DEBUG only
		/// </summary>
		[Conditional("DEBUG")]
		public void _Debug() {
		}
	}
}
