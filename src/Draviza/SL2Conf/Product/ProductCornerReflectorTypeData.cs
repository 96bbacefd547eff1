/*
 * Holds one corner reflector type as an ID, a display name, a unit and a wattage, with equality
 * decided by the ID alone. The == and != operators, both Equals overloads and GetHashCode all look
 * only at sID, so two instances with the same ID but a different name, unit or wattage count as
 * equal and hash alike. ToString also returns the ID.
 */
using System;
using System.Diagnostics;

namespace Draviza.SL2Conf.Product {
	public class ProductCornerReflectorTypeData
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
		
		private ProductCornerUnitData _Unit = new ProductCornerUnitData();
		public ProductCornerUnitData Unit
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
		
		public ProductCornerReflectorTypeData()
		{
		}
		
		/// <summary>
		/// Copies each field from the given instance; the source must not be null, since reading
		/// its first property would throw.
		/// </summary>
		public ProductCornerReflectorTypeData(ProductCornerReflectorTypeData ProductCornerReflectorType)
		{
			sID = ProductCornerReflectorType.sID;
			sName = ProductCornerReflectorType.sName;
			Unit = ProductCornerReflectorType.Unit;
			iWattage = ProductCornerReflectorType.iWattage;
		}
		
		public ProductCornerReflectorTypeData(string sID, string sName, ProductCornerUnitData Unit, int iWattage)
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
		/// Casting to object makes these null checks compare references instead of calling this
		/// operator again. Two nulls are equal, exactly one null is unequal, and otherwise the
		/// typed Equals decides by sID.
		/// </summary>
		public static bool operator == (ProductCornerReflectorTypeData ProductCornerReflectorType1, ProductCornerReflectorTypeData ProductCornerReflectorType2)
		{
			bool bReturnValue = true;
			
			try
			{
				if ((object)ProductCornerReflectorType1 != null && (object)ProductCornerReflectorType2 != null)
				{
					bReturnValue = ProductCornerReflectorType1.Equals(ProductCornerReflectorType2);
				}
				else if ((object)ProductCornerReflectorType1 == null && (object)ProductCornerReflectorType2 == null)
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
		/// Negates the result of ==, so null handling is the same in both operators.
		/// </summary>
		public static bool operator != (ProductCornerReflectorTypeData ProductCornerReflectorType1, ProductCornerReflectorTypeData ProductCornerReflectorType2)
		{
			bool bReturnValue = false;
			
			try
			{
				bReturnValue = !(ProductCornerReflectorType1 == ProductCornerReflectorType2);
			}
			catch(Exception ePornd)
			{
				throw ePornd;
			}
			
			return bReturnValue;
		}
		
		/// <summary>
		/// Returns false for null or for any object that is not this type; the as cast lets a
		/// subclass instance through, and it then matches on sID.
		/// </summary>
		public override bool Equals(object objProductCornerReflectorType)
		{
			bool bReturnValue = false;
			
			try
			{
				if (objProductCornerReflectorType != null)
				{
					ProductCornerReflectorTypeData tProductCornerReflectorTypeData = objProductCornerReflectorType as ProductCornerReflectorTypeData;
					if (tProductCornerReflectorTypeData != null && this.sID == tProductCornerReflectorTypeData.sID)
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

		public bool Equals(ProductCornerReflectorTypeData ProductCornerReflectorType)
		{
			bool bReturnValue = false;
			
			try
			{
				if ((object)ProductCornerReflectorType != null && this.sID == ProductCornerReflectorType.sID)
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
		/// Hashes sID only, so instances that Equals treats as equal get the same hash; changing
		/// sID while the object is a key in a hash-based collection leaves it under its old hash.
		/// </summary>
		public override int GetHashCode()
		{
			return this.sID.GetHashCode();
		}

		
		/// <summary>
		/// Because of Conditional("DEBUG"), calls to this method are removed from builds that do
		/// not define DEBUG.
		/// </summary>
		[Conditional("DEBUG")]
		public void _Debug()
		{
		}

		#endregion
	}
}
