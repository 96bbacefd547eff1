/*
 * Wraps one single luminaire and a count as a result row, and derives text columns from the
 * luminaire's fields. GetSapNumber, GetSapDescription and GetLength each return an empty string
 * when no luminaire is set; otherwise they read the product ID, the product name or the length.
 * GetDescription builds a translated, space-separated description from GetSapDescription and from
 * the luminaire's VIVA dim and emergency types, its optic and its frame flag. The count is stored
 * as given and is not used by these methods.
 */
using System;
using Draviza.SL2Conf.Product;
using Draviza.SL2Conf;
using Draviza.SL2Conf.Data;
using Draviza.Translation;

namespace Draviza.SL2Conf.Result
{
    /// <summary>
    /// Klasse zur Verwaltung des Ergebnisses für den VIVA-Dummy.
    /// </summary>
    public class ResultSingleLuminaireVIVADummyData
    {
        /// <summary>
        /// Eigenschaft: Anzahl
        /// </summary>
        public int iCount
        {
            get { return this._iCount; }
            set { this._iCount = value; }
        }
        /// <summary>
        /// Variable für Eigenschaft: Anzahl
        /// </summary>
        private int _iCount;
        /// <summary>
        /// Eigenschaft: Einzelleuchte.
        /// Verweis auf eine Einzelleuchte
        /// </summary>
        public SingleLuminaireDataBase SingleLuminaire
        {
            get { return _SingleLuminaire; }
            set { _SingleLuminaire = value; }
        }
        /// <summary>
        /// Variable: Einzelleuchte
        /// </summary>
        private SingleLuminaireDataBase _SingleLuminaire = new global::SL2Conf.Data.SingleLuminaireDataT16();        
        /// <summary>
        /// Standard-Konstruktor
        /// </summary>
        /// <param name="iCount">Anzahl.</param>
        /// <param name="SingleLuminaire">Einzelleuchte</param>
        public ResultSingleLuminaireVIVADummyData(int iCount, SingleLuminaireDataBase SingleLuminaire)
        {
            this.iCount = iCount;
            this.SingleLuminaire = SingleLuminaire;
        }
        /// <summary>
        /// SAP-Nummer zurückliefern.
        /// SAP-Nummer in String zurückliefern.
        /// </summary>
        /// <returns>SAP-Nummer</returns>
        public string GetSapNumber()
        {
            string sSapNumber = string.Empty;
            try
            {
                if (this.SingleLuminaire != null)
                {
                    sSapNumber = this.SingleLuminaire.sProductID;
                }
            }
            catch (System.Exception e)
            {
                throw e;
            }
            return sSapNumber;
        }
        /// <summary>
        /// SAP-Beschreibung zurückliefern.
        /// SAP-Beschreibung in String zurückliefern.
        /// </summary>
        /// <returns>SAP-Beschreibung</returns>
        public string GetSapDescription()
        {
            string sSapDescription = string.Empty;
            try
            {
                if (this.SingleLuminaire != null)
                {
                    sSapDescription = this.SingleLuminaire.sProductName;
                }
            }
            catch (System.Exception e)
            {
                throw e;
            }
            return sSapDescription;
        }
        /// <summary>
        /// Länge der Einzelleuchte zurückliefern.
        /// Länge der Einzelleuchte in String zurückliefern.
        /// </summary>
        /// <returns>Länge der Einzelleuchte.</returns>
        public string GetLength()
        {
            string sLength = string.Empty;
            try
            {
                if (this.SingleLuminaire != null)
                {
                    // Length becomes a plain decimal string, so 1500 gives "1500" and 0 gives "0"
                    // rather than an empty string.
                    sLength = this.SingleLuminaire.iLength.ToString();
                }
            }
            catch (System.Exception e)
            {
                throw e;
            }
            return sLength;
        }
        /// <summary>
        /// Beschreibung zurückliefern.
        /// Beschreibung in String zurückliefern.
        /// </summary>
        /// <returns>Beschreibung</returns>
        public string GetDescription()
        {
            string sDescription = string.Empty;
            try
            {
                if (this.SingleLuminaire != null)
                {
                    TranslationData translation = new TranslationData("Products");
                    // The translated Single Luminaire label from the Products set comes first,
                    // followed by the product name from GetSapDescription.
                    sDescription = String.Format("{0} {1}",
                                    translation.Translate("SingleLuminaire", "Single Luminaire"),
                                    GetSapDescription());

                    // Dim and emergency type IDs are appended only when they differ from NONE, so
                    // an unset option adds no token.
                    if (this.SingleLuminaire.VIVADimType.sID != "NONE")
                        sDescription = sDescription + " " + this.SingleLuminaire.VIVADimType.sID;

                    if (this.SingleLuminaire.VIVAEmgType.sID != "NONE")
                        sDescription = sDescription + " " + this.SingleLuminaire.VIVAEmgType.sID;

                    // Inside this branch the optic ID is always appended. A frame value of exactly
                    // 1 adds FRAME, and any other value adds nothing.
                    sDescription = sDescription + " " + this.SingleLuminaire.Optik.sID;

                    if (this.SingleLuminaire.iFrame == 1)
                        sDescription += " FRAME";

                    // Example: label Single Luminaire, name L1, dim NONE, emergency E1, optic O2
                    // and frame 1 give "Single Luminaire L1 E1 O2 FRAME". Trim strips only leading
                    // or trailing spaces, such as one left by an empty optic ID; it does not
                    // remove doubled spaces inside the text.
                    sDescription = sDescription.Trim();
                }
            }
            catch (System.Exception e)
            {
                throw e;
            }
            return sDescription;
        }

        [System.Diagnostics.Conditional("DEBUG")]
        public void _Debug()
        {

        }
    }
}
