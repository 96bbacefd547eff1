/*
 * Specialises the shared base end-set type without adding members. Each constructor's body is
 * empty and it forwards its arguments to the matching base constructor, so data and behaviour come
 * from the base type.
 */
namespace Draviza.SL2Conf.Product
{
	public class ProductSystemT16EndSetTypeData : global::SL2Conf.Product.ProductSystemBaseEndSetTypeData
	{
		public ProductSystemT16EndSetTypeData()
		{
		}

		public ProductSystemT16EndSetTypeData(string sID)
			:base(sID)
		{
		}

		public ProductSystemT16EndSetTypeData(global::SL2Conf.Product.ProductSystemBaseEndSetTypeData productSystemEndSetType)
			:base(productSystemEndSetType)
		{
		}

        public ProductSystemT16EndSetTypeData(string sID, string sName, int iFrame, int iLength)
            : base(sID, sName, iFrame, iLength)
		{
		}
	}
}
