/*
 * Describes a mounting kit type by an id string, a display name and a maximum distance, with value
 * equality keyed on the id alone. The == and != operators, both Equals overloads and GetHashCode
 * use only sID. Two instances with the same id but different names or distances therefore count as
 * equal, and hashing agrees with that equality.
 */
using System;

namespace Draviza.SL2Conf.Product
{
	public class ProductSystemMountingKitTypeData
	{
		private int _iMaxDistance = 0;
		private string _sID = string.Empty;
		private string _sName = string.Empty;
		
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

		public string sName
		{
			get
			{
				return _sName;
			}
			set
			{
				_sName = value;
			}
		}
		
		public int iMaxDistance
		{
			get
			{
				return _iMaxDistance;
			}
			set
			{
				_iMaxDistance = value;
			}
		}

		public ProductSystemMountingKitTypeData()
		{
		}

		/// <summary>
		/// Copies all three fields, so the new instance is equal to the source under Equals.
		/// </summary>
		public ProductSystemMountingKitTypeData(ProductSystemMountingKitTypeData ProductSystemMountingKitType)
		{
			sID = ProductSystemMountingKitType.sID;
			sName = ProductSystemMountingKitType.sName;
			iMaxDistance = ProductSystemMountingKitType.iMaxDistance;
		}

		public ProductSystemMountingKitTypeData(string sID, string sName, int iMaxDistance)
		{
			this.sID = sID;
			this.sName = sName;
			this.iMaxDistance = iMaxDistance;
		}

		public override string ToString()
		{
			return sName;
		}

		/// <summary>
		/// Casting to object makes the null checks reference comparisons that do not re-enter this
		/// operator. Two nulls are equal and exactly one null is unequal; otherwise Equals decides
		/// by sID.
		/// </summary>
		public static bool operator ==(ProductSystemMountingKitTypeData ProductSystemMountingKitType1
			, ProductSystemMountingKitTypeData ProductSystemMountingKitType2)
		{
			bool bReturn = true;
			try
			{
				if (((object)ProductSystemMountingKitType1 != null) && ((object)ProductSystemMountingKitType2 != null))
				{
					bReturn = ProductSystemMountingKitType1.Equals(ProductSystemMountingKitType2);
				}
				else if (((object)ProductSystemMountingKitType1 == null) && ((object)ProductSystemMountingKitType2 == null))
				{
					bReturn = true;
				}
				else
				{
					bReturn = false;
				}
			}
			catch (Exception e)
			{
				throw e;
			}
			return bReturn;
		}
		
		/// <summary>
		/// Defined as the negation of == so that null handling matches it exactly.
		/// </summary>
		public static bool operator !=(ProductSystemMountingKitTypeData ProductSystemMountingKitType1
			, ProductSystemMountingKitTypeData ProductSystemMountingKitType2)
		{
			bool bReturn = false;
			try
			{
				bReturn = (ProductSystemMountingKitType1 == ProductSystemMountingKitType2) ? false : true;
			}
			catch (Exception e)
			{
				throw e;
			}
			return bReturn;
		}

		/// <summary>
		/// Null or any object of another type is unequal. Otherwise the ids are compared as string
		/// values, so two kits with sID "A" match whatever their iMaxDistance.
		/// </summary>
		public override bool Equals(object objProductSystemMountingKitType)
		{
			bool bReturn = false;
			try
			{
				if(objProductSystemMountingKitType != null)
				{
                    ProductSystemMountingKitTypeData ProductSystemMountingKitType = objProductSystemMountingKitType as ProductSystemMountingKitTypeData;
					if(ProductSystemMountingKitType != null)
					{
						if(sID == ProductSystemMountingKitType.sID)
						{
							bReturn = true;
						}
					}
				}
			}
			catch (Exception e)
			{
				throw e;
			}
			return bReturn;
		}
		
		/// <summary>
		/// Typed overload that skips the as cast; the object cast keeps the null test from calling
		/// the overloaded == operator.
		/// </summary>
		public bool Equals(ProductSystemMountingKitTypeData ProductSystemMountingKitType)
		{
			bool bReturn = false;
			try
			{
				if((object)ProductSystemMountingKitType != null)
				{
					if(sID == ProductSystemMountingKitType.sID)
					{
						bReturn = true;
					}
				}
			}
			catch (Exception e)
			{
				throw e;
			}
			return bReturn;
		}

		/// <summary>
		/// Hashes the same field that Equals compares so equal instances share a hash; sID must be
		/// non-null here.
		/// </summary>
		public override int GetHashCode()
		{
			return sID.GetHashCode();
		}
		
		[System.Diagnostics.Conditional("DEBUG")]
		public void _Debug()
		{
		}
	}
}
