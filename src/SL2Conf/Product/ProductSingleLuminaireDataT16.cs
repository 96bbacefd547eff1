namespace SL2Conf.Product {
	/// <summary>
	/// Base single luminaire product type specialized for T16, adding no members.
	/// </summary>
	public class ProductSingleLuminaireDataT16 : Draviza.SL2Conf.Product.ProductSingleLuminaireDataBase
	{
		public ProductSingleLuminaireDataT16()
		{
		}
	}
}
