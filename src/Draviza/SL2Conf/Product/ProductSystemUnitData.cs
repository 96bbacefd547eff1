/*
 * Wraps a single integer unit value and gives it value semantics. Two instances are equal under
 * ==, != and both Equals overloads exactly when their iUnit values match. GetHashCode returns the
 * hash of that integer, so equal instances hash alike. For example, two separate objects each
 * holding 3 compare equal and both print as "3".
 */
using System;

namespace Draviza.SL2Conf.Product
{
	/// <summary>
	/// Summary description for ProductSystemUnitData.
	/// </summary>
	public class ProductSystemUnitData
	{
		#region Properties
		private int _iUnit;
		public int iUnit
		{
			get { return _iUnit; }
			set { _iUnit = value; }
		}


		#endregion
		#region Constructors
		public ProductSystemUnitData()
		{

		}

		public ProductSystemUnitData(ProductSystemUnitData ProductSystemUnit)
		{
			iUnit = ProductSystemUnit.iUnit;
		}

		public ProductSystemUnitData(int iUnit)
		{
			this.iUnit = iUnit;
		}
		#endregion

		public override string ToString()
		{
			return iUnit.ToString();
		}

		#region "IEquitable Members"
		public static bool operator ==(ProductSystemUnitData ProductSystemUnit1, ProductSystemUnitData ProductSystemUnit2)
		{
			bool bRetValue = true;

			try
			{
				// The operands are cast to object so the null checks compare references; comparing
				// them directly would call this overloaded operator again and recurse without end.
				// Two nulls count as equal, one null as unequal.
				if (((object)ProductSystemUnit1 != null) && ((object)ProductSystemUnit2 != null))
				{
					bRetValue = ProductSystemUnit1.Equals(ProductSystemUnit2);
				}
				else if (((object)ProductSystemUnit1 == null) && ((object)ProductSystemUnit2 == null))
				{
					bRetValue = true;
				}
				else
				{
					bRetValue = false;
				}
			}
			catch (Exception err)
			{
				throw err;
			}

			return bRetValue;
		}

		public static bool operator !=(ProductSystemUnitData ProductSystemUnit1, ProductSystemUnitData ProductSystemUnit2)
		{
			bool bRetValue = false;

			try
			{
				// Defining != through == keeps the two operators from disagreeing, including for
				// null operands.
				bRetValue = !(ProductSystemUnit1 == ProductSystemUnit2);
			}
			catch (Exception err)
			{
				throw err;
			}

			return bRetValue;
		}

		public override bool Equals(object objProductSystemUnit)
		{
			bool bRetValue = false;

			try
			{
				if (objProductSystemUnit != null)
				{
					// A non-null argument of another type fails the as-cast, so the result stays
					// false.
					if (((objProductSystemUnit) as ProductSystemUnitData) != null)
					{
						if (this.iUnit.Equals(((objProductSystemUnit) as ProductSystemUnitData).iUnit))
						{
							bRetValue = true;
						}
					}
				}
			}
			catch (Exception err)
			{
				throw err;
			}

			return bRetValue;
		}

		// type safe equals
		public bool Equals(ProductSystemUnitData ProductSystemUnit)
		{
			bool retValue = false;

			try
			{
				if (((object)ProductSystemUnit != null) && this.iUnit.Equals(ProductSystemUnit.iUnit))
				{
					retValue = true;
				}
			}
			catch (Exception err)
			{
				throw err;
			}

			return retValue;
		}
		#endregion
		#region "GetHashCode Members"
		public override int GetHashCode()
		{
			return iUnit.GetHashCode();
		}
		#endregion

		[System.Diagnostics.Conditional("DEBUG")]
		public void _Debug()
		{
		}

	}
}
