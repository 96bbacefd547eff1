using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using SL2Conf.Product;

namespace Draviza.SL2Conf.Product
{
	/// <summary>Represents the data associated with a VIVA product type.</summary>
	public class ProductSystemVIVATypeData
	{
		/// <summary>Property containing the ID.</summary>
		/// <include file='ProductSystemVIVATypeData.xml' path='docs/class[@name="ProductSystemVIVATypeData"]/member[@name="sID"]/*' />
		public string sID
		{
			get
			{
				return _sID;
			}
			set
			{
				_sID = value;
			}
		}

		/// <summary>Property containing all dimming settings.</summary>
		/// <include file='ProductSystemVIVATypeData.xml' path='docs/class[@name="ProductSystemVIVATypeData"]/member[@name="ProductSystemVIVADimTypes"]/*' />
		public ReadOnlyCollection<ProductSystemVIVADimTypeData> ProductSystemVIVADimTypes
		{
			get
			{
				// Callers get a read-only wrapper, so the list can only be changed through the Add
				// and Clear methods below, yet it still shows those later changes.
				return _arProductSystemVIVADimTypeList.AsReadOnly();
			}
		}

		/// <summary>Property containing all emergency settings.</summary>
		/// <include file='ProductSystemVIVATypeData.xml' path='docs/class[@name="ProductSystemVIVATypeData"]/member[@name="ProductSystemVIVAEmgTypes"]/*' />
		public ReadOnlyCollection<ProductSystemVIVAEmgTypeData> ProductSystemVIVAEmgTypes
		{
			get
			{
				return _arProductSystemVIVAEmgTypeList.AsReadOnly();
			}
		}

		/// <summary>
		/// The ID starts out empty rather than null, so GetHashCode works on a default instance;
		/// assigning null through sID later makes GetHashCode throw.
		/// </summary>
		private string								_sID							= string.Empty;
		private	List<ProductSystemVIVADimTypeData>	_arProductSystemVIVADimTypeList	= new List<ProductSystemVIVADimTypeData>();
		private	List<ProductSystemVIVAEmgTypeData>	_arProductSystemVIVAEmgTypeList	= new List<ProductSystemVIVAEmgTypeData>();

		/// <summary>Default constructor.</summary>
		/// <include file='ProductSystemVIVATypeData.xml' path='docs/class[@name="ProductSystemVIVATypeData"]/member[@name="default"]/*' />
		public ProductSystemVIVATypeData()
		{
		}

		/// <summary>Copy constructor.</summary>
		/// <include file='ProductSystemVIVATypeData.xml' path='docs/class[@name="ProductSystemVIVATypeData"]/member[@name="copy"]/*' />
		public ProductSystemVIVATypeData(ProductSystemVIVATypeData ProductSystemVIVAType)
		{
			// Only the element references are copied into the new lists, so the copy and the
			// source share the same dimming and emergency objects while the lists themselves stay
			// separate.
			sID = ProductSystemVIVAType.sID;
			// The lists are already empty here because the field initializers run before the
			// constructor body, so these clears change nothing.
			ClearProductSystemVIVADimTypes();
			foreach (ProductSystemVIVADimTypeData ProductSystemVIVADimType in ProductSystemVIVAType.ProductSystemVIVADimTypes)
			{
				_arProductSystemVIVADimTypeList.Add(ProductSystemVIVADimType);
			}

			ClearProductSystemVIVAEmgTypes();
			foreach (ProductSystemVIVAEmgTypeData ProductSystemVIVAEmgType in ProductSystemVIVAType.ProductSystemVIVAEmgTypes)
			{
				_arProductSystemVIVAEmgTypeList.Add(ProductSystemVIVAEmgType);
			}
		}

		/// <summary>Constructor with ID.</summary>
		/// <include file='ProductSystemVIVATypeData.xml' path='docs/class[@name="ProductSystemVIVATypeData"]/member[@name="constructid"]/*' />
		public	ProductSystemVIVATypeData(string sID)
		{
			this.sID = sID;
			ClearProductSystemVIVADimTypes();
			ClearProductSystemVIVAEmgTypes();
		}

