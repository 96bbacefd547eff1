/*
 * Holds an end-set type's ID, display name, frame value, length and light technology as plain
 * get/set properties. Identity rests on sID: the Equals overloads compare only sID, GetHashCode
 * hashes only sID, and the == and != operators route through Equals after handling nulls
 * themselves. The object-typed Equals only ever matches a ProductSystemT16EndSetTypeData on the
 * other side. The class is abstract, so only subclasses are instantiated.
 */
using System.Diagnostics;
using System;

namespace SL2Conf.Product
{
	public abstract class ProductSystemBaseEndSetTypeData
	{
		#region Private Member

		private string _sID = string.Empty;

		private string _sName = string.Empty;
		
		private int _iFrame;

		private int _iLength;

		private Draviza.SL2Conf.Product.LightTechnology _lightTechnology;

		#endregion

		#region Konstruktoren

		public ProductSystemBaseEndSetTypeData()
		{
		}

		public ProductSystemBaseEndSetTypeData(string sID)
		{
			this.sID = sID;
		}

		/// <summary>
		/// Copies sID, sName, iFrame and iLength from the given instance, while LightTechnology
		/// keeps its default. The argument must not be null, since its properties are read
		/// directly.
		/// </summary>
		public ProductSystemBaseEndSetTypeData(ProductSystemBaseEndSetTypeData productSystemEndSetType)
		{
			this.sID = productSystemEndSetType.sID;
			this.sName = productSystemEndSetType.sName;
			this.iFrame = productSystemEndSetType.iFrame;
			this.iLength = productSystemEndSetType.iLength;
		}

		public ProductSystemBaseEndSetTypeData(
			string sID,
			string sName,
			int iFrame,
			int iLength)
		{
			this.sID = sID;
			this.sName = sName;
			this.iFrame = iFrame;
			this.iLength = iLength;
		}

		#endregion

		#region Statics-Member

		/// <summary>
		/// Prï¿½ft, ob zwei ProductSystemEndSetType gleich sind.
		/// </summary>
		/// <param name="productSystemEndSetType1">Element, welches mit dem zweiten verglichen werden soll</param>
		/// <param name="productSystemEndSetType2">Element, welches mit dem ersten verglichen werden soll</param>
		public static bool operator ==(ProductSystemBaseEndSetTypeData productSystemEndSetType1, ProductSystemBaseEndSetTypeData productSystemEndSetType2)
		{
			try
			{
				// The casts to object make these plain reference null checks, so they do not
				// re-enter this operator and recurse.
				if ((object)productSystemEndSetType1 != null && (object)productSystemEndSetType2 != null)
				{
					return productSystemEndSetType1.Equals((object)productSystemEndSetType2);
				}
				else if ((object)productSystemEndSetType1 == null && (object)productSystemEndSetType2 == null)
				{
					// Two nulls count as equal, and exactly one null falls through to false.
					return true;
				}
				else
				{
					return false;
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Prï¿½ft, ob zwei ProductSystemEndSetType ungleich sind.
		/// </summary>
		/// <param name="productSystemEndSetType1">Element, welches mit dem zweiten verglichen werden soll</param>
		/// <param name="productSystemEndSetType2">Element, welches mit dem ersten verglichen werden soll</param>
		public static bool operator !=(ProductSystemBaseEndSetTypeData productSystemEndSetType1, ProductSystemBaseEndSetTypeData productSystemEndSetType2)
		{
			try
			{
				// Defined as the negation of ==, so the null rules there apply here too.
				return !(productSystemEndSetType1 == productSystemEndSetType2);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		#endregion

		#region Public Property

		public string sID
		{
			get	{ return _sID; }
			set	{ _sID = value; }
		}

		public string sName
		{
			get	{ return _sName; }
			set	{ _sName = value; }
		}

		public int iFrame
		{
			get	{ return _iFrame; }
			set	{ _iFrame = value; }
		}

		public int iLength
		{
			get	{ return _iLength; }
			set	{ _iLength = value; }
		}

		public Draviza.SL2Conf.Product.LightTechnology LightTechnology
		{
			get { return _lightTechnology; }
			set { _lightTechnology = value; }
		}
		#endregion

		#region Overrides

		public override string ToString()
		{
			return this.sName;
		}

		/// <summary>
		/// Prï¿½ft, ob ein ProductSystemEndSetType gleich dem aktuellen ist.
		/// </summary>
		/// <param name="objProductSystemEndSetType">
		/// ProductSystemEndSetType, welcher mit dem aktuellen verglichen werden soll
		/// </param>
		/// <returns>
		/// True, wenn beide gleich sind
		/// False, andernfalls
		/// </returns>
		public override bool Equals(Object objProductSystemEndSetType)
		{
			bool _ret = false;

			try
			{
				if (objProductSystemEndSetType != null)
				{
					// Only a ProductSystemT16EndSetTypeData argument can match. For any other
					// type, including another subclass of this class, as yields null and the
					// result stays false.
					Draviza.SL2Conf.Product.ProductSystemT16EndSetTypeData _productSystemEndSetType = objProductSystemEndSetType as Draviza.SL2Conf.Product.ProductSystemT16EndSetTypeData;
					if ((ProductSystemBaseEndSetTypeData)_productSystemEndSetType != null)
					{
						// Only sID is compared, so sName, iFrame, iLength and LightTechnology may
						// differ. For example, two objects with the same sID but lengths 100 and
						// 200 are equal.
						if (this.sID == _productSystemEndSetType.sID)
						{
							_ret = true;
						}
					}
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return _ret;
		}

		public bool Equals(Draviza.SL2Conf.Product.ProductSystemT16EndSetTypeData ProductSystemT16EndSetType)
		{
			bool _ret = false;
			try
			{
				// Null gives false. Otherwise the result is true exactly when the sIDs match, as
				// in the object overload.
				if ((object)ProductSystemT16EndSetType != null)
				{
					if (this.sID == ProductSystemT16EndSetType.sID)
					{
						_ret = true;
					}
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return _ret;
		}

		public override int GetHashCode()
		{
			// Hashes only sID, the one field Equals compares, so objects that compare equal also
			// produce the same hash code.
			return this.sID.GetHashCode();
		}
		#endregion

		[Conditional("DEBUG")]
		public void _Debug()
		{
		}
	}
}
