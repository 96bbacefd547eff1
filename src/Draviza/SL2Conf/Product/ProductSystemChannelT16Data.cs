/*
 * Extends the channel base data with a unit and a wattage, and copies these alongside the base
 * fields. Clone creates an empty instance and fills it through CopyTo, while the copy constructor
 * copies the same two fields on its own. Any field added here must therefore be copied in both
 * places for both paths to carry it.
 */
using System.Windows.Forms;
using SL2Conf.Product;

namespace Draviza.SL2Conf.Product
{
    public class ProductSystemChannelT16Data : ProductSystemChannelBaseData
    {
        #region Class Variables
        private ProductSystemUnitData _Unit = new ProductSystemUnitData();
        private int _iWattage = 0;
        #endregion

        public ProductSystemUnitData Unit
        {
            get { return _Unit; }
            set { _Unit = value; }
        }
        public int iWattage
        {
            get { return _iWattage; }
            set { _iWattage = value; }
        }

        public ProductSystemChannelT16Data()
        {
        }

        public ProductSystemChannelT16Data(ProductSystemChannelT16Data productSystemChannelT16)
            : base(productSystemChannelT16)
        {
            Unit = productSystemChannelT16.Unit;
            iWattage = productSystemChannelT16.iWattage;
        }

        /// <summary>
        /// Length, frame, optic and the ids go to the base constructor; only Unit and iWattage are
        /// kept in this class.
        /// </summary>
        public ProductSystemChannelT16Data(string sID, string sName, ProductSystemUnitData Unit, ProductSystemOptikData Optik, int iFrame, int iLB, int iWattage, int iLength)
            : base(sID, sName, Optik, iFrame, iLB, iLength)
        {
            this.Unit = Unit;
            this.iWattage = iWattage;
        }

        public override object Clone()
        {
            ProductSystemChannelT16Data psct = new ProductSystemChannelT16Data();
            this.CopyTo(psct);

            return psct;
        }

        public override void CopyTo(ProductSystemChannelBaseData clone)
        {
            // clone must be a ProductSystemChannelT16Data. For any other type the as cast gives
            // null, base.CopyTo still copies the base fields, and the assignment to psct.Unit then
            // throws a NullReferenceException.
            ProductSystemChannelT16Data psct = clone as ProductSystemChannelT16Data;
            base.CopyTo(clone);
            psct.Unit = Unit;
            psct.iWattage = iWattage;
        }

        public override void _Debug()
        {
        }
    }
}