		/// <summary>Constructor with ID and settings.</summary>
		/// <include file='ProductSystemVIVATypeData.xml' path='docs/class[@name="ProductSystemVIVATypeData"]/member[@name="constructall"]/*' />
		public	ProductSystemVIVATypeData(string sID, List<ProductSystemVIVADimTypeData> ProductSystemVIVADimTypes, List<ProductSystemVIVAEmgTypeData> ProductSystemVIVAEmgTypes)
		{
			try
			{
				this.sID						= sID;
				ClearProductSystemVIVADimTypes();
				// A null list argument makes this loop throw a NullReferenceException, which the
				// catch rethrows to the caller.
				foreach (ProductSystemVIVADimTypeData ProductSystemVIVADimType in ProductSystemVIVADimTypes)
				{
					_arProductSystemVIVADimTypeList.Add(ProductSystemVIVADimType);
				}

				ClearProductSystemVIVAEmgTypes();
				foreach (ProductSystemVIVAEmgTypeData ProductSystemVIVAEmgType in ProductSystemVIVAEmgTypes)
				{
					_arProductSystemVIVAEmgTypeList.Add(ProductSystemVIVAEmgType);
				}
			}
			catch (Exception e)
			{
				// Rethrowing with "throw e" resets the stack trace to this line, so the original
				// throw site is lost.
				throw e;
			}
		}

		/// <summary>Adds a dimming setting.</summary>
		/// <include file='ProductSystemVIVATypeData.xml' path='docs/class[@name="ProductSystemVIVATypeData"]/member[@name="AddProductSystemVIVADimType"]/*' />
		public void AddProductSystemVIVADimType(ProductSystemVIVADimTypeData ProductSystemVIVADimType)
		{
			try
			{
				_arProductSystemVIVADimTypeList.Add(ProductSystemVIVADimType);
			}
			catch (Exception e)
			{
				throw e;
			}
		}

		/// <summary>Adds an emergency setting.</summary>
		/// <include file='ProductSystemVIVATypeData.xml' path='docs/class[@name="ProductSystemVIVATypeData"]/member[@name="AddProductSystemVIVAEmgType"]/*' />
		public void AddProductSystemVIVAEmgType(ProductSystemVIVAEmgTypeData ProductSystemVIVAEmgType)
		{
			try
			{
				_arProductSystemVIVAEmgTypeList.Add(ProductSystemVIVAEmgType);
			}
			catch (Exception e)
			{
				throw e;
			}
		}

		/// <summary>Clears all dimming settings.</summary>
		/// <include file='ProductSystemVIVATypeData.xml' path='docs/class[@name="ProductSystemVIVATypeData"]/member[@name="ClearProductSystemVIVADimTypes"]/*' />
		public void ClearProductSystemVIVADimTypes()
		{
			try
			{
				_arProductSystemVIVADimTypeList.Clear();
			}
			catch (Exception e)
			{
				throw e;
			}
		}

		/// <summary>Clears all emergency settings.</summary>
		/// <include file='ProductSystemVIVATypeData.xml' path='docs/class[@name="ProductSystemVIVATypeData"]/member[@name="ClearProductSystemVIVAEmgTypes"]/*' />
		public void ClearProductSystemVIVAEmgTypes()
		{
			try
			{
				_arProductSystemVIVAEmgTypeList.Clear();
			}
			catch (Exception e)
			{
				throw e;
			}
		}

		/// <summary>Converts the object to its string representation.</summary>
		/// <include file='ProductSystemVIVATypeData.xml' path='docs/class[@name="ProductSystemVIVATypeData"]/member[@name="ToString"]/*' />
		public override string ToString()
		{
			return sID;
		}

		/// <summary>Indicates whether two instances are equal.</summary>
		/// <include file='ProductSystemVIVATypeData.xml' path='docs/class[@name="ProductSystemVIVATypeData"]/member[@name="op_Equality"]/*' />
		public static bool operator ==(ProductSystemVIVATypeData ProductSystemVIVAType1, ProductSystemVIVATypeData ProductSystemVIVAType2)
		{
			bool bEqual = true;
			try
			{
				// The casts to object keep these null checks from calling this operator again and
				// recursing without end.
				if (((object)ProductSystemVIVAType1 != null) && ((object)ProductSystemVIVAType2 != null))
				{
					bEqual = ProductSystemVIVAType1.Equals(ProductSystemVIVAType2);
				}
				else if (((object)ProductSystemVIVAType1 == null) && ((object)ProductSystemVIVAType2 == null))
				{
					bEqual = true;
				}
				else
				{
					bEqual = false;
				}
			}
			catch (Exception e)
			{
				throw e;
			}

			return bEqual;
		}

