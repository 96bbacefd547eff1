/*
 * Holds one project's contact and descriptive text fields, a Guid identity and an ordered list of
 * AreaData objects. Every constructor gives the project a fresh Guid, so even a copy never shares
 * identity with its source. The area list is private: callers read it through the read-only Areas
 * view and change it only through AddArea, RemoveArea and ClearAreas. The Guid-based lookup and
 * removal methods and FindArea match areas by their gGuid, while the index-based overloads go by
 * list position.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using Draviza.SL2Conf.Data;

namespace Draviza.SL2Conf.Data
{
    public class ProjectData
    {
        // Private variables
        private Guid            _gGuid          = new Guid();
        private string          _sName          = string.Empty;
        private string          _sDescription   = string.Empty;
        private string          _sCustomer      = string.Empty;
        private string          _sContact       = string.Empty;
        private string          _sEditor        = string.Empty;
        private string          _sPhone         = string.Empty;
        private string          _sFax           = string.Empty;
        private string          _sEmail         = string.Empty;
        /// <summary>
        /// Kept in insertion order. AddArea does no duplicate or null check, so the list can hold
        /// two entries with the same gGuid, and lookups by Guid then see only the first one.
        /// </summary>
        private List<AreaData>  _arAreaList     = new List<AreaData>();        

        /************* Properties *************/ 
        #region Properties
        public Guid gGuid
        {
            get { return _gGuid; }
            set { _gGuid = value; }
        }

        public string sName
        {
            get { return _sName; }
            set { _sName = value; }
        }

        public string sDescription
        {
            get { return _sDescription; }
            set { _sDescription = value; }
        }

        public string sCustomer
        {
            get { return _sCustomer; }
            set { _sCustomer = value; }
        }

        public string sContact
        {
            get { return _sContact; }
            set { _sContact = value; }
        }

        public string sEditor
        {
            get { return _sEditor; }
            set { _sEditor = value; }
        }

        public string sPhone
        {
            get { return _sPhone; }
            set { _sPhone = value; }
        }

        public string sFax
        {
            get { return _sFax; }
            set { _sFax = value; }
        }

        public string sEmail
        {
            get { return _sEmail; }
            set { _sEmail = value; }
        }

        public ReadOnlyCollection<AreaData> Areas
        {
            // AsReadOnly wraps the live list rather than copying it, so a view held by a caller
            // shows later adds and removes but cannot be used to change the list.
            get { return _arAreaList.AsReadOnly(); }
        }
        #endregion

        /************* Constructors *************/
        #region Constructors
        public ProjectData()
        {
            // Replaces the field's initial value so each new project gets its own identity.
            gGuid = Guid.NewGuid();
        }

        public ProjectData(ProjectData Project)
        {
            // The copy gets a new identity, so a lookup by Guid never mistakes the copy for its
            // source.
            gGuid           = Guid.NewGuid();
            sName           = Project.sName;
            sDescription    = Project.sDescription;
            sCustomer       = Project.sCustomer;
            sContact        = Project.sContact;
            sEditor         = Project.sEditor;
            sPhone          = Project.sPhone;
            sFax            = Project.sFax;
            sEmail          = Project.sEmail;

            // Empties the list before the copied areas are added, so the copy holds exactly the
            // source's areas in the same order.
            ClearAreas();
            foreach (AreaData Area in Project._arAreaList)
            {
                // Each area goes through AreaData's copy constructor, so the copy holds new
                // AreaData objects rather than references to the source's.
                AddArea(new AreaData(Area));
            }
        }

        public ProjectData(string sName,
                           string sDescription,
                           string sCustomer,
                           string sContact,
                           string sEditor,
                           string sPhone,
                           string sFax,
                           string sEmail)
        {
            // The area list starts empty here; areas are added afterwards with AddArea.
            gGuid         = Guid.NewGuid();
            this.sName        = sName;
            this.sDescription = sDescription;
            this.sCustomer    = sCustomer;
            this.sContact     = sContact;
            this.sEditor      = sEditor;
            this.sPhone       = sPhone;
            this.sFax         = sFax;
            this.sEmail       = sEmail;
        }
        #endregion

        /************* Public methods *************/
        #region Public methods
        public AreaData GetArea(int iIndex)
        {
            AreaData Area = null;

            try
            {
                // An index below 0, or one not less than Areas.Count, makes the list throw
                // ArgumentOutOfRangeException, which reaches the caller.
                Area = _arAreaList[iIndex];
            }
            catch (Exception exError)
            {
                throw exError;
            }

            return Area;
        }

        public AreaData GetArea(Guid gGuid)
        {
            AreaData Area = null;

            try
            {
                // Linear search that stops at the first area whose gGuid matches. If none matches,
                // Area stays null and null is returned.
                foreach (AreaData Area_ in _arAreaList)
                {
                    if (gGuid == Area_.gGuid)
                    {
                        Area = Area_;
                        break;
                    }
                }
            }
            catch (Exception exError)
            {
                throw exError;
            }

            return Area;
        }

        public void AddArea(AreaData Area)
        {
            try
            {
                _arAreaList.Add(Area);
            }
            catch (Exception exError)
            {
                throw exError;
            }
        }

        public void RemoveArea(AreaData Area)
        {
            try
            {
                // Matches by gGuid, not by reference, so a different AreaData object with the same
                // gGuid removes the stored one. Only the first match is removed, and an unknown
                // gGuid leaves the list unchanged.
                foreach (AreaData Area_ in _arAreaList)
                {
                    if (Area.gGuid == Area_.gGuid)
                    {
                        _arAreaList.Remove(Area_);
                        // Leaving the loop right after Remove is needed, because advancing a
                        // foreach enumerator over a List that has been modified throws
                        // InvalidOperationException.
                        break;
                    }
                }
            }
            catch (Exception exError)
            {
                throw exError;
            }
        }

        public void RemoveArea(Guid gGuid)
        {
            try
            {
                foreach (AreaData Area_ in _arAreaList)
                {
                    if (gGuid == Area_.gGuid)
                    {
                        _arAreaList.Remove(Area_);
                        break;
                    }
                }
            }
            catch (Exception exError)
            {
                throw exError;
            }
        }

        public void RemoveArea(int iIndex)
        {
            try
            {
                // Later areas shift down by one: with areas A, B and C, RemoveArea(0) leaves B at
                // index 0 and C at index 1.
                _arAreaList.RemoveAt(iIndex);
            }
            catch (Exception exError)
            {
                throw exError;
            }
        }

        public void ClearAreas()
        {
            try
            {
                _arAreaList.Clear();
            }
            catch (Exception exError)
            {
                throw exError;
            }
        }

        public bool FindArea(AreaData Area)
        {
            bool bResult = false;

            try
            {
                // Searches the read-only Areas view. A null Area throws NullReferenceException
                // only when there is at least one area to compare against, and an empty project
                // returns false.
                foreach (AreaData Area_ in Areas)
                {
                    if (Area.gGuid == Area_.gGuid)
                    {
                        bResult = true;
                        break;
                    }
                }
            }
            catch (Exception exError)
            {
                throw exError;
            }

            return bResult;
        }
        #endregion

        /************ Debugging stuff ***********/
        #region Debugging stuff
        [Conditional("DEBUG")]
        public void _Debug()
        {
            
        }
        #endregion
    }
}
