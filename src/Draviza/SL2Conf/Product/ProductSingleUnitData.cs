/*
 * Wraps one integer unit value with value semantics: ==, !=, both Equals overloads and GetHashCode
 * use only iUnit, and ToString prints it. CornerLuminaireBaseData.CalculateEntireEmgBars
 * multiplies a channel's Unit.iUnit by the channel's count when tallying emergency bars.
 */
using System;
using System.Diagnostics;

namespace Draviza.SL2Conf.Product
{
    public class ProductSingleUnitData
    {
        private int _iUnit;
        public int iUnit { get { return _iUnit; } set { _iUnit = value; } }

        public ProductSingleUnitData()
        {
        }

        /// <summary>
        /// Copies only the number, so the new object is independent of the source.
        /// </summary>
        public ProductSingleUnitData(ProductSingleUnitData ProductSingleUnit)
        {
            iUnit = ProductSingleUnit.iUnit;
        }

        public ProductSingleUnitData(int iUnit)
        {
            this.iUnit = iUnit;
        }

        public override string ToString()
        {
            return iUnit.ToString();
        }

        /// <summary>
        /// The object casts keep the null checks from calling this operator again; two nulls are
        /// equal, one null is not, otherwise iUnit decides. Example: new ProductSingleUnitData(2)
        /// == new ProductSingleUnitData(2) is true although they are different objects.
        /// </summary>
        public static bool operator ==(ProductSingleUnitData ProductSingleUnit1, ProductSingleUnitData ProductSingleUnit2)
        {
            bool retVal = true;
            try
            {
                if ((object)ProductSingleUnit1 != null && (object)ProductSingleUnit2 != null)
                {
                    retVal = ProductSingleUnit1.Equals(ProductSingleUnit2);
                }
                else if ((object)ProductSingleUnit1 == null && (object)ProductSingleUnit2 == null)
                {
                    retVal = true;
                }
                else
                {
                    retVal = false;
                }
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            return retVal;
        }

        public static bool operator !=(ProductSingleUnitData ProductSingleUnit1, ProductSingleUnitData ProductSingleUnit2)
        {
            bool retVal = false;
            try
            {
                retVal = !(ProductSingleUnit1 == ProductSingleUnit2);
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            return retVal;
        }

        /// <summary>
        /// An argument of another type becomes null through 'as' and compares false.
        /// </summary>
        public override bool Equals(object objProductSingleUnit)
        {
            bool retVal = false;
            try
            {
                if (objProductSingleUnit != null)
                {
                    ProductSingleUnitData temp = objProductSingleUnit as ProductSingleUnitData;
                    if (temp != null && this.iUnit == temp.iUnit)
                    {
                        retVal = true;
                    }
                }
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            return retVal;
        }

        public bool Equals(ProductSingleUnitData ProductSingleUnit)
        {
            bool retVal = false;
            try
            {
                if ((object)ProductSingleUnit != null && this.iUnit == ProductSingleUnit.iUnit)
                {
                    retVal = true;
                }
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            return retVal;
        }

        /// <summary>
        /// Hashing the same int that Equals compares keeps equal units hashing alike.
        /// </summary>
        public override int GetHashCode()
        {
            return iUnit.GetHashCode();
        }




        [Conditional("DEBUG")]
        public void _Debug()
        {
        }
    }
}
