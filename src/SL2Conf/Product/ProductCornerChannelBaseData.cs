/*
 * Abstract base for corner channel product records, holding an ID, a name, an optic, a frame, an
 * LB value and a length. Identity depends only on sID: both Equals overloads, the == and !=
 * operators and GetHashCode all look at sID alone. So two records with the same sID but a
 * different name or length are equal. Subclasses implement Clone, and those shown create an empty
 * instance and fill it through the virtual CopyTo, each override calling this CopyTo first.
 * ToString returns the name.
 */
using System;
using SL2Conf.Data;
using Draviza.SL2Conf.Product;

namespace SL2Conf.Product
{
	public abstract class ProductCornerChannelBaseData : ICloneable
	{

		/// <summary>
		/// The string fields start empty rather than null, and the optic starts as a new instance,
		/// so a default-constructed object has no null members.
		/// </summary>
		private string _sID = string.Empty;
		private string _sName = string.Empty;
		private ProductSystemOptikData _Optik = new ProductSystemOptikData();
		private int _iFrame;
		private int _iLB;
		private int _iLength;

		#region constructor

		public ProductCornerChannelBaseData()
		{
		}

		public ProductCornerChannelBaseData(ProductCornerChannelBaseData productCornerChannel)
		{
			this.sID = productCornerChannel.sID;
			this.sName = productCornerChannel.sName;
			this.Optik = productCornerChannel.Optik;
			this.iFrame = productCornerChannel.iFrame;
			this.iLB = productCornerChannel.iLB;
			this.iLength = productCornerChannel.iLength;
		}
		
		public ProductCornerChannelBaseData(string sID, string sName, ProductSystemOptikData Optik, int iFrame, int iLB, int iLength)
		{
			this.sID = sID;
			this.sName = sName;
			this.Optik = Optik;
			this.iFrame = iFrame;
			this.iLB = iLB;
			this.iLength = iLength;
		}

		#endregion

		#region Properties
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

		public ProductSystemOptikData Optik
		{
			get
			{
				return _Optik;
			}
			set
			{
				_Optik = value;
			}
		}

		public int iFrame
		{
			get
			{
				return _iFrame;
			}
			set
			{
				_iFrame = value;
			}
		}

		public int iLB
		{
			get
			{
				return _iLB;
			}
			set
			{
				_iLB = value;
			}
		}

		public int iLength
		{
			get
			{
				return _iLength;
			}
			set
			{
				_iLength = value;
			}
		}

		#endregion

		public override String ToString()
		{
			return sName;
		}

		/// <summary>
		/// Returns true only for a non-null ProductCornerChannelBaseData with the same sID. Because
		/// the type test accepts any subclass, an LED record and another subclass with the same sID
		/// compare as equal.
		/// </summary>
		public override Boolean Equals(Object objProductCornerChannel)
		{
			// Si problème fonction
			Boolean bReturnValue = false;

			if (objProductCornerChannel != null)
			{
				if (objProductCornerChannel is ProductCornerChannelBaseData)
				{
					ProductCornerChannelBaseData productCornerChannelBase = objProductCornerChannel as ProductCornerChannelBaseData;
					if (productCornerChannelBase != null)
					{
						if (this.sID == productCornerChannelBase.sID)
						{
							bReturnValue = true;
						}
					}
				}
			}
			return bReturnValue;
		}

		public Boolean Equals(ProductCornerChannelBaseData productCornerChannelBase)
		{
			Boolean bReturnValue = false;

			// The cast to object makes this a reference null check. Using the overloaded == here
			// would call back into Equals.
			if ((object)productCornerChannelBase != null)
			{
				if (this.sID == productCornerChannelBase.sID)
				{
					bReturnValue = true;
				}
			}

			return bReturnValue;
		}

		/// <summary>
		/// Definit l'opérateur == pour comparaison
		/// </summary>
		public static Boolean operator ==(ProductCornerChannelBaseData ProductCornerChannel1, ProductCornerChannelBaseData ProductCornerChannel2)
		{
			// si problème fonctionel
			Boolean bReturnValue = true;

			// Both null gives true and exactly one null gives false. Otherwise the result comes
			// from the sID comparison in Equals. The object casts keep these null checks from
			// re-entering this operator.
			if ((object)ProductCornerChannel1 != null && (object)ProductCornerChannel2 != null)
			{
				// Compare les deux structure
				bReturnValue = ProductCornerChannel1.Equals(ProductCornerChannel2);
			}
			else if ((object)ProductCornerChannel1 == null && (object)ProductCornerChannel2 == null)
			{
				bReturnValue = true;
			}
			else
			{
				bReturnValue = false;
			}

			return bReturnValue;
		}

		/// <summary>
		/// Definit l'opérateur != pour comparaison
		/// </summary>
		public static Boolean operator !=(ProductCornerChannelBaseData ProductCornerChannel1, ProductCornerChannelBaseData ProductCornerChannel2)
		{
			// si problème fonctionel
			Boolean bReturnValue = false;

			// Defined as the negation of ==, so it follows the same null rules.
			bReturnValue = !(ProductCornerChannel1 == ProductCornerChannel2);

			return bReturnValue;
		}

		/// <summary>
		/// Hashes sID alone, so records that Equals treats as equal get the same hash code.
		/// </summary>
		public override int GetHashCode()
		{
			return this.sID.GetHashCode();
		}

		/// <summary>
		/// Copies the six base values into the clone. Subclass overrides call this and then copy
		/// their own fields.
		/// </summary>
		public virtual void CopyTo(ProductCornerChannelBaseData clone)
		{
			clone.sID = this.sID;
			clone.sName = this.sName;
			clone.Optik = this.Optik;
			clone.iFrame = this.iFrame;
			clone.iLB = this.iLB;
			clone.iLength = this.iLength;
		}

		#region Méthodes Abstraites

		public abstract Object Clone();

		#endregion

		#region Méthodes Virtuelles

		/// <summary>
		/// Because of the DEBUG condition, calls to this method are dropped from builds where DEBUG
		/// is not defined.
		/// </summary>
		[System.Diagnostics.Conditional("DEBUG")]
		public virtual void _Debug() {}

		#endregion
	}
}
