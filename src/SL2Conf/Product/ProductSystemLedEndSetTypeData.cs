/*
 * Gives LED end sets their own type derived from ProductSystemBaseEndSetTypeData. Each constructor
 * passes its arguments straight to the matching base constructor and adds no fields or logic of
 * its own.
 */
using Draviza.SL2Conf.Data;
using Draviza.SL2Conf.Product;

namespace SL2Conf.Product
{
    public class ProductSystemLedEndSetTypeData : ProductSystemBaseEndSetTypeData
    {
        public ProductSystemLedEndSetTypeData()
        {
        }

        public ProductSystemLedEndSetTypeData(string sID)
            : base(sID)
        {
        }

        public ProductSystemLedEndSetTypeData(ProductSystemBaseEndSetTypeData productSystemEndSetType)
            : base(productSystemEndSetType)
        {
        }

        public ProductSystemLedEndSetTypeData(string sID, string sName, int iFrame, int iLength) : base (sID, sName, iFrame, iLength)
        {
        }
    }
}