		/// <summary>Indicates whether two instances are not equal.</summary>
		/// <include file='ProductSystemVIVATypeData.xml' path='docs/class[@name="ProductSystemVIVATypeData"]/member[@name="op_Inequality"]/*' />
		public static bool operator !=(ProductSystemVIVATypeData ProductSystemVIVAType1, ProductSystemVIVATypeData ProductSystemVIVAType2)
		{
			bool bEqual = false;
			try
			{
				// Inequality is defined as the negation of ==, so the two operators can never
				// disagree.
				bEqual = !(ProductSystemVIVAType1 == ProductSystemVIVAType2);
			}
			catch (Exception e)
			{
				throw e;
			}

			return bEqual;
		}

		/// <summary>Indicates whether two instances are equal.</summary>
		/// <include file='ProductSystemVIVATypeData.xml' path='docs/class[@name="ProductSystemVIVATypeData"]/member[@name="Equals(object)"]/*' />
		public override bool Equals(object objProductSystemVIVAType)
		{
			bool bEqual = false;
			try
			{
				if (objProductSystemVIVAType != null)
				{
					ProductSystemVIVATypeData ProductSystemVIVAType = objProductSystemVIVAType as ProductSystemVIVATypeData;
					// Equality looks only at the ID, so two types with the same ID but different
					// dimming or emergency lists compare equal.
					if ((ProductSystemVIVAType != null) && (sID == ProductSystemVIVAType.sID))
					{
						bEqual = true;
					}
				}
			}
			catch (Exception e)
			{
				throw e;
			}

			return bEqual;
		}

		/// <summary>Indicates whether two instances are equal.</summary>
		/// <include file='ProductSystemVIVATypeData.xml' path='docs/class[@name="ProductSystemVIVATypeData"]/member[@name="Equals(ProductSystemVIVATypeData)"]/*' />
		public bool Equals(ProductSystemVIVATypeData ProductSystemVIVAType)
		{
			bool bEqual = false;
			try
			{
				if (((object)ProductSystemVIVAType != null) && (sID == ProductSystemVIVAType.sID))
				{
					bEqual = true;
				}
			}
			catch (Exception e)
			{
				throw e;
			}

			return bEqual;
		}

		/// <summary>Gets the hash code for this instance.</summary>
		/// <include file='ProductSystemVIVATypeData.xml' path='docs/class[@name="ProductSystemVIVATypeData"]/member[@name="GetHashCode"]/*' />
		public override int GetHashCode()
		{
			// The hash uses only the ID to match Equals. Changing sID while the object is a key in
			// a dictionary or set makes it impossible to find there.
			return sID.GetHashCode();
		}

		/// <summary>Debug code inserted by compiler directive.</summary>
		/// <include file='ProductSystemVIVATypeData.xml' path='docs/class[@name="ProductSystemVIVATypeData"]/member[@name="_Debug"]/*' />
		[System.Diagnostics.Conditional("DEBUG")]
		public void _Debug()
		{
		}
	}
}

namespace Draviza.SL2Conf.Product
{
	/// <summary>Represents the data associated with a dimming setting on a VIVA product.</summary>
	/// <include file='ProductSystemVIVADimTypeData.xml' path='docs/class[@name="ProductSystemVIVADimTypeData"]/member[@name="class"]/*' />
	public class ProductSystemVIVADimTypeData
	{
		/// <summary>Property containing the ID.</summary>
		/// <include file='ProductSystemVIVADimTypeData.xml' path='docs/class[@name="ProductSystemVIVADimTypeData"]/member[@name="sID"]/*' />
		public string sID
		{
			get
			{
				return _sID;
			}
			set
			{
				_sID = value;
				// An empty ID is normalized to "NONE", so instances built from "" and from "NONE"
				// compare equal. A null ID is stored as null.
				if (_sID == string.Empty)
				{
					_sID = "NONE";
				}
			}
		}

		/// <summary>
		/// "NONE" is the default, so a dimming setting made with the default constructor already
		/// equals one built from an empty string.
		/// </summary>
		private string _sID = "NONE";

		/// <summary>Default constructor.</summary>
		/// <include file='ProductSystemVIVADimTypeData.xml' path='docs/class[@name="ProductSystemVIVADimTypeData"]/member[@name="default"]/*' />
		public ProductSystemVIVADimTypeData()
		{
		}

		/// <summary>Copy constructor.</summary>
		/// <include file='ProductSystemVIVADimTypeData.xml' path='docs/class[@name="ProductSystemVIVADimTypeData"]/member[@name="copy"]/*' />
		public ProductSystemVIVADimTypeData(ProductSystemVIVADimTypeData ProductSystemVIVADimType)
		{
			sID = ProductSystemVIVADimType.sID;
		}

