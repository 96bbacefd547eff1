/*
 * Abstract model of a corner luminaire: one corner channel joining several legs, each leg a
 * SystemLuminaireBaseData with its own channels, plus form type, count, real and demanded lengths
 * A to C and the shared product options. The leg list belongs to the class hierarchy and is
 * exposed read-only, and the methods here add, find and remove legs by Guid. The copy constructor
 * and CopyTo both give the copy a new Guid, clone the corner channel and every leg, and assign the
 * option objects as they are. CalculateLengthReal and the emergency methods walk the legs and
 * their channels to total lengths and bars and to spread iEmgCount over the legs.
 */
using System;
using System.Collections.Generic;
using Draviza.SL2Conf.Data;
using System.Diagnostics;

namespace SL2Conf.Data
{
    public abstract class CornerLuminaireBaseData : ICloneable
    {
        private Guid _gGuid = new Guid();
        public Guid gGuid { get { return _gGuid; } set { _gGuid = value; } }
        private string _sName = string.Empty;
        public string sName { get { return _sName; } set { _sName = value; } }
        private int _iFormType;
        public int iFormType { get { return _iFormType; } set { _iFormType = value; } }
        /// <summary>
        /// Defaults to 1, so an instance from the parameterless constructor counts once.
        /// </summary>
        private int _iCount = 1;
        public int iCount { get { return _iCount; } set { _iCount = value; } }

        private double _nLengthRealA;
        public double nLengthRealA { get { return _nLengthRealA; } set { _nLengthRealA = value; } }
        private double _nLengthRealB;
        public double nLengthRealB { get { return _nLengthRealB; } set { _nLengthRealB = value; } }
        private double _nLengthRealC;
        public double nLengthRealC { get { return _nLengthRealC; } set { _nLengthRealC = value; } }
        private double _nLengthDemandA;
        public double nLengthDemandA { get { return _nLengthDemandA; } set { _nLengthDemandA = value; } }
        private double _nLengthDemandB;
        public double nLengthDemandB { get { return _nLengthDemandB; } set { _nLengthDemandB = value; } }
        private double _nLengthDemandC;
        public double nLengthDemandC { get { return _nLengthDemandC; } set { _nLengthDemandC = value; } }

        private int _iFrame;
        public int iFrame { get { return _iFrame; } set { _iFrame = value; } }

        private int _iMontageType;
        public int iMontageType { get { return _iMontageType; } set { _iMontageType = value; } }
        private int _iEmgCount;
        public int iEmgCount { get { return _iEmgCount; } set { _iEmgCount = value; } }

        private Draviza.SL2Conf.Product.ProductSystemOptikData _Optik = new Draviza.SL2Conf.Product.ProductSystemOptikData();
        public Draviza.SL2Conf.Product.ProductSystemOptikData Optik { get { return _Optik; } set { _Optik = value; } }
        private Draviza.SL2Conf.Product.ProductSystemVIVATypeData _VIVAType = new Draviza.SL2Conf.Product.ProductSystemVIVATypeData();
        public Draviza.SL2Conf.Product.ProductSystemVIVATypeData VIVAType { get { return _VIVAType; } set { _VIVAType = value; } }
        private Draviza.SL2Conf.Product.ProductSystemVIVADimTypeData _VIVADimType = new Draviza.SL2Conf.Product.ProductSystemVIVADimTypeData();
        public Draviza.SL2Conf.Product.ProductSystemVIVADimTypeData VIVADimType { get { return _VIVADimType; } set { _VIVADimType = value; } }
        private Draviza.SL2Conf.Product.ProductSystemVIVAEmgTypeData _VIVAEmgType = new Draviza.SL2Conf.Product.ProductSystemVIVAEmgTypeData();
        public Draviza.SL2Conf.Product.ProductSystemVIVAEmgTypeData VIVAEmgType { get { return _VIVAEmgType; } set { _VIVAEmgType = value; } }

        /// <summary>
        /// Unlike the option fields around it, this has no initializer and stays null until a
        /// constructor or setter assigns it.
        /// </summary>
        private SL2Conf.Product.ProductSystemBaseEndSetTypeData _endSetType;
        public SL2Conf.Product.ProductSystemBaseEndSetTypeData EndSetType { get { return _endSetType; } set { _endSetType = value; } }

