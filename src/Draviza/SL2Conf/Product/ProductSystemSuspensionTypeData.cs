/*
 * Describes a suspension type: an id, a name, a length, a colour, a baldachin flag and a maximum
 * distance. The copy constructor copies all six values. Equality, hashing and both operators
 * compare only sID, and ToString returns sName. Two entries with the same id but a different
 * length or colour therefore count as the same type.
 */
namespace Draviza.SL2Conf.Product
{
    public class ProductSystemSuspensionTypeData
    {
        private string _sID = string.Empty;
        private string _sName = string.Empty;
        private int _iLength = 0;
        private string _sColor = string.Empty;
        private bool _bBaldachin = false;
        /// <summary>
        /// Has no initializer, so it starts at 0 like the other int field.
        /// </summary>
        private int _iMaxDistance;

        public string sID { get { return _sID; } set { _sID = value; } }
        public string sName { get { return _sName; } set { _sName = value; } }
        public int iLength { get { return _iLength; } set { _iLength = value; } }
        public string sColor { get { return _sColor; } set { _sColor = value; } }
        public bool bBaldachin { get { return _bBaldachin; } set { _bBaldachin = value; } }
        public int iMaxDistance { get { return _iMaxDistance; } set { _iMaxDistance = value; } }
        
        public ProductSystemSuspensionTypeData()
        {
        }

        /// <summary>
        /// Every field is a value type or a string, so the copy is independent of the source once
        /// built.
        /// </summary>
        public ProductSystemSuspensionTypeData(ProductSystemSuspensionTypeData ProductSystemSuspensionType)
        {
            sID = ProductSystemSuspensionType.sID;
            sName = ProductSystemSuspensionType.sName;
            iLength = ProductSystemSuspensionType.iLength;
            sColor = ProductSystemSuspensionType.sColor;
            bBaldachin = ProductSystemSuspensionType.bBaldachin;
            iMaxDistance = ProductSystemSuspensionType.iMaxDistance;
        }

        /// <summary>
        /// Values are stored as given, with no range check on iLength or iMaxDistance.
        /// </summary>
        public ProductSystemSuspensionTypeData(string sID, string sName, int iLength, string sColor, bool bBaldachin, int iMaxDistance)
        {
            this.sID = sID;
            this.sName = sName;
            this.iLength = iLength;
            this.sColor = sColor;
            this.bBaldachin = bBaldachin;
            this.iMaxDistance = iMaxDistance;
        }
        
        public override string ToString()
		{
			return sName;
		}

		public static bool operator==(ProductSystemSuspensionTypeData ProductSystemSuspensionType1, ProductSystemSuspensionTypeData ProductSystemSuspensionType2)
		{
			bool bResult = true;

			try
			{
				// The object casts make these reference checks rather than calls back into this
				// operator. Both null gives true, one null gives false, and otherwise Equals
				// compares sID.
				if ((object)ProductSystemSuspensionType1 != null && (object)ProductSystemSuspensionType2 != null)
				{
					bResult = ProductSystemSuspensionType1.Equals(ProductSystemSuspensionType2);
				}
                else if ((object)ProductSystemSuspensionType1 == null && (object)ProductSystemSuspensionType2 == null)
				{
					bResult = true;
				}
				else
				{
					bResult = false;
				}
			}
			catch (System.Exception exp) {throw exp;}

			return bResult;
		}

		public static bool operator!=(ProductSystemSuspensionTypeData ProductSystemSuspensionType1, ProductSystemSuspensionTypeData ProductSystemSuspensionType2)
		{
			bool bResult = false;

			try
			{
				bResult = !(ProductSystemSuspensionType1 == ProductSystemSuspensionType2);
			}
			catch (System.Exception exp) { throw exp; }

			return bResult;
		}

		public override bool Equals(object objProductSystemSuspensionType)
		{
			bool bResult = false;

			try
			{
				if (objProductSystemSuspensionType != null)
				{
                    // The as cast returns null for a different type, which gives false. A derived
                    // type with a matching sID is equal.
                    ProductSystemSuspensionTypeData prod = objProductSystemSuspensionType as ProductSystemSuspensionTypeData;

                    if (prod != null && sID == prod.sID)
					{
						bResult = true;
					}
				}
			}
			catch (System.Exception exp) { throw exp; }

			return bResult;
		}

		public bool Equals(ProductSystemSuspensionTypeData ProductSystemSuspensionType)
		{
			bool bResult = false;

			try
			{
                if (ProductSystemSuspensionType != null && sID == ProductSystemSuspensionType.sID)
				{
					bResult = true;
				}
			}
			catch (System.Exception exp) { throw exp; }

			return bResult;
		}

		public override int GetHashCode()
		{
			// Hashes the field that Equals uses, so lookups keyed by this type agree with
			// equality. sID must not be null.
			return sID.GetHashCode();
		}

		#region Debug

		[System.Diagnostics.Conditional("DEBUG")]
		public void _Debug()
		{
		}

		#endregion	// Debug
	}
}
