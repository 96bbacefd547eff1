/*
 * Describes a luminaire by identifier, name, unit, optic and four integer values, and defines its
 * identity by sID alone. The == and != operators, both Equals overloads and GetHashCode look only
 * at sID. Two instances with the same sID but different wattage or length therefore compare equal
 * and hash alike. Both the copy constructor and the field-wise constructor assign Unit and Optik
 * by reference rather than building new objects.
 */
using System;

namespace Draviza.SL2Conf.Product
{
    public class ProductSystemLuminaireData
    {

        #region private Member

        /// <summary>
        /// The strings start empty and the object fields start as fresh instances, so a
        /// default-constructed luminaire has no null members; the four integers start at zero.
        /// </summary>
        private string _sID = string.Empty;
        private string _sName = string.Empty;
        private ProductSystemUnitData _Unit = new ProductSystemUnitData();
        private ProductSystemOptikData _Optik = new ProductSystemOptikData();
        private int _iFrame = 0;
        private int _iLB = 0;
        private int _iWattage = 0;
        private int _iLength = 0;

        #endregion

        #region public Properties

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

        public ProductSystemUnitData Unit
        {
            get
            {
                return _Unit;
            }
            set
            {
                _Unit = value;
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

        public int iWattage
        {
            get
            {
                return _iWattage;
            }
            set
            {
                _iWattage = value;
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
        
        #region Konstructor

        public ProductSystemLuminaireData () {
        }
        
        /// <summary>
        /// Copies field by field; Unit and Optik are assigned by reference, so the copy shares
        /// those objects with the source.
        /// </summary>
        public ProductSystemLuminaireData(ProductSystemLuminaireData ProductSystemLuminaire)
        {
            this.sID = ProductSystemLuminaire.sID;
            this.sName = ProductSystemLuminaire.sName;
            this.Unit = ProductSystemLuminaire.Unit;
            this.Optik = ProductSystemLuminaire.Optik;

            this.iFrame = ProductSystemLuminaire.iFrame;
            this.iLB = ProductSystemLuminaire.iLB;
            this.iWattage = ProductSystemLuminaire.iWattage;
            this.iLength = ProductSystemLuminaire.iLength;
        }

        /// <summary>
        /// Sets every field except sName, which keeps its empty-string default.
        /// </summary>
        public ProductSystemLuminaireData(string sID, ProductSystemUnitData Unit, ProductSystemOptikData Optik, int iFrame, int iLB, int iWattage, int iLength)
        {
            this.sID = sID;
            this.Unit = Unit;
            this.Optik = Optik;
            this.iFrame = iFrame;
            this.iLB = iLB;
            this.iWattage = iWattage;
            this.iLength = iLength;
        }

        #endregion

        #region public Override Methods

        /// <summary>
        /// Returns only sID, the same field that equality is based on.
        /// </summary>
        public override string ToString()
        {
            return this.sID;
        }

        #endregion

        #region public static Operator Methods

        /// <summary>
        /// Casting to object before the null tests makes them reference checks, so this overloaded
        /// operator is not re-entered. Two nulls are equal and exactly one null is unequal;
        /// otherwise Equals decides by sID.
        /// </summary>
        public static bool operator ==(ProductSystemLuminaireData ProductSystemLuminaire1, ProductSystemLuminaireData ProductSystemLuminaire2)
        {
            bool bEqual = true;
            try
            {
                if ((object)ProductSystemLuminaire1 != null && (object)ProductSystemLuminaire2 != null)
                {
                    bEqual = ProductSystemLuminaire1.Equals(ProductSystemLuminaire2);
                }
                else if ((object)ProductSystemLuminaire1 == null && (object)ProductSystemLuminaire2 == null)
                {
                    bEqual = true;
                }
                else
                {
                    bEqual = false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return bEqual;
        }

        public static bool operator !=(ProductSystemLuminaireData ProductSystemLuminaire1, ProductSystemLuminaireData ProductSystemLuminaire2)
        {
            bool bNotEqual = false;
            try
            {
                // Defined as the negation of ==, so the null handling and the sID rule live in one
                // place.
                bNotEqual = !(ProductSystemLuminaire1 == ProductSystemLuminaire2);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return bNotEqual;
        }

        /// <summary>
        /// Returns false for null or for any object that is not a ProductSystemLuminaireData.
        /// Otherwise it compares sID with string equality, which is by value and case-sensitive;
        /// for example, sIDs "T16-1" and "t16-1" are unequal.
        /// </summary>
        public override bool Equals(Object objProductSystemLuminaire)
        {
            bool bEqual = false;

            try
            {
                if (objProductSystemLuminaire != null)
                {
                    ProductSystemLuminaireData ProductSystemLuminaire = objProductSystemLuminaire as ProductSystemLuminaireData;

                    if (ProductSystemLuminaire != null)
                    {

                        if (this.sID == ProductSystemLuminaire.sID)
                        {
                            bEqual = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return bEqual;
        }

        /// <summary>
        /// Typed overload with the same sID rule. The compiler picks it when the argument is
        /// statically a ProductSystemLuminaireData, so the type test is skipped.
        /// </summary>
        public bool Equals(ProductSystemLuminaireData ProductSystemLuminaire)
        {
            bool bEqual = false;
            try
            {
                if (ProductSystemLuminaire != null)
                {
                    if (this.sID == ProductSystemLuminaire.sID)
                    {
                        bEqual = true;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return bEqual;
        }

        /// <summary>
        /// Hashes sID so that instances equal under Equals produce the same hash code, as
        /// dictionaries and hash sets require.
        /// </summary>
        public override int GetHashCode()
        {
            return this.sID.GetHashCode();
        }


        #endregion

        /// <summary>
        /// The Conditional attribute makes the compiler drop calls to this method unless the DEBUG
        /// symbol is defined.
        /// </summary>
        [System.Diagnostics.Conditional("DEBUG")]
        public void _Debug()
        {
        }
    }
}
