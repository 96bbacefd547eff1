/*
 * Abstract product record for a single luminaire: an ID, a display name, the SC, unit, optics and
 * VIVA option objects, and frame, wattage and length values. Identity rests on sID alone, since
 * ==, !=, both Equals overloads and GetHashCode compare or hash only sID, so two records with the
 * same sID but different names or wattages count as equal. The copy constructor copies the values
 * and assigns the option objects themselves, so copy and source share them.
 */
using System;
using System.Diagnostics;

namespace Draviza.SL2Conf.Product
{
    public abstract class ProductSingleLuminaireDataBase
    {
        private string _sID = string.Empty;
        public string sID { get { return _sID; } set { _sID = value; } }
        private string _sName = string.Empty;
        public string sName { get { return _sName; } set { _sName = value; } }
        /// <summary>
        /// Each option object starts as a new default instance, so a record from the parameterless
        /// constructor has none of them null.
        /// </summary>
        private ProductSingleSCData _ProductSingleSC = new ProductSingleSCData();
        public ProductSingleSCData SC { get { return _ProductSingleSC; } set { _ProductSingleSC = value; } }
        private ProductSingleUnitData _Unit = new ProductSingleUnitData();
        public ProductSingleUnitData Unit { get { return _Unit; } set { _Unit = value; } }
        private ProductSingleOptikData _ProductSingleOptik = new ProductSingleOptikData();
        public ProductSingleOptikData Optik { get { return _ProductSingleOptik; } set { _ProductSingleOptik = value; } }
        private ProductSingleVIVATypeData _ProductSingleVIVAType = new ProductSingleVIVATypeData();
        public ProductSingleVIVATypeData VIVAType { get { return _ProductSingleVIVAType; } set { _ProductSingleVIVAType = value; } }
        private ProductSingleVIVADimTypeData _ProductSingleVIVADimType = new ProductSingleVIVADimTypeData();
        public ProductSingleVIVADimTypeData VIVADimType { get { return _ProductSingleVIVADimType; } set { _ProductSingleVIVADimType = value; } }
        private ProductSingleVIVAEmgTypeData _ProductSingleVIVAEmgType = new ProductSingleVIVAEmgTypeData();
        public ProductSingleVIVAEmgTypeData VIVAEmgType { get { return _ProductSingleVIVAEmgType; } set { _ProductSingleVIVAEmgType = value; } }
        private int _iFrame;
        public int iFrame { get { return _iFrame; } set { _iFrame = value; } }
        private int _iWattage;
        public int iWattage { get { return _iWattage; } set { _iWattage = value; } }
        private int _iLength;
        public int iLength { get { return _iLength; } set { _iLength = value; } }
        public ProductSingleLuminaireDataBase()
        {
        }

        public ProductSingleLuminaireDataBase(ProductSingleLuminaireDataBase ProductSingleLuminaire)
        {
            sID = ProductSingleLuminaire.sID;
            sName = ProductSingleLuminaire.sName;
            SC = ProductSingleLuminaire.SC;
            Unit = ProductSingleLuminaire.Unit;
            Optik = ProductSingleLuminaire.Optik;
            VIVAType = ProductSingleLuminaire.VIVAType;
            VIVADimType = ProductSingleLuminaire.VIVADimType;
            VIVAEmgType = ProductSingleLuminaire.VIVAEmgType;
            iFrame = ProductSingleLuminaire.iFrame;
            iWattage = ProductSingleLuminaire.iWattage;
            iLength = ProductSingleLuminaire.iLength;
        }

        public ProductSingleLuminaireDataBase(string sID, string sName, ProductSingleSCData SC, ProductSingleUnitData Unit, ProductSingleOptikData Optik,
            ProductSingleVIVATypeData VIVAType, ProductSingleVIVADimTypeData VIVADimType, ProductSingleVIVAEmgTypeData VIVAEmgType,
            int iFrame, int iWattage, int iLength)
        {
            this.sID = sID;
            this.sName = sName;
            this.SC = SC;
            this.Unit = Unit;
            this.Optik = Optik;
            this.VIVAType = VIVAType;
            this.VIVADimType = VIVADimType;
            this.VIVAEmgType = VIVAEmgType;
            this.iFrame = iFrame;
            this.iWattage = iWattage;
            this.iLength = iLength;
        }

        /// <summary>
        /// Returns the name, not the ID that equality uses, so two records that display different
        /// names can still be equal.
        /// </summary>
        public override string ToString()
        {
            return sName;
        }

        /// <summary>
        /// The casts to object force plain reference null checks, since using == on this type here
        /// would call this operator again. Both null gives true, exactly one null gives false,
        /// otherwise Equals decides by sID.
        /// </summary>
        public static bool operator ==(ProductSingleLuminaireDataBase ProductSingleLuminaire1, ProductSingleLuminaireDataBase ProductSingleLuminaire2)
        {
            bool retVal = true;
            try
            {
                if ((object)ProductSingleLuminaire1 != null && (object)ProductSingleLuminaire2 != null)
                {
                    retVal = ProductSingleLuminaire1.Equals(ProductSingleLuminaire2);
                }
                else if ((object)ProductSingleLuminaire1 == null && (object)ProductSingleLuminaire2 == null)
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

        /// <summary>
        /// Defined as the negation of ==, so the null rules match: null != null is false.
        /// </summary>
        public static bool operator !=(ProductSingleLuminaireDataBase ProductSingleLuminaire1, ProductSingleLuminaireDataBase ProductSingleLuminaire2)
        {
            bool retVal = false;
            try
            {
                retVal = !(ProductSingleLuminaire1 == ProductSingleLuminaire2);
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            return retVal;
        }

        /// <summary>
        /// An argument of another type becomes null through 'as' and compares false; the sID test
        /// uses string ==, which compares by value.
        /// </summary>
        public override bool Equals(object objProductSingleLuminaire)
        {
            bool retVal = false;
            try
            {
                if (objProductSingleLuminaire != null)
                {
                    ProductSingleLuminaireDataBase temp = objProductSingleLuminaire as ProductSingleLuminaireDataBase;
                    if (temp != null && this.sID == temp.sID)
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

        /// <summary>
        /// Chosen when the argument's static type is this class; it gives the same result as
        /// Equals(object).
        /// </summary>
        public bool Equals(ProductSingleLuminaireDataBase ProductSingleLuminaire)
        {
            bool retVal = false;
            try
            {
                if ((object)ProductSingleLuminaire != null && this.sID == ProductSingleLuminaire.sID)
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
        /// Hashes the same sID that Equals compares, so equal records hash alike; sID must not be
        /// null here, as the setter accepts null and GetHashCode on it would throw
        /// NullReferenceException.
        /// </summary>
        public override int GetHashCode()
        {
            return sID.GetHashCode();
        }



        [Conditional("DEBUG")]
        public void _Debug()
        {
        }
    }
}
