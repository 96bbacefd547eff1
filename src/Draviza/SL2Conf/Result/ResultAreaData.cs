/*
 * Builds the parts list of one area. The Calculate methods walk the single luminaires and add one
 * row per distinct part to the result lists, while system and corner luminaire results are stored
 * as handed in; none of these clears a list, so calling one again counts its luminaires a second
 * time. The Summarize methods clear and refill their summary lists from the single result rows and
 * from the parts inside every stored system and corner result, so they belong after all Calculate
 * and Add calls. Every merge goes through AddMerged, which adds counts into the first row with an
 * equal key.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Draviza.SL2Conf.Data;
using Draviza.SL2Conf.Product;
using Draviza.SL2Conf.Summary;
using SL2Conf.Data;
using SL2Conf.Product;

namespace Draviza.SL2Conf.Result
{
	/// <summary>
	/// Parts list of one area: the parts of its single luminaires, the results of its system and
	/// corner luminaires, and the summary of all of them with one row per article.
	/// </summary>
	public class ResultAreaData
	{
		#region Members

		/// <summary>
		/// Only stored and returned through sName; no calculation in this class reads it.
		/// </summary>
		private string _sName = String.Empty;
		private double _dMaxLuminaireLength = 0.0;

		/// <summary>
		/// Result rows from the single luminaires: each list holds at most one row per merge key
		/// with the summed count, and only the Calculate methods add to them.
		/// </summary>
		private List<ResultSingleLuminaireVIVAData> _arResultSingleLuminaireVIVAList = new List<ResultSingleLuminaireVIVAData>();
		private List<ResultSingleLuminaireVIVADummyData> _arResultSingleLuminaireVIVADummyList = new List<ResultSingleLuminaireVIVADummyData>();
		private List<ResultSingleReflectorTypeData> _arResultSingleReflectorTypeList = new List<ResultSingleReflectorTypeData>();
		private List<ResultSingleMountingKitTypeData> _arResultSingleMountingKitTypeList = new List<ResultSingleMountingKitTypeData>();
		private List<ResultSingleBracketTypeData> _arResultSingleBracketTypeList = new List<ResultSingleBracketTypeData>();
		private List<ResultSingleSuspensionTypeData> _arResultSingleSuspensionTypeList = new List<ResultSingleSuspensionTypeData>();
		private List<ResultSingleSupplyCableTypeData> _arResultSingleSupplyCableTypeList = new List<ResultSingleSupplyCableTypeData>();
		/// <summary>
		/// The global:: prefix is required because inside Draviza.SL2Conf.Result the name SL2Conf
		/// binds to Draviza.SL2Conf, so the top-level SL2Conf namespace can only be reached from
		/// the root.
		/// </summary>
		private List<global::SL2Conf.Result.ResultSystemLuminaireData> _arResultSystemLuminaireList = new List<global::SL2Conf.Result.ResultSystemLuminaireData>();
		/// <summary>
		/// Corner results feed every Summarize method except the two for single luminaires.
		/// </summary>
		private List<ResultCornerLuminaireData> _arResultCornerLuminaireList = new List<ResultCornerLuminaireData>();

		/// <summary>
		/// Summary rows, rebuilt from scratch by the matching Summarize method on each call and
		/// empty until that method first runs.
		/// </summary>
		private List<SummarySingleLuminaireVIVAData> _arSummarySingleLuminaireVIVAList = new List<SummarySingleLuminaireVIVAData>();
		private List<SummarySingleLuminaireVIVADummyData> _arSummarySingleLuminaireVIVADummyList = new List<SummarySingleLuminaireVIVADummyData>();
		private List<SummaryChannelData> _arSummaryChannelList = new List<SummaryChannelData>();
		private List<SummaryBarVIVAData> _arSummaryBarVIVAList = new List<SummaryBarVIVAData>();
		private List<SummaryBarVIVADummyData> _arSummaryBarVIVADummyList = new List<SummaryBarVIVADummyData>();
		private List<SummaryReflectorTypeData> _arSummaryReflectorTypeList = new List<SummaryReflectorTypeData>();
		private List<SummaryConnectorTypeData> _arSummaryConnectorTypeList = new List<SummaryConnectorTypeData>();
		private List<SummaryEndSetTypeData> _arSummaryEndSetTypeList = new List<SummaryEndSetTypeData>();
		private List<SummarySupplyCableTypeData> _arSummarySupplyCableTypeList = new List<SummarySupplyCableTypeData>();
		private List<SummaryWiringTypeData> _arSummaryWiringTypeList = new List<SummaryWiringTypeData>();
		private List<SummaryMountingKitTypeData> _arSummaryMountingKitTypeList = new List<SummaryMountingKitTypeData>();
		private List<SummaryBracketTypeData> _arSummaryBracketTypeList = new List<SummaryBracketTypeData>();
		private List<SummarySuspensionTypeData> _arSummarySuspensionTypeList = new List<SummarySuspensionTypeData>();

		#endregion

		public ResultAreaData(string sName)
		{
			this.sName = sName;
		}

		#region Properties

		public string sName { get { return _sName; } set { _sName = value; } }

		/// <summary>
		/// Longest luminaire of the area in metres, set by the caller. ResultRootData adds a notice
		/// to the parts list when it exceeds 20 m.
		/// </summary>
		public double MaxLuminaireLength { get { return _dMaxLuminaireLength; } set { _dMaxLuminaireLength = value; } }

		/// <summary>
		/// Each get wraps the live list in a new ReadOnlyCollection: callers cannot add or remove
		/// rows, but later changes to the list, such as a Summarize call clearing it, show through
		/// a view they hold, and the row objects inside stay changeable.
		/// </summary>
		public ReadOnlyCollection<ResultSingleLuminaireVIVAData> ResultSingleLuminaireVIVAs { get { return _arResultSingleLuminaireVIVAList.AsReadOnly(); } }
		public ReadOnlyCollection<ResultSingleLuminaireVIVADummyData> ResultSingleLuminaireVIVADummys { get { return _arResultSingleLuminaireVIVADummyList.AsReadOnly(); } }
		public ReadOnlyCollection<ResultSingleReflectorTypeData> ResultSingleReflectorTypes { get { return _arResultSingleReflectorTypeList.AsReadOnly(); } }
		public ReadOnlyCollection<ResultSingleMountingKitTypeData> ResultSingleMountingKitTypes { get { return _arResultSingleMountingKitTypeList.AsReadOnly(); } }
		public ReadOnlyCollection<ResultSingleBracketTypeData> ResultSingleBracketTypes { get { return _arResultSingleBracketTypeList.AsReadOnly(); } }
		public ReadOnlyCollection<ResultSingleSuspensionTypeData> ResultSingleSuspensionTypes { get { return _arResultSingleSuspensionTypeList.AsReadOnly(); } }
		public ReadOnlyCollection<ResultSingleSupplyCableTypeData> ResultSingleSupplyCableTypes { get { return _arResultSingleSupplyCableTypeList.AsReadOnly(); } }
		public ReadOnlyCollection<global::SL2Conf.Result.ResultSystemLuminaireData> ResultSystemLuminaires { get { return _arResultSystemLuminaireList.AsReadOnly(); } }
		public ReadOnlyCollection<ResultCornerLuminaireData> ResultCornerLuminaires { get { return _arResultCornerLuminaireList.AsReadOnly(); } }

		public ReadOnlyCollection<SummarySingleLuminaireVIVAData> SummarySingleLuminaireVIVAs { get { return _arSummarySingleLuminaireVIVAList.AsReadOnly(); } }
		public ReadOnlyCollection<SummarySingleLuminaireVIVADummyData> SummarySingleLuminaireVIVADummys { get { return _arSummarySingleLuminaireVIVADummyList.AsReadOnly(); } }
		public ReadOnlyCollection<SummaryChannelData> SummaryChannels { get { return _arSummaryChannelList.AsReadOnly(); } }
		public ReadOnlyCollection<SummaryBarVIVAData> SummaryBarVIVAs { get { return _arSummaryBarVIVAList.AsReadOnly(); } }
		public ReadOnlyCollection<SummaryBarVIVADummyData> SummaryBarVIVADummys { get { return _arSummaryBarVIVADummyList.AsReadOnly(); } }
		public ReadOnlyCollection<SummaryReflectorTypeData> SummaryReflectorTypes { get { return _arSummaryReflectorTypeList.AsReadOnly(); } }
		public ReadOnlyCollection<SummaryConnectorTypeData> SummaryConnectorTypes { get { return _arSummaryConnectorTypeList.AsReadOnly(); } }
		public ReadOnlyCollection<SummaryEndSetTypeData> SummaryEndSetTypes { get { return _arSummaryEndSetTypeList.AsReadOnly(); } }
		public ReadOnlyCollection<SummarySupplyCableTypeData> SummarySupplyCableTypes { get { return _arSummarySupplyCableTypeList.AsReadOnly(); } }
		public ReadOnlyCollection<SummaryWiringTypeData> SummaryWiringTypes { get { return _arSummaryWiringTypeList.AsReadOnly(); } }
		/// <summary>
		/// The misspelt name is the one ResultRootData reads.
		/// </summary>
		public ReadOnlyCollection<SummaryMountingKitTypeData> SummaryMountingKitTpyes { get { return _arSummaryMountingKitTypeList.AsReadOnly(); } }
		public ReadOnlyCollection<SummaryBracketTypeData> SummaryBracketTypes { get { return _arSummaryBracketTypeList.AsReadOnly(); } }
		public ReadOnlyCollection<SummarySuspensionTypeData> SummarySuspensionTypes { get { return _arSummarySuspensionTypeList.AsReadOnly(); } }

		#endregion

		#region Adding

		/// <summary>
		/// Adds the item, or adds its count to the entry with the same key. As in the result
		/// classes, the first object added stays in the list and takes the later counts.
		/// </summary>
		private static void AddMerged<T>(List<T> arList, T Item, Func<T, string> fKey, Action<T, T> fAddCount) where T : class
		{
			// The new item's key is computed once; Find recomputes the key of each existing row,
			// so one merge is linear in the list length.
			string sKey = fKey(Item);
			// With the class constraint, Find yields null when no row matches, and string equality
			// compares content, so keys built from separate but equal objects still match.
			T Existing = arList.Find(delegate(T Data) { return fKey(Data) == sKey; });
			if (Existing != null)
			{
				// Only the count moves over and the new item is dropped: after rows with key A and
				// counts 2 and then 3, the list holds the first object with count 5, and its other
				// data stands for both.
				fAddCount(Existing, Item);
			}
			else
			{
				// New keys append, so rows keep the order in which their articles first appear.
				arList.Add(Item);
			}
		}

		/// <summary>
		/// The results of a system luminaire arrive already calculated.
		/// </summary>
		public void AddResultSystemLuminaire(global::SL2Conf.Result.ResultSystemLuminaireData ResultSystemLuminaire)
		{
			// Stored unmerged: two equal system luminaires stay two entries, and their parts meet
			// only in the Summarize methods.
			_arResultSystemLuminaireList.Add(ResultSystemLuminaire);
		}

		public void AddResultCornerLuminaire(ResultCornerLuminaireData ResultCornerLuminaire)
		{
			// Corner results are likewise kept one per call and read only by the Summarize
			// methods.
			_arResultCornerLuminaireList.Add(ResultCornerLuminaire);
		}

		#endregion

		#region Calculating single luminaires

		/// <summary>
		/// Single luminaires with a catalogue article number, one row per article number, name and
		/// safety class (the row shows all three). The count is the luminaire count.
		/// </summary>
		public void CalculateSingleLuminaireVIVAs(ReadOnlyCollection<SingleLuminaireDataBase> SingleLuminaires, ProductRootData ProductRoot)
		{
			// Each entry stands for iCount identical luminaires, so an entry with iCount 4 adds 4
			// to its row, and one with iCount 0 that meets no existing row adds a row counting 0.
			foreach (SingleLuminaireDataBase SingleLuminaire in SingleLuminaires)
			{
				// The same literal is tested with == in CalculateSingleLuminaireVIVADummys, so
				// each luminaire goes to exactly one of the two lists.
				if (SingleLuminaire.sProductID != "VIVA Dummy")
				{
					// Key example: ID X, name N and safety class S give "X|N|S"; entries of 2 and
					// 3 luminaires equal in all three merge into one row of 5. SC must be set on
					// every luminaire, as its sID is read for each.
					AddMerged(_arResultSingleLuminaireVIVAList, new ResultSingleLuminaireVIVAData(SingleLuminaire.iCount, SingleLuminaire),
						delegate(ResultSingleLuminaireVIVAData Data) { return Data.SingleLuminaire.sProductID + "|" + Data.SingleLuminaire.sProductName + "|" + Data.SingleLuminaire.SC.sID; },
						delegate(ResultSingleLuminaireVIVAData Existing, ResultSingleLuminaireVIVAData Data) { Existing.iCount += Data.iCount; });
				}
			}
		}

		/// <summary>
		/// Single luminaires whose combination is missing from the catalogue get the placeholder
		/// article number "VIVA Dummy" on Apply. They share that number, so they are merged on
		/// what their row shows: name, length, dimming, emergency, optic and frame.
		/// </summary>
		public void CalculateSingleLuminaireVIVADummys(ReadOnlyCollection<SingleLuminaireDataBase> SingleLuminaires, ProductRootData ProductRoot)
		{
			foreach (SingleLuminaireDataBase SingleLuminaire in SingleLuminaires)
			{
				if (SingleLuminaire.sProductID == "VIVA Dummy")
				{
					// Dummies that differ only in fields outside DummyKey share a row, which keeps
					// the first luminaire object.
					AddMerged(_arResultSingleLuminaireVIVADummyList, new ResultSingleLuminaireVIVADummyData(SingleLuminaire.iCount, SingleLuminaire),
						delegate(ResultSingleLuminaireVIVADummyData Data) { return DummyKey(Data.SingleLuminaire); },
						delegate(ResultSingleLuminaireVIVADummyData Existing, ResultSingleLuminaireVIVADummyData Data) { Existing.iCount += Data.iCount; });
				}
			}
		}

		/// <summary>
		/// Joins name, length, dim type, emergency type, optic and frame with "|": name N, length
		/// 1500, dim D, emergency E, optic O and frame 0 give "N|1500|D|E|O|0". The three type
		/// objects are read without a null test, so all three must be set on every dummy luminaire.
		/// </summary>
		private static string DummyKey(SingleLuminaireDataBase SingleLuminaire)
		{
			return String.Join("|", new string[] { SingleLuminaire.sProductName, SingleLuminaire.iLength.ToString(), SingleLuminaire.VIVADimType.sID,
				SingleLuminaire.VIVAEmgType.sID, SingleLuminaire.Optik.sID, SingleLuminaire.iFrame.ToString() });
		}

		/// <summary>
		/// One reflector per luminaire. Luminaires without a reflector carry an empty one (sID ""),
		/// which adds nothing, as for system channels.
		/// </summary>
		public void CalculateSingleReflectorTypes(ReadOnlyCollection<SingleLuminaireDataBase> SingleLuminaires, ProductRootData ProductRoot)
		{
			foreach (SingleLuminaireDataBase SingleLuminaire in SingleLuminaires)
			{
				// The null test comes first so sID is never read on a missing reflector; both null
				// and the empty sID skip the luminaire.
				if (SingleLuminaire.ReflectorType != null && SingleLuminaire.ReflectorType.sID != String.Empty)
				{
					// Merged on reflector ID alone, so luminaires of different articles share one
					// reflector row; entries of 3 and 2 luminaires with reflector R give R a count
					// of 5.
					AddMerged(_arResultSingleReflectorTypeList, new ResultSingleReflectorTypeData(SingleLuminaire.iCount, SingleLuminaire.ReflectorType),
						delegate(ResultSingleReflectorTypeData Data) { return Data.ProductSingleReflectorType.sID; },
						delegate(ResultSingleReflectorTypeData Existing, ResultSingleReflectorTypeData Data) { Existing.iCount += Data.iCount; });
				}
			}
		}

		/// <summary>
		/// The montage type picks the one mounting part that Apply stored: 0 recessed (mounting
		/// kit), 1 surface (bracket), 2 suspended (suspension). A single luminaire is one piece, so
		/// like a corner channel it takes one part per luminaire.
		/// </summary>
		public void CalculateSingleMontageTypes(ReadOnlyCollection<SingleLuminaireDataBase> SingleLuminaires, ProductRootData ProductRoot)
		{
			foreach (SingleLuminaireDataBase SingleLuminaire in SingleLuminaires)
			{
				// Montage types other than 0, 1 and 2 match no case and add no mounting part.
				switch (SingleLuminaire.iMontageType)
				{
					case 0:
						// Only the part for the chosen type is read: a null part adds nothing, and
						// parts stored for the other two types are not counted.
						if (SingleLuminaire.MountingKitType != null)
						{
							// One kit per luminaire: an entry of 3 recessed luminaires with kit K
							// adds 3 to K's row.
							AddMerged(_arResultSingleMountingKitTypeList, new ResultSingleMountingKitTypeData(SingleLuminaire.iCount, SingleLuminaire.MountingKitType),
								delegate(ResultSingleMountingKitTypeData Data) { return Data.ProductSingleMountingKitType.sID; },
								delegate(ResultSingleMountingKitTypeData Existing, ResultSingleMountingKitTypeData Data) { Existing.iCount += Data.iCount; });
						}
						break;
					case 1:
						if (SingleLuminaire.BracketType != null)
						{
							// Brackets merge by article number like the kits, one per luminaire.
							AddMerged(_arResultSingleBracketTypeList, new ResultSingleBracketTypeData(SingleLuminaire.iCount, SingleLuminaire.BracketType),
								delegate(ResultSingleBracketTypeData Data) { return Data.ProductSingleBracketType.sID; },
								delegate(ResultSingleBracketTypeData Existing, ResultSingleBracketTypeData Data) { Existing.iCount += Data.iCount; });
						}
						break;
					case 2:
						if (SingleLuminaire.SuspensionType != null)
						{
							// Suspensions likewise, one per suspended luminaire, merged by article
							// number.
							AddMerged(_arResultSingleSuspensionTypeList, new ResultSingleSuspensionTypeData(SingleLuminaire.iCount, SingleLuminaire.SuspensionType),
								delegate(ResultSingleSuspensionTypeData Data) { return Data.ProductSingleSuspensionType.sID; },
								delegate(ResultSingleSuspensionTypeData Existing, ResultSingleSuspensionTypeData Data) { Existing.iCount += Data.iCount; });
						}
						break;
				}
			}
		}

		/// <summary>
		/// One supply cable per luminaire. The "NONE" choice is stored as an empty cable (sID ""),
		/// which adds nothing.
		/// </summary>
		public void CalculateSingleSupplyCableTypes(ReadOnlyCollection<SingleLuminaireDataBase> SingleLuminaires, ProductRootData ProductRoot)
		{
			foreach (SingleLuminaireDataBase SingleLuminaire in SingleLuminaires)
			{
				// As for reflectors, null is tested before sID, and either case leaves the
				// luminaire without a cable row.
				if (SingleLuminaire.SupplyCableType != null && SingleLuminaire.SupplyCableType.sID != String.Empty)
				{
					// Merged on cable ID; SummarizeSupplyCableTypes later reads these rows and
					// converts each to the system cable type.
					AddMerged(_arResultSingleSupplyCableTypeList, new ResultSingleSupplyCableTypeData(SingleLuminaire.iCount, SingleLuminaire.SupplyCableType),
						delegate(ResultSingleSupplyCableTypeData Data) { return Data.ProductSingleSupplyCableType.sID; },
						delegate(ResultSingleSupplyCableTypeData Existing, ResultSingleSupplyCableTypeData Data) { Existing.iCount += Data.iCount; });
				}
			}
		}

		#endregion

		#region Summarizing

		// Each Summarize method rebuilds its list from the single parts and from every added system
		// and corner luminaire (corner parts and leg parts), one row per article. Parts whose
		// product type differs from the one the Summary class takes are copied into that type with
		// the same article number and name, which is all a summary row shows.

		public void SummarizeSingleLuminaireVIVAs()
		{
			// Clearing first makes every Summarize method repeatable: a second call rebuilds the
			// same rows instead of doubling the counts.
			_arSummarySingleLuminaireVIVAList.Clear();
			foreach (ResultSingleLuminaireVIVAData Data in _arResultSingleLuminaireVIVAList)
			{
				// The result rows are already unique on this same key, so each becomes its own
				// summary row; building a new Summary object keeps summary counts apart from the
				// result rows.
				AddMerged(_arSummarySingleLuminaireVIVAList, new SummarySingleLuminaireVIVAData(Data.iCount, Data.SingleLuminaire),
					delegate(SummarySingleLuminaireVIVAData Summary) { return Summary.SingleLuminaire.sProductID + "|" + Summary.SingleLuminaire.sProductName + "|" + Summary.SingleLuminaire.SC.sID; },
					delegate(SummarySingleLuminaireVIVAData Existing, SummarySingleLuminaireVIVAData Summary) { Existing.iCount += Summary.iCount; });
			}
		}

		public void SummarizeSingleLuminaireVIVADummys()
		{
			_arSummarySingleLuminaireVIVADummyList.Clear();
			foreach (ResultSingleLuminaireVIVADummyData Data in _arResultSingleLuminaireVIVADummyList)
			{
				// Uses DummyKey as the result list does, so result and summary rows match one to
				// one.
				AddMerged(_arSummarySingleLuminaireVIVADummyList, new SummarySingleLuminaireVIVADummyData(Data.iCount, Data.SingleLuminaire),
					delegate(SummarySingleLuminaireVIVADummyData Summary) { return DummyKey(Summary.SingleLuminaire); },
					delegate(SummarySingleLuminaireVIVADummyData Existing, SummarySingleLuminaireVIVADummyData Summary) { Existing.iCount += Summary.iCount; });
			}
		}

		/// <summary>
		/// System channels of system luminaires and corner legs, and the corner channels, merged
		/// by product ID.
		/// </summary>
		public void SummarizeChannels()
		{
			_arSummaryChannelList.Clear();
			// System channels are only collected here and summarized after the corner loop, while
			// corner channels are summarized inside it; so corner channels come first in the list
			// and, on an equal ID, the corner copy is the row that stays.
			List<ResultSystemChannelData> arChannels = new List<ResultSystemChannelData>();
			foreach (global::SL2Conf.Result.ResultSystemLuminaireData ResultSystemLuminaire in _arResultSystemLuminaireList) arChannels.AddRange(ResultSystemLuminaire.ResultSystemChannels);
			foreach (ResultCornerLuminaireData ResultCornerLuminaire in _arResultCornerLuminaireList)
			{
				foreach (ResultCornerChannelData Data in ResultCornerLuminaire.ResultCornerChannels)
				{
					// A corner channel is no system channel; its row needs only ID, name and length.
					SystemChannelDataT16 CornerChannel = new SystemChannelDataT16();
					CornerChannel.sProductID = Data.CornerChannel.sProductID;
					CornerChannel.sProductName = Data.CornerChannel.sProductName;
					CornerChannel.iLength = Data.CornerChannel.iLength;
					// Passes the corner entry's count, so the copy adds iCount channels like any
					// system channel.
					SummarizeChannel(Data.iCount, CornerChannel);
				}
				arChannels.AddRange(ResultCornerLuminaire.ResultSystemChannels);
			}
			// Merged on product ID alone: channels with an equal ID but, say, different lengths
			// share one row with the first object's length.
			foreach (ResultSystemChannelData Data in arChannels) SummarizeChannel(Data.iCount, Data.SystemChannel);
		}

		private void SummarizeChannel(int iCount, SystemChannelDataBase SystemChannel)
		{
			AddMerged(_arSummaryChannelList, new SummaryChannelData(iCount, SystemChannel),
				delegate(SummaryChannelData Summary) { return Summary.SystemChannel.sProductID; },
				delegate(SummaryChannelData Existing, SummaryChannelData Summary) { Existing.iCount += Summary.iCount; });
		}

		/// <summary>
		/// Bars with a catalogue article (T16 and LED system bars, corner bars), merged by article
		/// number as in the result classes.
		/// </summary>
		public void SummarizeBarVIVAs()
		{
			_arSummaryBarVIVAList.Clear();
			// Bars follow the channel order: corner bars are summarized inside the loop, then
			// system bars of system luminaires, then those of corner legs.
			List<ResultSystemBarVIVAData> arBars = new List<ResultSystemBarVIVAData>();
			foreach (global::SL2Conf.Result.ResultSystemLuminaireData ResultSystemLuminaire in _arResultSystemLuminaireList) arBars.AddRange(ResultSystemLuminaire.ResultSystemBarVIVAs);
			foreach (ResultCornerLuminaireData ResultCornerLuminaire in _arResultCornerLuminaireList)
			{
				foreach (ResultCornerBarVIVAData Data in ResultCornerLuminaire.ResultCornerBarVIVAs) SummarizeBarVIVA(Data.iCount, Data.ProductCornerBar.sID, Data.ProductCornerBar.sName);
				arBars.AddRange(ResultCornerLuminaire.ResultSystemBarVIVAs);
			}
			foreach (ResultSystemBarVIVAData Data in arBars) SummarizeBarVIVA(Data.iCount, Data.ProductSystemBar.sID, Data.ProductSystemBar.sName);
		}

		/// <summary>
		/// Every bar, whatever its source type, is rebuilt by ToBar, so one summary class holds all
		/// of them and merges them on article number alone.
		/// </summary>
		private void SummarizeBarVIVA(int iCount, string sID, string sName)
		{
			AddMerged(_arSummaryBarVIVAList, new SummaryBarVIVAData(iCount, ToBar(sID, sName)),
				delegate(SummaryBarVIVAData Summary) { return Summary.ProductSystemBarT16.sID; },
				delegate(SummaryBarVIVAData Existing, SummaryBarVIVAData Summary) { Existing.iCount += Summary.iCount; });
		}

		/// <summary>
		/// Only ID and name are set; the other fields stay at the defaults of a new
		/// ProductSystemBarT16Data.
		/// </summary>
		private static ProductSystemBarT16Data ToBar(string sID, string sName)
		{
			ProductSystemBarT16Data Bar = new ProductSystemBarT16Data();
			Bar.sID = sID;
			Bar.sName = sName;
			return Bar;
		}

		/// <summary>
		/// Dummy bars all carry the article number "VIVA Dummy", so they are merged on article
		/// number and name, which is what their row shows.
		/// </summary>
		public void SummarizeBarVIVADummys()
		{
			_arSummaryBarVIVADummyList.Clear();
			List<ResultSystemBarVIVADummyData> arBars = new List<ResultSystemBarVIVADummyData>();
			foreach (global::SL2Conf.Result.ResultSystemLuminaireData ResultSystemLuminaire in _arResultSystemLuminaireList) arBars.AddRange(ResultSystemLuminaire.ResultSystemBarVIVADummys);
			foreach (ResultCornerLuminaireData ResultCornerLuminaire in _arResultCornerLuminaireList)
			{
				// Corner dummy bars are copied through ToBar, while system dummy bars are passed
				// as their own bar objects, so a row's object type depends on which source met its
				// key first.
				foreach (ResultCornerBarVIVADummyData Data in ResultCornerLuminaire.ResultCornerBarVIVADummys) SummarizeBarVIVADummy(Data.iCount, ToBar(Data.ProductCornerBar.sID, Data.ProductCornerBar.sName));
				arBars.AddRange(ResultCornerLuminaire.ResultSystemBarVIVADummys);
			}
			foreach (ResultSystemBarVIVADummyData Data in arBars) SummarizeBarVIVADummy(Data.iCount, Data.ProductSystemBar);
		}

		private void SummarizeBarVIVADummy(int iCount, ProductSystemBarBaseData ProductSystemBar)
		{
			// Key example: with ID D, bars named A and B give "D|A" and "D|B", two rows; two bars
			// named A with counts 1 and 4 give one row of 5.
			AddMerged(_arSummaryBarVIVADummyList, new SummaryBarVIVADummyData(iCount, ProductSystemBar),
				delegate(SummaryBarVIVADummyData Summary) { return Summary.ProductSystemBar.sID + "|" + Summary.ProductSystemBar.sName; },
				delegate(SummaryBarVIVADummyData Existing, SummaryBarVIVADummyData Summary) { Existing.iCount += Summary.iCount; });
		}

		public void SummarizeReflectorTypes()
		{
			_arSummaryReflectorTypeList.Clear();
			// Single reflectors come first, then corner reflectors, then system reflectors of
			// system luminaires and of corner legs, so an article's first appearance in that order
			// fixes its name.
			foreach (ResultSingleReflectorTypeData Data in _arResultSingleReflectorTypeList) SummarizeReflectorType(Data.iCount, Data.ProductSingleReflectorType.sID, Data.ProductSingleReflectorType.sName);
			List<ResultSystemReflectorTypeData> arReflectors = new List<ResultSystemReflectorTypeData>();
			foreach (global::SL2Conf.Result.ResultSystemLuminaireData ResultSystemLuminaire in _arResultSystemLuminaireList) arReflectors.AddRange(ResultSystemLuminaire.ResultSystemReflectorTypes);
			foreach (ResultCornerLuminaireData ResultCornerLuminaire in _arResultCornerLuminaireList)
			{
				foreach (ResultCornerReflectorTypeData Data in ResultCornerLuminaire.ResultCornerReflectorTypes) SummarizeReflectorType(Data.iCount, Data.ProductCornerReflectorType.sID, Data.ProductCornerReflectorType.sName);
				arReflectors.AddRange(ResultCornerLuminaire.ResultSystemReflectorTypes);
			}
			foreach (ResultSystemReflectorTypeData Data in arReflectors) SummarizeReflectorType(Data.iCount, Data.ProductSystemReflectorType.sID, Data.ProductSystemReflectorType.sName);
		}

		private void SummarizeReflectorType(int iCount, string sID, string sName)
		{
			// Every reflector is rebuilt as a single reflector type from its ID and name, with a
			// new ProductSingleUnitData and 0 as the remaining arguments; the merge key is the ID.
			AddMerged(_arSummaryReflectorTypeList, new SummaryReflectorTypeData(iCount, new ProductSingleReflectorTypeData(sID, sName, new ProductSingleUnitData(), 0)),
				delegate(SummaryReflectorTypeData Summary) { return Summary.ProductSingleReflectorType.sID; },
				delegate(SummaryReflectorTypeData Existing, SummaryReflectorTypeData Summary) { Existing.iCount += Summary.iCount; });
		}

		public void SummarizeConnectorTypes()
		{
			// Connectors come only from system and corner results; single luminaires have no
			// connector list here.
			_arSummaryConnectorTypeList.Clear();
			foreach (global::SL2Conf.Result.ResultSystemLuminaireData ResultSystemLuminaire in _arResultSystemLuminaireList)
			{
				foreach (ResultSystemConnectorTypeData Data in ResultSystemLuminaire.ResultSystemConnectorTypes) SummarizeConnectorType(Data.iCount, Data.ProductSystemConnectorType);
			}
			// Unlike channels and bars, the legs' connectors are summarized inside the corner
			// loop, right after that corner's own connectors, so corners and their legs interleave
			// in the row order.
			foreach (ResultCornerLuminaireData ResultCornerLuminaire in _arResultCornerLuminaireList)
			{
				foreach (ResultCornerConnectorTypeData Data in ResultCornerLuminaire.ResultCornerConnectorTypes) SummarizeConnectorType(Data.iCount, Data.ProductSystemConnectorType);
				foreach (ResultSystemConnectorTypeData Data in ResultCornerLuminaire.ResultSystemConnectorTypes) SummarizeConnectorType(Data.iCount, Data.ProductSystemConnectorType);
			}
		}

		private void SummarizeConnectorType(int iCount, ProductSystemConnectorTypeData ProductSystemConnectorType)
		{
			// Corner and system connectors share one product type and are passed unchanged, merged
			// by ID.
			AddMerged(_arSummaryConnectorTypeList, new SummaryConnectorTypeData(iCount, ProductSystemConnectorType),
				delegate(SummaryConnectorTypeData Summary) { return Summary.ProductSystemConnectorType.sID; },
				delegate(SummaryConnectorTypeData Existing, SummaryConnectorTypeData Summary) { Existing.iCount += Summary.iCount; });
		}

		public void SummarizeEndSetTypes()
		{
			// Sources are the end sets of each system luminaire, then each corner luminaire's own
			// end sets; both arrive as ProductSystemBaseEndSetTypeData and merge by ID.
			_arSummaryEndSetTypeList.Clear();
			foreach (global::SL2Conf.Result.ResultSystemLuminaireData ResultSystemLuminaire in _arResultSystemLuminaireList)
			{
				foreach (ResultSystemEndSetTypeData Data in ResultSystemLuminaire.ResultSystemEndSetTypes) SummarizeEndSetType(Data.iCount, Data.ProductSystemEndSetType);
			}
			foreach (ResultCornerLuminaireData ResultCornerLuminaire in _arResultCornerLuminaireList)
			{
				foreach (ResultCornerEndSetTypeData Data in ResultCornerLuminaire.ResultCornerEndSetTypes) SummarizeEndSetType(Data.iCount, Data.ProductSystemEndSetType);
			}
		}

		private void SummarizeEndSetType(int iCount, ProductSystemBaseEndSetTypeData ProductSystemEndSetType)
		{
			AddMerged(_arSummaryEndSetTypeList, new SummaryEndSetTypeData(iCount, ProductSystemEndSetType),
				delegate(SummaryEndSetTypeData Summary) { return Summary.ProductSystemBaseEndSetType.sID; },
				delegate(SummaryEndSetTypeData Existing, SummaryEndSetTypeData Summary) { Existing.iCount += Summary.iCount; });
		}

		public void SummarizeSupplyCableTypes()
		{
			_arSummarySupplyCableTypeList.Clear();
			// Single cables are copied into the system cable type with ID and name, so single and
			// system cables with the same ID land in one row, single first.
			foreach (ResultSingleSupplyCableTypeData Data in _arResultSingleSupplyCableTypeList) SummarizeSupplyCableType(Data.iCount, new ProductSystemSupplyCableTypeData(Data.ProductSingleSupplyCableType.sID, Data.ProductSingleSupplyCableType.sName));
			foreach (global::SL2Conf.Result.ResultSystemLuminaireData ResultSystemLuminaire in _arResultSystemLuminaireList)
			{
				foreach (ResultSystemSupplyCableTypeData Data in ResultSystemLuminaire.ResultSystemSupplyCableTypes) SummarizeSupplyCableType(Data.iCount, Data.ProductSystemSupplyCableType);
			}
			foreach (ResultCornerLuminaireData ResultCornerLuminaire in _arResultCornerLuminaireList)
			{
				// Corner cables follow the system luminaires' cables and merge with them by ID.
				foreach (ResultCornerSupplyCableTypeData Data in ResultCornerLuminaire.ResultCornerSupplyCableTypes) SummarizeSupplyCableType(Data.iCount, Data.ProductSystemSupplyCableType);
			}
		}

		private void SummarizeSupplyCableType(int iCount, ProductSystemSupplyCableTypeData ProductSystemSupplyCableType)
		{
			AddMerged(_arSummarySupplyCableTypeList, new SummarySupplyCableTypeData(iCount, ProductSystemSupplyCableType),
				delegate(SummarySupplyCableTypeData Summary) { return Summary.ProductSystemSupplyCableType.sID; },
				delegate(SummarySupplyCableTypeData Existing, SummarySupplyCableTypeData Summary) { Existing.iCount += Summary.iCount; });
		}

		public void SummarizeWiringTypes()
		{
			// Wiring comes from system luminaires and then, per corner, its own wiring followed by
			// its legs' wiring, interleaved as for connectors; single luminaires add none.
			_arSummaryWiringTypeList.Clear();
			foreach (global::SL2Conf.Result.ResultSystemLuminaireData ResultSystemLuminaire in _arResultSystemLuminaireList)
			{
				foreach (ResultSystemWiringTypeData Data in ResultSystemLuminaire.ResultSystemWiringTypes) SummarizeWiringType(Data.iCount, Data.ProductSystemWiringType);
			}
			foreach (ResultCornerLuminaireData ResultCornerLuminaire in _arResultCornerLuminaireList)
			{
				foreach (ResultCornerWiringTypeData Data in ResultCornerLuminaire.ResultCornerWiringTypes) SummarizeWiringType(Data.iCount, Data.ProductSystemWiringType);
				foreach (ResultSystemWiringTypeData Data in ResultCornerLuminaire.ResultSystemWiringTypes) SummarizeWiringType(Data.iCount, Data.ProductSystemWiringType);
			}
		}

		private void SummarizeWiringType(int iCount, ProductSystemWiringTypeBaseData ProductSystemWiringType)
		{
			AddMerged(_arSummaryWiringTypeList, new SummaryWiringTypeData(iCount, ProductSystemWiringType),
				delegate(SummaryWiringTypeData Summary) { return Summary.ProductSystemWiringType.sID; },
				delegate(SummaryWiringTypeData Existing, SummaryWiringTypeData Summary) { Existing.iCount += Summary.iCount; });
		}

		public void SummarizeMountingKitTypes()
		{
			// Order: single kits, then corner kits, then kits of system luminaires and of corner
			// legs; system and corner kits pass through ToSingle to fit the single type the
			// summary row holds.
			_arSummaryMountingKitTypeList.Clear();
			foreach (ResultSingleMountingKitTypeData Data in _arResultSingleMountingKitTypeList) SummarizeMountingKitType(Data.iCount, Data.ProductSingleMountingKitType);
			List<ResultSystemMountingKitTypeData> arKits = new List<ResultSystemMountingKitTypeData>();
			foreach (global::SL2Conf.Result.ResultSystemLuminaireData ResultSystemLuminaire in _arResultSystemLuminaireList) arKits.AddRange(ResultSystemLuminaire.ResultSystemMountingKitTypes);
			foreach (ResultCornerLuminaireData ResultCornerLuminaire in _arResultCornerLuminaireList)
			{
				foreach (ResultCornerMountingKitTypeData Data in ResultCornerLuminaire.ResultCornerMountingKitTypes) SummarizeMountingKitType(Data.iCount, ToSingle(Data.ProductSystemMountingKitType));
				arKits.AddRange(ResultCornerLuminaire.ResultSystemMountingKitTypes);
			}
			foreach (ResultSystemMountingKitTypeData Data in arKits) SummarizeMountingKitType(Data.iCount, ToSingle(Data.ProductSystemMountingKitType));
		}

		private void SummarizeMountingKitType(int iCount, ProductSingleMountingKitTypeData ProductSingleMountingKitType)
		{
			AddMerged(_arSummaryMountingKitTypeList, new SummaryMountingKitTypeData(iCount, ProductSingleMountingKitType),
				delegate(SummaryMountingKitTypeData Summary) { return Summary.ProductSingleMountingKitType.sID; },
				delegate(SummaryMountingKitTypeData Existing, SummaryMountingKitTypeData Summary) { Existing.iCount += Summary.iCount; });
		}

		private static ProductSingleMountingKitTypeData ToSingle(ProductSystemMountingKitTypeData Kit)
		{
			// Keeps ID, name and iMaxDistance; ToSingle has three overloads told apart by
			// parameter type, so each system part gets the matching copy.
			return new ProductSingleMountingKitTypeData(Kit.sID, Kit.sName, Kit.iMaxDistance);
		}

		public void SummarizeBracketTypes()
		{
			// Same order and conversion as the mounting kits: single brackets, corner brackets,
			// then system brackets of system luminaires and of corner legs.
			_arSummaryBracketTypeList.Clear();
			foreach (ResultSingleBracketTypeData Data in _arResultSingleBracketTypeList) SummarizeBracketType(Data.iCount, Data.ProductSingleBracketType);
			List<ResultSystemBracketTypeData> arBrackets = new List<ResultSystemBracketTypeData>();
			foreach (global::SL2Conf.Result.ResultSystemLuminaireData ResultSystemLuminaire in _arResultSystemLuminaireList) arBrackets.AddRange(ResultSystemLuminaire.ResultSystemBracketTypes);
			foreach (ResultCornerLuminaireData ResultCornerLuminaire in _arResultCornerLuminaireList)
			{
				foreach (ResultCornerBracketTypeData Data in ResultCornerLuminaire.ResultCornerBracketTypes) SummarizeBracketType(Data.iCount, ToSingle(Data.ProductSystemBracketType));
				arBrackets.AddRange(ResultCornerLuminaire.ResultSystemBracketTypes);
			}
			foreach (ResultSystemBracketTypeData Data in arBrackets) SummarizeBracketType(Data.iCount, ToSingle(Data.ProductSystemBracketType));
		}

		private void SummarizeBracketType(int iCount, ProductSingleBracketTypeData ProductSingleBracketType)
		{
			AddMerged(_arSummaryBracketTypeList, new SummaryBracketTypeData(iCount, ProductSingleBracketType),
				delegate(SummaryBracketTypeData Summary) { return Summary.ProductSingleBracketType.sID; },
				delegate(SummaryBracketTypeData Existing, SummaryBracketTypeData Summary) { Existing.iCount += Summary.iCount; });
		}

		private static ProductSingleBracketTypeData ToSingle(ProductSystemBracketTypeData Bracket)
		{
			// Copies ID, name and iMaxDistance into a single bracket type.
			return new ProductSingleBracketTypeData(Bracket.sID, Bracket.sName, Bracket.iMaxDistance);
		}

		public void SummarizeSuspensionTypes()
		{
			// Same order and conversion as the kits and brackets, with suspensions merged by ID.
			_arSummarySuspensionTypeList.Clear();
			foreach (ResultSingleSuspensionTypeData Data in _arResultSingleSuspensionTypeList) SummarizeSuspensionType(Data.iCount, Data.ProductSingleSuspensionType);
			List<ResultSystemSuspensionTypeData> arSuspensions = new List<ResultSystemSuspensionTypeData>();
			foreach (global::SL2Conf.Result.ResultSystemLuminaireData ResultSystemLuminaire in _arResultSystemLuminaireList) arSuspensions.AddRange(ResultSystemLuminaire.ResultSystemSuspensionTypes);
			foreach (ResultCornerLuminaireData ResultCornerLuminaire in _arResultCornerLuminaireList)
			{
				foreach (ResultCornerSuspensionTypeData Data in ResultCornerLuminaire.ResultCornerSuspensionTypes) SummarizeSuspensionType(Data.iCount, ToSingle(Data.ProductSystemSuspensionType));
				arSuspensions.AddRange(ResultCornerLuminaire.ResultSystemSuspensionTypes);
			}
			foreach (ResultSystemSuspensionTypeData Data in arSuspensions) SummarizeSuspensionType(Data.iCount, ToSingle(Data.ProductSystemSuspensionType));
		}

		private void SummarizeSuspensionType(int iCount, ProductSingleSuspensionTypeData ProductSingleSuspensionType)
		{
			AddMerged(_arSummarySuspensionTypeList, new SummarySuspensionTypeData(iCount, ProductSingleSuspensionType),
				delegate(SummarySuspensionTypeData Summary) { return Summary.ProductSingleSuspensionType.sID; },
				delegate(SummarySuspensionTypeData Existing, SummarySuspensionTypeData Summary) { Existing.iCount += Summary.iCount; });
		}

		private static ProductSingleSuspensionTypeData ToSingle(ProductSystemSuspensionTypeData Suspension)
		{
			// Copies all six values the single suspension constructor takes, yet only the ID
			// decides the merge, so a suspension with an equal ID but another length or colour
			// adds to the first row.
			return new ProductSingleSuspensionTypeData(Suspension.sID, Suspension.sName, Suspension.iLength, Suspension.sColor, Suspension.bBaldachin, Suspension.iMaxDistance);
		}

		#endregion
	}
}
