/*
 * Base data object that gives each instance its own identifier. The constructor replaces the
 * field's initial empty Guid with Guid.NewGuid(), and the settable gGuid property lets callers
 * overwrite it afterwards.
 */
using System;
using Draviza.SL2Conf.Result;

namespace Draviza.SL2Conf.Data
{
    /// <summary>
    /// Basisklasse für Producktbaum-Objekte
    /// </summary>
    public class ResultData
    {
        /// <summary>
        /// Eindeutige ID
        /// </summary>
        public Guid gGuid
        {
            set { _gGuid = value; }
            get { return _gGuid; }
        }
        private Guid _gGuid = new Guid();


        /// <summary>
        /// Konstruktor
        /// </summary>
        public ResultData()
        {
            gGuid = Guid.NewGuid();
        }
        [System.Diagnostics.Conditional("DEBUG")]
        public void _Debug()
        {

        }

    }
}
