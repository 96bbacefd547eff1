/*
 * Base for product channels, holding an ID, name, optics, frame, an iLB flag and a length.
 * Equality and hashing use sID only, through Equals, the == and != operators, and GetHashCode.
 * CompareTo orders channels with iLB 1 before those with iLB 0, and otherwise by length, longest
 * first. Cloning is split in two: the abstract Clone is implemented by a subclass that creates its
 * own type, and the virtual CopyTo then fills that new object with the six base properties.
 */
using System.Diagnostics;
using System;

namespace SL2Conf.Product
{
	public abstract class ProductSystemChannelBaseData : System.ICloneable, System.IComparable
	{
		#region Private Member

		/// <summary>
		/// Starts as a new ProductSystemOptikData, so a channel built with the parameterless
		/// constructor has optics that are not null.
		/// </summary>
		private Draviza.SL2Conf.Product.ProductSystemOptikData _Optik = new
			Draviza.SL2Conf.Product.ProductSystemOptikData();

		private string _sID = string.Empty;

		private string _sName = string.Empty;

		private int _iFrame;

		private int _iLB;

		private int _iLength;

		#endregion

		#region Constructors
		
		public ProductSystemChannelBaseData()
		{
		}

		/// <summary>
		/// Copies all six base properties from the given channel, which must not be null. Optik is
		/// assigned from the source rather than rebuilt.
		/// </summary>
		public ProductSystemChannelBaseData(ProductSystemChannelBaseData productSystemChannel)
		{
			this.sID = productSystemChannel.sID;
			this.sName = productSystemChannel.sName;
			this.Optik = productSystemChannel.Optik;
			this.iFrame = productSystemChannel.iFrame;
			this.iLB = productSystemChannel.iLB;
			this.iLength = productSystemChannel.iLength;
		}

		public ProductSystemChannelBaseData(
			string sID,
			string sName,
			Draviza.SL2Conf.Product.ProductSystemOptikData Optik,
			int iFrame,
			int iLB,
			int iLength)
		{
			this.sID = sID;
			this.sName = sName;
			this.Optik = Optik;
			this.iFrame = iFrame;
			this.iLB = iLB;
			this.iLength = iLength;
		}
		#endregion

		#region Public Properties

		public Draviza.SL2Conf.Product.ProductSystemOptikData Optik
		{
			get	{ return _Optik; }
			set	{ _Optik = value; }
		}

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

		public int iLB
		{
			get	{ return _iLB; }
			set	{ _iLB = value; }
		}

		public int iLength
		{
			get	{ return _iLength; }
			set	{ _iLength = value; }
		}

		/// <summary>
		/// ï¿½berschreibt ToString() und gibt die Produkt-Bezeichnung zurï¿½ck.
		/// </summary>
		/// <returns>sName</returns>
		public override string ToString()
		{
			return this.sName;
		}
		#endregion

		#region Public Methods

