/*
 * Specializes the system luminaire for T16 by installing a T16 end set type at construction and
 * counting emergency bars only across channels that share one wattage. Clone creates a new T16
 * instance first, so that end set type is in place before CopyTo runs.
 */
namespace SL2Conf.Data {
	#region SystemLuminaireDataT16

	public class SystemLuminaireDataT16 : Draviza.SL2Conf.Data.SystemLuminaireBaseData
	{
		#region constructor

		public SystemLuminaireDataT16()
		{
			EndSetType = new Draviza.SL2Conf.Product.ProductSystemT16EndSetTypeData();
		}

		#endregion

		#region method

		/// <summary>
		/// The first channel sets the reference wattage, and each channel with that wattage adds
		/// iUnit × iCount. Example: channels at 36 W (unit 2, count 3), 36 W (unit 1, count 1) and
		/// 58 W give 2×3 + 1×1 = 7. Zero-wattage channels count only until a nonzero wattage
		/// appears. A channel that is not SystemChannelDataT16 makes the foreach cast throw.
		/// </summary>
		public override int CalculateEntireEmgBars()
		{
			int iEntireEmgBars = 0;
			int iWattage = 0; 
			
			foreach (SystemChannelDataT16 SystemChannel in SystemChannels)
			{
				if (iWattage == 0)
				{
					iWattage = SystemChannel.iWattage;
				}
				
				if (SystemChannel.iWattage == iWattage)
				{
					iEntireEmgBars += SystemChannel.Unit.iUnit * SystemChannel.iCount;
				}
			}

			return iEntireEmgBars;
		}

		public override void AddSystemChannel(Draviza.SL2Conf.Data.SystemChannelDataBase systemChannel)
		{
			base.AddSystemChannel(systemChannel);
		}

		public override void RemoveSystemChannel(Draviza.SL2Conf.Data.SystemChannelDataBase systemChannel)
		{
			base.RemoveSystemChannel(systemChannel);
		}

		/// <summary>
		/// Creates the object through the T16 constructor, so the T16 end set type is set, then
		/// passes it to CopyTo.
		/// </summary>
		public override object Clone()
		{
			SystemLuminaireDataT16 ClonedSystemLuminaireData = new SystemLuminaireDataT16();
			CopyTo(ClonedSystemLuminaireData);
			return ClonedSystemLuminaireData;
		}

		#endregion
	}

	#endregion
}
