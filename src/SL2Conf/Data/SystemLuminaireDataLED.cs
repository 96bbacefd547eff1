/*
 * LED variant of the system luminaire: it adds a light colour, starts with an LED end set and
 * reports no emergency bars. Cloning creates a fresh LED luminaire and fills it through the base
 * CopyTo plus the light colour.
 */
using System;
using Draviza.SL2Conf.Data;
using Draviza.SL2Conf.Product;
using SL2Conf.Product;

namespace SL2Conf.Data
{
	#region SystemLuminaireDataLED
	public class SystemLuminaireDataLED : SystemLuminaireBaseData
	{
		private ProductLightColorTypeData _lightColor = new ProductLightColorTypeData();

		public SystemLuminaireDataLED()
		{
			// Gives the luminaire an end set of the LED type with the LED technology flag set, so
			// EndSetType is not null on a new instance.
			EndSetType = new ProductSystemLedEndSetTypeData();
			EndSetType.LightTechnology = Draviza.SL2Conf.Product.LightTechnology.Led;
		}

		public ProductLightColorTypeData LightColor
		{
			get
			{
				return this._lightColor;
			}
			set
			{
				this._lightColor = value;
			}
		}

		/// <summary>
		/// Returns 0 regardless of iEmgCount.
		/// </summary>
		public override int CalculateEntireEmgBars()
		{
			return 0;
		}

		/// <summary>
		/// The clone is built through the default constructor, then CopyTo overwrites its end set
		/// and light colour with the source's.
		/// </summary>
		public override Object Clone()
		{
			SystemLuminaireDataLED clone = new SystemLuminaireDataLED();
			CopyTo(clone);
			return clone;
		}

		/// <summary>
		/// The target must be a SystemLuminaireDataLED; otherwise the as-cast yields null and
		/// setting LightColor throws NullReferenceException.
		/// </summary>
		public override void CopyTo(SystemLuminaireBaseData clone)
		{
			base.CopyTo(clone);
			(clone as SystemLuminaireDataLED).LightColor = this.LightColor;
		}

		public override void AddSystemChannel(SystemChannelDataBase systemChannel)
		{
			base.AddSystemChannel(systemChannel);
		}

		public override void RemoveSystemChannel(SystemChannelDataBase systemChannel)
		{
			base.RemoveSystemChannel(systemChannel);
		}
	}
	#endregion
}
