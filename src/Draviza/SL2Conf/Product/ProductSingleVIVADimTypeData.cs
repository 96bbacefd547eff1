/*
 * Wraps a single VIVA dim type identifier as one ID string, with equality, hashing and ToString
 * all based on that ID. The string constructor maps an empty ID to "NONE", while the default and
 * copy constructors do not.
 */
using System;
using System.Diagnostics;

namespace Draviza.SL2Conf.Product {
	public class ProductSingleVIVADimTypeData
	{
		public string sID
		{
			get { return _sID;}
			set {_sID = value;}
		}
		
		#region private members
		
		private string _sID = string.Empty;
		
		#endregion
		
		#region constructor
		
		public ProductSingleVIVADimTypeData()
		{
		}
		
		/// <summary>
		/// Copies sID unchanged, so an empty ID stays empty here instead of becoming "NONE".
		/// </summary>
		public ProductSingleVIVADimTypeData(ProductSingleVIVADimTypeData ProductSingleVIVADimType)
		{
			sID = ProductSingleVIVADimType.sID;
		}
		
		/// <summary>
		/// An empty argument is stored as "NONE": new ProductSingleVIVADimTypeData("") equals new
		/// ProductSingleVIVADimTypeData("NONE"), but it does not equal a default-constructed
		/// instance, whose sID stays empty. A null argument is not equal to string.Empty, so it is
		/// stored as null.
		/// </summary>
		public ProductSingleVIVADimTypeData(string sID)
		{
			if (sID == string.Empty)
				this.sID = "NONE";
			else
				this.sID = sID;
		}
		
		#endregion
		
		#region method
		
		public override string ToString()
		{
			return this.sID;
		}

		/// <summary>
		/// Reference checks go through object casts so they do not call this operator again; both
		/// null gives true, one null false, otherwise the IDs decide.
		/// </summary>
		public static bool operator == (ProductSingleVIVADimTypeData ProductSingleVIVADimType1, ProductSingleVIVADimTypeData ProductSingleVIVADimType2)
		{
			bool bReturnValue = true;
			
			try
			{
				if ((object)ProductSingleVIVADimType1 != null && (object)ProductSingleVIVADimType2 != null)
				{
					bReturnValue = ProductSingleVIVADimType1.Equals(ProductSingleVIVADimType2);
				}
				else if ((object)ProductSingleVIVADimType1 == null && (object)ProductSingleVIVADimType2 == null)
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

		public static bool operator != (ProductSingleVIVADimTypeData ProductSingleVIVADimType1, ProductSingleVIVADimTypeData ProductSingleVIVADimType2)
		{
			bool bReturnValue = false;
			
			try
			{
				bReturnValue = !(ProductSingleVIVADimType1 == ProductSingleVIVADimType2);
			}
			catch(Exception ePornd)
			{
				throw ePornd;
			}
			
			return bReturnValue;
		}
		
		/// <summary>
		/// Returns true only for a non-null instance of this type, or a type derived from it, that
		/// has the same sID.
		/// </summary>
		public override bool Equals(object objProductSingleVIVADimType)
		{
			bool bReturnValue = false;
			
			try
			{
				if (objProductSingleVIVADimType != null)
				{
					ProductSingleVIVADimTypeData tProductSingleVIVADimTypeData = objProductSingleVIVADimType as ProductSingleVIVADimTypeData;
					if (tProductSingleVIVADimTypeData != null && this.sID == tProductSingleVIVADimTypeData.sID)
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

		public bool Equals(ProductSingleVIVADimTypeData ProductSingleVIVADimType)
		{
			bool bReturnValue = false;
			
			try
			{
				if ((object)ProductSingleVIVADimType != null && this.sID == ProductSingleVIVADimType.sID)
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
		/// Hashes only sID, matching Equals, so the "NONE" mapping in the string constructor also
		/// decides which instances share a hash.
		/// </summary>
		public override int GetHashCode()
		{
			return this.sID.GetHashCode();
		}

		
		[Conditional("DEBUG")]
		public void _Debug()
		{
		}

		#endregion
	}
}
