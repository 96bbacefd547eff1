/*
 * Holds an identifier, a name and a maximum distance for one bracket type, with equality defined
 * by the identifier alone. The comparison operators, both Equals overloads and GetHashCode all
 * compare or hash sID, so two instances with the same sID but different names or distances count
 * as equal and hash alike. ToString yields the name.
 */
using System;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Draviza.SL2Conf.Product {
    public class ProductSingleBracketTypeData {

        private string _sID = String.Empty;

        private string _sName = String.Empty;

        /// <summary>
        /// Plain integer with no range check; it stays zero after parameterless construction.
        /// </summary>
        private int _iMaxDistance = 0;

        public string sID {
            get { return _sID; }
            set { _sID = value; }
        }

        public string sName {
            get { return _sName; }
            set { _sName = value; }
        }

        public int iMaxDistance {
            get { return _iMaxDistance; }
            set { _iMaxDistance = value; }
        }

        public ProductSingleBracketTypeData() { }

        /// <summary>
        /// Copies all three values one by one, so later changes to either object leave the other
        /// untouched; a null argument throws NullReferenceException.
        /// </summary>
        public ProductSingleBracketTypeData(ProductSingleBracketTypeData ProductSingleBracketType) {
            this.sID = ProductSingleBracketType.sID;
            this.sName = ProductSingleBracketType.sName;
            this.iMaxDistance = ProductSingleBracketType.iMaxDistance;
        }

        public ProductSingleBracketTypeData(string sID, string sName, int iMaxDistance) {
            this.sID = sID;
            this.sName = sName;
            this.iMaxDistance = iMaxDistance;
        }

        public override string ToString() {
            return sName;
        }

        public static bool operator == (ProductSingleBracketTypeData ProductSingleBracketType1, ProductSingleBracketTypeData ProductSingleBracketType2) {
            bool blRet = true;
            try {
                // Casting to Object makes these null tests reference checks; without the casts
                // they would call this operator again and recurse.
                if (((Object)ProductSingleBracketType1 != null) && ((Object)ProductSingleBracketType2 != null)) {
                    blRet = ProductSingleBracketType1.Equals(ProductSingleBracketType2);
                }
                else if (((Object)ProductSingleBracketType1 == null) && ((Object)ProductSingleBracketType2 == null)) {
                    blRet = true;
                }
                else {
                    blRet = false;
                }
            }
            catch (Exception e) {
                throw e;
            }
            return blRet;
        }

        public static bool operator != (ProductSingleBracketTypeData ProductSingleBracketType1, ProductSingleBracketTypeData ProductSingleBracketType2) {
            bool blRet = false;
            try {
                // Negates the == result, so the null cases line up: one null side gives true and
                // two nulls give false.
                blRet = (!(ProductSingleBracketType1 == ProductSingleBracketType2));
            }
            catch (Exception e) {
                throw e;
            }
            return blRet;
        }

        public override bool Equals(object objProductSingleBracketType) {
            bool blRet = false;
            try {
                if (objProductSingleBracketType != null) {
                    // The as cast yields null for any other type, so a string or a connector type
                    // compares unequal, while a derived instance with the same sID compares equal.
                    ProductSingleBracketTypeData ProductSingleBracketType = objProductSingleBracketType as ProductSingleBracketTypeData;
                    // String == compares ordinally and case-sensitively: sID "B1" matches "B1" but
                    // not "b1".
                    if (ProductSingleBracketType != null && this.sID == ProductSingleBracketType.sID) {
                        blRet = true;
                    }
                }
            }
            catch (Exception e) {
                throw e;
            }
            return blRet;
        }

        public bool Equals(ProductSingleBracketTypeData ProductSingleBracketType) {
            bool blRet = false;
            try {
                if (((Object)ProductSingleBracketType != null) && (this.sID == ProductSingleBracketType.sID)) {
                    blRet = true;
                }
            }
            catch (Exception e) {
                throw e;
            }
            return blRet;
        }

        /// <summary>
        /// Hashes only sID so that objects that are equal share a hash code, as dictionaries and
        /// hash sets require.
        /// </summary>
        public override int GetHashCode() {
            return sID.GetHashCode();
        }

        [Conditional("DEBUG")]
        public void _Debug() {
        }
    }

}
