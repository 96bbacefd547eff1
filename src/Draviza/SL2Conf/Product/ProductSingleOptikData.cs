/*
 * Wraps a single optic identifier string as a value-like object: ==, !=, both Equals overloads and
 * GetHashCode use sID alone, so instances with the same identifier are equal and hash alike.
 * ToString returns the identifier itself. Comparison uses string equality, which is ordinal and
 * case-sensitive.
 */
using System;
using System.Diagnostics;

#region Draviza.LHCConf.Product
namespace Draviza.SL2Conf.Product
{
	#region ProductSingleOptikData
	public class ProductSingleOptikData
	{
		#region Private
		// vars
		private string _sID = String.Empty;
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
		#endregion


		#region Constructor
		public ProductSingleOptikData()
		{
		}


		public ProductSingleOptikData(ProductSingleOptikData ProductSingleOptik)
		{
			sID = ProductSingleOptik.sID;
		}


		public ProductSingleOptikData(string sID)
		{
			this.sID = sID;
		}
		#endregion


		#region Overridden base class methods

		public override string ToString()
		{
			return sID;
		}


		//
		// this is necessary if {public override bool Equals(object objProductSingleOptik) {...}} used
		//
		public static bool operator ==(ProductSingleOptikData ProductSingleOptik1,
			ProductSingleOptikData ProductSingleOptik2)
		{
			// Casting to object keeps the null checks from calling this operator again; both null
			// is true, one null is false, otherwise Equals decides.
			bool bRet = true;
			try
			{
				if(((object)ProductSingleOptik1 != null) && ((object)ProductSingleOptik2 != null))
					bRet = ProductSingleOptik1.Equals(ProductSingleOptik2);
				else
					if(((object)ProductSingleOptik1 == null) && ((object)ProductSingleOptik2 == null))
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
		// this is necessary if {public override bool Equals(object objProductSingleOptik) {...}} used
		//
		public static bool operator !=(ProductSingleOptikData ProductSingleOptik1,
			ProductSingleOptikData ProductSingleOptik2)
		{
			bool bRet = false;
			try
			{
				// Negation of ==, so it shares its null handling.
				bRet = !(ProductSingleOptik1 == ProductSingleOptik2);
			}
			catch(Exception err)
			{
				throw(err);
			}
			return(bRet);
		}


		/// <summary>
		/// Null or a non-ProductSingleOptikData object gives false. Two instances whose identifiers
		/// are both null compare equal, since string == treats two nulls as equal.
		/// </summary>
		public override bool Equals(object objProductSingleOptik)
		{
			bool bRet = false;
			try
			{
				if(objProductSingleOptik != null)
				{
					ProductSingleOptikData eq = objProductSingleOptik as ProductSingleOptikData;
					if(eq != null)
					{
						if(sID == eq.sID)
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


		public bool Equals(ProductSingleOptikData ProductSingleOptik)
		{
			bool bRet = false;
			try
			{
				if(ProductSingleOptik != null)
				{
					if(sID == ProductSingleOptik.sID)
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
		/// sID starts as an empty string, but the setter and constructors accept null, and a null
		/// sID makes this throw NullReferenceException. sID must not change while the instance is a
		/// key in a hash-based collection.
		/// </summary>
		public override int GetHashCode()
		{
			return(sID.GetHashCode());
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
