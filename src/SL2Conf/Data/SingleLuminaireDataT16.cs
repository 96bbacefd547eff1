/*
 * Adds a Unit value to the shared luminaire data and plugs it into the base copying scheme. The
 * copy constructor and CopyTo both copy the base fields first and then Unit. Clone builds an empty
 * instance, which gets a Guid from the base constructor. CopyTo then replaces that Guid with
 * another new one.
 */
using System;

using Draviza.SL2Conf.Product;

namespace SL2Conf.Data
{
	/// <summary>
	/// Summary description for SingleLuminaireDataT16.
	/// </summary>
	public class SingleLuminaireDataT16 : Draviza.SL2Conf.Data.SingleLuminaireDataBase
	{

		#region Properties

		private ProductSingleUnitData _Unit = new ProductSingleUnitData();

		public ProductSingleUnitData Unit
		{
			get { return _Unit; }
			set { _Unit = value; }
		}

		#endregion

		#region Constructors
		public SingleLuminaireDataT16()
		{
		}

		public SingleLuminaireDataT16(SingleLuminaireDataT16 singleLuminaire)
			: base(singleLuminaire)
		{
			_Unit = singleLuminaire.Unit;
		}

		public SingleLuminaireDataT16(string sName, string sProductID, string sProductName,
			int iWattage, int iLength, int iFrame, int iCount, int iMontageType,
			ProductSingleUnitData Unit, ProductSingleSCData SC, ProductSingleOptikData Optik,
			ProductSingleVIVATypeData VIVAType, ProductSingleVIVADimTypeData VIVADimType, ProductSingleVIVAEmgTypeData VIVAEmgType,
			ProductSingleReflectorTypeData ReflectorType, ProductSingleMountingKitTypeData MountingKitType,
			ProductSingleBracketTypeData BracketType, ProductSingleSuspensionTypeData SuspensionType,
			ProductSingleSupplyCableTypeData SupplyCableType)
			: base(sName, sProductID, sProductName, iWattage, iLength, iFrame, iCount, iMontageType,
			SC, Optik, VIVAType, VIVADimType, VIVAEmgType, ReflectorType, MountingKitType, BracketType,
			SuspensionType, SupplyCableType)
		{
			_Unit = Unit;
		}
		#endregion

		#region ICloneable
		public override object Clone()
		{
			SingleLuminaireDataT16 clone = new SingleLuminaireDataT16();
			CopyTo(clone);
			return clone;
		}

		public override void CopyTo(Draviza.SL2Conf.Data.SingleLuminaireDataBase clone)
		{
			// If the target is some other subclass of the base type, the cast yields null. Setting
			// Unit then throws NullReferenceException after the base fields have already been
			// written.
			base.CopyTo(clone);
			(clone as SingleLuminaireDataT16).Unit = Unit;
		}
		#endregion
	}
}
