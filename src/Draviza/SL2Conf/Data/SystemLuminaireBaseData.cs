/*
 * Holds one configured system luminaire: its count, leg, real and demanded length, wattages,
 * optic, frame, control, dimming and emergency types, end set, reflector, mounting kit, bracket,
 * suspension, montage type and an ordered list of system channels. The channel list is private and
 * changes only through the add, remove and clear methods, while SystemChannels hands out a
 * read-only view of it. The copy constructor and CopyTo both give the copy a fresh Guid, take the
 * product-type values over as they are, and clone each channel through its own Clone. Subclasses
 * supply Clone and CalculateEntireEmgBars; the LED subclass implements Clone by building an empty
 * instance and calling CopyTo.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using Draviza.SL2Conf.Product;
using SL2Conf.Product;

namespace Draviza.SL2Conf.Data
{
	#region SystemLuminaireBaseData
	public abstract class SystemLuminaireBaseData : ICloneable
	{
		#region Private

		// vars
		private Guid _gGuid = new Guid();

		private String _sName = String.Empty;
		/// <summary>
		/// Starts at 1, so a new luminaire counts once; nothing here checks that later values stay
		/// positive.
		/// </summary>
		private int _iCount = 1;
		
		private int _iLeg = 0;

		private double _nLengthReal = 0d;
		private double _nLengthDemand = 0d;
		
		private int _iWattage = 0;
		private int _iUseWattage = 0;
		
		private ProductSystemOptikData _Optik = new ProductSystemOptikData();

		private int _iFrame = 0;

		private ProductSystemVIVATypeData _VIVAType = new ProductSystemVIVATypeData();
		private ProductSystemVIVADimTypeData _VIVADimType = new ProductSystemVIVADimTypeData();
		private ProductSystemVIVAEmgTypeData _VIVAEmgType = new ProductSystemVIVAEmgTypeData();

		private int _iEmgCount = 0;
		/// <summary>
		/// Unlike the other type fields this one has no default and stays null until a subclass or
		/// caller sets it, as the LED subclass does in its constructor.
		/// </summary>
		private ProductSystemBaseEndSetTypeData _endSetType;

		private ProductSystemReflectorTypeData _ReflectorType = new ProductSystemReflectorTypeData();
		private ProductSystemMountingKitTypeData _MountingKitType = new ProductSystemMountingKitTypeData();

		private ProductSystemBracketTypeData _BracketType = new ProductSystemBracketTypeData();
		private ProductSystemSuspensionTypeData _SuspensionType = new ProductSystemSuspensionTypeData();

		private int _iMontageType = 0;
		/// <summary>
		/// Keeps insertion order, which the index-based GetSystemChannel and RemoveSystemChannel
		/// overloads rely on.
		/// </summary>
		private List<SystemChannelDataBase> _arSystemChannelList = new List<SystemChannelDataBase>();
		#endregion


		#region Properties

		public Guid gGuid
		{
			get
			{
				return(_gGuid);
			}
			set
			{
				_gGuid = value;
			}
		}


		public String sName
		{
			get
			{
				return(_sName);
			}
			set
			{
				_sName = value;
			}
		}


		public int iCount
		{
			get
			{
				return(_iCount);
			}
			set
			{
				_iCount = value;
			}
		}


		public int iLeg
		{
			get
			{
				return(_iLeg);
			}
			set
			{
				_iLeg = value;
			}
		}


		public double nLengthReal
		{
			get
			{
				return(_nLengthReal);
			}
			set
			{
				_nLengthReal = value;
			}
		}


		public double nLengthDemand
		{
			get
			{
				return(_nLengthDemand);
			}
			set
			{
				_nLengthDemand = value;
			}
		}


		public int iWattage
		{
			get
			{
				return(_iWattage);
			}
			set
			{
				_iWattage = value;
			}
		}


		public int iUseWattage
		{
			get
			{
				return(_iUseWattage);
			}
			set
			{
				_iUseWattage = value;
			}
		}


		public ProductSystemOptikData Optik
		{
			get
			{
				return(_Optik);
			}
			set
			{
				_Optik = value;
			}
		}


		public int iFrame
		{
			get
			{
				return(_iFrame);
			}
			set
			{
				_iFrame = value;
			}
		}


		public int iMontageType
		{
			get
			{
				return(_iMontageType);
			}
			set
			{
				_iMontageType = value;
			}
		}


		public ProductSystemVIVATypeData VIVAType
		{
			get
			{
				return(_VIVAType);
			}
			set
			{
				_VIVAType = value;
			}
		}


		public ProductSystemVIVADimTypeData VIVADimType
		{
			get
			{
				return(_VIVADimType);
			}
			set
			{
				_VIVADimType = value;
			}
		}


		public ProductSystemVIVAEmgTypeData VIVAEmgType
		{
			get
			{
				return(_VIVAEmgType);
			}
			set
			{
				_VIVAEmgType = value;
			}
		}


		public int iEmgCount
		{
			get
			{
				return _iEmgCount;
			}
			set
			{
				_iEmgCount = value;
			}
		}


		public ProductSystemBaseEndSetTypeData EndSetType
		{
			get
			{
				return _endSetType;
			}
			set
			{
				_endSetType = value;
			}
		}


		/// <summary>
		/// Each subclass supplies its own count; the LED subclass returns 0.
		/// </summary>
		public abstract int CalculateEntireEmgBars();


		public ProductSystemReflectorTypeData ReflectorType
		{
			get
			{
				return(_ReflectorType);
			}
			set
			{
				_ReflectorType = value;
			}
		}


		public ProductSystemMountingKitTypeData MountingKitType
		{
			get
			{
				return(_MountingKitType);
			}
			set
			{
				_MountingKitType = value;
			}
		}


		public ProductSystemBracketTypeData BracketType
		{
			get
			{
				return(_BracketType);
			}
			set
			{
				_BracketType = value;
			}
		}


		public ProductSystemSuspensionTypeData SuspensionType
		{
			get
			{
				return(_SuspensionType);
			}
			set
			{
				_SuspensionType = value;
			}
		}


		/// <summary>
		/// Each call wraps the live list in a new read-only view, so later adds and removes show
		/// through it, but callers cannot change the list themselves.
		/// </summary>
		public ReadOnlyCollection<SystemChannelDataBase> SystemChannels
		{
			get{return(_arSystemChannelList.AsReadOnly());}
		}
		#endregion


		#region Constructor
		public SystemLuminaireBaseData()
		{
			gGuid = Guid.NewGuid();
		}


		public SystemLuminaireBaseData(SystemLuminaireBaseData SystemLuminaire)
		{
			// The copy gets its own Guid, so copy and source differ in identity even though all
			// other fields match.
			gGuid = Guid.NewGuid();

			sName = SystemLuminaire.sName;
			iCount = SystemLuminaire.iCount;
			
			iLeg = SystemLuminaire.iLeg;
			
			nLengthReal = SystemLuminaire.nLengthReal;
			nLengthDemand = SystemLuminaire.nLengthDemand;
			
			iWattage = SystemLuminaire.iWattage;
			iUseWattage = SystemLuminaire.iUseWattage;
			
			// Assigned, not cloned: the copy refers to the same product-type values as the source,
			// unlike the channels below.
			Optik = SystemLuminaire.Optik;
			
			iFrame = SystemLuminaire.iFrame;
			
			VIVAType = SystemLuminaire.VIVAType;
			VIVADimType = SystemLuminaire.VIVADimType;
			VIVAEmgType = SystemLuminaire.VIVAEmgType;

			iEmgCount = SystemLuminaire.iEmgCount;
			EndSetType = SystemLuminaire.EndSetType;

			ReflectorType = SystemLuminaire.ReflectorType;
			MountingKitType = SystemLuminaire.MountingKitType;

			BracketType = SystemLuminaire.BracketType;
			SuspensionType = SystemLuminaire.SuspensionType;

			iMontageType = SystemLuminaire.iMontageType;

			// AddSystemChannel is virtual, so a subclass override runs here before the subclass's
			// own constructor body has run.
			ClearSystemChannels();
			foreach(SystemChannelDataBase systchanneldata in SystemLuminaire.SystemChannels)
			{
				AddSystemChannel(systchanneldata.Clone() as SystemChannelDataBase);
			}
		}
		#endregion


		#region Methods
		/// <summary>
		/// An index outside 0..Count-1 makes the list indexer throw ArgumentOutOfRangeException,
		/// which is passed on.
		/// </summary>
		public SystemChannelDataBase GetSystemChannel(int iIndex)
		{
			SystemChannelDataBase SystemChannel = null;
			try
			{
				SystemChannel = _arSystemChannelList[iIndex];
			}
			catch(Exception err)
			{
				throw(err);
			}
			return(SystemChannel);
		}
		
		/// <summary>
		/// Linear search that returns the first channel with this Guid, or null when none matches
		/// or the list is empty.
		/// </summary>
		public SystemChannelDataBase GetSystemChannel(Guid gGuid)
		{
			SystemChannelDataBase SystemChannel = null;
			try
			{
				foreach(SystemChannelDataBase systemChannel in _arSystemChannelList)
				{
					if(gGuid == systemChannel.gGuid)
					{
						SystemChannel = systemChannel;
						break;
					}
				}
			}
			catch(Exception err)
			{
				throw(err);
			}
			return(SystemChannel);
		}
		
		public virtual void AddSystemChannel(SystemChannelDataBase systemChannel)
		{
			try
			{
				_arSystemChannelList.Add(systemChannel);
			}
			catch(Exception err)
			{
				throw(err);
			}
		}
		
		/// <summary>
		/// Matches by Guid rather than by reference, so a different object carrying the same Guid
		/// removes the stored channel, and only the first match goes. The break is needed because
		/// changing the list would make the enumerator throw on its next step. An unknown Guid does
		/// nothing.
		/// </summary>
		public virtual void RemoveSystemChannel(SystemChannelDataBase SystemChannel)
		{
			try
			{
				foreach(SystemChannelDataBase systemChannel in _arSystemChannelList)
				{
					if(SystemChannel.gGuid == systemChannel.gGuid)
					{
						_arSystemChannelList.Remove(systemChannel);
						break;
					}
				}
			}
			catch(Exception err)
			{
				throw(err);
			}
		}
		
		/// <summary>
		/// Same as the overload above but takes the Guid directly; an unknown Guid leaves the list
		/// unchanged.
		/// </summary>
		public virtual void RemoveSystemChannel(Guid gGuid)
		{
			try
			{
				foreach(SystemChannelDataBase systemChannel in _arSystemChannelList)
				{
					if(gGuid == systemChannel.gGuid)
					{
						_arSystemChannelList.Remove(systemChannel);
						break;
					}
				}
			}
			catch(Exception err)
			{
				throw(err);
			}
		}

		/// <summary>
		/// Later channels shift down by one; an index out of range throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		public virtual void RemoveSystemChannel(int iIndex)
		{
			try
			{
				_arSystemChannelList.RemoveAt(iIndex);
			}
			catch(Exception err)
			{
				throw(err);
			}
		}

		public void ClearSystemChannels()
		{
			try
			{
				_arSystemChannelList.Clear();
			}
			catch(Exception err)
			{
				throw(err);
			}
		}

		/// <summary>
		/// True when any stored channel has the same Guid as the argument. The argument is only
		/// read inside the loop, so a null argument gives false on an empty list and throws
		/// otherwise.
		/// </summary>
		public virtual Boolean FindSystemChannel(SystemChannelDataBase SystemChannel)
		{
			bool bRet = false;
			try
			{
				foreach(SystemChannelDataBase systemChannel in _arSystemChannelList)
				{
					if(SystemChannel.gGuid == systemChannel.gGuid)
					{
						bRet = true;
						break;
					}
				}
			}
			catch(Exception err)
			{
				throw(err);
			}
			return(bRet);
		}

		/// <summary>
		/// Sums length times count over all channels and adds 5 once when there is at least one,
		/// returning the value without storing it in nLengthReal. Example: channels of 1500 x 2 and
		/// 1200 x 1 give 3000 + 1200 + 5 = 4205; no channels give 0.
		/// </summary>
		public double CalculateLengthReal()
		{
			double nLengthReal = 0d;
			try
			{
				foreach(SystemChannelDataBase systemChannel in SystemChannels)
				{
					nLengthReal += (systemChannel.iLength * systemChannel.iCount);
				}
				if(SystemChannels.Count > 0)
					nLengthReal += 5d; //es werden 5mm Systemprofilomponenten verwendet, dies um eine verringerung der Systemprofillaenge zu garantieren
			}
			catch(Exception err)
			{
				throw(err);
			}
			return(nLengthReal);
		}

		/// <summary>
		/// Adds each product channel's length once, with no count factor, then 5 if the list is not
		/// empty: lengths 1500 and 1200 give 2705. A null list throws.
		/// </summary>
		public static double CalculateLengthReal(List<ProductSystemChannelT16Data> arProductSystemChannel)
		{
			double nLengthReal = 0d;
			try
			{
				foreach(ProductSystemChannelBaseData productSystemChannel in arProductSystemChannel)
				{
					nLengthReal += productSystemChannel.iLength;
				}
				if(arProductSystemChannel.Count > 0)
					nLengthReal += 5d; //es werden 5mm Systemprofilomponenten verwendet, dies um eine verringerung der Systemprofillaenge zu garantieren
			}
			catch(Exception err)
			{
				throw(err);
			}
			return(nLengthReal);
		}
		#endregion


		#region debug Methods
		/// <summary>
		/// Calls are dropped unless DEBUG is defined; the loop only walks the channels and does
		/// nothing with them.
		/// </summary>
		[Conditional("DEBUG")]
		public void _Debug()
		{
			foreach(SystemChannelDataBase systemChannel in SystemChannels)
			{
			}
		}
		#endregion


		#region vitual methods

		/// <summary>
		/// Mirrors the copy constructor but fills an existing object: the target gets a new Guid,
		/// shares the product-type values, and has its own channels cleared and replaced by clones
		/// of this luminaire's channels. The LED override calls this first and then copies its
		/// light colour.
		/// </summary>
		public virtual void CopyTo(SystemLuminaireBaseData clone)
		{
			clone.gGuid = Guid.NewGuid();

			clone.sName = sName;
			clone.iCount = iCount;

			clone.iLeg = iLeg;

			clone.nLengthReal = nLengthReal;
			clone.nLengthDemand = nLengthDemand;

			clone.iWattage = iWattage;
			clone.iUseWattage = iUseWattage;

			clone.Optik = Optik;

			clone.iFrame = iFrame;

			clone.VIVAType = VIVAType;
			clone.VIVADimType = VIVADimType;
			clone.VIVAEmgType = VIVAEmgType;

			clone.iEmgCount = iEmgCount;
			clone.EndSetType = EndSetType;

			clone.ReflectorType = ReflectorType;
			clone.MountingKitType = MountingKitType;

			clone.BracketType = BracketType;
			clone.SuspensionType = SuspensionType;

			clone.iMontageType = iMontageType;

			clone.ClearSystemChannels();
			foreach(SystemChannelDataBase systchanneldata in SystemChannels)
			{
				clone.AddSystemChannel(systchanneldata.Clone() as SystemChannelDataBase);
			}
		}

		/// <summary>
		/// The LED subclass implements this by creating a new instance and passing it to CopyTo.
		/// </summary>
		public abstract Object Clone();

		#endregion
	}
	#endregion
}
