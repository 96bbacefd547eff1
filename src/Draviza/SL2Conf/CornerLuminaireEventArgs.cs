/*
 * Event arguments that carry one CornerLuminaireBaseData reference from an event source to
 * CornerLuminaireEmergencyTemplateHandler subscribers. The constructor stores the luminaire
 * through the public property without checks, so a null argument is stored as is, and handlers can
 * read or replace it.
 */
using System;
using SL2Conf.Data;
using Draviza.SL2Conf.Data;

namespace Draviza.SL2Conf
{
    public class CornerLuminaireEventArgs : EventArgs
    {
        private CornerLuminaireBaseData _CornerLuminaire;

        /// <summary>
        /// Eigenschaft: Eckleuchte.
        /// Verweis auf eine Eckleuchte.
        /// </summary>
        public CornerLuminaireBaseData CornerLuminaire
        {
            get { return _CornerLuminaire; }
            set { this._CornerLuminaire = value; }
        }

        public CornerLuminaireEventArgs(
            CornerLuminaireBaseData CornerLuminaire)
            : base()
        {
            this.CornerLuminaire = CornerLuminaire;
        }

        /// <summary>
        /// The Conditional attribute removes calls unless DEBUG is defined, and the body is empty.
        /// </summary>
        [System.Diagnostics.Conditional("DEBUG")]
        public void _Degug()
        {

        }
    }
}