		/// <summary>Constructor with ID.</summary>
		/// <include file='ProductSystemVIVADimTypeData.xml' path='docs/class[@name="ProductSystemVIVADimTypeData"]/member[@name="constructid"]/*' />
		public	ProductSystemVIVADimTypeData(string sID)
		{
			// This check repeats what the sID setter already does and gives the same result.
			if (sID == string.Empty)
			{
				this.sID = "NONE";
			}
			else
			{
				this.sID = sID;
			}
		}

		/// <summary>Converts the object to its string representation.</summary>
		/// <include file='ProductSystemVIVADimTypeData.xml' path='docs/class[@name="ProductSystemVIVADimTypeData"]/member[@name="ToString"]/*' />
		public override string ToString()
		{
			return sID;
		}

		/// <summary>Indicates whether two instances are equal.</summary>
		/// <include file='ProductSystemVIVADimTypeData.xml' path='docs/class[@name="ProductSystemVIVADimTypeData"]/member[@name="Equality"]/*' />
		public static bool operator ==(ProductSystemVIVADimTypeData ProductSystemVIVADimType1, ProductSystemVIVADimTypeData ProductSystemVIVADimType2)
		{
			bool bEqual = true;
			try
			{
				if (((object)ProductSystemVIVADimType1 != null) && ((object)ProductSystemVIVADimType2 != null))
				{
					bEqual = ProductSystemVIVADimType1.Equals(ProductSystemVIVADimType2);
				}
				else if (((object)ProductSystemVIVADimType1 == null) && ((object)ProductSystemVIVADimType2 == null))
				{
					bEqual = true;
				}
				else
				{
					bEqual = false;
				}
			}
			catch (Exception e)
			{
				throw e;
			}

			return bEqual;
		}

		/// <summary>Indicates whether two instances are not equal.</summary>
		/// <include file='ProductSystemVIVADimTypeData.xml' path='docs/class[@name="ProductSystemVIVADimTypeData"]/member[@name="InEquality"]/*' />
		public static bool operator !=(ProductSystemVIVADimTypeData ProductSystemVIVADimType1, ProductSystemVIVADimTypeData ProductSystemVIVADimType2)
		{
			bool bEqual = false;
			try
			{
				bEqual = !(ProductSystemVIVADimType1 == ProductSystemVIVADimType2);
			}
			catch (Exception e)
			{
				throw e;
			}

			return bEqual;
		}

		/// <summary>Indicates whether two instances are equal.</summary>
		/// <include file='ProductSystemVIVADimTypeData.xml' path='docs/class[@name="ProductSystemVIVADimTypeData"]/member[@name="Equals(object)"]/*' />
		public override bool Equals(object objProductSystemVIVADimType)
		{
			bool bEqual = false;
			try
			{
				if (objProductSystemVIVADimType != null)
				{
					ProductSystemVIVADimTypeData ProductSystemVIVADimType = objProductSystemVIVADimType as ProductSystemVIVADimTypeData;
					// As with the product type, equality and hashing depend only on the normalized
					// ID.
					if ((ProductSystemVIVADimType != null) && (sID == ProductSystemVIVADimType.sID))
					{
						bEqual = true;
					}
				}
			}
			catch (Exception e)
			{
				throw e;
			}

			return bEqual;
		}

		/// <summary>Indicates whether two instances are equal.</summary>
		/// <include file='ProductSystemVIVADimTypeData.xml' path='docs/class[@name="ProductSystemVIVADimTypeData"]/member[@name="Equals(ProductSystemVIVADimTypeData)"]/*' />
		public bool Equals(ProductSystemVIVADimTypeData ProductSystemVIVADimType)
		{
			bool bEqual = false;
			try
			{
				if (((object)ProductSystemVIVADimType != null) && (sID == ProductSystemVIVADimType.sID))
				{
					bEqual = true;
				}
			}
			catch (Exception e)
			{
				throw e;
			}

			return bEqual;
		}

		/// <summary>Gets the hash code for this instance.</summary>
		/// <include file='ProductSystemVIVADimTypeData.xml' path='docs/class[@name="ProductSystemVIVADimTypeData"]/member[@name="GetHashCode"]/*' />
		public override int GetHashCode()
		{
			// A null ID, which the setter still allows, makes this throw.
			return sID.GetHashCode();
		}

		/// <summary>Debug code inserted by compiler directive.</summary>
		/// <include file='ProductSystemVIVADimTypeData.xml' path='docs/class[@name="ProductSystemVIVADimTypeData"]/member[@name="_Debug"]/*' />
		[System.Diagnostics.Conditional("DEBUG")]
		public void _Debug()
		{
		}
	}
}
