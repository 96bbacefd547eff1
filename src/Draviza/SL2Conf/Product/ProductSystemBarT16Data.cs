/*
 * Extends the shared bar data with a Unit reference and carries it through the copy constructor,
 * the full constructor and the clone path. Clone builds an empty instance and passes it to CopyTo.
 * CopyTo runs the base copy first and then sets Unit, so the copy shares the same Unit object as
 * the source rather than a duplicate.
 */
using System;
using System.Collections.Generic;
using SL2Conf.Product;

namespace Draviza.SL2Conf.Product
{
    public class ProductSystemBarT16Data : ProductSystemBarBaseData
	{
        #region private Member
		
		private ProductSystemUnitData _Unit = new ProductSystemUnitData();

        #endregion

        #region public Properties

        public ProductSystemUnitData Unit
        {
            get
            {
                return this._Unit;
            }
            set
            {
                this._Unit = value;
            }
        }

        #endregion
        
        #region Konstructor

        public ProductSystemBarT16Data()
        {
        }
        
        /// <summary>
        /// The base constructor copies the inherited fields before Unit is set here; Unit ends up
        /// as the same object as the source's.
        /// </summary>
        public ProductSystemBarT16Data(ProductSystemBarT16Data productSystemBar)
            : base(productSystemBar)
        {
            this.Unit = productSystemBar.Unit;
        }

        public ProductSystemBarT16Data(string sID, string sName, ProductSystemUnitData Unit, ProductSystemVIVATypeData VIVAType, ProductSystemVIVADimTypeData VIVADimType, ProductSystemVIVAEmgTypeData VIVAEmgType, int iWattage)
            : base(sID, sName, VIVAType, VIVADimType, VIVAEmgType, iWattage)
        {
            this.Unit = Unit;
        }

        #endregion

        #region public object

        public override object Clone()
        {
            ProductSystemBarT16Data local = new ProductSystemBarT16Data();
            this.CopyTo((ProductSystemBarBaseData)local);
            return local;
        }

        /// <summary>
        /// Expects the target to be a ProductSystemBarT16Data, because the cast result feeds both
        /// the base copy and the Unit assignment.
        /// </summary>
        public override void CopyTo(ProductSystemBarBaseData clone)
        {
            ProductSystemBarT16Data ClonedBar = clone as ProductSystemBarT16Data;
            base.CopyTo(ClonedBar);
            ClonedBar.Unit = this.Unit;
        }

        #endregion

        public override void _Debug()
        {
        }
    }
}
