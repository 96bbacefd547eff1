/*
 * LED wiring type that adds an integer Length to the ID and name passed to
 * ProductSystemWiringTypeBaseData. Clone creates an empty instance and fills it through CopyTo,
 * which lets the base copy first and then sets Length on the target.
 */
using System;
using System.Collections.Generic;
using Draviza.SL2Conf.Product;
using Draviza.SL2Conf;

namespace SL2Conf.Product
{
    public class ProductSystemWiringTypeLedData : Draviza.SL2Conf.Product.ProductSystemWiringTypeBaseData
    {
        /// <summary>
        /// Defaults to 0 when the parameterless constructor is used.
        /// </summary>
        private int _length;

        public ProductSystemWiringTypeLedData(string sID,
                                                string sName,
                                                int length)
            : base(sID,
                    sName)
        {
            _length = length;
        }

        public ProductSystemWiringTypeLedData() {}

        /// <summary>
        /// Copy constructor: Length is taken from the source after the base copy.
        /// </summary>
        public ProductSystemWiringTypeLedData(ProductSystemWiringTypeLedData ProductSystemWiringType)
            : base(ProductSystemWiringType)
        {
            this.Length = ProductSystemWiringType.Length;
        }

        /// <summary>
        /// Eigenschaft: Length
        /// </summary>
        /// <value>Eigenschaft: Length.</value>
        public int Length
        {
            get { return _length; }
            set { _length = value; }
        }

        public override void _Debug()
        {
        }

        public override object Clone()
        {
            ProductSystemWiringTypeLedData newProductSystemWiring = new ProductSystemWiringTypeLedData();

            this.CopyTo(newProductSystemWiring);

            return newProductSystemWiring;
        }

        /// <summary>
        /// The target must be a ProductSystemWiringTypeLedData, because Length can only be set
        /// through the result of the as cast.
        /// </summary>
        public override void CopyTo(Draviza.SL2Conf.Product.ProductSystemWiringTypeBaseData clone)
        {
            base.CopyTo(clone);

            (clone as ProductSystemWiringTypeLedData).Length = this.Length;

        }
    }
}
