/*
 * Collects bill-of-materials quantities for one corner luminaire and the system luminaires on its
 * legs, in twenty result lists: eleven for corner parts and nine for system parts. Each public
 * Calculate method takes the corner luminaire (and, for system parts, one system luminaire) plus
 * the product catalog root. It works out a quantity, picks a catalog product and passes a new
 * result object to a private Add method. Each Add method either finds an entry with the same key
 * and adds the new count to it, or appends the new object, so repeated calls for several
 * luminaires merge into one total per product. The T16 bar methods share an emergency counter
 * passed by ref, so the order in which a caller processes system luminaires decides which of them
 * receive emergency bars. Callers read the merged totals through the read-only list properties.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using System.Collections.ObjectModel;
using Draviza.SL2Conf.Product;
using Draviza.SL2Conf.Data;
using SL2Conf.Product;
using SL2Conf.Data;

namespace Draviza.SL2Conf.Result
{
	/// <summary>
	/// A ResultCornerLuminaireData holds all accessories to one corner luminaire
	/// </summary>
	public class ResultCornerLuminaireData
	{
		#region Members

		/// <summary>
		/// Both constructors replace this value with Guid.NewGuid(), so the initializer value never
		/// survives construction.
		/// </summary>
		private System.Guid _gGuid = new System.Guid();

		/// <summary>
		/// Name
		/// </summary>
		private string _sName = String.Empty;

		/// <summary>
		/// Form type
		/// </summary>
		private int _iFormType = 0;

		/// <summary>
		/// Image
		/// </summary>
		private string _sFormImage = String.Empty;

		/// <summary>
		/// Legs
		/// </summary>
		private string[] _arLegs = { String.Empty, String.Empty, String.Empty, String.Empty };

		/// <summary>
		/// _arCornerChannelList
		/// </summary>
		List<ResultCornerChannelData> _arResultCornerChannelList = new List<ResultCornerChannelData>();

		/// <summary>
		/// _arCornerBarVIVAList
		/// </summary>
		List<ResultCornerBarVIVAData> _arResultCornerBarVIVAList = new List<ResultCornerBarVIVAData>();

		/// <summary>
		/// _arCornerBarVIVADummyList
		/// </summary>
		List<ResultCornerBarVIVADummyData> _arResultCornerBarVIVADummyList = new List<ResultCornerBarVIVADummyData>();

		/// <summary>
		/// _arCornerReflectorTypeList
		/// </summary>
		List<ResultCornerReflectorTypeData> _arResultCornerReflectorTypeList = new List<ResultCornerReflectorTypeData>();

		/// <summary>
		/// _arCornerConnectorTypeList
		/// </summary>
		List<ResultCornerConnectorTypeData> _arResultCornerConnectorTypeList = new List<ResultCornerConnectorTypeData>();

		/// <summary>
		/// _arCornerWiringTypeList
		/// </summary>
		List<ResultCornerWiringTypeData> _arResultCornerWiringTypeList = new List<ResultCornerWiringTypeData>();

		/// <summary>
		/// _arCornerEndSetTypeList
		/// </summary>
		List<ResultCornerEndSetTypeData> _arResultCornerEndSetTypeList = new List<ResultCornerEndSetTypeData>();

		/// <summary>
		/// _arCornerSupplyCableTypeList
		/// </summary>
		List<ResultCornerSupplyCableTypeData> _arResultCornerSupplyCableTypeList = new List<ResultCornerSupplyCableTypeData>();

		/// <summary>
		/// _arCornerMountingKitTypeList
		/// </summary>
		List<ResultCornerMountingKitTypeData> _arResultCornerMountingKitTypeList = new List<ResultCornerMountingKitTypeData>();

		/// <summary>
		/// _arCornerBracketTypeList
		/// </summary>
		List<ResultCornerBracketTypeData> _arResultCornerBracketTypeList = new List<ResultCornerBracketTypeData>();

		/// <summary>
		/// _arCornerSuspensionTypeList
		/// </summary>
		List<ResultCornerSuspensionTypeData> _arResultCornerSuspensionTypeList = new List<ResultCornerSuspensionTypeData>();

		/// <summary>
		/// _arSystemChannelList
		/// </summary>
		List<ResultSystemChannelData> _arResultSystemChannelList = new List<ResultSystemChannelData>();

		/// <summary>
		/// _arSystemBarVIVAList
		/// </summary>
		List<ResultSystemBarVIVAData> _arResultSystemBarVIVAList = new List<ResultSystemBarVIVAData>();

		/// <summary>
		/// _arSystemBarVIVADummyList
		/// </summary>
		List<ResultSystemBarVIVADummyData> _arResultSystemBarVIVADummyList = new List<ResultSystemBarVIVADummyData>();

		/// <summary>
		/// _arSystemReflectorTypeList
		/// </summary>
		List<ResultSystemReflectorTypeData> _arResultSystemReflectorTypeList = new List<ResultSystemReflectorTypeData>();

		/// <summary>
		/// _arSystemConnectorTypeList
		/// </summary>
		List<ResultSystemConnectorTypeData> _arResultSystemConnectorTypeList = new List<ResultSystemConnectorTypeData>();

		/// <summary>
		/// _arSystemWiringTypeList
		/// </summary>
		List<ResultSystemWiringTypeData> _arResultSystemWiringTypeList = new List<ResultSystemWiringTypeData>();

		/// <summary>
		/// _arSystemMountingKitTypeList
		/// </summary>
		List<ResultSystemMountingKitTypeData> _arResultSystemMountingKitTypeList = new List<ResultSystemMountingKitTypeData>();

		/// <summary>
		/// _arSystemBracketTypeList
		/// </summary>
		List<ResultSystemBracketTypeData> _arResultSystemBracketTypeList = new List<ResultSystemBracketTypeData>();

		/// <summary>
		/// _arSystemSuspensionTypeList
		/// </summary>
		List<ResultSystemSuspensionTypeData> _arResultSystemSuspensionTypeList = new List<ResultSystemSuspensionTypeData>();
		#endregion

		#region Constructors

		/// <summary>
		/// default
		/// </summary>
		public ResultCornerLuminaireData()
		{
			// Only the identity is set here; name, image, form type and the four leg names keep
			// their field initializers until a caller assigns them.
			this.gGuid = System.Guid.NewGuid();
		}


		/// <summary>
		/// with values
		/// </summary>
		public ResultCornerLuminaireData(string sName, int iFormType, string sFormImage, string[] arLegs)
		{
			this.gGuid = System.Guid.NewGuid();
			this.sName = sName;
			this.iFormType = iFormType;
			this.sFormImage = sFormImage;
			// The array is stored by reference, not copied, so later changes to the caller's array
			// show through arLegs. Passing null replaces the four-element default with null.
			this.arLegs = arLegs;
		}

		#endregion

		#region Calculating
		/// <summary>
		/// Merges a corner channel result by CornerChannel.sProductID. If the list holds product X
		/// with count 4 and X arrives with count 2, the stored entry becomes 6 and the new object
		/// is dropped. A new product is appended as the very object passed in, so later merges
		/// change that caller-created object.
		/// </summary>
		private void AddResultCornerChannel(ResultCornerChannelData ResultCornerChannel)
		{
			try
			{
				// Holds the first matching entry, or stays null when nothing matches; the break
				// stops at the first hit, so the list keeps at most one entry per key.
				ResultCornerChannelData ResultCornerChannelData2 = null;
				foreach (ResultCornerChannelData ResultCornerChannelData1 in this._arResultCornerChannelList)
				{
					if (ResultCornerChannel.CornerChannel.sProductID == ResultCornerChannelData1.CornerChannel.sProductID)
					{
						ResultCornerChannelData2 = ResultCornerChannelData1;
						break;
					}
				}
				if (ResultCornerChannelData2 != null)
				{
					// The existing entry is changed in place, so anyone holding it, including a
					// read-only view already handed out, sees the new total.
					ResultCornerChannelData2.iCount += ResultCornerChannel.iCount;
				}
				else
				{
					this._arResultCornerChannelList.Add(ResultCornerChannel);
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Same merge rule as for corner channels, keyed on the corner bar's sID only.
		/// </summary>
		private void AddResultCornerBarVIVA(ResultCornerBarVIVAData ResultCornerBarVIVA)
		{
			try
			{
				ResultCornerBarVIVAData ResultCornerBarVIVAData2 = null;
				foreach (ResultCornerBarVIVAData ResultCornerBarVIVAData1 in this._arResultCornerBarVIVAList)
				{
					if (ResultCornerBarVIVA.ProductCornerBar.sID == ResultCornerBarVIVAData1.ProductCornerBar.sID)
					{
						ResultCornerBarVIVAData2 = ResultCornerBarVIVAData1;
						break;
					}
				}
				if (ResultCornerBarVIVAData2 != null)
				{
					ResultCornerBarVIVAData2.iCount += ResultCornerBarVIVA.iCount;
				}
				else
				{
					this._arResultCornerBarVIVAList.Add(ResultCornerBarVIVA);
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Dummy bars are keyed on four attributes (Unit, VIVAType, VIVADimType, VIVAEmgType), not
		/// on an id. Two dummies with different ids but equal attributes therefore collapse into
		/// one entry.
		/// </summary>
		private void AddResultCornerBarVIVADummy(ResultCornerBarVIVADummyData ResultCornerBarVIVADummy)
		{
			try
			{
				ResultCornerBarVIVADummyData ResultCornerBarVIVADummyData2 = null;
				foreach (ResultCornerBarVIVADummyData ResultCornerBarVIVADummyData1 in this._arResultCornerBarVIVADummyList)
				{
					if (ResultCornerBarVIVADummy.ProductCornerBar.Unit == ResultCornerBarVIVADummyData1.ProductCornerBar.Unit && ResultCornerBarVIVADummy.ProductCornerBar.VIVAType == ResultCornerBarVIVADummyData1.ProductCornerBar.VIVAType && ResultCornerBarVIVADummy.ProductCornerBar.VIVADimType == ResultCornerBarVIVADummyData1.ProductCornerBar.VIVADimType && ResultCornerBarVIVADummy.ProductCornerBar.VIVAEmgType == ResultCornerBarVIVADummyData1.ProductCornerBar.VIVAEmgType)
					{
						ResultCornerBarVIVADummyData2 = ResultCornerBarVIVADummyData1;
						break;
					}
				}
				if (ResultCornerBarVIVADummyData2 != null)
				{
					ResultCornerBarVIVADummyData2.iCount += ResultCornerBarVIVADummy.iCount;
				}
				else
				{
					this._arResultCornerBarVIVADummyList.Add(ResultCornerBarVIVADummy);
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Merges corner reflectors by the reflector product's sID.
		/// </summary>
		private void AddResultCornerReflectorType(ResultCornerReflectorTypeData ResultCornerReflectorType)
		{
			try
			{
				ResultCornerReflectorTypeData ResultCornerReflectorTypeData2 = null;
				foreach (ResultCornerReflectorTypeData ResultCornerReflectorTypeData1 in this._arResultCornerReflectorTypeList)
				{
					if (ResultCornerReflectorType.ProductCornerReflectorType.sID == ResultCornerReflectorTypeData1.ProductCornerReflectorType.sID)
					{
						ResultCornerReflectorTypeData2 = ResultCornerReflectorTypeData1;
						break;
					}
				}
				if (ResultCornerReflectorTypeData2 != null)
				{
					ResultCornerReflectorTypeData2.iCount += ResultCornerReflectorType.iCount;
				}
				else
				{
					this._arResultCornerReflectorTypeList.Add(ResultCornerReflectorType);
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Connectors are matched by comparing the product objects with ==, not by an id field, so
		/// the merge depends on how that type defines equality.
		/// </summary>
		private void AddResultCornerConnectorType(ResultCornerConnectorTypeData ResultCornerConnectorType)
		{
			try
			{
				ResultCornerConnectorTypeData ResultCornerConnectorTypeData2 = null;
				foreach (ResultCornerConnectorTypeData ResultCornerConnectorTypeData1 in this._arResultCornerConnectorTypeList)
				{
					if (ResultCornerConnectorType.ProductSystemConnectorType == ResultCornerConnectorTypeData1.ProductSystemConnectorType)
					{
						ResultCornerConnectorTypeData2 = ResultCornerConnectorTypeData1;
						break;
					}
				}
				if (ResultCornerConnectorTypeData2 != null)
				{
					ResultCornerConnectorTypeData2.iCount += ResultCornerConnectorType.iCount;
				}
				else
				{
					this._arResultCornerConnectorTypeList.Add(ResultCornerConnectorType);
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Wiring types are matched with == on the product object, like connectors.
		/// </summary>
		private void AddResultCornerWiringType(ResultCornerWiringTypeData ResultCornerWiringType)
		{
			try
			{
				ResultCornerWiringTypeData ResultCornerWiringTypeData2 = null;
				foreach (ResultCornerWiringTypeData ResultCornerWiringTypeData1 in this._arResultCornerWiringTypeList)
				{
					if (ResultCornerWiringType.ProductSystemWiringType == ResultCornerWiringTypeData1.ProductSystemWiringType)
					{
						ResultCornerWiringTypeData2 = ResultCornerWiringTypeData1;
						break;
					}
				}
				if (ResultCornerWiringTypeData2 != null)
				{
					ResultCornerWiringTypeData2.iCount += ResultCornerWiringType.iCount;
				}
				else
				{
					this._arResultCornerWiringTypeList.Add(ResultCornerWiringType);
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// End sets are matched with == on the product object.
		/// </summary>
		private void AddResultCornerEndSetType(ResultCornerEndSetTypeData ResultCornerEndSetType)
		{
			try
			{
				ResultCornerEndSetTypeData ResultCornerEndSetTypeData2 = null;
				foreach (ResultCornerEndSetTypeData ResultCornerEndSetTypeData1 in this._arResultCornerEndSetTypeList)
				{
					if (ResultCornerEndSetType.ProductSystemEndSetType == ResultCornerEndSetTypeData1.ProductSystemEndSetType)
					{
						ResultCornerEndSetTypeData2 = ResultCornerEndSetTypeData1;
						break;
					}
				}
				if (ResultCornerEndSetTypeData2 != null)
				{
					ResultCornerEndSetTypeData2.iCount += ResultCornerEndSetType.iCount;
				}
				else
				{
					this._arResultCornerEndSetTypeList.Add(ResultCornerEndSetType);
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Supply cables are matched with == on the product object.
		/// </summary>
		private void AddResultCornerSupplyCableType(ResultCornerSupplyCableTypeData ResultCornerSupplyCableType)
		{
			try
			{
				ResultCornerSupplyCableTypeData ResultCornerSupplyCableTypeData2 = null;
				foreach (ResultCornerSupplyCableTypeData ResultCornerSupplyCableTypeData1 in this._arResultCornerSupplyCableTypeList)
				{
					if (ResultCornerSupplyCableType.ProductSystemSupplyCableType == ResultCornerSupplyCableTypeData1.ProductSystemSupplyCableType)
					{
						ResultCornerSupplyCableTypeData2 = ResultCornerSupplyCableTypeData1;
						break;
					}
				}
				if (ResultCornerSupplyCableTypeData2 != null)
				{
					ResultCornerSupplyCableTypeData2.iCount += ResultCornerSupplyCableType.iCount;
				}
				else
				{
					this._arResultCornerSupplyCableTypeList.Add(ResultCornerSupplyCableType);
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Mounting kits are matched by sID, unlike the system-level mounting kits, which compare
		/// the product object and the leg.
		/// </summary>
		private void AddResultCornerMountingKitType(ResultCornerMountingKitTypeData ResultCornerMountingKitType)
		{
			try
			{
				ResultCornerMountingKitTypeData ResultCornerMountingKitTypeData2 = null;
				foreach (ResultCornerMountingKitTypeData ResultCornerMountingKitTypeData1 in this._arResultCornerMountingKitTypeList)
				{
					if (ResultCornerMountingKitType.ProductSystemMountingKitType.sID == ResultCornerMountingKitTypeData1.ProductSystemMountingKitType.sID)
					{
						ResultCornerMountingKitTypeData2 = ResultCornerMountingKitTypeData1;
						break;
					}
				}
				if (ResultCornerMountingKitTypeData2 != null)
				{
					ResultCornerMountingKitTypeData2.iCount += ResultCornerMountingKitType.iCount;
				}
				else
				{
					this._arResultCornerMountingKitTypeList.Add(ResultCornerMountingKitType);
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Brackets are matched by the bracket product's sID.
		/// </summary>
		private void AddResultCornerBracketType(ResultCornerBracketTypeData ResultCornerBracketType)
		{
			try
			{
				ResultCornerBracketTypeData ResultCornerBracketTypeData2 = null;
				foreach (ResultCornerBracketTypeData ResultCornerBracketTypeData1 in this._arResultCornerBracketTypeList)
				{
					if (ResultCornerBracketType.ProductSystemBracketType.sID == ResultCornerBracketTypeData1.ProductSystemBracketType.sID)
					{
						ResultCornerBracketTypeData2 = ResultCornerBracketTypeData1;
						break;
					}
				}
				if (ResultCornerBracketTypeData2 != null)
				{
					ResultCornerBracketTypeData2.iCount += ResultCornerBracketType.iCount;
				}
				else
				{
					this._arResultCornerBracketTypeList.Add(ResultCornerBracketType);
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Suspensions are matched by sID, so the catalog suspension and the channel's own
		/// suspension added by CalculateCornerMontageTypes merge if they share an id.
		/// </summary>
		private void AddResultCornerSuspensionType(ResultCornerSuspensionTypeData ResultCornerSuspensionType)
		{
			try
			{
				ResultCornerSuspensionTypeData ResultCornerSuspensionTypeData2 = null;
				foreach (ResultCornerSuspensionTypeData ResultCornerSuspensionTypeData1 in this._arResultCornerSuspensionTypeList)
				{
					if (ResultCornerSuspensionType.ProductSystemSuspensionType.sID == ResultCornerSuspensionTypeData1.ProductSystemSuspensionType.sID)
					{
						ResultCornerSuspensionTypeData2 = ResultCornerSuspensionTypeData1;
						break;
					}
				}
				if (ResultCornerSuspensionTypeData2 != null)
				{
					ResultCornerSuspensionTypeData2.iCount += ResultCornerSuspensionType.iCount;
				}
				else
				{
					this._arResultCornerSuspensionTypeList.Add(ResultCornerSuspensionType);
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// The key is product id plus leg. The stored entry's leg is read from its SystemChannel,
		/// which CalculateSystemChannels fills from that same channel's iLeg, so the same channel
		/// product on two legs stays as two entries.
		/// </summary>
		private void AddResultSystemChannel(ResultSystemChannelData ResultSystemChannel)
		{
			try
			{
				ResultSystemChannelData ResultSystemChannelData2 = null;
				foreach (ResultSystemChannelData ResultSystemChannelData1 in this._arResultSystemChannelList)
				{
					if (ResultSystemChannel.SystemChannel.sProductID == ResultSystemChannelData1.SystemChannel.sProductID && ResultSystemChannel.iLeg == ResultSystemChannelData1.SystemChannel.iLeg)
					{
						ResultSystemChannelData2 = ResultSystemChannelData1;
						break;
					}
				}
				if (ResultSystemChannelData2 != null)
				{
					ResultSystemChannelData2.iCount += ResultSystemChannel.iCount;
				}
				else
				{
					this._arResultSystemChannelList.Add(ResultSystemChannel);
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Keyed on bar sID and the result's own iLeg. The same bar used on legs 0 and 1 gives two
		/// entries, while two system luminaires on one leg add up.
		/// </summary>
		private void AddResultSystemBarVIVA(ResultSystemBarVIVAData ResultSystemBarVIVA)
		{
			try
			{
				ResultSystemBarVIVAData ResultSystemBarVIVAData2 = null;
				foreach (ResultSystemBarVIVAData ResultSystemBarVIVAData1 in this._arResultSystemBarVIVAList)
				{
					if (ResultSystemBarVIVA.ProductSystemBar.sID == ResultSystemBarVIVAData1.ProductSystemBar.sID && ResultSystemBarVIVA.iLeg == ResultSystemBarVIVAData1.iLeg)
					{
						ResultSystemBarVIVAData2 = ResultSystemBarVIVAData1;
						break;
					}
				}
				if (ResultSystemBarVIVAData2 != null)
				{
					ResultSystemBarVIVAData2.iCount += ResultSystemBarVIVA.iCount;
				}
				else
				{
					this._arResultSystemBarVIVAList.Add(ResultSystemBarVIVA);
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Unlike the other Add methods this one has no try block and checks the bar's runtime type
		/// first. Only T16 dummies are searched for a match, on unit, the three VIVA types and leg.
		/// LED dummies skip the search and are always appended, one entry per call.
		/// </summary>
		private void AddResultSystemBarVIVADummy(ResultSystemBarVIVADummyData ResultSystemBarVIVADummy)
		{
			ResultSystemBarVIVADummyData ResultSystemBarVIVADummyData2 = null;
			if (ResultSystemBarVIVADummy.ProductSystemBar is ProductSystemBarT16Data)
			{
				foreach (ResultSystemBarVIVADummyData ResultSystemBarVIVADummyData1 in this._arResultSystemBarVIVADummyList)
				{
					// The candidate must also be a T16 bar; otherwise the cast on it would give
					// null and reading Unit would throw.
					if (ResultSystemBarVIVADummyData1.ProductSystemBar is ProductSystemBarT16Data && (ResultSystemBarVIVADummy.ProductSystemBar as ProductSystemBarT16Data).Unit == (ResultSystemBarVIVADummyData1.ProductSystemBar as ProductSystemBarT16Data).Unit && ResultSystemBarVIVADummy.ProductSystemBar.VIVAType == ResultSystemBarVIVADummyData1.ProductSystemBar.VIVAType && ResultSystemBarVIVADummy.ProductSystemBar.VIVADimType == ResultSystemBarVIVADummyData1.ProductSystemBar.VIVADimType && ResultSystemBarVIVADummy.ProductSystemBar.VIVAEmgType == ResultSystemBarVIVADummyData1.ProductSystemBar.VIVAEmgType && ResultSystemBarVIVADummy.iLeg == ResultSystemBarVIVADummyData1.iLeg)
					{
						ResultSystemBarVIVADummyData2 = ResultSystemBarVIVADummyData1;
						break;
					}
				}
			}
			else if (!(ResultSystemBarVIVADummy.ProductSystemBar is ProductSystemBarLedData))
			{
				// Reached for any bar type other than T16 or LED, and also when ProductSystemBar
				// is null, because "is" is false for null.
				throw new ArgumentException(
					"ResultSystemBarVIVADummy does not hold a ProductSystemBar of type T16 or LED.", 
					"ResultSystemBarVIVADummy");
			}
			if (ResultSystemBarVIVADummyData2 != null)
			{
				ResultSystemBarVIVADummyData2.iCount += ResultSystemBarVIVADummy.iCount;
				// Returning here keeps the merged object out of the list; without it the same
				// product would be counted twice.
				return;
			}
			this._arResultSystemBarVIVADummyList.Add(ResultSystemBarVIVADummy);
		}

		/// <summary>
		/// System reflectors are keyed on the product object (==) together with the leg.
		/// </summary>
		private void AddResultSystemReflectorType(ResultSystemReflectorTypeData ResultSystemReflectorType)
		{
			try
			{
				ResultSystemReflectorTypeData ResultSystemReflectorTypeData2 = null;
				foreach (ResultSystemReflectorTypeData ResultSystemReflectorTypeData1 in this._arResultSystemReflectorTypeList)
				{
					if (ResultSystemReflectorType.ProductSystemReflectorType == ResultSystemReflectorTypeData1.ProductSystemReflectorType && ResultSystemReflectorType.iLeg == ResultSystemReflectorTypeData1.iLeg)
					{
						ResultSystemReflectorTypeData2 = ResultSystemReflectorTypeData1;
						break;
					}
				}
				if (ResultSystemReflectorTypeData2 != null)
				{
					ResultSystemReflectorTypeData2.iCount += ResultSystemReflectorType.iCount;
				}
				else
				{
					this._arResultSystemReflectorTypeList.Add(ResultSystemReflectorType);
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Connectors per leg: same product object and same leg merge; different legs stay apart.
		/// </summary>
		private void AddResultSystemConnectorType(ResultSystemConnectorTypeData ResultSystemConnectorType)
		{
			try
			{
				ResultSystemConnectorTypeData ResultSystemConnectorTypeData2 = null;
				foreach (ResultSystemConnectorTypeData ResultSystemConnectorTypeData1 in this._arResultSystemConnectorTypeList)
				{
					if (ResultSystemConnectorType.ProductSystemConnectorType == ResultSystemConnectorTypeData1.ProductSystemConnectorType && ResultSystemConnectorType.iLeg == ResultSystemConnectorTypeData1.iLeg)
					{
						ResultSystemConnectorTypeData2 = ResultSystemConnectorTypeData1;
						break;
					}
				}
				if (ResultSystemConnectorTypeData2 != null)
				{
					ResultSystemConnectorTypeData2.iCount += ResultSystemConnectorType.iCount;
				}
				else
				{
					this._arResultSystemConnectorTypeList.Add(ResultSystemConnectorType);
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Wiring per leg, matched by product object and leg.
		/// </summary>
		private void AddResultSystemWiringType(ResultSystemWiringTypeData ResultSystemWiringType)
		{
			try
			{
				ResultSystemWiringTypeData ResultSystemWiringTypeData2 = null;
				foreach (ResultSystemWiringTypeData ResultSystemWiringTypeData1 in this._arResultSystemWiringTypeList)
				{
					if (ResultSystemWiringType.ProductSystemWiringType == ResultSystemWiringTypeData1.ProductSystemWiringType && ResultSystemWiringType.iLeg == ResultSystemWiringTypeData1.iLeg)
					{
						ResultSystemWiringTypeData2 = ResultSystemWiringTypeData1;
						break;
					}
				}
				if (ResultSystemWiringTypeData2 != null)
				{
					ResultSystemWiringTypeData2.iCount += ResultSystemWiringType.iCount;
				}
				else
				{
					this._arResultSystemWiringTypeList.Add(ResultSystemWiringType);
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Mounting kits per leg, matched by product object and leg, unlike the corner version,
		/// which uses sID.
		/// </summary>
		private void AddResultSystemMountingKitType(ResultSystemMountingKitTypeData ResultSystemMountingKitType)
		{
			try
			{
				ResultSystemMountingKitTypeData ResultSystemMountingKitTypeData2 = null;
				foreach (ResultSystemMountingKitTypeData ResultSystemMountingKitTypeData1 in this._arResultSystemMountingKitTypeList)
				{
					if (ResultSystemMountingKitType.ProductSystemMountingKitType == ResultSystemMountingKitTypeData1.ProductSystemMountingKitType && ResultSystemMountingKitType.iLeg == ResultSystemMountingKitTypeData1.iLeg)
					{
						ResultSystemMountingKitTypeData2 = ResultSystemMountingKitTypeData1;
						break;
					}
				}
				if (ResultSystemMountingKitTypeData2 != null)
				{
					ResultSystemMountingKitTypeData2.iCount += ResultSystemMountingKitType.iCount;
				}
				else
				{
					this._arResultSystemMountingKitTypeList.Add(ResultSystemMountingKitType);
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Brackets per leg, matched by product object and leg.
		/// </summary>
		private void AddResultSystemBracketType(ResultSystemBracketTypeData ResultSystemBracketType)
		{
			try
			{
				ResultSystemBracketTypeData ResultSystemBracketTypeData2 = null;
				foreach (ResultSystemBracketTypeData ResultSystemBracketTypeData1 in this._arResultSystemBracketTypeList)
				{
					if (ResultSystemBracketType.ProductSystemBracketType == ResultSystemBracketTypeData1.ProductSystemBracketType && ResultSystemBracketType.iLeg == ResultSystemBracketTypeData1.iLeg)
					{
						ResultSystemBracketTypeData2 = ResultSystemBracketTypeData1;
						break;
					}
				}
				if (ResultSystemBracketTypeData2 != null)
				{
					ResultSystemBracketTypeData2.iCount += ResultSystemBracketType.iCount;
				}
				else
				{
					this._arResultSystemBracketTypeList.Add(ResultSystemBracketType);
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Suspensions per leg, matched by product object and leg.
		/// </summary>
		private void AddResultSystemSuspensionType(ResultSystemSuspensionTypeData ResultSystemSuspensionType)
		{
			try
			{
				ResultSystemSuspensionTypeData ResultSystemSuspensionTypeData2 = null;
				foreach (ResultSystemSuspensionTypeData ResultSystemSuspensionTypeData1 in this._arResultSystemSuspensionTypeList)
				{
					if (ResultSystemSuspensionType.ProductSystemSuspensionType == ResultSystemSuspensionTypeData1.ProductSystemSuspensionType && ResultSystemSuspensionType.iLeg == ResultSystemSuspensionTypeData1.iLeg)
					{
						ResultSystemSuspensionTypeData2 = ResultSystemSuspensionTypeData1;
						break;
					}
				}
				if (ResultSystemSuspensionTypeData2 != null)
				{
					ResultSystemSuspensionTypeData2.iCount += ResultSystemSuspensionType.iCount;
				}
				else
				{
					this._arResultSystemSuspensionTypeList.Add(ResultSystemSuspensionType);
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		//******************************************************************
		public void CalculateCornerChannels(CornerLuminaireBaseData CornerLuminaire, ProductRootData ProductRoot)
		{
			try
			{
				// The quantity is corner luminaire count times channel count, for example 3 corner
				// luminaires with 2 channels each give 6.
				this.AddResultCornerChannel(new ResultCornerChannelData(CornerLuminaire.iCount * CornerLuminaire.CornerChannel.iCount, CornerLuminaire.CornerChannel));
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		//******************************************************************
		public void CalculateCornerBarVIVAs(CornerLuminaireT16Data CornerLuminaire, ProductRootData ProductRoot)
		{
			try
			{
				// The catalog chooses the bar from the whole corner luminaire; when it finds none,
				// nothing is added and the list stays unchanged.
				ProductCornerBarData ProductCornerBar = ProductRoot.GetProductCornerBarVIVA(CornerLuminaire);
				if (ProductCornerBar != null)
				{
					ResultCornerBarVIVAData ResultCornerBarVIVA = new ResultCornerBarVIVAData(CornerLuminaire.iCount * CornerLuminaire.CornerChannel.iCount, ProductCornerBar);
					this.AddResultCornerBarVIVA(ResultCornerBarVIVA);
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		//******************************************************************
		public void CalculateCornerBarVIVADummys(CornerLuminaireT16Data CornerLuminaire, ProductRootData ProductRoot)
		{
			try
			{
				// Same count rule as the corner bars; a null catalog result adds nothing.
				ProductCornerBarData ProductCornerBarDummy = ProductRoot.GetProductCornerBarVIVADummy(CornerLuminaire);
				if (ProductCornerBarDummy != null)
				{
					ResultCornerBarVIVADummyData ResultCornerBarVIVADummy = new ResultCornerBarVIVADummyData(CornerLuminaire.iCount * CornerLuminaire.CornerChannel.iCount, ProductCornerBarDummy);
					this.AddResultCornerBarVIVADummy(ResultCornerBarVIVADummy);
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		//******************************************************************
		public void CalculateCornerReflectorTypes(CornerLuminaireBaseData CornerLuminaire, ProductRootData ProductRoot)
		{
			try
			{
				// Only T16 corner luminaires contribute reflectors; LED corner luminaires add
				// nothing here.
				if (CornerLuminaire is CornerLuminaireT16Data)
				{
					// A reflector with an empty sID counts as no reflector and is skipped, like a
					// null one.
					if ((CornerLuminaire.CornerChannel as CornerChannelT16Data).ReflectorType != null && (CornerLuminaire.CornerChannel as CornerChannelT16Data).ReflectorType.sID != String.Empty)
					{
						ResultCornerReflectorTypeData ResultCornerReflectorType = new ResultCornerReflectorTypeData(CornerLuminaire.iCount * CornerLuminaire.CornerChannel.iCount, (CornerLuminaire.CornerChannel as CornerChannelT16Data).ReflectorType);
						this.AddResultCornerReflectorType(ResultCornerReflectorType);
					}
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		//******************************************************************
		public void CalculateCornerConnectorTypes(CornerLuminaireBaseData CornerLuminaire, ProductRootData ProductRoot)
		{
			try
			{
				// One catalog connector type is used for every corner; when the catalog returns
				// null, no connectors are added.
				ProductSystemConnectorTypeData ProductConnectorType = ProductRoot.GetProductSystemConnectorType();
				if (ProductConnectorType != null)
				{
					// Two connectors per corner channel, recorded on leg 0. For example 3 corner
					// luminaires with 1 channel each give 3 × 1 × 2 = 6.
					this.AddResultCornerConnectorType(new ResultCornerConnectorTypeData(CornerLuminaire.iCount * CornerLuminaire.CornerChannel.iCount * 2, 0, ProductConnectorType));
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		//******************************************************************
		public void CalculateCornerWiringTypes(CornerLuminaireBaseData CornerLuminaire, ProductRootData ProductRoot)
		{
			try
			{
				ProductSystemWiringTypeBaseData ProductWiringType = null;
				// T16 corners pick wiring by the channel's wattage. Any other corner type gets the
				// longest LED wiring from the catalog.
				if (CornerLuminaire is CornerLuminaireT16Data)
				{
					ProductWiringType = ProductRoot.GetProductSystemWiringType((CornerLuminaire.CornerChannel as CornerChannelT16Data).iWattage);
				}
				else
				{
					// No special wiring, search longest wiring
					ReadOnlyCollection<ProductSystemWiringTypeBaseData> WiringTypes = ProductRoot.GetProductSystemWiringType(LightTechnology.Led);
					ProductSystemWiringTypeLedData MaxLength = null;
					// The foreach casts every catalog entry to the LED wiring type, so each must
					// be one. The strict > keeps the first of equally long entries, and an empty
					// collection leaves MaxLength null, so no wiring is added.
					foreach (ProductSystemWiringTypeLedData Current in WiringTypes)
					{
						if (MaxLength == null || Current.Length > MaxLength.Length)
						{
							MaxLength = Current;
						}
					}
					ProductWiringType = MaxLength;
				}
				if (ProductWiringType != null)
				{
					// Two wiring units per corner channel on leg 0, the same multiplier as the
					// connectors.
					this.AddResultCornerWiringType(new ResultCornerWiringTypeData(CornerLuminaire.iCount * CornerLuminaire.CornerChannel.iCount * 2, 0, ProductWiringType));
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		//******************************************************************
		public void CalculateCornerEndSetTypes(CornerLuminaireBaseData CornerLuminaire, ProductRootData ProductRoot)
		{
			try
			{
				// End sets are only added for form types 0 and 1; form type 2 and any other value
				// add none.
				if (CornerLuminaire.iFormType == 0 || CornerLuminaire.iFormType == 1)
				{
					if (CornerLuminaire.SystemLuminaires.Count > 0)
					{
						// Only the first system luminaire and its first channel are read; their
						// end set id is taken as valid for the whole corner.
						SystemLuminaireBaseData SystemLuminaire = CornerLuminaire.SystemLuminaires[0];
						if (SystemLuminaire.SystemChannels.Count > 0)
						{
							SystemChannelDataBase SystemChannel = SystemLuminaire.SystemChannels[0];
							ProductSystemBaseEndSetTypeData ProductEndSetType = null;
							if (CornerLuminaire is CornerLuminaireT16Data)
							{
								// The "as" cast gives null if the catalog returns another subtype,
								// which then skips the add below.
								ProductEndSetType = ProductRoot.GetProductSystemEndSetType(LightTechnology.T16, SystemChannel.EndSetType.sID) as ProductSystemT16EndSetTypeData;
							}
							else
							{
								ProductEndSetType = ProductRoot.GetProductSystemEndSetType(LightTechnology.Led, SystemChannel.EndSetType.sID) as ProductSystemLedEndSetTypeData;
							}
							if (ProductEndSetType != null)
							{
								// The quantity uses the first system luminaire's count, not the
								// channel count: 2 corner luminaires with a system luminaire count
								// of 3 give 6 end sets.
								this.AddResultCornerEndSetType(new ResultCornerEndSetTypeData(CornerLuminaire.iCount * SystemLuminaire.iCount, ProductEndSetType));
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		//******************************************************************
		public void CalculateCornerSupplyCableTypes(CornerLuminaireBaseData CornerLuminaire, ProductRootData ProductRoot)
		{
			try
			{
				// Sums the real leg lengths by form type: 0 adds A and B, 1 adds A, B and C, 2
				// counts A and B twice each. Any other form type leaves the sum at 0.
				double iLengthSum = 0;
				if (CornerLuminaire.iFormType == 0)
				{
					iLengthSum = CornerLuminaire.nLengthRealA + CornerLuminaire.nLengthRealB;
				}
				else if (CornerLuminaire.iFormType == 1)
				{
					iLengthSum = CornerLuminaire.nLengthRealA + CornerLuminaire.nLengthRealB + CornerLuminaire.nLengthRealC;
				}
				else if (CornerLuminaire.iFormType == 2)
				{
					iLengthSum = 2 * CornerLuminaire.nLengthRealA + 2 * CornerLuminaire.nLengthRealB;
				}
				ProductSystemSupplyCableTypeData ProductSupplyCableType = ProductRoot.GetProductSystemSupplyCableType();
				// Cables per corner luminaire are the length sum divided by 20, rounded up. Form 1
				// with lengths 12, 8 and 5 gives 25 / 20 = 1.25, which rounds to 2; with 3 corner
				// luminaires that is 6. A sum of 0 still adds an entry, with count 0.
				this.AddResultCornerSupplyCableType(new ResultCornerSupplyCableTypeData(CornerLuminaire.iCount * (int)Math.Ceiling(iLengthSum / 20D), ProductSupplyCableType));
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		//******************************************************************
		public void CalculateCornerMontageTypes(CornerLuminaireBaseData CornerLuminaire, ProductRootData ProductRoot)
		{
			try
			{
				// The corner channel's montage type chooses the part: 0 mounting kit, 1 bracket, 2
				// wire suspension. Other values add nothing.
				switch (CornerLuminaire.CornerChannel.iMontageType)
				{
					case 0: // Mounting kit
						if (CornerLuminaire.CornerChannel.MountingKitType != null)
						{
							// One mounting kit per corner channel.
							int iLuminaires = CornerLuminaire.iCount * CornerLuminaire.CornerChannel.iCount;
							this.AddResultCornerMountingKitType(new ResultCornerMountingKitTypeData(iLuminaires, CornerLuminaire.CornerChannel.MountingKitType));
						}
						break;
					case 1: // Bracket
						if (CornerLuminaire.CornerChannel.BracketType != null)
						{
							int iLuminaires = CornerLuminaire.iCount * CornerLuminaire.CornerChannel.iCount;

							this.AddResultCornerBracketType(new ResultCornerBracketTypeData(iLuminaires, CornerLuminaire.CornerChannel.BracketType));
						}
						break;
					case 2: // Wire suspension
						// Twice the number of corner channels minus one, counted over all corner
						// luminaires together: 2 luminaires × 1 channel × 2 − 1 = 3.
						int iCorners = CornerLuminaire.iCount * CornerLuminaire.CornerChannel.iCount * 2 - 1;
						// A fixed catalog suspension is requested with these arguments for the
						// corner points; the channel's own SuspensionType is added separately
						// below.
						ProductSystemSuspensionTypeData ProductCornerSuspensionType = ProductRoot.GetProductSystemSuspensionType(1000, false, String.Empty);
						this.AddResultCornerSuspensionType(new ResultCornerSuspensionTypeData(iCorners, ProductCornerSuspensionType));
						// Exactly one unit of the channel's own suspension type, whatever the
						// counts are.
						this.AddResultCornerSuspensionType(new ResultCornerSuspensionTypeData(1, CornerLuminaire.CornerChannel.SuspensionType));
						break;
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		//******************************************************************
		public void CalculateSystemChannels(CornerLuminaireBaseData CornerLuminaire, SystemLuminaireBaseData SystemLuminaire, ProductRootData ProductRoot)
		{
			try
			{
				// Every channel adds corner count × system luminaire count × channel count, on the
				// channel's own leg; for example 2 × 3 × 4 = 24.
				foreach (SystemChannelDataBase SystemChannel in SystemLuminaire.SystemChannels)
				{
					this.AddResultSystemChannel(new ResultSystemChannelData(CornerLuminaire.iCount * SystemLuminaire.iCount * SystemChannel.iCount, SystemChannel.iLeg, SystemChannel));
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		//******************************************************************
		public void CalculateSystemBarVIVAs
			(CornerLuminaireBaseData cornerLuminaire, SystemLuminaireBaseData systemLuminaire, 
			ProductRootData productRoot, ref int iEntireEmgCount)
		{
			// Dispatches on the system luminaire's type: LED luminaires go to the LED overload,
			// all others to the T16 overload, which reads and updates the emergency counter. The
			// corner luminaire is cast with "as", so a corner of the other technology arrives as
			// null.
			if (systemLuminaire is SystemLuminaireDataLED)
			{
				CalculateSystemBarVIVAs(cornerLuminaire as CornerLuminaireLedData, systemLuminaire as SystemLuminaireDataLED, productRoot);
			}
			else
			{
				CalculateSystemBarVIVAs(cornerLuminaire as CornerLuminaireT16Data, systemLuminaire as SystemLuminaireDataT16, productRoot, 
					ref iEntireEmgCount);
			}
		}

		/// <summary>
		/// For LED, each channel yields bar definitions from the catalog, and each definition gives
		/// one bar product whose quantity is multiplied by the definition's Count. The emergency
		/// counter plays no part here.
		/// </summary>
		private void CalculateSystemBarVIVAs(CornerLuminaireLedData cornerLuminaire, SystemLuminaireDataLED systemLuminaire, ProductRootData productRoot)
		{
			foreach (SystemChannelDataLED systemChannel in systemLuminaire.SystemChannels)
			{
				// GetBarDefinition based on systemChannel
				ReadOnlyCollection<ProductSystemChannelSystemBarDefinition> ProductSystemChannelSystemBarDefinitionCol 
					= productRoot.GetProductSystemBarDefinitionsVIVA(systemChannel);
				foreach (ProductSystemChannelSystemBarDefinition ProductSystemChannelSystemBarDefinition in ProductSystemChannelSystemBarDefinitionCol)
				{
					ProductSystemBarBaseData systemBar = productRoot.GetProductSystemBar(ProductSystemChannelSystemBarDefinition);
					// The dim type and then the emergency type are appended to the bar name unless
					// their text is "NONE". The name is changed on the very object the catalog
					// returned.
					if (systemChannel.VIVADimType.ToString() != "NONE")
					{
						systemBar.sName += " " + systemChannel.VIVADimType;
					}
					if (systemChannel.VIVAEmgType.ToString() != "NONE")
					{
						systemBar.sName += " " + systemChannel.VIVAEmgType;
					}
					// Quantity = corner count × system luminaire count × channel count ×
					// definition count, for example 1 × 2 × 3 × 2 = 12, booked on the system
					// luminaire's leg.
					ResultSystemBarVIVAData resultSystemBarVIVAData = 
						new ResultSystemBarVIVAData(
							cornerLuminaire.iCount * systemLuminaire.iCount * systemChannel.iCount * ProductSystemChannelSystemBarDefinition.Count, 
							systemLuminaire.iLeg, 
							systemBar);
					this.AddResultSystemBarVIVA(resultSystemBarVIVAData);
				}
			}
		}

		/// <summary>
		/// T16 bars, split into plain bars and emergency bars. The mode is fixed once on entry:
		/// with a counter of 0, each channel's own iEmgCount sets the split. Otherwise the shared
		/// counter is consumed channel by channel, and the channels' own iEmgCount is ignored.
		/// </summary>
		private void CalculateSystemBarVIVAs(CornerLuminaireT16Data CornerLuminaire, SystemLuminaireDataT16 SystemLuminaire, 
			ProductRootData ProductRoot, ref int iEntireEmgCount)
		{
			try
			{
				ProductSystemBarT16Data ProductSystemBar = null;
				if (iEntireEmgCount == 0) 
				{
					foreach (SystemChannelDataBase SystemChannel in SystemLuminaire.SystemChannels)
					{
						// A channel without emergency units takes one lookup with the channel as
						// it is, covering all its bars: corner × system luminaire × unit × channel
						// count.
						if (SystemChannel.iEmgCount == 0)
						{
							ProductSystemBar = ProductRoot.GetProductSystemBarVIVA(SystemChannel as SystemChannelDataT16);
							if (ProductSystemBar != null)
							{
								ResultSystemBarVIVAData ResultSystemBarVIVA = 
									new ResultSystemBarVIVAData(CornerLuminaire.iCount * SystemLuminaire.iCount * 
									(SystemChannel as SystemChannelDataT16).Unit.iUnit * SystemChannel.iCount, SystemLuminaire.iLeg, ProductSystemBar);
								this.AddResultSystemBarVIVA(ResultSystemBarVIVA);
							}
						}
						else if (SystemChannel.iEmgCount > 0)
						{
							// Plain bars are the channel's total bars minus its emergency units,
							// counted before the corner multiplier. For example a system luminaire
							// count of 2, unit 3 and channel count 1 give 6 bars; with iEmgCount 2
							// that is 4 plain and 2 emergency. A result of 0 or less adds no plain
							// bars.
							int iCountState = SystemLuminaire.iCount * (SystemChannel as SystemChannelDataT16).Unit.iUnit * 
								SystemChannel.iCount - SystemChannel.iEmgCount;
							int iCountEmg = SystemChannel.iEmgCount;
							if (iCountState > 0)
							{
								// The plain bar is looked up on a clone whose emergency type is
								// set to "NONE", so the channel object keeps its own emergency
								// type.
								SystemChannelDataT16 SystemChannelState = SystemChannel.Clone() as SystemChannelDataT16;
								SystemChannelState.VIVAEmgType = new ProductSystemVIVAEmgTypeData("NONE");
								ProductSystemBar = ProductRoot.GetProductSystemBarVIVA(SystemChannelState as SystemChannelDataT16);
								if (ProductSystemBar != null)
								{
									ResultSystemBarVIVAData ResultSystemBarVIVA = new ResultSystemBarVIVAData(CornerLuminaire.iCount * iCountState, 
										SystemLuminaire.iLeg, ProductSystemBar);
									this.AddResultSystemBarVIVA(ResultSystemBarVIVA);
								}
							}
							if (iCountEmg > 0)
							{
								// The emergency bar is looked up with the channel's own emergency
								// type; only the corner count multiplies iCountEmg.
								ProductSystemBarT16Data ProductSystemBarEmg = ProductRoot.GetProductSystemBarVIVA(SystemChannel as SystemChannelDataT16);
								if (ProductSystemBarEmg != null)
								{
									ResultSystemBarVIVAData ResultSystemBarVIVA = 
										new ResultSystemBarVIVAData(CornerLuminaire.iCount * iCountEmg, SystemLuminaire.iLeg, ProductSystemBarEmg);
									this.AddResultSystemBarVIVA(ResultSystemBarVIVA);
								}
								else 
								{
									// When the catalog has no emergency bar for this channel, its
									// emergency units go into the shared counter. The mode for
									// this call is already fixed, so they are only handed out on a
									// later call.
									iEntireEmgCount += iCountEmg;
								}
							}
						}
					}
				}
				else
				{
					foreach (SystemChannelDataBase SystemChannel in SystemLuminaire.SystemChannels)
					{
						int iCountState = 0;
						int iCountEmg = 0;
						// All bars of this channel before the corner multiplier; the counter is
						// taken against this number.
						int iCount = SystemLuminaire.iCount * (SystemChannel as SystemChannelDataT16).Unit.iUnit * SystemChannel.iCount;
										
						if (iEntireEmgCount > 0)
						{
							// Takes as many emergency bars as the counter allows, up to the
							// channel's total. With a counter of 5, a channel of 3 bars gets 3
							// emergency bars and leaves 2; a next channel of 4 bars then gets 2
							// emergency and 2 plain bars and leaves 0.
							if (iEntireEmgCount > iCount)
							{
								iCountState = 0;
								iCountEmg = iCount;
							}
							else 
							{
								iCountState = iCount - iEntireEmgCount;
								iCountEmg = iEntireEmgCount;
							}

							// Lowers the counter by what this channel took, so it never goes below
							// 0; channels after it reaches 0 receive only plain bars.
							if (iEntireEmgCount > iCount)
							{
								iEntireEmgCount -= iCount;
							}
							else 
							{
								iEntireEmgCount = 0;
							}
						}
						else 
						{
							// With the counter used up, the whole channel gets plain bars.
							iCountState = iCount;
							iCountEmg = 0;
						}

						if (iCountState > 0)
						{
							SystemChannelDataT16 SystemChannelState = SystemChannel.Clone() as SystemChannelDataT16;
							SystemChannelState.VIVAEmgType = new ProductSystemVIVAEmgTypeData("NONE");
							ProductSystemBarT16Data ProductSystemBarState = ProductRoot.GetProductSystemBarVIVA(SystemChannelState as SystemChannelDataT16);
							if (ProductSystemBarState != null)
							{
								ResultSystemBarVIVAData ResultSystemBarVIVA = 
									new ResultSystemBarVIVAData(CornerLuminaire.iCount * iCountState, SystemLuminaire.iLeg, ProductSystemBarState);
								this.AddResultSystemBarVIVA(ResultSystemBarVIVA);
							}
						}
						if (iCountEmg > 0)
						{
							SystemChannelDataBase SystemChannelEmg = SystemChannel.Clone() as SystemChannelDataBase;
							// The emergency type comes from the corner luminaire, not from the
							// channel, and is set on a clone.
							SystemChannelEmg.VIVAEmgType = new ProductSystemVIVAEmgTypeData(CornerLuminaire.VIVAEmgType);
							ProductSystemBarT16Data ProductSystemBarEmg = ProductRoot.GetProductSystemBarVIVA(SystemChannelEmg as SystemChannelDataT16);
							if (ProductSystemBarEmg != null)
							{
								ResultSystemBarVIVAData ResultSystemBarVIVA = 
									new ResultSystemBarVIVAData(CornerLuminaire.iCount * iCountEmg, SystemLuminaire.iLeg, ProductSystemBarEmg);
								this.AddResultSystemBarVIVA(ResultSystemBarVIVA);
							}
							else
							{
								// Units without a catalog bar go back into the counter, and the
								// loop is still running, so the next channels can take them. A
								// channel of 3 bars with a counter of 3 and no emergency product
								// returns all 3 for the following channel.
								iEntireEmgCount += iCountEmg;
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		//******************************************************************
		public void CalculateSystemBarVIVADummys(CornerLuminaireBaseData cornerLuminaire, SystemLuminaireBaseData systemLuminaire, 
			ProductRootData productRoot, ref int iEntireEmgCount)
		{
			// Same dispatch as for the bars: LED dummies ignore the counter, and T16 dummies take
			// part in the emergency sharing.
			if (systemLuminaire is SystemLuminaireDataLED)
			{
				CalculateSystemBarVIVADummys(cornerLuminaire as CornerLuminaireLedData, systemLuminaire as SystemLuminaireDataLED, productRoot);
			}
			else
			{
				CalculateSystemBarVIVADummys(cornerLuminaire as CornerLuminaireT16Data, systemLuminaire as SystemLuminaireDataT16, productRoot, ref iEntireEmgCount);
			}
		}

		/// <summary>
		/// LED dummy bars come from the catalog's dummy bar definitions. The returned bar object is
		/// changed in place, so it carries the fixed sID "VIVA Dummy" and the channel's dim and
		/// emergency types.
		/// </summary>
		private void CalculateSystemBarVIVADummys(CornerLuminaireBaseData cornerLuminaire, SystemLuminaireDataLED systemLuminaire, ProductRootData productRoot)
		{
			foreach (SystemChannelDataLED systemChannel in systemLuminaire.SystemChannels)
			{
				// GetBarDefinition based on systemChannel
				ReadOnlyCollection<ProductSystemChannelSystemBarDefinition> ProductSystemChannelSystemBarDefinitionCol 
					= productRoot.GetProductSystemBarDefinitionsVIVADummy(systemChannel);
				foreach (ProductSystemChannelSystemBarDefinition ProductSystemChannelSystemBarDefinition in ProductSystemChannelSystemBarDefinitionCol)
				{
					ProductSystemBarBaseData systemBar = productRoot.GetProductSystemBar(ProductSystemChannelSystemBarDefinition);
					systemBar.sID = "VIVA Dummy";
					// Copying the channel's dim and emergency types onto the bar matters for the
					// result data. The merge in AddResultSystemBarVIVADummy does not compare LED
					// dummies, so each call appends a new entry.
					systemBar.VIVADimType = systemChannel.VIVADimType;
					systemBar.VIVAEmgType = systemChannel.VIVAEmgType;
					if (systemChannel.VIVADimType.ToString() != "NONE")
					{
						systemBar.sName += " " + systemChannel.VIVADimType;
					}
					if (systemChannel.VIVAEmgType.ToString() != "NONE")
					{
						systemBar.sName += " " + systemChannel.VIVAEmgType;
					}
					// Same quantity product as for the LED bars: corner × system luminaire ×
					// definition count × channel count.
					ResultSystemBarVIVADummyData resultSystemBarVIVADummyData = 
						new ResultSystemBarVIVADummyData(
							cornerLuminaire.iCount * systemLuminaire.iCount * ProductSystemChannelSystemBarDefinition.Count * systemChannel.iCount, 
							systemLuminaire.iLeg, 
							systemBar);
					this.AddResultSystemBarVIVADummy(resultSystemBarVIVADummyData);
				}
			}
		}

		/// <summary>
		/// The T16 dummy logic mirrors the T16 bar method step by step, but uses the dummy lookup,
		/// whose second argument is false for plain bars and true for emergency bars. The foreach
		/// casts every channel to the T16 channel type.
		/// </summary>
		private void CalculateSystemBarVIVADummys(CornerLuminaireT16Data CornerLuminaire, SystemLuminaireDataT16 SystemLuminaire, 
			ProductRootData ProductRoot, ref int iEntireEmgCount)
		{
			try
			{
				ProductSystemBarT16Data ProductSystemBar = null;
				if (iEntireEmgCount == 0) 
				{
					foreach (SystemChannelDataT16 SystemChannel in SystemLuminaire.SystemChannels)
					{
						if (SystemChannel.iEmgCount == 0)
						{
							// Plain dummy lookup on the unchanged channel for a channel without
							// emergency units.
							ProductSystemBar = ProductRoot.GetProductSystemBarVIVADummy(SystemChannel, false);
							if (ProductSystemBar != null)
							{
								ResultSystemBarVIVADummyData ResultSystemBarVIVADummy = 
									new ResultSystemBarVIVADummyData(CornerLuminaire.iCount * SystemLuminaire.iCount * SystemChannel.Unit.iUnit * SystemChannel.iCount, 
									SystemLuminaire.iLeg, ProductSystemBar);
								this.AddResultSystemBarVIVADummy(ResultSystemBarVIVADummy);
							}
						}
						else if (SystemChannel.iEmgCount > 0)
						{
							// Same split as for the bars: total bars before the corner multiplier
							// minus the channel's own emergency units.
							int iCountState = SystemLuminaire.iCount * SystemChannel.Unit.iUnit * SystemChannel.iCount - SystemChannel.iEmgCount;
							int iCountEmg = SystemChannel.iEmgCount;
							if (iCountState > 0)
							{
								SystemChannelDataT16 SystemChannelState = SystemChannel.Clone() as SystemChannelDataT16;
								SystemChannelState.VIVAEmgType = new ProductSystemVIVAEmgTypeData("NONE");
								ProductSystemBar = ProductRoot.GetProductSystemBarVIVADummy(SystemChannelState, false);
								if (ProductSystemBar != null)
								{
									ResultSystemBarVIVADummyData ResultSystemBarVIVADummy = new ResultSystemBarVIVADummyData(CornerLuminaire.iCount * iCountState, 
										SystemLuminaire.iLeg, ProductSystemBar);
									this.AddResultSystemBarVIVADummy(ResultSystemBarVIVADummy);
								}
							}
							if (iCountEmg > 0)
							{
								// Emergency dummy lookup on the channel itself; a missing product
								// sends the units to the shared counter for a later call.
								ProductSystemBarT16Data ProductSystemBarEmg = ProductRoot.GetProductSystemBarVIVADummy(SystemChannel, true);
								if (ProductSystemBarEmg != null)
								{
									ResultSystemBarVIVADummyData ResultSystemBarVIVADummy = 
										new ResultSystemBarVIVADummyData(CornerLuminaire.iCount * iCountEmg, SystemLuminaire.iLeg, ProductSystemBarEmg);
									this.AddResultSystemBarVIVADummy(ResultSystemBarVIVADummy);
								}
								else 
								{
									iEntireEmgCount += iCountEmg;
								}
							}
						}
					}
				}
				else
				{
					foreach (SystemChannelDataT16 SystemChannel in SystemLuminaire.SystemChannels)
					{
						int iCountState = 0;
						int iCountEmg = 0;
						// Bars of this channel before the corner multiplier; the counter is
						// consumed against this number just as in the bar method.
						int iCount = SystemLuminaire.iCount * SystemChannel.Unit.iUnit * SystemChannel.iCount;

						if (iEntireEmgCount > 0)
						{
							// The emergency share is the smaller of counter and channel total, and
							// the counter drops by that share.
							if (iEntireEmgCount > iCount)
							{
								iCountState = 0;
								iCountEmg = iCount;
							}
							else 
							{
								iCountState = iCount - iEntireEmgCount;
								iCountEmg = iEntireEmgCount;
							}

							if (iEntireEmgCount > iCount)
							{
								iEntireEmgCount -= iCount;
							}
							else 
							{
								iEntireEmgCount = 0;
							}
						}
						else 
						{
							iCountState = iCount;
							iCountEmg = 0;
						}

						if (iCountState > 0)
						{
							SystemChannelDataT16 SystemChannelState = SystemChannel.Clone() as SystemChannelDataT16;
							SystemChannelState.VIVAEmgType = new ProductSystemVIVAEmgTypeData("NONE");
							ProductSystemBarT16Data ProductSystemBarState = ProductRoot.GetProductSystemBarVIVADummy(SystemChannelState, false);
							if (ProductSystemBarState != null)
							{
								ResultSystemBarVIVADummyData ResultSystemBarVIVADummy = 
									new ResultSystemBarVIVADummyData(CornerLuminaire.iCount * iCountState, SystemLuminaire.iLeg, ProductSystemBarState);
								this.AddResultSystemBarVIVADummy(ResultSystemBarVIVADummy);
							}
						}
						if (iCountEmg > 0)
						{
							SystemChannelDataT16 SystemChannelEmg = SystemChannel.Clone() as SystemChannelDataT16;
							// The emergency type of the cloned channel is set from the corner
							// luminaire before the emergency dummy lookup.
							SystemChannelEmg.VIVAEmgType = new ProductSystemVIVAEmgTypeData(CornerLuminaire.VIVAEmgType);
							ProductSystemBarT16Data ProductSystemBarEmg = ProductRoot.GetProductSystemBarVIVADummy(SystemChannelEmg, true);
							if (ProductSystemBarEmg != null)
							{
								ResultSystemBarVIVADummyData ResultSystemBarVIVADummy = 
									new ResultSystemBarVIVADummyData(CornerLuminaire.iCount * iCountEmg, SystemLuminaire.iLeg, ProductSystemBarEmg);
								this.AddResultSystemBarVIVADummy(ResultSystemBarVIVADummy);
							}
							else
							{
								// Units without an emergency dummy product return to the counter,
								// which the next channel in this loop uses.
								iEntireEmgCount += iCountEmg;
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		//******************************************************************
		public void CalculateSystemReflectorTypes
			(CornerLuminaireT16Data CornerLuminaire, SystemLuminaireBaseData SystemLuminaire, ProductRootData ProductRoot)
		{
			try
			{
				// Each channel with a reflector whose sID is not empty adds corner × system
				// luminaire × unit × channel count, for example 2 × 1 × 3 × 2 = 12. The channel is
				// cast to the T16 channel type for its unit.
				foreach (SystemChannelDataBase SystemChannel in SystemLuminaire.SystemChannels)
				{
					if (SystemChannel.ReflectorType != null && SystemChannel.ReflectorType.sID != String.Empty)
					{
						ResultSystemReflectorTypeData ResultSystemReflectorType = 
							new ResultSystemReflectorTypeData(CornerLuminaire.iCount * SystemLuminaire.iCount * 
							(SystemChannel as SystemChannelDataT16).Unit.iUnit * SystemChannel.iCount, SystemLuminaire.iLeg, SystemChannel.ReflectorType);
						this.AddResultSystemReflectorType(ResultSystemReflectorType);
					}
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		//******************************************************************
		public void CalculateSystemConnectorType(CornerLuminaireBaseData CornerLuminaire, SystemLuminaireBaseData SystemLuminaire,
			ProductRootData ProductRoot)
		{
			try
			{
				// Adds up the channel counts of this system luminaire; the connectors join
				// neighbouring channels, so one fewer than that sum is needed.
				int iSystemChannelCount = 0;
				foreach (SystemChannelDataBase SystemChannel in SystemLuminaire.SystemChannels)
				{
					iSystemChannelCount += SystemChannel.iCount;
				}
				// With zero or one channel in total no connector is needed, and nothing is added.
				if (iSystemChannelCount > 1)
				{
						ProductSystemConnectorTypeData ProductSystemConnectorType = ProductRoot.GetProductSystemConnectorType();
						if (ProductSystemConnectorType != null)
						{
							// For channel counts 2 and 1 the sum is 3, giving 2 connectors per
							// system luminaire; with a system luminaire count of 2 and a corner
							// count of 1 that is 4, booked on the system luminaire's leg.
							this.AddResultSystemConnectorType(new ResultSystemConnectorTypeData(CornerLuminaire.iCount * SystemLuminaire.iCount * (iSystemChannelCount - 1), SystemLuminaire.iLeg, ProductSystemConnectorType));

						}
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		//******************************************************************
		public void CalculateSystemWiringTypes(CornerLuminaireT16Data CornerLuminaire, SystemLuminaireBaseData SystemLuminaire, ProductRootData ProductRoot)
		{
			try
			{
				foreach (SystemChannelDataBase SystemChannel in SystemLuminaire.SystemChannels)
				{
					// Wiring is chosen per channel by its wattage; channels without a catalog
					// match add nothing.
					ProductSystemWiringTypeBaseData ProductWiringType = ProductRoot.GetProductSystemWiringType((SystemChannel as SystemChannelDataT16).iWattage);
					if (ProductWiringType != null)
					{
						// Quantity = corner count × channel count × unit; the system luminaire
						// count is not part of this product.
						this.AddResultSystemWiringType(new ResultSystemWiringTypeData(CornerLuminaire.iCount * SystemChannel.iCount * (SystemChannel as SystemChannelDataT16).Unit.iUnit, SystemLuminaire.iLeg, ProductWiringType));
					}
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		//******************************************************************
		public void CalculateSystemWiringTypes(CornerLuminaireLedData cornerLuminaire, SystemLuminaireBaseData SystemLuminaire, ProductRootData ProductRoot)
		{
			// Find longest wiring cable.
			ReadOnlyCollection<ProductSystemWiringTypeBaseData> wiringTypes = ProductRoot.GetProductSystemWiringType(LightTechnology.Led);
			// The same longest LED wiring is used for every channel; the strict > keeps the first
			// of equal lengths.
			ProductSystemWiringTypeLedData MaxLength = null;
			foreach (ProductSystemWiringTypeLedData ProductWiringTypeLed in wiringTypes)
			{
				if (MaxLength == null || ProductWiringTypeLed.Length > MaxLength.Length)
				{
					MaxLength = ProductWiringTypeLed;
				}
			}

			// Get wiring cable count for each system channel.
			foreach (SystemChannelDataLED SystemChannel in SystemLuminaire.SystemChannels)
			{
				// The catalog channel supplies SystemBarCount; channels the catalog does not
				// resolve to an LED channel are skipped.
				ProductSystemChannelLedData ProductSystemChannelLed = ProductRoot.GetProductSystemChannel(SystemChannel) as 
					ProductSystemChannelLedData;
				if (ProductSystemChannelLed != null)
				{
					// One wiring per bar: corner count × channel count × SystemBarCount, on the
					// system luminaire's leg.
					this.AddResultSystemWiringType
						(new ResultSystemWiringTypeData
							(cornerLuminaire.iCount * SystemChannel.iCount * ProductSystemChannelLed.SystemBarCount,
								SystemLuminaire.iLeg, MaxLength));
				}
			}
		}

		//******************************************************************
		public void CalculateSystemMontageTypes(CornerLuminaireBaseData CornerLuminaire, SystemLuminaireBaseData SystemLuminaire, ProductRootData ProductRoot)
		{
			try
			{
				// Sums bar count and total length over all channels first. The montage type of the
				// first channel then decides the fittings for the whole system luminaire. An empty
				// channel list adds nothing.
				int iSystemBarCount = 0;
				int iTotalLength = 0;
				if (SystemLuminaire.SystemChannels.Count > 0)
				{
					foreach (SystemChannelDataBase SystemChannel in SystemLuminaire.SystemChannels)
					{
						if (SystemChannel is SystemChannelDataT16) 
						{
							// For T16 the bar count of a channel is unit × channel count.
							iSystemBarCount += (SystemChannel as SystemChannelDataT16).Unit.iUnit * SystemChannel.iCount;
						}
						else 
						{
							// For LED the bars come from the catalog channel's bar definitions for
							// this light colour and dim type, summed over the definitions' Count
							// values and multiplied by the channel count. The result of the
							// catalog lookup is used without a null check.
							ProductSystemChannelLedData productSystemChannelLed = ProductRoot.GetProductSystemChannel(SystemChannel) as
								ProductSystemChannelLedData;
							ReadOnlyCollection<ProductSystemChannelSystemBarDefinition> ProductSystemChannelVIVABars = 
								productSystemChannelLed.GetSystemBarDefinitions((SystemChannel as SystemChannelDataLED).LightColor,
								SystemChannel.VIVADimType);
							int iProductSystemChannelVIVABars = 0;
							foreach (ProductSystemChannelSystemBarDefinition PssBar in ProductSystemChannelVIVABars)
							{
								iProductSystemChannelVIVABars += PssBar.Count;
							}
							iSystemBarCount += SystemChannel.iCount * iProductSystemChannelVIVABars;
						}
						// Total length is each channel's length times its count, summed, for
						// example 2 × 1500 + 1 × 1000 = 4000.
						iTotalLength += SystemChannel.iLength * SystemChannel.iCount;
					}
					SystemChannelDataBase SystemChannel1 = SystemLuminaire.SystemChannels[0];
					switch (SystemChannel1.iMontageType)
					{
						case 0: // Mounting kit
							if (SystemChannel1.MountingKitType != null)
							{
								if (SystemChannel1.MountingKitType.iMaxDistance > 0)
								{
									// Kits = (2 + total length / maximum distance) / 2, rounded
									// up. A total of 3000 with a distance of 1000 gives (2 + 3) /
									// 2 = 2.5, so 3 kits per system luminaire.
									int iMountingKit = (int)Math.Ceiling((2 + iTotalLength / SystemChannel1.MountingKitType.iMaxDistance) / 2D);
									this.AddResultSystemMountingKitType(new ResultSystemMountingKitTypeData(CornerLuminaire.iCount * SystemLuminaire.iCount * iMountingKit, SystemLuminaire.iLeg, SystemChannel1.MountingKitType));
								}
								else
								{
									// Without a positive maximum distance there is one mounting
									// kit per bar.
									this.AddResultSystemMountingKitType(new ResultSystemMountingKitTypeData(CornerLuminaire.iCount * SystemLuminaire.iCount * iSystemBarCount, SystemLuminaire.iLeg, SystemChannel1.MountingKitType));
								}
							}
							break;
						case 1: // Bracket
							if (SystemChannel1.BracketType != null)
							{
								if (SystemChannel1.BracketType.iMaxDistance > 0)
								{
									// Both values are cast to int, so the division truncates: 2 +
									// 2500 / 1000 = 2 + 2 = 4 brackets per system luminaire.
									int iBracket = 2 + (int)iTotalLength / (int)SystemChannel1.BracketType.iMaxDistance;
									this.AddResultSystemBracketType(new ResultSystemBracketTypeData(CornerLuminaire.iCount * SystemLuminaire.iCount * iBracket, SystemLuminaire.iLeg, SystemChannel1.BracketType));
								}
								else
								{
									// Without a positive maximum distance there is one bracket per
									// bar.
									this.AddResultSystemBracketType(new ResultSystemBracketTypeData(CornerLuminaire.iCount * SystemLuminaire.iCount * iSystemBarCount, SystemLuminaire.iLeg, SystemChannel1.BracketType));
								}
							}
							break;
						case 2: // Wire suspension
							// The channel's suspension type only supplies the maximum distance;
							// the product added is the fixed catalog suspension looked up below.
							if (SystemChannel1.SuspensionType != null && SystemChannel1.SuspensionType.iMaxDistance > 0)
							{
								ProductSystemSuspensionTypeData ProductSuspensionType = ProductRoot.GetProductSystemSuspensionType(1000, false, String.Empty);
								// Floating-point division rounded up: 2500 / 1000 = 2.5, which
								// gives 3.
								int iSuspensionType = (int)Math.Ceiling((double)iTotalLength / (double)SystemChannel1.SuspensionType.iMaxDistance);
								if (iSuspensionType > 0)
								{
									// The system luminaire count plus one is used, so 1 corner ×
									// (2 + 1) × 3 = 9 suspensions.
									this.AddResultSystemSuspensionType(new ResultSystemSuspensionTypeData(CornerLuminaire.iCount * (SystemLuminaire.iCount + 1) 
										* iSuspensionType, SystemLuminaire.iLeg, ProductSuspensionType));
								}
							}
							break;
					}
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Calls to this method are only kept in builds that define the DEBUG symbol.
		/// </summary>
		[Conditional("DEBUG")]
		public void _Debug()
		{

		}
		#endregion

		#region Properties

		/// <summary>
		/// Unique ID
		/// (Note that this is not the real ID of the product, only for internal use.)
		/// </summary>
		public System.Guid gGuid
		{
			// This identity is set anew by each constructor and can be overwritten through the
			// setter.
			get { return this._gGuid; }
			set { this._gGuid = value; }
		}

		/// <summary>
		/// Corner Luminaire name
		/// </summary>
		public string sName
		{
			get { return this._sName; }
			set { this._sName = value; }

		}

		/// <summary>
		/// Corner Luminaire form type
		/// </summary>
		public int iFormType
		{
			get { return this._iFormType; }
			set { this._iFormType = value; }

		}

		/// <summary>
		/// Corner Luminaire form image
		/// </summary>
		public string sFormImage
		{
			get { return this._sFormImage; }
			set { this._sFormImage = value; }
		}

		/// <summary>
		/// Legs
		/// </summary>
		public string[] arLegs
		{
			get { return this._arLegs; }
			// Stores the array by reference, and null is accepted as well.
			set { this._arLegs = value; }
		}

		/// <summary>
		/// ResultCornerChannelList
		/// </summary>
		public ReadOnlyCollection<ResultCornerChannelData> ResultCornerChannels
		{
			// AsReadOnly wraps the live list without copying it, so later Calculate calls show up
			// in a view already handed out. The entries are still the mutable result objects whose
			// iCount the merges change.
			get { return this._arResultCornerChannelList.AsReadOnly(); }
		}

		/// <summary>
		/// ResultCornerBarVIVAList
		/// </summary>
		public ReadOnlyCollection<ResultCornerBarVIVAData> ResultCornerBarVIVAs
		{
			get { return this._arResultCornerBarVIVAList.AsReadOnly(); }
		}

		/// <summary>
		/// ResultCornerBarVIVADummyList
		/// </summary>
		public ReadOnlyCollection<ResultCornerBarVIVADummyData> ResultCornerBarVIVADummys
		{
			get { return this._arResultCornerBarVIVADummyList.AsReadOnly(); }
		}

		/// <summary>
		/// ResultCornerReflectorTypeList
		/// </summary>
		public ReadOnlyCollection<ResultCornerReflectorTypeData> ResultCornerReflectorTypes
		{
			get { return this._arResultCornerReflectorTypeList.AsReadOnly(); }
		}

		/// <summary>
		/// ResultCornerConnectorTypeList
		/// </summary>
		public ReadOnlyCollection<ResultCornerConnectorTypeData> ResultCornerConnectorTypes
		{
			get { return this._arResultCornerConnectorTypeList.AsReadOnly(); }
		}

		/// <summary>
		/// ResultCornerWiringTypeList
		/// </summary>
		public ReadOnlyCollection<ResultCornerWiringTypeData> ResultCornerWiringTypes
		{
			get { return this._arResultCornerWiringTypeList.AsReadOnly(); }
		}

		/// <summary>
		/// ResultCornerEndSetTypeList
		/// </summary>
		public ReadOnlyCollection<ResultCornerEndSetTypeData> ResultCornerEndSetTypes
		{
			get { return this._arResultCornerEndSetTypeList.AsReadOnly(); }
		}

		/// <summary>
		/// ResultCornerSupplyCableTypeList
		/// </summary>
		public ReadOnlyCollection<ResultCornerSupplyCableTypeData> ResultCornerSupplyCableTypes
		{
			get { return this._arResultCornerSupplyCableTypeList.AsReadOnly(); }
		}

		/// <summary>
		/// ResultCornerMountingKitTypeList
		/// </summary>
		public ReadOnlyCollection<ResultCornerMountingKitTypeData> ResultCornerMountingKitTypes
		{
			get { return this._arResultCornerMountingKitTypeList.AsReadOnly(); }
		}

		/// <summary>
		/// ResultCornerBracketTypeList
		/// </summary>
		public ReadOnlyCollection<ResultCornerBracketTypeData> ResultCornerBracketTypes
		{
			get { return this._arResultCornerBracketTypeList.AsReadOnly(); }
		}

		/// <summary>
		/// ResultCornerSuspensionTypeList
		/// </summary>
		public ReadOnlyCollection<ResultCornerSuspensionTypeData> ResultCornerSuspensionTypes
		{
			get { return this._arResultCornerSuspensionTypeList.AsReadOnly(); }
		}

		/// <summary>
		/// ResultSystemChannelList
		/// </summary>
		public ReadOnlyCollection<ResultSystemChannelData> ResultSystemChannels
		{
			// The view stays tied to the list like the others, so entries can be added to it and
			// their counts can grow after it was read.
			get { return this._arResultSystemChannelList.AsReadOnly(); }
		}

		/// <summary>
		/// ResultSystemBarVIVAList
		/// </summary>
		public ReadOnlyCollection<ResultSystemBarVIVAData> ResultSystemBarVIVAs
		{
			// Entries with the same bar on different legs appear as separate items in this view.
			get { return this._arResultSystemBarVIVAList.AsReadOnly(); }
		}

		/// <summary>
		/// ResultSystemBarVIVADummyList
		/// </summary>
		public ReadOnlyCollection<ResultSystemBarVIVADummyData> ResultSystemBarVIVADummys
		{
			// T16 dummies appear merged by attributes and leg, while LED dummies appear once per
			// call that added them.
			get { return this._arResultSystemBarVIVADummyList.AsReadOnly(); }
		}

		/// <summary>
		/// ResultSystemReflectorTypeList
		/// </summary>
		public ReadOnlyCollection<ResultSystemReflectorTypeData> ResultSystemReflectorTypes
		{
			get { return this._arResultSystemReflectorTypeList.AsReadOnly(); }
		}

		/// <summary>
		/// ResultSystemConnectorTypeList
		/// </summary>
		public ReadOnlyCollection<ResultSystemConnectorTypeData> ResultSystemConnectorTypes
		{
			get { return this._arResultSystemConnectorTypeList.AsReadOnly(); }
		}

		/// <summary>
		/// ResultSystemWiringTypeList
		/// </summary>
		public ReadOnlyCollection<ResultSystemWiringTypeData> ResultSystemWiringTypes
		{
			get { return this._arResultSystemWiringTypeList.AsReadOnly(); }
		}

		/// <summary>
		/// ResultSystemMountingKitTypeList
		/// </summary>
		public ReadOnlyCollection<ResultSystemMountingKitTypeData> ResultSystemMountingKitTypes
		{
			get { return this._arResultSystemMountingKitTypeList.AsReadOnly(); }
		}

		/// <summary>
		/// ResultSystemBracketTypeList
		/// </summary>
		public ReadOnlyCollection<ResultSystemBracketTypeData> ResultSystemBracketTypes
		{
			get { return this._arResultSystemBracketTypeList.AsReadOnly(); }
		}

		/// <summary>
		/// ResultSystemSuspensionTypeList
		/// </summary>
		public ReadOnlyCollection<ResultSystemSuspensionTypeData> ResultSystemSuspensionTypes
		{
			get { return this._arResultSystemSuspensionTypeList.AsReadOnly(); }
		}
		#endregion // Properties
	}
}
