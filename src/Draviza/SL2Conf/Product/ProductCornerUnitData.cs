/*
 * Wraps a single integer unit number as a value-like object: ==, !=, both Equals overloads and
 * GetHashCode all compare or hash iUnit alone, so two separate instances with the same number
 * count as equal and hash alike. ToString yields just the number.
 */
using System;
using System.Diagnostics;

#region Draviza.SL2Conf.Product
namespace Draviza.SL2Conf.Product
{
	#region ProductCornerUnitData
	public class ProductCornerUnitData
	{
		#region Private
		// vars
		private int _iUnit = 0;
		#endregion


		#region Properties
		public int iUnit
		{
			get
			{
				return(_iUnit);
			}
			set
			{
				_iUnit = value;
			}
		}
		#endregion


		#region Constructor
		public ProductCornerUnitData()
		{
		}


		public ProductCornerUnitData(ProductCornerUnitData ProductCornerUnit)
		{
			iUnit = ProductCornerUnit.iUnit;
		}


		public ProductCornerUnitData(int iUnit)
		{
			this.iUnit = iUnit;
		}
		#endregion


		#region Overridden base class methods

		public override string ToString()
		{
			return(iUnit.ToString());
		}


		//
		// this is necessary if {public override bool Equals(object objProductCornerUnit) {...}} used
		//
		public static bool operator ==(ProductCornerUnitData ProductCornerUnit1,
			ProductCornerUnitData ProductCornerUnit2)
		{
			// Both sides are cast to object so these null checks use reference comparison instead
			// of calling this operator again. Both null gives true, exactly one null gives false,
			// otherwise Equals decides.
			bool bRet = true;
			try
			{
				if(((object)ProductCornerUnit1 != null) && ((object)ProductCornerUnit2 != null))
					bRet = ProductCornerUnit1.Equals(ProductCornerUnit2);
				else
					if(((object)ProductCornerUnit1 == null) && ((object)ProductCornerUnit2 == null))
					bRet = true;
				else
					bRet = false;
			}
			catch(Exception err)
			{
				throw(err);
			}
			return(bRet);
		}

		//
		// this is necessary if {public override bool Equals(object objProductCornerUnit) {...}} used
		//
		public static bool operator !=(ProductCornerUnitData ProductCornerUnit1,
			ProductCornerUnitData ProductCornerUnit2)
		{
			bool bRet = false;
			try
			{
				// Defined as the negation of ==, so the null rules above apply unchanged.
				bRet = !(ProductCornerUnit1 == ProductCornerUnit2);
			}
			catch(Exception err)
			{
				throw(err);
			}
			return(bRet);
		}


		/// <summary>
		/// False for null or for any object that is not a ProductCornerUnitData; a subclass
		/// instance passes the as-cast and is compared by iUnit.
		/// </summary>
		public override bool Equals(object objProductCornerUnit)
		{
			bool bRet = false;
			try
			{
				if(objProductCornerUnit != null)
				{
					ProductCornerUnitData eq = objProductCornerUnit as ProductCornerUnitData;
					if(eq != null)
					{
						if(iUnit == eq.iUnit)
							bRet = true;
					}
				}
			}
			catch(Exception exc)
			{
				throw(exc);
			}
			return(bRet);
		}


		public bool Equals(ProductCornerUnitData ProductCornerUnit)
		{
			bool bRet = false;
			try
			{
				if(ProductCornerUnit != null)
				{
					if(iUnit == ProductCornerUnit.iUnit)
						bRet = true;
				}
			}
			catch(Exception exc)
			{
				throw(exc);
			}
			return(bRet);
		}


		/// <summary>
		/// The hash follows iUnit, so iUnit must not change while the instance is a key in a
		/// hash-based collection, or it stays filed under its old hash.
		/// </summary>
		public override int GetHashCode()
		{
			return(iUnit.GetHashCode());
		}
		#endregion


		#region debug Methods
		[Conditional("DEBUG")]
		public void _Debug()
		{
		}
		#endregion
	}
	#endregion
}
#endregion
