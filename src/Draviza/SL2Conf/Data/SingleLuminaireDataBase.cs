/*
 * Holds the shared configuration of one luminaire: name, product identifiers, wattage, length,
 * frame, count, mounting type and one data object per accessory or option choice. Every
 * constructor and CopyTo give the target a fresh Guid from Guid.NewGuid, so a copy never takes its
 * source's gGuid. A concrete subclass implements Clone by creating an instance of its own type and
 * passing it to CopyTo. It overrides CopyTo to copy its extra fields after calling the base
 * version. The properties are plain get/set wrappers with no checks, so any value, null included
 * for the object-typed ones, is stored as given.
 */
using System;

using Draviza.SL2Conf.Product;

namespace Draviza.SL2Conf.Data
{
	/// <summary>
	/// Summary description for SingleLuminaireDataBase.
	/// </summary>
	public abstract class SingleLuminaireDataBase : ICloneable
	{
		#region Properties

		/// <summary>
		/// Every constructor overwrites this with Guid.NewGuid, so the initializer value is never
		/// what a constructed instance ends up with.
		/// </summary>
		private Guid _gGuid = new Guid();
		public Guid gGuid
		{
			get { return _gGuid; }
			set { _gGuid = value; }
		}


		private string _sName = System.String.Empty;
		public string sName
		{
			get { return _sName; }
			set { _sName = value; }
		}

		private string _sProductID = System.String.Empty;
		public string sProductID
		{
			get { return _sProductID; }
			set { _sProductID = value; }
		}

		private string _sProductName = System.String.Empty;
		public string sProductName
		{
			get { return _sProductName; }
			set { _sProductName = value; }
		}

		private int _iWattage;
		public int iWattage
		{
			get { return _iWattage; }
			set { _iWattage = value; }
		}

		private int _iLength;
		public int iLength
		{
			get { return _iLength; }
			set { _iLength = value; }
		}

		private int _iFrame;
		public int iFrame
		{
			get { return _iFrame; }
			set { _iFrame = value; }
		}

		/// <summary>
		/// Only the parameterless constructor keeps this default of 1. The other constructors
		/// overwrite it with the given or source count, and nothing rejects 0 or negative values.
		/// </summary>
		private int _iCount = 1;
		public int iCount
		{
			get { return _iCount; }
			set { _iCount = value; }
		}

		private int _iMontageType;
		public int iMontageType
		{
			get { return _iMontageType; }
			set { _iMontageType = value; }
		}

		/// <summary>
		/// Each option-data property starts with a newly constructed default instance. An object
		/// made with the parameterless constructor therefore has no null option objects until a
		/// setter or constructor argument assigns null.
		/// </summary>
		private ProductSingleSCData _SC = new ProductSingleSCData();
		public ProductSingleSCData SC
		{
			get { return _SC; }
			set { _SC = value; }
		}

		private ProductSingleOptikData _Optik = new ProductSingleOptikData();
		public ProductSingleOptikData Optik
		{
			get { return _Optik; }
			set { _Optik = value; }
		}

		private ProductSingleVIVATypeData _VIVAType = new ProductSingleVIVATypeData();
		public ProductSingleVIVATypeData VIVAType
		{
			get { return _VIVAType; }
			set { _VIVAType = value; }
		}

		private ProductSingleVIVADimTypeData _VIVADimType = new ProductSingleVIVADimTypeData();
		public ProductSingleVIVADimTypeData VIVADimType
		{
			get { return _VIVADimType; }
			set { _VIVADimType = value; }
		}

		private ProductSingleVIVAEmgTypeData _VIVAEmgType = new ProductSingleVIVAEmgTypeData();
		public ProductSingleVIVAEmgTypeData VIVAEmgType
		{
			get { return _VIVAEmgType; }
			set { _VIVAEmgType = value; }
		}

		private ProductSingleReflectorTypeData _ReflectorType = new ProductSingleReflectorTypeData();
		public ProductSingleReflectorTypeData ReflectorType
		{
			get { return _ReflectorType; }
			set { _ReflectorType = value; }
		}

		private ProductSingleMountingKitTypeData _MountingKitType = new ProductSingleMountingKitTypeData();
		public ProductSingleMountingKitTypeData MountingKitType
		{
			get { return _MountingKitType; }
			set { _MountingKitType = value; }
		}

		private ProductSingleBracketTypeData _BracketType = new ProductSingleBracketTypeData();
		public ProductSingleBracketTypeData BracketType
		{
			get { return _BracketType; }
			set { _BracketType = value; }
		}

		private ProductSingleSuspensionTypeData _SuspensionType = new ProductSingleSuspensionTypeData();
		public ProductSingleSuspensionTypeData SuspensionType
		{
			get { return _SuspensionType; }
			set { _SuspensionType = value; }
		}

