/*
 * Holds one named area with three separate lists of luminaires: single, system and corner. Each
 * luminaire is identified by its gGuid. Callers read the lists only through read-only views and
 * change them only through the Add, Remove and Clear methods. Lookups, removals and Find calls by
 * object or by Guid scan a list from the front and act on the first entry whose gGuid matches,
 * while index-based calls go straight to the list. The copy constructor builds a new area with its
 * own Guid and fills its lists with luminaires made from the source's entries.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Collections.ObjectModel;
using SL2Conf.Data;

namespace Draviza.SL2Conf.Data
{
    public class AreaData
    {
        #region Properties
        /// <summary>
        /// Identity of the area. Every constructor replaces the Guid.Empty default with a newly
        /// generated Guid.
        /// </summary>
        private Guid _gGuid = Guid.Empty;
        public Guid gGuid { get { return _gGuid; } set { _gGuid = value; } }

        private string _sName = string.Empty;
        public string sName { get { return _sName; } set { _sName = value; } }

        /// <summary>
        /// Backing list for SingleLuminaires. The property returns a read-only wrapper over this
        /// same list, so later adds and removes show up in a wrapper a caller already holds, but
        /// the caller cannot change the list through it.
        /// </summary>
        private List<SingleLuminaireDataBase> _arSingleLuminaireList = new List<SingleLuminaireDataBase>();
        public ReadOnlyCollection<SingleLuminaireDataBase> SingleLuminaires { get { return _arSingleLuminaireList.AsReadOnly(); } }

        /// <summary>
        /// Same pattern as the single list: the private list is changed only by this class, and
        /// callers get a read-only view of it.
        /// </summary>
        private List<SystemLuminaireBaseData> _arSystemLuminaireList = new List<SystemLuminaireBaseData>();
        public ReadOnlyCollection<SystemLuminaireBaseData> SystemLuminaires { get { return _arSystemLuminaireList.AsReadOnly(); } }

        private List<CornerLuminaireBaseData> _arCornerLuminaireList = new List<CornerLuminaireBaseData>();
        public ReadOnlyCollection<CornerLuminaireBaseData> CornerLuminaires { get { return _arCornerLuminaireList.AsReadOnly(); } }
        #endregion

        #region Constructor
        /// <summary>
        /// New area with an empty name, empty lists and a fresh Guid.
        /// </summary>
        public AreaData()
        {
            this.gGuid = Guid.NewGuid();
        }

        /// <summary>
        /// Copy constructor. The copy gets a new Guid instead of the source's, so it does not carry
        /// the source's identity, while the name is copied as is. Each single luminaire is rebuilt
        /// through the copy constructor of its concrete type. An entry that is neither
        /// SingleLuminaireDataT16 nor SingleLuminaireDataLED is not carried over, so the copy can
        /// hold fewer single luminaires than the source.
        /// </summary>
        public AreaData(AreaData Area)
        {
            this.gGuid = Guid.NewGuid();
            this.sName = Area.sName;

            this.ClearSingleLuminaires();
            foreach (SingleLuminaireDataBase SingleLuminaire in Area._arSingleLuminaireList)
            {
                if (SingleLuminaire is SingleLuminaireDataT16)
                {
                    this.AddSingleLuminaire(new SingleLuminaireDataT16(SingleLuminaire as SingleLuminaireDataT16));
                }
                else if (SingleLuminaire is SingleLuminaireDataLED)
                {
                    this.AddSingleLuminaire(new SingleLuminaireDataLED(SingleLuminaire as SingleLuminaireDataLED));
                }
            }

            this.ClearSystemLuminaires();
            // System entries are copied with Clone() and cast back to the base type before being
            // added, and corner entries below follow the same path.
            foreach (SystemLuminaireBaseData SystemLuminaire in Area._arSystemLuminaireList)
            {
                this.AddSystemLuminaire(SystemLuminaire.Clone() as SystemLuminaireBaseData);
            }

            this.ClearCornerLuminaires();
            foreach (CornerLuminaireBaseData CornerLuminaire in Area._arCornerLuminaireList)
            {
                this.AddCornerLuminaire(CornerLuminaire.Clone() as CornerLuminaireBaseData);
            }
        }

        /// <summary>
        /// Named area whose luminaire lists start empty.
        /// </summary>
        public AreaData(string sName)
        {
            this.gGuid = Guid.NewGuid();
            this.sName = sName;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Index-based access. An index below zero, or at or past the list's Count, makes the List
        /// indexer throw ArgumentOutOfRangeException, which the catch passes on to the caller.
        /// </summary>
        public SingleLuminaireDataBase GetSingleLuminaire(int iIndex)
        {
            SingleLuminaireDataBase SingleLuminaire = null;
            try
            {
                SingleLuminaire = _arSingleLuminaireList[iIndex];
            }
            catch (Exception e) { throw e; }
            return SingleLuminaire;
        }
        public SystemLuminaireBaseData GetSystemLuminaire(int iIndex)
        {
            SystemLuminaireBaseData SystemLuminaire = null;
            try
            {
                SystemLuminaire = _arSystemLuminaireList[iIndex];
            }
            catch (Exception e) { throw e; }
            return SystemLuminaire;
        }
        public CornerLuminaireBaseData GetCornerLuminaire(int iIndex)
        {
            CornerLuminaireBaseData CornerLuminaire = null;
            try
            {
                CornerLuminaire = _arCornerLuminaireList[iIndex];
            }
            catch (Exception e) { throw e; }
            return CornerLuminaire;
        }
        /// <summary>
        /// Linear search by Guid that returns the first entry whose gGuid matches, or null when
        /// none does. For example, it returns null for any Guid while the list is empty.
        /// </summary>
        public SingleLuminaireDataBase GetSingleLuminaire(Guid gGuid)
        {
            SingleLuminaireDataBase ReturnSingleLuminaire = null;
            try
            {
                foreach (SingleLuminaireDataBase SingleLuminaire in _arSingleLuminaireList)
                {
                    if (gGuid == SingleLuminaire.gGuid)
                    {
                        ReturnSingleLuminaire = SingleLuminaire;
                        break;
                    }
                }
            }
            catch (Exception e) { throw e; }
            return ReturnSingleLuminaire;
        }
        public SystemLuminaireBaseData GetSystemLuminaire(Guid gGuid)
        {
            SystemLuminaireBaseData ReturnSystemLuminaire = null;
            try
            {
                foreach (SystemLuminaireBaseData SystemLuminaire in _arSystemLuminaireList)
                {
                    if (gGuid == SystemLuminaire.gGuid)
                    {
                        ReturnSystemLuminaire = SystemLuminaire;
                        break;
                    }
                }
            }
            catch (Exception e) { throw e; }
            return ReturnSystemLuminaire;
        }
        /// <summary>
        /// Same search over the corner list, with the match returned typed as
        /// CornerLuminaireT16Data. It returns null when no entry has the Guid.
        /// </summary>
        public CornerLuminaireT16Data GetCornerLuminaire(Guid gGuid)
        {
            CornerLuminaireT16Data ReturnCornerLuminaire = null;
            try
            {
                foreach (CornerLuminaireT16Data CornerLuminaire in _arCornerLuminaireList)
                {
                    if (gGuid == CornerLuminaire.gGuid)
                    {
                        ReturnCornerLuminaire = CornerLuminaire;
                        break;
                    }
                }
            }
            catch (Exception e) { throw e; }
            return ReturnCornerLuminaire;
        }
        /// <summary>
        /// Appends to the end, so the new entry gets index Count-1. Nothing checks for a duplicate
        /// Guid; with duplicates, Guid lookups and removals only ever reach the first one.
        /// </summary>
        public void AddSingleLuminaire(SingleLuminaireDataBase SingleLuminaire)
        {
            try
            {
                _arSingleLuminaireList.Add(SingleLuminaire);
            }
            catch (Exception e) { throw e; }
        }
        public void AddSystemLuminaire(SystemLuminaireBaseData SystemLuminaire)
        {
            try
            {
                _arSystemLuminaireList.Add(SystemLuminaire);
            }
            catch (Exception e) { throw e; }
        }
        public void AddCornerLuminaire(CornerLuminaireBaseData CornerLuminaire)
        {
            try
            {
                _arCornerLuminaireList.Add(CornerLuminaire);
            }
            catch (Exception e) { throw e; }
        }
        /// <summary>
        /// Matches by gGuid, not by reference, so a different object carrying the same Guid removes
        /// the stored one. Only the first match is removed, and nothing happens when there is no
        /// match.
        /// </summary>
        public void RemoveSingleLuminaire(SingleLuminaireDataBase SingleLuminaire)
        {
            try
            {
                foreach (SingleLuminaireDataBase SL in _arSingleLuminaireList)
                {
                    if (SingleLuminaire.gGuid == SL.gGuid)
                    {
                        // Breaking right after the removal ends the foreach before the enumerator
                        // moves on. Continuing to iterate after changing the list would make
                        // List<T> throw InvalidOperationException.
                        _arSingleLuminaireList.Remove(SL);
                        break;
                    }
                }
            }
            catch (Exception e) { throw e; }
        }
        public void RemoveSystemLuminaire(SystemLuminaireBaseData SystemLuminaire)
        {
            try
            {
                foreach (SystemLuminaireBaseData SL in _arSystemLuminaireList)
                {
                    if (SystemLuminaire.gGuid == SL.gGuid)
                    {
                        _arSystemLuminaireList.Remove(SL);
                        break;
                    }
                }
            }
            catch (Exception e) { throw e; }
        }
        public void RemoveCornerLuminaire(CornerLuminaireBaseData CornerLuminaire)
        {
            try
            {
                foreach (CornerLuminaireBaseData CL in _arCornerLuminaireList)
                {
                    if (CornerLuminaire.gGuid == CL.gGuid)
                    {
                        _arCornerLuminaireList.Remove(CL);
                        break;
                    }
                }
            }
            catch (Exception e) { throw e; }
        }
        /// <summary>
        /// Same first-match removal as the object overload, keyed by a Guid given directly.
        /// </summary>
        public void RemoveSingleLuminaire(Guid gGuid)
        {
            try
            {
                foreach (SingleLuminaireDataBase SL in _arSingleLuminaireList)
                {
                    if (gGuid == SL.gGuid)
                    {
                        _arSingleLuminaireList.Remove(SL);
                        break;
                    }
                }
            }
            catch (Exception e) { throw e; }
        }
        public void RemoveSystemLuminaire(Guid gGuid)
        {
            try
            {
                foreach (SystemLuminaireBaseData SL in _arSystemLuminaireList)
                {
                    if (gGuid == SL.gGuid)
                    {
                        _arSystemLuminaireList.Remove(SL);
                        break;
                    }
                }
            }
            catch (Exception e) { throw e; }
        }
        public void RemoveCornerLuminaire(Guid gGuid)
        {
            try
            {
                foreach (CornerLuminaireT16Data CL in _arCornerLuminaireList)
                {
                    if (gGuid == CL.gGuid)
                    {
                        _arCornerLuminaireList.Remove(CL);
                        break;
                    }
                }
            }
            catch (Exception e) { throw e; }
        }
        /// <summary>
        /// Removing by index shifts every later entry down by one. For example, removing index 1
        /// from [A, B, C] leaves C at index 1, so indices kept from before the call can point at a
        /// different entry.
        /// </summary>
        public void RemoveSingleLuminaire(int iIndex)
        {
            try
            {
                _arSingleLuminaireList.RemoveAt(iIndex);
            }
            catch (Exception e) { throw e; }
        }
        public void RemoveSystemLuminaire(int iIndex)
        {
            try
            {
                _arSystemLuminaireList.RemoveAt(iIndex);
            }
            catch (Exception e) { throw e; }
        }
        public void RemoveCornerLuminaire(int iIndex)
        {
            try
            {
                _arCornerLuminaireList.RemoveAt(iIndex);
            }
            catch (Exception e) { throw e; }
        }
        /// <summary>
        /// Empties the list in place, so any read-only view handed out earlier then reports zero
        /// entries.
        /// </summary>
        public void ClearSingleLuminaires()
        {
            try
            {
                _arSingleLuminaireList.Clear();
            }
            catch (Exception e) { throw e; }
        }
        public void ClearSystemLuminaires()
        {
            try
            {
                _arSystemLuminaireList.Clear();
            }
            catch (Exception e) { throw e; }
        }
        public void ClearCornerLuminaires()
        {
            try
            {
                _arCornerLuminaireList.Clear();
            }
            catch (Exception e) { throw e; }
        }
        /// <summary>
        /// Reports whether an entry with the same gGuid is present. Like the Remove overloads, it
        /// compares Guids, not object references.
        /// </summary>
        public bool FindSingleLuminaire(SingleLuminaireDataBase SingleLuminaire)
        {
            bool bReturn = false;
            try
            {
                // Walks the read-only view, which reads the same list as the private field.
                foreach (SingleLuminaireDataBase SL in this.SingleLuminaires)
                {
                    if (SingleLuminaire.gGuid == SL.gGuid)
                    {
                        bReturn = true;
                        break;
                    }
                }
            }
            catch (Exception e) { throw e; }
            return bReturn;
        }
        public bool FindSystemLuminaire(SystemLuminaireBaseData SystemLuminaire)
        {
            bool bReturn = false;
            try
            {
                foreach (SystemLuminaireBaseData SL in this.SystemLuminaires)
                {
                    if (SystemLuminaire.gGuid == SL.gGuid)
                    {
                        bReturn = true;
                        break;
                    }
                }
            }
            catch (Exception e) { throw e; }
            return bReturn;
        }
        public bool FindCornerLuminaire(CornerLuminaireBaseData CornerLuminaire)
        {
            bool bReturn = false;
            try
            {
                foreach (CornerLuminaireBaseData CL in _arCornerLuminaireList)
                {
                    if (CornerLuminaire.gGuid == CL.gGuid)
                    {
                        bReturn = true;
                        break;
                    }
                }
            }
            catch (Exception e) { throw e; }
            return bReturn;
        }
        #endregion

        #region Debug Method
        /// <summary>
        /// Calls to this method are dropped from builds that do not define the DEBUG symbol, and
        /// its body does nothing.
        /// </summary>
        [Conditional("DEBUG")]
        public void _Debug()
        {
        }
        #endregion
    }
}