        private Draviza.SL2Conf.Product.ProductSystemMountingKitTypeData _MontingKitType = new Draviza.SL2Conf.Product.ProductSystemMountingKitTypeData();
        public Draviza.SL2Conf.Product.ProductSystemMountingKitTypeData MountingKitType { get { return _MontingKitType; } set { _MontingKitType = value; } }
        private Draviza.SL2Conf.Product.ProductSystemBracketTypeData _BracketType = new Draviza.SL2Conf.Product.ProductSystemBracketTypeData();
        public Draviza.SL2Conf.Product.ProductSystemBracketTypeData BracketType { get { return _BracketType; } set { _BracketType = value; } }
        private Draviza.SL2Conf.Product.ProductSystemSuspensionTypeData _SuspensionType = new Draviza.SL2Conf.Product.ProductSystemSuspensionTypeData();
        public Draviza.SL2Conf.Product.ProductSystemSuspensionTypeData SuspensionType { get { return _SuspensionType; } set { _SuspensionType = value; } }

        /// <summary>
        /// Only the copy constructor sets this, so it is null after the parameterless and value
        /// constructors; CalculateLengthReal, CopyTo and the copy constructor dereference it and
        /// throw NullReferenceException until it is set, for example by ClearCornerChannel.
        /// </summary>
        private CornerChannelBaseData _CornerChannel;
        public CornerChannelBaseData CornerChannel { get { return _CornerChannel; } set { _CornerChannel = value; } }

        protected List<SystemLuminaireBaseData> _arSystemLuminaireList = new List<SystemLuminaireBaseData>();
        /// <summary>
        /// AsReadOnly wraps the list without copying, so the view reflects later adds and removes
        /// but cannot itself change the list.
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<SystemLuminaireBaseData> SystemLuminaires { get { return _arSystemLuminaireList.AsReadOnly(); } }

        public CornerLuminaireBaseData(CornerLuminaireBaseData CornerLuminaire)
        {
            // The copy takes a fresh Guid rather than the source's, so Guid lookups keep the copy
            // and the original apart.
            gGuid = Guid.NewGuid();
            sName = CornerLuminaire.sName;
            iFormType = CornerLuminaire.iFormType;
            iCount = CornerLuminaire.iCount;

            nLengthRealA = CornerLuminaire.nLengthRealA;
            nLengthRealB = CornerLuminaire.nLengthRealB;
            nLengthRealC = CornerLuminaire.nLengthRealC;
            nLengthDemandA = CornerLuminaire.nLengthDemandA;
            nLengthDemandB = CornerLuminaire.nLengthDemandB;
            nLengthDemandC = CornerLuminaire.nLengthDemandC;
            iFrame = CornerLuminaire.iFrame;
            iMontageType = CornerLuminaire.iMontageType;
            iEmgCount = CornerLuminaire.iEmgCount;

            Optik = CornerLuminaire.Optik;
            VIVAType = CornerLuminaire.VIVAType;
            VIVADimType = CornerLuminaire.VIVADimType;
            VIVAEmgType = CornerLuminaire.VIVAEmgType;
            EndSetType = CornerLuminaire.EndSetType;
            MountingKitType = CornerLuminaire.MountingKitType;
            BracketType = CornerLuminaire.BracketType;
            SuspensionType = CornerLuminaire.SuspensionType;

            // The corner channel and each leg are cloned, while the option objects above are
            // assigned as is and so shared with the source.
            CornerChannel = CornerLuminaire.CornerChannel.Clone() as CornerChannelBaseData;

            ClearSystemLuminaires();
            foreach (SystemLuminaireBaseData SystemLuminaire in CornerLuminaire.SystemLuminaires)
            {
                AddSystemLuminaire(SystemLuminaire.Clone() as SystemLuminaireBaseData);
            }
        }

