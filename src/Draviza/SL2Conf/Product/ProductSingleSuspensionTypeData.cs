/*
 * Holds one single suspension type as an ID, name, length, color, a bBaldachin flag and a maximum
 * distance, with equality decided by the ID alone. The == and != operators, both Equals overloads
 * and GetHashCode compare or hash only sID. Length, color, flag and distance play no part in
 * equality, so items that differ only in these are interchangeable as dictionary keys or list
 * matches. Unlike the two reflector types, ToString returns the name rather than the ID.
 */
using System;
using System.Diagnostics;

namespace Draviza.SL2Conf.Product {
	public class ProductSingleSuspensionTypeData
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
		
		private int _iLength = 0;
		public int iLength
		{
			get { return _iLength;}
			set { _iLength = value;}
		}
		
		public string sColor
		{
			get { return _sColor;}
			set { _sColor = value;}
		}
		
		public bool bBaldachin
		{
			get { return _bBaldachin;}
			set { _bBaldachin = value;}
		}
		
		private int _iMaxDistance = 0;
		public int iMaxDistance
		{
			get { return _iMaxDistance;}
			set { _iMaxDistance = value;}
		}
		
		#region private members
		
		private string _sID = string.Empty;
		private string _sName = string.Empty;
		private string _sColor = string.Empty;
		private bool _bBaldachin = false;
		
		#endregion
		
		#region constructor
		
		public ProductSingleSuspensionTypeData()
		{
		}
		
		/// <summary>
		/// Copies all six fields from the given instance, which must not be null.
		/// </summary>
		public ProductSingleSuspensionTypeData(ProductSingleSuspensionTypeData ProductSingleSuspensionType)
		{
			sID = ProductSingleSuspensionType.sID;
			sName = ProductSingleSuspensionType.sName;
			iLength = ProductSingleSuspensionType.iLength;
			sColor = ProductSingleSuspensionType.sColor;
			bBaldachin = ProductSingleSuspensionType.bBaldachin;
			iMaxDistance = ProductSingleSuspensionType.iMaxDistance;
		}
		
		public ProductSingleSuspensionTypeData(string sID, string sName, int iLength, string sColor, bool bBaldachin, int iMaxDistance)
		{
			this.sID = sID;
			this.sName = sName;
			this.iLength = iLength;
			this.sColor = sColor;
			this.bBaldachin = bBaldachin;
			this.iMaxDistance = iMaxDistance;
		}
		
		#endregion
		
		#region method
		
		/// <summary>
		/// Returns sName, so two instances that compare equal by sID can still display different
		/// text.
		/// </summary>
		public override string ToString()
		{
			return this.sName;
		}

		/// <summary>
		/// The object casts make the null tests compare references instead of calling this operator
		/// again. Both null gives true, one null gives false, and two instances defer to the typed
		/// Equals.
		/// </summary>
		public static bool operator == (ProductSingleSuspensionTypeData ProductSingleSuspensionType1, ProductSingleSuspensionTypeData ProductSingleSuspensionType2)
		{
			bool bReturnValue = true;
			
			try
			{
				if ((object)ProductSingleSuspensionType1 != null && (object)ProductSingleSuspensionType2 != null)
				{
					bReturnValue = ProductSingleSuspensionType1.Equals(ProductSingleSuspensionType2);
				}
				else if ((object)ProductSingleSuspensionType1 == null && (object)ProductSingleSuspensionType2 == null)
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
		/// Defined as the negation of ==, which keeps the two operators consistent for null
		/// operands.
		/// </summary>
		public static bool operator != (ProductSingleSuspensionTypeData ProductSingleSuspensionType1, ProductSingleSuspensionTypeData ProductSingleSuspensionType2)
		{
			bool bReturnValue = false;
			
			try
			{
				bReturnValue = !(ProductSingleSuspensionType1 == ProductSingleSuspensionType2);
			}
			catch(Exception ePornd)
			{
				throw ePornd;
			}
			
			return bReturnValue;
		}
		
		/// <summary>
		/// Null, or an object that is neither this type nor derived from it, yields false;
		/// otherwise only sID is compared.
		/// </summary>
		public override bool Equals(object objProductSingleSuspensionType)
		{
			bool bReturnValue = false;
			
			try
			{
				if (objProductSingleSuspensionType != null)
				{
					ProductSingleSuspensionTypeData tProductSingleSuspensionTypeData = objProductSingleSuspensionType as ProductSingleSuspensionTypeData;
					if (tProductSingleSuspensionTypeData != null && this.sID == tProductSingleSuspensionTypeData.sID)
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

		/// <summary>
		/// Typed overload used by ==; the object cast on the argument avoids calling the overloaded
		/// == on a null check.
		/// </summary>
		public bool Equals(ProductSingleSuspensionTypeData ProductSingleSuspensionType)
		{
			bool bReturnValue = false;
			
			try
			{
				if ((object)ProductSingleSuspensionType != null && this.sID == ProductSingleSuspensionType.sID)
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
		/// Depends only on sID, which matches Equals; updating sID after inserting the object into
		/// a hash-based collection puts it under the wrong hash.
		/// </summary>
		public override int GetHashCode()
		{
			return this.sID.GetHashCode();
		}

		
		/// <summary>
		/// Conditional("DEBUG") removes calls to this empty method unless DEBUG is defined.
		/// </summary>
		[Conditional("DEBUG")]
		public void _Debug()
		{
		}

		#endregion
	}
}
