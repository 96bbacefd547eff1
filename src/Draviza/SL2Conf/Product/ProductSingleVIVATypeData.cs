/*
 * Describes a single-luminaire VIVA type: an sID plus two lists, one of dim types and one of
 * emergency types. Callers fill the lists through the Add methods and read them through read-only
 * views. The lists are private, so AddProductSingleVIVADimType, AddProductSingleVIVAEmgType and
 * the two Clear methods are the only ways to change them after construction. Equality, hashing and
 * ToString use sID alone, so two objects with the same sID but different lists are equal.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Draviza.SL2Conf.Product
{
    public class ProductSingleVIVATypeData
    {
        #region Class Variables

        private string _sID = string.Empty;
        /// <summary>
        /// Initialized here, so the Add methods work straight after the parameterless constructor
        /// without any setup call.
        /// </summary>
        private List<ProductSingleVIVADimTypeData> _arProductSingleVIVADimTypeList = new List<ProductSingleVIVADimTypeData>();
        private List<ProductSingleVIVAEmgTypeData> _arProductSingleVIVAEmgTypeList = new List<ProductSingleVIVAEmgTypeData>();

        #endregion

        public string sID { get { return _sID; } set { _sID = value; } }
        /// <summary>
        /// AsReadOnly wraps the live list, so a view taken earlier still shows later Add and Clear
        /// calls. Callers cannot change the list through the view.
        /// </summary>
        public ReadOnlyCollection<ProductSingleVIVADimTypeData> ProductSingleVIVADimTypes { get { return _arProductSingleVIVADimTypeList.AsReadOnly(); } }
        public ReadOnlyCollection<ProductSingleVIVAEmgTypeData> ProductSingleVIVAEmgTypes { get { return _arProductSingleVIVAEmgTypeList.AsReadOnly(); } }

        public ProductSingleVIVATypeData()
        {
        }

        /// <summary>
        /// Copies entries one by one into this object's own lists, so adding to or clearing the
        /// copy does not change the source. The emergency entries themselves are the same objects
        /// in both instances.
        /// </summary>
        public ProductSingleVIVATypeData(ProductSingleVIVATypeData ProductSingleVIVAType)
        {
            sID = ProductSingleVIVAType.sID;

            ClearProductSingleVIVADimTypes();

            foreach (ProductSingleVIVADimTypeData psvdt in ProductSingleVIVAType.ProductSingleVIVADimTypes)
            {
                _arProductSingleVIVADimTypeList.Add(psvdt);
            }

            ClearProductSingleVIVAEmgTypes();

            foreach (ProductSingleVIVAEmgTypeData psvet in ProductSingleVIVAType.ProductSingleVIVAEmgTypes)
            {
                _arProductSingleVIVAEmgTypeList.Add(psvet);
            }
        }

        public ProductSingleVIVATypeData(string sID)
        {
            this.sID = sID;

            ClearProductSingleVIVADimTypes();
            ClearProductSingleVIVAEmgTypes();
        }

        /// <summary>
        /// Each list argument is enumerated directly, so passing null for either throws a
        /// NullReferenceException. An empty list leaves that collection empty, and entries keep the
        /// order given.
        /// </summary>
        public ProductSingleVIVATypeData(string sID, List<ProductSingleVIVADimTypeData> ProductSingleVIVADimTypes, List<ProductSingleVIVAEmgTypeData> ProductSingleVIVAEmgTypes)
        {
            try
            {
                this.sID = sID;

                ClearProductSingleVIVADimTypes();

                foreach (ProductSingleVIVADimTypeData psvdt in ProductSingleVIVADimTypes)
                {
                    _arProductSingleVIVADimTypeList.Add(psvdt);
                }

                ClearProductSingleVIVAEmgTypes();

                foreach (ProductSingleVIVAEmgTypeData psvet in ProductSingleVIVAEmgTypes)
                {
                    _arProductSingleVIVAEmgTypeList.Add(psvet);
                }
            }
            catch (System.Exception exp) { throw exp; }
        }

        /////////////////////////
        // ProductSingleVIVADimType functions
        /////////////////////////
        public void AddProductSingleVIVADimType(ProductSingleVIVADimTypeData ProductSingleVIVADimType)
        {
            try
            {
                // No duplicate check is made, so adding the same dim type twice leaves two
                // entries.
                _arProductSingleVIVADimTypeList.Add(ProductSingleVIVADimType);
            }
            catch (System.Exception exp) { throw exp; }
        }

        /////////////////////////
        // ProductSingleVIVAEmgType functions
        /////////////////////////
        public void AddProductSingleVIVAEmgType(ProductSingleVIVAEmgTypeData ProductSingleVIVAEmgType)
        {
            try
            {
                // Also unchecked for duplicates: emergency types built from "" and from "NONE" are
                // equal but would both be kept.
                _arProductSingleVIVAEmgTypeList.Add(ProductSingleVIVAEmgType);
            }
            catch (System.Exception exp) { throw exp; }
        }

        ///////////////////////
        // Generelle functions
        ///////////////////////
        public void ClearProductSingleVIVADimTypes()
        {
            try
            {
                _arProductSingleVIVADimTypeList.Clear();
            }
            catch (System.Exception exp) { throw exp; }
        }

        public void ClearProductSingleVIVAEmgTypes()
        {
            try
            {
                _arProductSingleVIVAEmgTypeList.Clear();
            }
            catch (System.Exception exp) { throw exp; }
        }

        public override string ToString()
        {
            return sID;
        }

        public static bool operator ==(ProductSingleVIVATypeData ProductSingleVIVAType1, ProductSingleVIVATypeData ProductSingleVIVAType2)
        {
            bool bResult = true;

            try
            {
                // The object casts keep these null checks from calling this operator again. Both
                // null gives true, exactly one null gives false, and otherwise Equals compares
                // sID.
                if ((object)ProductSingleVIVAType1 != null && (object)ProductSingleVIVAType2 != null)
                {
                    bResult = ProductSingleVIVAType1.Equals(ProductSingleVIVAType2);
                }
                else if ((object)ProductSingleVIVAType1 == null && (object)ProductSingleVIVAType2 == null)
                {
                    bResult = true;
                }
                else
                {
                    bResult = false;
                }
            }
            catch (System.Exception exp) { throw exp; }

            return bResult;
        }

        public static bool operator !=(ProductSingleVIVATypeData ProductSingleVIVAType1, ProductSingleVIVATypeData ProductSingleVIVAType2)
        {
            bool bResult = false;

            try
            {
                bResult = !(ProductSingleVIVAType1 == ProductSingleVIVAType2);
            }
            catch (System.Exception exp) { throw exp; }

            return bResult;
        }

        public override bool Equals(Object objProductSingleVIVAType)
        {
            bool bResult = false;

            try
            {
                if (objProductSingleVIVAType != null)
                {
                    // The as cast lets a derived-type instance with the same sID compare equal.
                    // Any other object gives false.
                    ProductSingleVIVATypeData prod = objProductSingleVIVAType as ProductSingleVIVATypeData;

                    if (prod != null && sID == prod.sID)
                    {
                        bResult = true;
                    }
                }
            }
            catch (System.Exception exp) { throw exp; }

            return bResult;
        }

        public bool Equals(ProductSingleVIVATypeData ProductSingleVIVAType)
        {
            bool bResult = false;

            try
            {
                if (ProductSingleVIVAType != null && sID == ProductSingleVIVAType.sID)
                {
                    bResult = true;
                }
            }
            catch (System.Exception exp) { throw exp; }

            return bResult;
        }

        public override int GetHashCode()
        {
            // Consistent with Equals because both use sID only. A null sID makes this call throw.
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
