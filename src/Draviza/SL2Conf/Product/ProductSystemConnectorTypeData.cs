/*
 * Holds an identifier and a name for one system connector type, with equality and hashing based on
 * the identifier only. The == and != operators send non-null pairs to Equals, which compares sID,
 * and GetHashCode hashes the same field, so instances behave as keys by ID while ToString supplies
 * the name.
 */
using System;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Draviza.SL2Conf.Product {
    public class ProductSystemConnectorTypeData {

        private string _sID = String.Empty;

        private string _sName = String.Empty;

        public string sID {
            get { return _sID; }
            set { _sID = value; }
        }

        public string sName {
            get { return _sName; }
            set { _sName = value; }
        }

        public ProductSystemConnectorTypeData() { }

        /// <summary>
        /// Copies both strings; strings are immutable, so the copy shares no mutable state with the
        /// source.
        /// </summary>
        public ProductSystemConnectorTypeData(ProductSystemConnectorTypeData ProductSystemConnectorType) {
            this.sID = ProductSystemConnectorType.sID;
            this.sName = ProductSystemConnectorType.sName;
        }

        public ProductSystemConnectorTypeData(string sID, string sName) {
            this.sID = sID;
            this.sName = sName;
        }

        public override string ToString() {
            return sName;
        }

        public static bool operator == (ProductSystemConnectorTypeData ProductSystemConnectorType1, ProductSystemConnectorTypeData ProductSystemConnectorType2) {
            bool blRet = true;
            try {
                // Object casts make these null tests reference checks instead of recursive calls
                // to this operator; two nulls are equal, while exactly one null is unequal.
                if (((Object)ProductSystemConnectorType1 != null) && ((Object)ProductSystemConnectorType2 != null)) {
                    blRet = ProductSystemConnectorType1.Equals(ProductSystemConnectorType2);
                }
                else if (((Object)ProductSystemConnectorType1 == null) && ((Object)ProductSystemConnectorType2 == null)) {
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

        public static bool operator != (ProductSystemConnectorTypeData ProductSystemConnectorType1, ProductSystemConnectorTypeData ProductSystemConnectorType2) {
            bool blRet = false;
            try {
                // Defined through ==, so both operators stay consistent if the equality rule
                // changes.
                blRet = (!(ProductSystemConnectorType1 == ProductSystemConnectorType2));
            }
            catch (Exception e) {
                throw e;
            }
            return blRet;
        }

        public override bool Equals(object objProductSystemConnectorType) {
            bool blRet = false;
            try {
                if (objProductSystemConnectorType != null) {
                    // Objects of another type, including a bracket type with the same sID, fail
                    // the as cast and compare unequal.
                    ProductSystemConnectorTypeData ProductSystemConnectorType = objProductSystemConnectorType as ProductSystemConnectorTypeData;
                    if (ProductSystemConnectorType != null && this.sID == ProductSystemConnectorType.sID) {
                        blRet = true;
                    }
                }
            }
            catch (Exception e) {
                throw e;
            }
            return blRet;
        }

        public bool Equals(ProductSystemConnectorTypeData ProductSystemConnectorType) {
            bool blRet = false;
            try {
                // This typed overload needs no cast; the compiler picks it over Equals(object)
                // when the argument's static type is this class, as in the == operator.
                if (((Object)ProductSystemConnectorType != null) && (this.sID == ProductSystemConnectorType.sID)) {
                    blRet = true;
                }
            }
            catch (Exception e) {
                throw e;
            }
            return blRet;
        }

        /// <summary>
        /// Matches Equals by hashing sID alone, so two instances with ID "C1" get the same hash
        /// code whatever their names.
        /// </summary>
        public override int GetHashCode() {
            return sID.GetHashCode();
        }

        /// <summary>
        /// The Conditional attribute removes calls to this method from builds that do not define
        /// DEBUG.
        /// </summary>
        [Conditional("DEBUG")]
        public void _Debug() {
        }
    }

}
