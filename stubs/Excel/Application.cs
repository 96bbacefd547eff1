// Stand-in for the Excel automation server (see README), written from the late-bound calls that
// Draviza.Common.Automation.Excel makes. It keeps the cells it is given and, when made visible,
// shows the workbook in a window.
using System.Runtime.InteropServices;

namespace ExcelStandIn
{
    /// <summary>The automation object created for the ProgID "Excel.Application".</summary>
    [ProgId("Excel.Application")]
    public sealed class Application
    {
        private SheetWindow oWindow;

        public Application()
        {
            Workbooks = new Workbooks(this);
            Current = this;
        }

        /// <summary>The instance started last and not quit yet, so the cells it was given can be
        /// read back.</summary>
        public static Application Current { get; private set; }

        public Workbooks Workbooks { get; }

        /// <summary>Visible shows the last added workbook in a window; the window stays open when
        /// the caller lets go of the object, until the user closes it or Quit is called.</summary>
        public bool Visible
        {
            get { return oWindow != null && oWindow.Visible; }
            set
            {
                if (value)
                {
                    if (oWindow == null)
                    {
                        oWindow = new SheetWindow();
                        oWindow.FormClosed += (sender, e) => oWindow = null;
                    }
                    oWindow.ShowWorkbook(Workbooks.Last);
                    oWindow.Show();
                }
                else if (oWindow != null)
                {
                    oWindow.Hide();
                }
            }
        }

        public void Quit()
        {
            if (oWindow != null)
            {
                oWindow.Close();
            }
            if (Current == this)
            {
                Current = null;
            }
        }

        internal void OnWorkbookAdded(Workbook oWorkbook)
        {
            if (oWindow != null)
            {
                oWindow.ShowWorkbook(oWorkbook);
            }
        }
    }
}
