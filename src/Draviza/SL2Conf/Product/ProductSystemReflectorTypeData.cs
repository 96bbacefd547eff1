using System;
using System.Diagnostics;

namespace Draviza.SL2Conf.Product {
	/// <summary>
	/// Holds one system reflector type as an ID, a display name, a system unit and a wattage, with
	/// equality decided by the ID alone. Both Equals overloads, the == and != operators and
	/// GetHashCode use only sID, so instances that differ only in name, unit or wattage are treated
	/// as the same entry. ToString returns the ID as well.
	/// </summary>
	public class ProductSystemReflectorTypeData
	{
		public string sID
		{
			get { return _sID;}
			set {_sID = value;}
		}
		
		public string sName
		{
			get { return _sName;}
			set { _sName = value;}
		}
		
		private ProductSystemUnitData _Unit = new ProductSystemUnitData();
		public ProductSystemUnitData Unit
		{
			get { return _Unit;}
			set { _Unit = value;}
		}
		
		private int _iWattage = 0;
		public int iWattage
		{
			get { return _iWattage;}
			set { _iWattage = value;}
		}

		#region private members
		
		private string _sID = string.Empty;
		private string _sName = string.Empty;
		
		#endregion
		
		#region constructor
		
		public ProductSystemReflectorTypeData()
		{
		}
		
		/// <summary>
		/// Copies the four fields from the source instance; passing null would throw when the first
		/// property is read.
		/// </summary>
		public ProductSystemReflectorTypeData(ProductSystemReflectorTypeData ProductSystemReflectorType)
		{
			sID = ProductSystemReflectorType.sID;
			sName = ProductSystemReflectorType.sName;
			Unit = ProductSystemReflectorType.Unit;
			iWattage = ProductSystemReflectorType.iWattage;
		}
		
		public ProductSystemReflectorTypeData(string sID, string sName, ProductSystemUnitData Unit, int iWattage)
		{
			this.sID = sID;
			this.sName = sName;
			this.Unit = Unit;
			this.iWattage = iWattage;
		}
		
		#endregion
		
		#region method
		
		public override string ToString()
		{
			return this.sID;
		}

		/// <summary>
		/// The object casts keep the null checks as reference comparisons instead of calling this
		/// operator again. Two nulls are equal, a single null is unequal, and two instances are
		/// compared by sID through the typed Equals.
		/// </summary>
		public static bool operator == (ProductSystemReflectorTypeData ProductSystemReflectorType1, ProductSystemReflectorTypeData ProductSystemReflectorType2)
		{
			bool bReturnValue = true;
			
			try
			{
				if ((object)ProductSystemReflectorType1 != null && (object)ProductSystemReflectorType2 != null)
				{
					bReturnValue = ProductSystemReflectorType1.Equals(ProductSystemReflectorType2);
				}
				else if ((object)ProductSystemReflectorType1 == null && (object)ProductSystemReflectorType2 == null)
				{
					bReturnValue = true;
				}
				else
				{
					bReturnValue = false;
				}
			}
			catch(Exception ePornd)
			{
				throw ePornd;
			}
			
			return bReturnValue;
		}

		/// <summary>
		/// Defined as the negation of ==, so both operators handle null operands in the same way.
		/// </summary>
		public static bool operator != (ProductSystemReflectorTypeData ProductSystemReflectorType1, ProductSystemReflectorTypeData ProductSystemReflectorType2)
		{
			bool bReturnValue = false;
			
			try
			{
				bReturnValue = !(ProductSystemReflectorType1 == ProductSystemReflectorType2);
			}
			catch(Exception ePornd)
			{
				throw ePornd;
			}
			
			return bReturnValue;
		}
		
		/// <summary>
		/// False for null and for objects that are not this type or a subclass of it; otherwise the
		/// result is sID equality.
		/// </summary>
		public override bool Equals(object objProductSystemReflectorType)
		{
			bool bReturnValue = false;
			
			try
			{
				if (objProductSystemReflectorType != null)
				{
					ProductSystemReflectorTypeData tProductSystemReflectorTypeData = objProductSystemReflectorType as ProductSystemReflectorTypeData;
					if (tProductSystemReflectorTypeData != null && this.sID == tProductSystemReflectorTypeData.sID)
					{
						bReturnValue = true;
					}
				}
			}
			catch(Exception ePornd)
			{
				throw ePornd;
			}
			
			return bReturnValue;
		}

		public bool Equals(ProductSystemReflectorTypeData ProductSystemReflectorType)
		{
			bool bReturnValue = false;
			
			try
			{
				if ((object)ProductSystemReflectorType != null && this.sID == ProductSystemReflectorType.sID)
				{
					bReturnValue = true;
				}
			}
			catch(Exception ePornd)
			{
				throw ePornd;
			}
			
			return bReturnValue;
		}

		/// <summary>
		/// Hashes only sID, consistent with Equals; sID should not change while the object is held
		/// as a key in a hash-based collection.
		/// </summary>
		public override int GetHashCode()
		{
			return this.sID.GetHashCode();
		}

		
		/// <summary>
		/// Conditional("DEBUG") removes calls to this empty hook unless DEBUG is defined.
		/// </summary>
		[Conditional("DEBUG")]
		public void _Debug()
		{
		}

		#endregion
	}
}
