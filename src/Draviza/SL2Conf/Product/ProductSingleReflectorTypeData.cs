using System;
using System.Diagnostics;

namespace Draviza.SL2Conf.Product {
	/// <summary>
	/// Knows everything about a care single reflector type product<br/>
	/// In the code can care be used i.e. PSRT
	/// </summary>
	public class ProductSingleReflectorTypeData {
		/// <summary>
		/// An string belonging to a care single reflector type sap number
		/// </summary>
		public string sID { get; set; } = string.Empty;

		/// <summary>
		/// An string belonging to a care single reflector type sap description
		/// </summary>
		public string sName { get; set; } = string.Empty;

		/// <summary>
		/// A single units product
		/// </summary>
		public ProductSingleUnitData Unit { get; set; } = new ProductSingleUnitData();

		/// <summary>
		/// An integer belonging to a care single reflector type watt
		/// </summary>
		public int iWattage { get; set; }

		/// <summary>
		/// Creates a instance of care single reflector type class
		/// </summary>
		public ProductSingleReflectorTypeData() {

		}

		/// <summary>
		/// Creates a instance of care single reflector type class
		/// </summary>
		/// <param name="ProductSingleReflectorType">A care single reflector type product</param>
		public ProductSingleReflectorTypeData(ProductSingleReflectorTypeData ProductSingleReflectorType) {
			// Name, unit and wattage are copied too, but only sID takes part in equality and
			// hashing.
			sID = ProductSingleReflectorType.sID;
			sName = ProductSingleReflectorType.sName;
			// The unit reference is shared, not cloned, so changing the unit through one product
			// also changes it for the copy.
			Unit = ProductSingleReflectorType.Unit;
			iWattage = ProductSingleReflectorType.iWattage;
		}

		/// <summary>
		/// Creates a instance of care single reflector type class
		/// </summary>
		/// <param name="sID">An string belonging to a care single reflector type sap number</param>
		/// <param name="sName">An string belonging to a care single reflector type sap description</param>
		/// <param name="Unit">A single units product</param>
		/// <param name="iWattage">An integer belonging to a care single reflector type watt</param>
		public ProductSingleReflectorTypeData(string sID, string sName, ProductSingleUnitData Unit, int iWattage) {
			this.sID = sID;
			this.sName = sName;
			// Unit is taken as given; a null argument replaces the default unit instance with
			// null.
			this.Unit = Unit;
			this.iWattage = iWattage;
		}

		/// <summary>
		/// Creates a string containing the care single reflector type sap number
		/// </summary>
		/// <returns>A string containing the sap number</returns>
		public override string ToString() {
			return sID;
		}

		/// <summary>
		/// Compares that two care single reflector type products are equal
		/// </summary>
		/// <param name="ProductSingleReflectorType1">The care single reflector type product to compare with</param>
		/// <param name="ProductSingleReflectorType2">The care single reflector type product to compare with</param>
		/// <returns>true - If the products are equal, otherwise false</returns>
		public static bool operator ==(ProductSingleReflectorTypeData ProductSingleReflectorType1, ProductSingleReflectorTypeData ProductSingleReflectorType2) {
			// Two products with the same sID but different names, units or wattages still compare
			// equal here.
			bool bEquals = true;
			try {
				if ((object)ProductSingleReflectorType1 != null && (object)ProductSingleReflectorType2 != null) {
					// Both operands are non-null at this point, so Equals is safe to call on the
					// first one.
					bEquals = ProductSingleReflectorType1.Equals(ProductSingleReflectorType2);
				}
				else if ((object)ProductSingleReflectorType1 == null && (object)ProductSingleReflectorType2 == null) {
					// Both references null counts as equal.
					bEquals = true;
				}
				else {
					// Only one side is null, so the result is false.
					bEquals = false;
				}

			} catch (Exception exc) { throw exc; }
			return bEquals;
		}

		/// <summary>
		/// Compares that two care single reflector type products are not equal
		/// </summary>
		/// <param name="ProductSingleReflectorType1">The care single reflector type product to compare with</param>
		/// <param name="ProductSingleReflectorType2">The care single reflector type product to compare with</param>
		/// <returns>true - If the products are not equal, otherwise false</returns>
		public static bool operator !=(ProductSingleReflectorTypeData ProductSingleReflectorType1, ProductSingleReflectorTypeData ProductSingleReflectorType2) {
			bool bNotEquals = false;
			try {
				// Negates == so the pair stays consistent.
				bNotEquals = !(ProductSingleReflectorType1 == ProductSingleReflectorType2);

			} catch (Exception exc) { throw exc; }
			return bNotEquals;
		}

		/// <summary>
		/// Determines whether this instance and a specified object, which must also be a care single reflector type product, have the same value
		/// </summary>
		/// <param name="objProductSingleReflectorType">objProductSingleReflectorType – An object that is a care single reflector type product</param>
		/// <returns>true if objProductSingleReflectorType is a care single reflector type product that has the same value as this instance; otherwise, false</returns>
		public override bool Equals(object objProductSingleReflectorType) {
			bool bEquals = false;
			try {
				if (objProductSingleReflectorType != null) {
					ProductSingleReflectorTypeData ProductSingleReflectorType = objProductSingleReflectorType as ProductSingleReflectorTypeData;
					// Only sID is compared; name, unit and wattage are ignored, so a product with
					// different wattage but the same article number is a duplicate in sets and
					// dictionaries.
					if (ProductSingleReflectorType != null && sID == ProductSingleReflectorType.sID) {
						bEquals = true;
					}
				}

			} catch (Exception exc) { throw exc; }
			return bEquals;
		}

		/// <summary>
		/// Determines whether this instance and another specified care single reflector type product have the same value
		/// </summary>
		/// <param name="ProductSingleReflectorType">An object that is a care single reflector type product</param>
		/// <returns>true if the objProductSingleReflectorType parameter has the same value as this instance; otherwise, false</returns>
		public bool Equals(ProductSingleReflectorTypeData ProductSingleReflectorType) {
			bool bEquals = false;
			try {
				// Casting to object avoids re-entering the overloaded == for the null test.
				if ((object)ProductSingleReflectorType != null && sID == ProductSingleReflectorType.sID) {
					bEquals = true;
				}

			} catch (Exception exc) { throw exc; }
			return bEquals;
		}

		/// <summary>
		/// Returns a hash code for this care single reflector type product
		/// </summary>
		/// <returns>The hash code</returns>
		public override int GetHashCode() {
			// Uses sID alone to match Equals; a null sID set through the constructor makes this
			// throw.
			return sID.GetHashCode();
		}

		/// <summary>
		/// For debugging purposes on a care single reflector type product, DEBUG only
		/// </summary>
		[Conditional("DEBUG")]
		public void _Debug() {
		}
	}
}
