/*
 * Describes one channel system bar by its ID, light colour and count, and resolves the matching
 * LED bar product through the root data given at construction. Clone builds a new definition from
 * the same four values.
 */
using System;

namespace SL2Conf.Product
{
    public class ProductSystemChannelSystemBarDefinition :ICloneable
    {
        public ProductSystemChannelSystemBarDefinition(string systemBarId, ProductLightColorTypeData vivaLightColor, int count, Draviza.SL2Conf.Product.ProductRootData productRootData)
        {
            SystemBarId = systemBarId;
            VivaLightColor = vivaLightColor;
            Count = count;
            _productRootData = productRootData;
        }

        public string SystemBarId
        {
            get { return _systemBarId; }
            set { _systemBarId = value; }
        }
        public ProductLightColorTypeData VivaLightColor
        {
            get { return _vivaLightColor; }
            set { _vivaLightColor = value; }
        }
        public int Count
        {
            get{ return _count; }
            set{ _count = value; }
        }

        public ProductSystemBarLedData ProductSystemBar
        {
            // Looked up again on every read by passing this definition to the root data. The as
            // cast gives null when the result is not a ProductSystemBarLedData. A null root data
            // throws.
            get { return _productRootData.GetProductSystemBar(this) as ProductSystemBarLedData; }
        }

        private string _systemBarId;
        private ProductLightColorTypeData _vivaLightColor;
        private int _count;
        private Draviza.SL2Conf.Product.ProductRootData _productRootData;

        public object Clone()
        {
            ProductSystemChannelSystemBarDefinition pd = new ProductSystemChannelSystemBarDefinition(SystemBarId, VivaLightColor, Count, _productRootData);
            return pd;
        }
    }
}
