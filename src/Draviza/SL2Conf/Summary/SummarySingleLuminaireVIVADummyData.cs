/*
 * Wraps a single luminaire and a count for a summary, and derives its text fields from that
 * luminaire. Every getter returns an empty string when no luminaire is set. GetDescription builds
 * one line from a translated label, the product name, the VIVA dim and emergency type ids, the
 * optic id and a frame marker.
 */
using System;
using Draviza.Translation;
using Draviza.SL2Conf.Data;
using SL2Conf.Data;

namespace Draviza.SL2Conf.Summary
{
    public class SummarySingleLuminaireVIVADummyData
    {
        private int _iCount = 0;
        /// <summary>
        /// The only constructor always overwrites this default with its argument, which may be
        /// null.
        /// </summary>
        private SingleLuminaireDataBase _SingleLuminaire = new SingleLuminaireDataT16();

        public int iCount { get { return _iCount; } set { _iCount = value; } }
        public SingleLuminaireDataBase SingleLuminaire { get { return _SingleLuminaire; } set { _SingleLuminaire = value; } }
        
        public SummarySingleLuminaireVIVADummyData(int iCount, SingleLuminaireDataBase SingleLuminaire)
        {
            this.iCount = iCount;
            this.SingleLuminaire = SingleLuminaire;
        }
        
        /// <summary>
        /// Like the other getters, this one returns an empty string when SingleLuminaire is null.
        /// </summary>
        public string GetSapNumber()
        {
            string sResult = string.Empty;

            try
            {
                if (SingleLuminaire != null)
                {
                    sResult = SingleLuminaire.sProductID;
                }
            }
            catch (System.Exception exp) { throw exp; }
            
            return sResult;
        }

        public string GetSapDescription()
        {
            string sResult = string.Empty;

            try
            {
                if (SingleLuminaire != null)
                {
                    sResult = SingleLuminaire.sProductName;
                }
            }
            catch (System.Exception exp) { throw exp; }

            return sResult;
        }

        public string GetLength()
        {
            string sResult = string.Empty;

            try
            {
                if (SingleLuminaire != null)
                {
                    // The integer length becomes plain text, so 1500 becomes "1500".
                    sResult = SingleLuminaire.iLength.ToString();
                }
            }
            catch (System.Exception exp) { throw exp; }

            return sResult;
        }

        public string GetDescription()
        {
            string sResult = string.Empty;

            try
            {
                if (SingleLuminaire != null)
                {
                    TranslationData td = new TranslationData("Products");

                    // Worked example: with label L, product name X, dim type D1, emergency type
                    // NONE, optic O1 and iFrame 1, the result is "L X D1 O1 FRAME", with the NONE
                    // entry skipped.
                    sResult = string.Format("{0} {1}", td.Translate("SingleLuminaire", "Single Luminaire"), GetSapDescription());

                    // VIVADimType, VIVAEmgType and Optik must all be set, since each is read
                    // without a null check.
                    if (SingleLuminaire.VIVADimType.sID != "NONE")
                    {
                        sResult = sResult + " " + SingleLuminaire.VIVADimType.sID;
                    }

                    if (SingleLuminaire.VIVAEmgType.sID != "NONE")
                    {
                        sResult = sResult + " " + SingleLuminaire.VIVAEmgType.sID;
                    }

                    sResult = sResult + " " + SingleLuminaire.Optik.sID;

                    // Only the value 1 adds FRAME; 0 or any other number adds nothing.
                    if (SingleLuminaire.iFrame == 1)
                    {
                        sResult = sResult + " FRAME";
                    }

                    // Trim removes a leading or trailing space, such as one left when the optic id
                    // is empty.
                    sResult = sResult.Trim();
                }
            }
            catch (System.Exception exp) { throw exp; }

            return sResult;
        }

        #region Debug

        [System.Diagnostics.Conditional("DEBUG")]
        public void _Debug()
        {
        }

        #endregion	// Debug
    }
}
