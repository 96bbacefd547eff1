/*
 * Event argument that carries one SystemLuminaireBaseData instance to event handlers. The
 * constructor stores it, and the property lets handlers read it or replace it.
 */
using System;
using Draviza.SL2Conf.Data;
using Draviza.SL2Conf.Product;
using System.Diagnostics;

namespace Draviza.SL2Conf
{
    public class SystemLuminaireEventArgs:EventArgs
    {
		#region private Member

		private SystemLuminaireBaseData _SystemLuminaire;

		#endregion	
		
        #region public Properties

        public SystemLuminaireBaseData SystemLuminaire
        {
            get
            {
                return _SystemLuminaire;
            }
            set
            {
                _SystemLuminaire = value;
            }
        }

		#endregion
		
        #region Konstructor

        public SystemLuminaireEventArgs(SystemLuminaireBaseData SystemLuminaire)
        {
            this.SystemLuminaire = SystemLuminaire;
        }

        #endregion

        #region public Methods


        /// <summary>
        /// Calls to this method are removed at compile time unless DEBUG is defined.
        /// </summary>
        [System.Diagnostics.Conditional("DEBUG")]
        public void _Degug()
        {
        }

        #endregion

    }
}
