/*
 * Product definition of a T16 corner channel that extends the corner channel base with a corner
 * unit and a wattage. The base constructor receives the common values (ID, name, optic, frame, LB
 * and length), and this class adds only Unit and iWattage. Clone builds an empty instance and
 * passes it to CopyTo. CopyTo lets the base copy its fields first and then sets the two T16 fields
 * on the target.
 */
using System;
using System.Collections.Generic;
using Draviza.SL2Conf.Product;

namespace Draviza.SL2Conf.Product
{
    public class ProductCornerChannelT16Data : global::SL2Conf.Product.ProductCornerChannelBaseData
    {

        public ProductCornerChannelT16Data()
        {

        }

        /// <summary>
        /// Copy constructor: the base constructor copies the common fields, then Unit and iWattage
        /// are taken from the source.
        /// </summary>
        public ProductCornerChannelT16Data(ProductCornerChannelT16Data productCornerChannel)
            : base(productCornerChannel)
        {
            Unit = productCornerChannel.Unit;
            iWattage = productCornerChannel.iWattage;
        }

        public ProductCornerChannelT16Data(string sID, 
                                           string sName,
                                           ProductCornerUnitData Unit, 
                                           ProductSystemOptikData Optik, 
                                           int iFrame, 
                                           int iLB, 
                                           int iWattage, 
                                           int iLength)
            : base(sID, sName, Optik, iFrame, iLB, iLength)
        {
            this.Unit = Unit;
            this.iWattage = iWattage;
        }

        /// <summary>
        /// Eigenschaft: Unit
        /// </summary>
        /// <value>Eigenschaft: Unit.</value>
        public ProductCornerUnitData Unit
        {
            get { return _Unit; }
            set { _Unit = value; }
        }

        /// <summary>
        /// Variable für Eigenschaft: Unit
        /// </summary>
        private ProductCornerUnitData _Unit = new ProductCornerUnitData();

        #region Eigenschaft: Wattage

        /// <summary>
        /// Eigenschaft: Wattage
        /// </summary>
        /// <value>Eigenschaft: Wattage.</value>
        public int iWattage
        {
            get { return _iWattage; }
            set { _iWattage = value; }
        }

        /// <summary>
        /// Variable für Eigenschaft: Wattage
        /// </summary>
        private int _iWattage;
        #endregion

        /// <summary>
        /// Clone relies on the parameterless constructor plus CopyTo, so any field added here must
        /// also be copied in CopyTo or it is lost in clones.
        /// </summary>
        public override object Clone()
        {
            ProductCornerChannelT16Data newProductCornerChannelT16 = new ProductCornerChannelT16Data();

            this.CopyTo(newProductCornerChannelT16);

            return newProductCornerChannelT16;
        }

        public override void CopyTo(global::SL2Conf.Product.ProductCornerChannelBaseData clone)
        {
            // The target must be a ProductCornerChannelT16Data, because the as cast yields null
            // for any other type and the T16 fields exist only on this subtype.
            ProductCornerChannelT16Data newProductCornerChannelT16 = clone as ProductCornerChannelT16Data;

            base.CopyTo(newProductCornerChannelT16);

            newProductCornerChannelT16.Unit = this.Unit;
            
            newProductCornerChannelT16.iWattage = this.iWattage;
        }

        public override void _Debug()
        {
        }
    }
}
