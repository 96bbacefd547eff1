/*
 * Holds the data for a T16 corner channel: it adds a wattage and a reflector type to the fields
 * kept by CornerChannelBaseData. Each constructor and CopyTo hands the shared fields to the base
 * class first and then sets these two values. Clone creates a default instance and fills it
 * through CopyTo, so a subclass must override CopyTo to have its own fields carried over.
 */
using System;
using SL2Conf.Data;
using Draviza.SL2Conf.Product;

namespace Draviza.SL2Conf.Data
{
	public class CornerChannelT16Data : CornerChannelBaseData
	{

		private int _iWattage;

		public int iWattage
		{
			get
			{
				return _iWattage;
			}
			set
			{
				_iWattage = value;
			}
		}

		/// <summary>
		/// Starts as a new instance, so a default-constructed object has a non-null ReflectorType
		/// until something assigns one.
		/// </summary>
		private ProductCornerReflectorTypeData _ReflectorType = new ProductCornerReflectorTypeData();
		public ProductCornerReflectorTypeData ReflectorType
		{
			get
			{
				return _ReflectorType;
			}
			set
			{
				_ReflectorType = value;
			}
		}

		public CornerChannelT16Data()
			: base()
		{
		}

		/// <summary>
		/// The base copy constructor copies the shared fields, and this body then adds the two
		/// T16-only values.
		/// </summary>
		public CornerChannelT16Data(CornerChannelT16Data CornerChannel)
			: base(CornerChannel)
		{
			this.iWattage = CornerChannel.iWattage;
			this.ReflectorType = CornerChannel.ReflectorType;
		}
		
		/// <summary>
		/// Every argument except iWattage and ReflectorType goes to the base constructor, and this
		/// body stores those two.
		/// </summary>
		public CornerChannelT16Data(string sName, string sProductID, string sProductName, int iWattage, int iFrame, int iLength, int iCount, int iMontageType, ProductSystemOptikData Optik, ProductSystemVIVATypeData VIVAType, ProductSystemVIVADimTypeData VIVADimType, ProductSystemVIVAEmgTypeData VIVAEmgType, ProductCornerReflectorTypeData ReflectorType, ProductSystemMountingKitTypeData MountingKitType, ProductSystemBracketTypeData BracketType, ProductSystemSuspensionTypeData SuspensionType)
			: base(sName, sProductID, sProductName, iFrame, iLength, iCount, iMontageType, Optik, VIVAType, VIVADimType, VIVAEmgType, MountingKitType, BracketType, SuspensionType)
		{
			this.iWattage = iWattage;
			this.ReflectorType = ReflectorType;
		}
		
		public override void _Debug()
		{
		}
		
		/// <summary>
		/// The reflector type created by the field initializer on the new object is replaced in
		/// CopyTo by this object's value.
		/// </summary>
		public override Object Clone()
		{
			CornerChannelT16Data objCloneBase = new CornerChannelT16Data();
			this.CopyTo(objCloneBase);
			
			return objCloneBase;
		}

		/// <summary>
		/// The clone is expected to be a CornerChannelT16Data, because the cast result is used
		/// directly. The base fields are copied first, then the wattage and reflector type.
		/// </summary>
		public override void CopyTo(CornerChannelBaseData clone)
		{
			base.CopyTo(clone);

			(clone as CornerChannelT16Data).iWattage = this.iWattage;
			(clone as CornerChannelT16Data).ReflectorType = this.ReflectorType;
		}
	}
}
