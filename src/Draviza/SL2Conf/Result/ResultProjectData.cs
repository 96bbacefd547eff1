/*
 * Holds a result project: contact and description strings plus an ordered list of result areas.
 * Both constructors assign a new Guid, so every instance built through them starts with its own
 * identifier, which the public setter can later replace. Areas can be read only through the
 * read-only view and changed only through AddResultArea and ClearResultAreas.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Draviza.SL2Conf.Result
{
    public class ResultProjectData
    {
        private Guid _gGuid = new Guid();
		private string _sName = string.Empty;
		private string _sDescription = string.Empty;
		private string _sCustomer = string.Empty;
		private string _sContact = string.Empty;
		private string _sEditor = string.Empty;
		private string _sPhone = string.Empty;
		private string _sFax = string.Empty;
		private string _sEmail = string.Empty;
        private List<ResultAreaData> _arResultAreaList = new List<ResultAreaData>();

	    public Guid gGuid { get { return _gGuid; } set { _gGuid = value; } }
		public string sName { get{ return _sName; } set{ _sName = value; } }
		public string sDescription { get{ return _sDescription; } set{ _sDescription = value; } }
		public string sCustomer { get{ return _sCustomer; } set{ _sCustomer = value; } }
		public string sContact { get{ return _sContact; } set{ _sContact = value; } }
        public string sEditor { get { return _sEditor; } set { _sEditor = value; } }
		public string sPhone { get{ return _sPhone; } set{ _sPhone = value; } }
		public string sFax { get{ return _sFax; } set{ _sFax = value; } }
		public string sEmail { get{ return _sEmail; } set{ _sEmail = value; } }
        /// <summary>
        /// The view wraps the live list, so it reflects later AddResultArea and ClearResultAreas
        /// calls without letting callers change the list.
        /// </summary>
        public ReadOnlyCollection<ResultAreaData> ResultAreas { get { return _arResultAreaList.AsReadOnly(); } }

        public ResultProjectData()
        {
            gGuid = Guid.NewGuid();
        }

        /// <summary>
        /// The string fields default to string.Empty, but these arguments are stored as given, so
        /// passing null leaves that field null.
        /// </summary>
        public ResultProjectData(string sName, string sDescription, string sCustomer, string sContact, string sEditor, string sPhone, string sFax, string sEmail)
        {
            gGuid = Guid.NewGuid();
            this.sName = sName;
            this.sDescription = sDescription;
            this.sCustomer = sCustomer;
            this.sContact = sContact;
            this.sEditor = sEditor;
            this.sPhone = sPhone;
            this.sFax = sFax;
            this.sEmail = sEmail;
        }

        public void AddResultArea(ResultAreaData ResultArea)
        {
            try
            {
                // Areas are kept in insertion order, and no duplicate or null check is made.
                _arResultAreaList.Add(ResultArea);
            }
            catch (System.Exception exp) { throw exp; }
        }

        public void ClearResultAreas()
        {
            try
            {
                _arResultAreaList.Clear();
            }
            catch (System.Exception exp) { throw exp; }
        }
        
        #region Debug
        
        [System.Diagnostics.Conditional("DEBUG")]
		public void _Debug()
		{
		}
		
		#endregion	// Debug
	}
}