		/// <summary>
		/// Prï¿½ft, ob ein ProductSystemChannel gleich dem aktuellen ist.
		/// </summary>
		/// <param name="objProductSystemChannel">
		/// ProductSystemChannel, welcher mit dem aktuellen verglichen werden soll
		/// </param>
		/// <returns>
		/// True, wenn beide gleich sind
		/// False, andernfalls
		/// </returns>
		public override bool Equals(Object objProductSystemChannel)
		{
			bool _ret = false;

			try
			{
				if (objProductSystemChannel != null)
				{
					// Any ProductSystemChannelBaseData subclass is accepted here, so channels of
					// different subclasses with the same sID compare equal.
					ProductSystemChannelBaseData _productSystemChannel = objProductSystemChannel as
						ProductSystemChannelBaseData;
					if (_productSystemChannel != null)
					{
						if (this.sID == _productSystemChannel.sID)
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

		public bool Equals(ProductSystemChannelBaseData productSystemChannelBase)
		{
			bool _ret = false;
			try
			{
				if ((object)productSystemChannelBase != null)
				{
					if (this.sID == productSystemChannelBase.sID)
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
		#endregion

		#region	Static Methods

		/// <summary>
		/// Prï¿½ft, ob zwei ProductSystemChannel gleich sind.
		/// </summary>
		/// <param name="ProductSystemChannel1">Element, welches mit dem zweiten verglichen werden soll</param>
		/// <param name="ProductSystemChannel2">Element, welches mit dem ersten verglichen werden soll</param>
		public static bool operator ==(ProductSystemChannelBaseData ProductSystemChannel1,
			ProductSystemChannelBaseData ProductSystemChannel2)
		{
			bool _ret = true;
			try
			{
				// The object casts make these reference null checks that bypass this operator.
				// Both null gives true, one null gives false, and otherwise the typed Equals
				// decides by sID.
				if ((object)ProductSystemChannel1 != null && (object)ProductSystemChannel2 != null)
				{
					_ret = ProductSystemChannel1.Equals(ProductSystemChannel2);
				}
				else if ((object)ProductSystemChannel1 == null && (object)ProductSystemChannel2 == null)
				{
					_ret = true;
				}
				else
				{
					_ret = false;
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return _ret;
		}

		/// <summary>
		/// Prï¿½ft, ob zwei ProductSystemChannel ungleich sind.
		/// </summary>
		/// <param name="ProductSystemChannel1">Element, welches mit dem zweiten verglichen werden soll</param>
		/// <param name="ProductSystemChannel2">Element, welches mit dem ersten verglichen werden soll</param>
		public static bool operator !=(ProductSystemChannelBaseData ProductSystemChannel1,
			ProductSystemChannelBaseData ProductSystemChannel2)
		{
			bool _ret = false;
			try
			{
				_ret = !(ProductSystemChannel1 == ProductSystemChannel2);
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return _ret;
		}
		#endregion

		#region Overrides

		public override int GetHashCode()
		{
			// Uses sID only, consistent with Equals, so channels that compare equal also hash
			// equal.
			return this.sID.GetHashCode();
		}
		#endregion

		#region IComparable-Member
		public int CompareTo(object obj)
		{
			if (obj is ProductSystemChannelBaseData)
			{
				ProductSystemChannelBaseData productSystemChannelBase
					= obj as ProductSystemChannelBaseData;

				// A channel with iLB 1 sorts before one with iLB 0 regardless of length. Returning
				// -1 places this instance first.
				if (this.iLB == 1 && productSystemChannelBase.iLB == 0)
				{
					return -1;
				}
				else if(this.iLB == 0 && productSystemChannelBase.iLB == 1)
				{
					return 1;
				}
				else
				{
					// The operands are reversed to sort by length, descending. If this.iLength is
					// 100 and the other is 200, the call is 200.CompareTo(100), which gives 1, so
					// the longer channel comes first. This branch also covers equal iLB values and
					// any iLB other than 0 or 1.
					return productSystemChannelBase.iLength.CompareTo(this.iLength);
				}
			}

			// A null or non-channel argument ends here, since the is test returns false for both.
			throw new ArgumentException(
			  "Handed over object must be of type ProductSystemChannelBaseData."
			, "obj");
		}
		#endregion

		#region Clone

		/// <summary>
		/// Writes the six base properties into an existing object. Subclasses override this to add
		/// their own data and call it first. The target must not be null.
		/// </summary>
		public virtual void CopyTo(ProductSystemChannelBaseData clone)
		{
			clone.sID = this.sID;
			clone.sName = this.sName;
			clone.Optik = this.Optik;
			clone.iFrame = this.iFrame;
			clone.iLB = this.iLB;
			clone.iLength = this.iLength;
		}

		public abstract object Clone();
		#endregion

		[Conditional("DEBUG")]
		public virtual void _Debug()
		{
		}
	}
}