		private ProductSingleSupplyCableTypeData _SupplyCableType = new ProductSingleSupplyCableTypeData();
		public ProductSingleSupplyCableTypeData SupplyCableType
		{
			get { return _SupplyCableType; }
			set { _SupplyCableType = value; }
		}


		#endregion
		#region Constructors
		/// <summary>
		/// Gives the new instance its own identifier. All other fields keep their initializer
		/// defaults, including an iCount of 1.
		/// </summary>
		public SingleLuminaireDataBase()
		{
			gGuid = System.Guid.NewGuid();
		}

		/// <summary>
		/// Copy constructor that takes every field from the source except gGuid, which is
		/// regenerated. A subclass copies its own fields after this runs. A null argument throws
		/// NullReferenceException at the first read.
		/// </summary>
		public SingleLuminaireDataBase(SingleLuminaireDataBase singleLuminaireLed)
		{
			gGuid = System.Guid.NewGuid();
			sName = singleLuminaireLed.sName;
			sProductID = singleLuminaireLed.sProductID;
			sProductName = singleLuminaireLed.sProductName;
			iWattage = singleLuminaireLed.iWattage;
			iLength = singleLuminaireLed.iLength;
			iFrame = singleLuminaireLed.iFrame;
			iCount = singleLuminaireLed.iCount;
			iMontageType = singleLuminaireLed.iMontageType;
			SC = singleLuminaireLed.SC;
			Optik = singleLuminaireLed.Optik;
			VIVAType = singleLuminaireLed.VIVAType;
			VIVADimType = singleLuminaireLed.VIVADimType;
			VIVAEmgType = singleLuminaireLed.VIVAEmgType;
			ReflectorType = singleLuminaireLed.ReflectorType;
			MountingKitType = singleLuminaireLed.MountingKitType;
			BracketType = singleLuminaireLed.BracketType;
			SuspensionType = singleLuminaireLed.SuspensionType;
			SupplyCableType = singleLuminaireLed.SupplyCableType;
		}

		/// <summary>
		/// Stores each argument as given; gGuid is generated here rather than passed in.
		/// </summary>
		public SingleLuminaireDataBase(string sName, string sProductID, string sProductName,
			int iWattage, int iLength, int iFrame, int iCount, int iMontageType,
			ProductSingleSCData SC, ProductSingleOptikData Optik,
			ProductSingleVIVATypeData VIVAType, ProductSingleVIVADimTypeData VIVADimType, ProductSingleVIVAEmgTypeData VIVAEmgType,
			ProductSingleReflectorTypeData ReflectorType, ProductSingleMountingKitTypeData MountingKitType,
			ProductSingleBracketTypeData BracketType, ProductSingleSuspensionTypeData SuspensionType,
			ProductSingleSupplyCableTypeData SupplyCableType)
		{
			gGuid = System.Guid.NewGuid();
			this.sName = sName;
			this.sProductID = sProductID;
			this.sProductName = sProductName;
			this.iWattage = iWattage;
			this.iLength = iLength;
			this.iFrame = iFrame;
			this.iCount = iCount;
			this.iMontageType = iMontageType;
			this.SC = SC;
			this.Optik = Optik;
			this.VIVAType = VIVAType;
			this.VIVADimType = VIVADimType;
			this.VIVAEmgType = VIVAEmgType;
			this.ReflectorType = ReflectorType;
			this.MountingKitType = MountingKitType;
			this.BracketType = BracketType;
			this.SuspensionType = SuspensionType;
			this.SupplyCableType = SupplyCableType;
		}
		#endregion

		/// <summary>
		/// Calls to this empty method take effect only in builds that define the DEBUG symbol.
		/// </summary>
		[System.Diagnostics.Conditional("DEBUG")]
		public void _Debug()
		{
		}

		/// <summary>
		/// Writes this instance's values into an existing object and gives it a new gGuid, as the
		/// copy constructor does. Overrides must call this first and then copy their own fields. A
		/// null target throws at the first assignment.
		/// </summary>
		public virtual void CopyTo(SingleLuminaireDataBase clone)
		{
			clone.gGuid = System.Guid.NewGuid();
			clone.sName = sName;
			clone.sProductID = sProductID;
			clone.sProductName = sProductName;
			clone.iWattage = iWattage;
			clone.iLength = iLength;
			clone.iFrame = iFrame;
			clone.iCount = iCount;
			clone.iMontageType = iMontageType;
			clone.SC = SC;
			clone.Optik = Optik;
			clone.VIVAType = VIVAType;
			clone.VIVADimType = VIVADimType;
			clone.VIVAEmgType = VIVAEmgType;
			clone.ReflectorType = ReflectorType;
			clone.MountingKitType = MountingKitType;
			clone.BracketType = BracketType;
			clone.SuspensionType = SuspensionType;
			clone.SupplyCableType = SupplyCableType;
		}

		/// <summary>
		/// Each concrete type creates an empty instance of itself and fills it through CopyTo, so
		/// the result has the runtime type of the original.
		/// </summary>
		public abstract object Clone();
	}
}