        /// <summary>
        /// The end set parameter is typed as the T16 end set but stored in the more general
        /// EndSetType; neither the corner channel nor the legs are set here.
        /// </summary>
        public CornerLuminaireBaseData(string sName, int iFormType, int iCount, double nLengthRealA, double nLengthRealB, double nLengthRealC, double nLengthDemandA, double nLengthDemandB, double nLengthDemandC,
            int iFrame, int iMontageType, int iEmgCount, Draviza.SL2Conf.Product.ProductSystemOptikData Optik, Draviza.SL2Conf.Product.ProductSystemVIVATypeData VIVAType, Draviza.SL2Conf.Product.ProductSystemVIVADimTypeData VIVADimType, Draviza.SL2Conf.Product.ProductSystemVIVAEmgTypeData VIVAEmgType, Draviza.SL2Conf.Product.ProductSystemT16EndSetTypeData T16EndSetType, Draviza.SL2Conf.Product.ProductSystemMountingKitTypeData MountingKitType, Draviza.SL2Conf.Product.ProductSystemBracketTypeData BracketType, Draviza.SL2Conf.Product.ProductSystemSuspensionTypeData SuspensionType)
        {
            gGuid = Guid.NewGuid();
            this.sName = sName;
            this.iFormType = iFormType;
            this.iCount = iCount;

            this.nLengthRealA = nLengthRealA;
            this.nLengthRealB = nLengthRealB;
            this.nLengthRealC = nLengthRealC;
            this.nLengthDemandA = nLengthDemandA;
            this.nLengthDemandB = nLengthDemandB;
            this.nLengthDemandC = nLengthDemandC;
            this.iFrame = iFrame;
            this.iMontageType = iMontageType;
            this.iEmgCount = iEmgCount;

            this.Optik = Optik;
            this.VIVAType = VIVAType;
            this.VIVADimType = VIVADimType;
            this.VIVAEmgType = VIVAEmgType;
            this.EndSetType = T16EndSetType;
            this.MountingKitType = MountingKitType;
            this.BracketType = BracketType;
            this.SuspensionType = SuspensionType;
        }

        public CornerLuminaireBaseData()
        {
            gGuid = Guid.NewGuid();
        }

        /// <summary>
        /// Subclasses create their own instance and fill it, as CornerLuminaireT16Data does through
        /// CopyTo.
        /// </summary>
        public abstract object Clone();

