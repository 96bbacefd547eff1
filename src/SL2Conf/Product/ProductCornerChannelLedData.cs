/*
 * Describes an LED corner channel product by adding a light color definition to the base corner
 * channel fields. Each constructor fills the base part first, and Clone creates an empty LED
 * instance and fills it through CopyTo, which copies the base fields and then the color.
 */
using System;
using Draviza.SL2Conf.Product;

namespace SL2Conf.Product
{
	public class ProductCornerChannelLedData : ProductCornerChannelBaseData
	{
		private ProductLightColorTypeData _lightLightColorDefinition;

		#region constructor

		public ProductCornerChannelLedData()
			: base()
		{
		}

		public ProductCornerChannelLedData(ProductCornerChannelLedData productCornerChannel)
			: base(productCornerChannel)
		{
			// The copy constructor reads the color through the source's property after the base
			// constructor has copied the shared fields.
			_lightLightColorDefinition = productCornerChannel.LightColorDefinition;
		}
		
		public ProductCornerChannelLedData(string sID, string sName, ProductSystemOptikData Optik, int iFrame, int iLB, int iLength, ProductLightColorTypeData lightColor)
			: base(sID, sName, Optik, iFrame, iLB, iLength)
		{
			_lightLightColorDefinition = lightColor;
		}

		#endregion

		#region Properties

		public ProductLightColorTypeData LightColorDefinition
		{
			get { return _lightLightColorDefinition; }
			set { _lightLightColorDefinition = value; }
		}

		#endregion

		public override object Clone()
		{
			ProductCornerChannelLedData objCloneBase = new ProductCornerChannelLedData();
			this.CopyTo(objCloneBase);
			
			return objCloneBase;
		}

		/// <summary>
		/// The clone is cast to the LED type and used without a type check, so CopyTo expects an
		/// LED instance. The base fields are copied first, then the color.
		/// </summary>
		public override void CopyTo(ProductCornerChannelBaseData clone)
		{
			ProductCornerChannelLedData objCloneBase = clone as ProductCornerChannelLedData;
			base.CopyTo(objCloneBase);
			
			objCloneBase.LightColorDefinition = this.LightColorDefinition;
		}
	}
}
