/*
 * Single-luminaire product record for LED luminaires that adds a light colour, an RGB flag and an
 * LED bar count to the fields kept by the base class. Its three constructors cover an empty
 * record, a copy of another LED record, and construction from explicit product fields.
 */
using System;
using SL2Conf.Product;

namespace SL2Conf.Product
{
	#region ProductSingleLuminaireDataLED
	public class ProductSingleLuminaireDataLED : Draviza.SL2Conf.Product.ProductSingleLuminaireDataBase
	{
		private Boolean _isRgb = false;
		/// <summary>
		/// Starts at 0; only the copy constructor and the setter change it.
		/// </summary>
		private int _ledBarCount;
		private ProductLightColorTypeData _lightLightColor = new ProductLightColorTypeData();

		public ProductSingleLuminaireDataLED()
		{
		}

		/// <summary>
		/// Takes over the light colour, RGB flag and LED bar count on top of what the base copy constructor takes.
		/// </summary>
		public ProductSingleLuminaireDataLED(ProductSingleLuminaireDataLED productSingleLuminaire) : base(productSingleLuminaire)
		{
			// The light colour is assigned, not copied, so copy and source refer to the same
			// colour value.
			this._lightLightColor = productSingleLuminaire.LightLightColor;
			this._isRgb = productSingleLuminaire.IsRgb;
			this._ledBarCount = productSingleLuminaire.LedBarCount;
		}

		/// <summary>
		/// Passes the shared product fields to the base constructor and sets colour and RGB flag
		/// here; LedBarCount is not a parameter and stays 0 until set.
		/// </summary>
		public ProductSingleLuminaireDataLED(string sID, string sName, Draviza.SL2Conf.Product.ProductSingleSCData SC, Draviza.SL2Conf.Product.ProductSingleUnitData Unit, Draviza.SL2Conf.Product.ProductSingleOptikData Optik, Draviza.SL2Conf.Product.ProductSingleVIVATypeData VIVAType, Draviza.SL2Conf.Product.ProductSingleVIVADimTypeData VIVADimType, Draviza.SL2Conf.Product.ProductSingleVIVAEmgTypeData VIVAEmgType, int iFrame, int iWattage, int iLength, ProductLightColorTypeData lightLightColor, bool isRgb) : base(sID, sName, SC, Unit, Optik, VIVAType, VIVADimType, VIVAEmgType, iFrame, iWattage, iLength)
		{
			this._lightLightColor = lightLightColor;
			this._isRgb = isRgb;
		}

		public ProductLightColorTypeData LightLightColor
		{
			get
			{
				return this._lightLightColor;
			}
			set
			{
				this._lightLightColor = value;
			}
		}

		public Boolean IsRgb
		{
			get
			{
				return this._isRgb;
			}
			set
			{
				this._isRgb = value;
			}
		}

		public int LedBarCount
		{
			get
			{
				return _ledBarCount;
			}
			set
			{
				_ledBarCount = value;
			}
		}
	}
	#endregion
}
