// Stand-in for the Excel automation server (see README): the workbooks of an application and the
// worksheets of a workbook.
using System.Collections.Generic;

namespace ExcelStandIn
{
    public sealed class Workbooks
    {
        private readonly Application oApplication;
        private readonly List<Workbook> listWorkbooks = new List<Workbook>();

        internal Workbooks(Application oApplication)
        {
            this.oApplication = oApplication;
        }

        /// <summary>The workbook by its 1-based index.</summary>
        public Workbook this[int Index]
        {
            get { return listWorkbooks[Index - 1]; }
        }

        internal Workbook Last
        {
            get { return listWorkbooks.Count > 0 ? listWorkbooks[listWorkbooks.Count - 1] : null; }
        }

        /// <summary>Adds a blank workbook with one worksheet. The caller passes Missing for the
        /// template, which binds to null here.</summary>
        public Workbook Add(object Template = null)
        {
            Workbook oWorkbook = new Workbook("Book" + (listWorkbooks.Count + 1));
            listWorkbooks.Add(oWorkbook);
            oApplication.OnWorkbookAdded(oWorkbook);
            return oWorkbook;
        }
    }

    public sealed class Workbook
    {
        internal readonly string sName;

        internal Workbook(string sName)
        {
            this.sName = sName;
            Worksheets = new Worksheets();
        }

        public Worksheets Worksheets { get; }
    }

    public sealed class Worksheets
    {
        private readonly List<Worksheet> listWorksheets = new List<Worksheet> { new Worksheet() };

        /// <summary>The worksheet by its 1-based index.</summary>
        public Worksheet this[int Index]
        {
            get { return listWorksheets[Index - 1]; }
        }
    }
}