        /// <summary>
        /// Direct list indexing: an index outside 0 to Count-1 throws ArgumentOutOfRangeException.
        /// </summary>
        public SystemLuminaireBaseData GetSystemLuminaire(int iIndex)
        {
            SystemLuminaireBaseData retVal = null;
            try
            {
                retVal = _arSystemLuminaireList[iIndex];
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            return retVal;
        }

        /// <summary>
        /// Linear search returning the first leg with this Guid, or null if none matches.
        /// </summary>
        public SystemLuminaireBaseData GetSystemLuminaire(Guid gGuid)
        {
            SystemLuminaireBaseData retVal = null;
            try
            {
                foreach (SystemLuminaireBaseData SystemLuminaire in _arSystemLuminaireList)
                {
                    if (gGuid == SystemLuminaire.gGuid)
                    {
                        retVal = SystemLuminaire;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            return retVal;
        }

        /// <summary>
        /// Appends at the end without checking for an existing leg with the same Guid.
        /// </summary>
        public void AddSystemLuminaire(SystemLuminaireBaseData SystemLuminaire)
        {
            try
            {
                _arSystemLuminaireList.Add(SystemLuminaire);
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }

        /// <summary>
        /// Matches by Guid, not by reference, so any object carrying a stored leg's Guid removes
        /// that leg; nothing happens when no Guid matches.
        /// </summary>
        public void RemoveSystemLuminaire(SystemLuminaireBaseData SystemLuminaire)
        {
            try
            {
                foreach (SystemLuminaireBaseData SystemLuminaireCheck in _arSystemLuminaireList)
                {
                    if (SystemLuminaire.gGuid == SystemLuminaireCheck.gGuid)
                    {
                        _arSystemLuminaireList.Remove(SystemLuminaireCheck);
                        // Leaving the loop right after Remove is required, because continuing a
                        // foreach over a list that has just changed throws
                        // InvalidOperationException; the Guid overload below relies on the same
                        // break.
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }

        public void RemoveSystemLuminaire(Guid gGuid)
        {
            try
            {
                foreach (SystemLuminaireBaseData SystemLuminaireCheck in _arSystemLuminaireList)
                {
                    if (gGuid == SystemLuminaireCheck.gGuid)
                    {
                        _arSystemLuminaireList.Remove(SystemLuminaireCheck);
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }

        /// <summary>
        /// Later legs shift down one index; an index out of range throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public void RemoveSystemLuminaire(int iIndex)
        {
            try
            {
                _arSystemLuminaireList.RemoveAt(iIndex);
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }

        public void ClearSystemLuminaires()
        {
            try
            {
                _arSystemLuminaireList.Clear();
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }

        /// <summary>
        /// Tests membership by Guid like RemoveSystemLuminaire, so it is true for any object
        /// carrying a stored leg's Guid.
        /// </summary>
        public bool FindSystemLuminaire(SystemLuminaireBaseData SystemLuminaire)
        {
            bool retVal = false;
            try
            {
                foreach (SystemLuminaireBaseData SystemLuminaireCheck in _arSystemLuminaireList)
                {
                    if (SystemLuminaire.gGuid == SystemLuminaireCheck.gGuid)
                    {
                        retVal = true;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            return retVal;
        }

        /// <summary>
        /// Installs a default CornerChannelT16Data whatever the subclass, which also gives an
        /// instance that never had a channel a non-null one.
        /// </summary>
        public void ClearCornerChannel()
        {
            try
            {
                CornerChannel = new Draviza.SL2Conf.Data.CornerChannelT16Data();
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }

        /// <summary>
        /// Resets the channel first, then the legs; scalar settings and option objects are left
        /// untouched.
        /// </summary>
        public void Clear()
        {
            try
            {
                ClearCornerChannel();
                ClearSystemLuminaires();
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }

        /// <summary>
        /// Real length is a corner part, the corner channel length times a factor chosen by
        /// iFormType, plus length times count for every channel of every leg.
        /// </summary>
        public double CalculateLengthReal()
        {
            double retVal = 0;
            try
            {
                // Example: corner channel iLength 100 gives 100*2+5 = 205 for type 0, 405 for type
                // 1 and 800 for type 2; any other iFormType adds nothing for the corner.
                switch (iFormType)
                {
                    case 0:
                        //FormType = '90°'
                        retVal += (CornerChannel.iLength * 2) + 5;
                        break;
                    case 1:
                        //FormType = '180°'
                        retVal += (CornerChannel.iLength * 4) + 5;
                        break;
                    case 2:
                        //FormType = 'Quadrat'
                        retVal += (CornerChannel.iLength * 8);
                        break;
                }
                // Example: one leg with a channel of iLength 1500 and iCount 2 adds 3000, so with
                // type 0 above the total is 3205.
                foreach (SystemLuminaireBaseData SystemLuminaire in this.SystemLuminaires)
                {
                    foreach (SystemChannelDataBase SystemChannel in SystemLuminaire.SystemChannels)
                    {
                        retVal += (SystemChannel.iLength * SystemChannel.iCount);
                    }
                }
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            return retVal;
        }

        /// <summary>
        /// Per leg, the first channel with a non-zero wattage sets the reference, and only channels
        /// with that wattage add Unit.iUnit times iCount to the total over all legs.
        /// </summary>
        public int CalculateEntireEmgBars()
        {
            int retVal = 0;
            try
            {
                int iWattage;
                foreach (SystemLuminaireBaseData SystemLuminaire in this.SystemLuminaires)
                {
                    iWattage = 0;
                    // The foreach casts each channel to SystemChannelDataT16, so a leg holding any
                    // other channel type throws InvalidCastException.
                    foreach (SystemChannelDataT16 SystemChannel in SystemLuminaire.SystemChannels)
                    {
                        // While the reference is still 0, a zero-wattage channel keeps it at 0 and
                        // matches, so leading zero-wattage channels are counted. Example: channels
                        // of 28 W (unit 2, count 3), 35 W (unit 1, count 1) and 28 W (unit 2,
                        // count 1) give 6 + 2 = 8.
                        if (iWattage == 0)
                        {
                            iWattage = SystemChannel.iWattage;
                        }
                        if (SystemChannel.iWattage == iWattage)
                        {
                            retVal += SystemChannel.Unit.iUnit * SystemChannel.iCount;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            return retVal;
        }

        /// <summary>
        /// Delegates to the leg's own CalculateEntireEmgBars; an index outside SystemLuminaires
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        public int CalculateEntireLuminaireEmgBars(int iIndex)
        {
            int retVal = 0;
            try
            {
                SystemLuminaireBaseData SystemLuminaire = this.SystemLuminaires[iIndex];
                retVal = SystemLuminaire.CalculateEntireEmgBars();
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            return retVal;
        }

        /// <summary>
        /// Shares iEmgCount across the legs in proportion to each leg's emergency bars, rounded.
        /// For example, 3 units over legs with 2, 2 and 2 bars gives 1, 1, 1. Rounding can
        /// overshoot, so each share is capped at what is left. The last leg always takes the
        /// remainder. A leg left with zero has its channels set to the "NONE" emergency
        /// type.
        /// </summary>
        public void SpreadEmgsToLegs()
        {
            try
            {
                // With no emergency units to share, leg counts and channel emergency types are
                // left as they are.
                if (iEmgCount > 0)
                {
                    int iLuminaireIdx = 0;
                    // Units still to hand out; each share is taken from it, and because the last
                    // leg receives whatever is left, the shares always add up to iEmgCount.
                    int iVorgabeEmg = iEmgCount;
                    int iEntireEmgBars = CalculateEntireEmgBars();
                    int iLuminaireEmgBars;
                    int iLuminaireDividedEmgs;
                    foreach (SystemLuminaireBaseData SystemLuminaire in this.SystemLuminaires)
                    {
                        iLuminaireEmgBars = SystemLuminaire.CalculateEntireEmgBars();
                        // Math.Round rounds halves to even here. With iEmgCount 5 and legs of 3, 3
                        // and 4 bars the raw shares are 1.5, 1.5 and 2.0, giving 2 and 2; the
                        // third leg is capped to the 1 left and, being last, takes 1 anyway, so
                        // the result is 2, 2, 1.
                        iLuminaireDividedEmgs = (int)Math.Round((double)iLuminaireEmgBars / (double)iEntireEmgBars * (double)iEmgCount, 0);
                        if ((iVorgabeEmg - iLuminaireDividedEmgs) < 0)
                        {
                            iLuminaireDividedEmgs = iVorgabeEmg;
                        }
                        // The pre-increment makes the count 1-based, so the test is true exactly
                        // on the last leg.
                        if ((++iLuminaireIdx) == SystemLuminaires.Count)
                        {
                            iLuminaireDividedEmgs = iVorgabeEmg;
                        }
                        SystemLuminaire.iEmgCount = iLuminaireDividedEmgs;
                        iVorgabeEmg -= iLuminaireDividedEmgs;
                        // Only legs whose share came out zero have their channels switched to the
                        // "NONE" emergency type; legs with units keep their channel types.
                        if (SystemLuminaire.iEmgCount == 0)
                        {
                            foreach (SystemChannelDataBase SystemChannel in SystemLuminaire.SystemChannels)
                            {
                                SystemChannel.VIVAEmgType = new Draviza.SL2Conf.Product.ProductSystemVIVAEmgTypeData("NONE");
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }

        /// <summary>
        /// Sets each leg's count back to 0 but leaves channel emergency types that SpreadEmgsToLegs
        /// set to "NONE"; when iEmgCount is 0 nothing changes.
        /// </summary>
        public void ResetEmgsToLegs()
        {
            try
            {
                if (iEmgCount > 0)
                {
                    foreach (SystemLuminaireBaseData SystemLuminaire in SystemLuminaires)
                    {
                        SystemLuminaire.iEmgCount = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }




        [Conditional("DEBUG")]
        public virtual void _Debug()
        {
            try
            {
                CornerChannelBaseData test1 = CornerChannel;
                foreach (SystemLuminaireBaseData test2 in _arSystemLuminaireList)
                { 
                    
                }
            }
            catch (Exception)
            { 
                
            }
        }

        /// <summary>
        /// Subclasses override this, call it first and then copy their own fields; the target gets
        /// a fresh Guid, a clone of the corner channel and clones of every leg, while option
        /// objects are shared.
        /// </summary>
        public virtual void CopyTo(CornerLuminaireBaseData clone)
        {
            clone.gGuid = Guid.NewGuid();
            clone.sName = sName;
            clone.iFormType = iFormType;
            clone.iCount = iCount;

            clone.nLengthRealA = nLengthRealA;
            clone.nLengthRealB = nLengthRealB;
            clone.nLengthRealC = nLengthRealC;
            clone.nLengthDemandA = nLengthDemandA;
            clone.nLengthDemandB = nLengthDemandB;
            clone.nLengthDemandC = nLengthDemandC;
            clone.iFrame = iFrame;
            clone.iMontageType = iMontageType;
            clone.iEmgCount = iEmgCount;

            clone.Optik = Optik;
            clone.VIVAType = VIVAType;
            clone.VIVADimType = VIVADimType;
            clone.VIVAEmgType = VIVAEmgType;
            clone.EndSetType = EndSetType;
            clone.MountingKitType = MountingKitType;
            clone.BracketType = BracketType;
            clone.SuspensionType = SuspensionType;

            clone.CornerChannel = CornerChannel.Clone() as CornerChannelBaseData;

            // The target's existing legs are dropped first, so copying onto a used instance does
            // not keep its old legs.
            clone.ClearSystemLuminaires();
            foreach (SystemLuminaireBaseData SystemLuminaire in SystemLuminaires)
            {
                clone.AddSystemLuminaire(SystemLuminaire.Clone() as SystemLuminaireBaseData);
            }
        }
    }
}
