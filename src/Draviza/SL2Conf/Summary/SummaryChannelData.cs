using System;
using Draviza.SL2Conf.Data;
using Draviza.SL2Conf.Product;
using Draviza.Translation;

namespace Draviza.SL2Conf.Summary
{
    /// <summary>
    /// Klasse zur Verwaltung der Zusammenfassung des Kanals.
    /// </summary>
    public class SummaryChannelData
    {
        #region Eigenschaften
        /// <summary>
        /// Eigenschaft: Anzahl.
        /// Anzahl.
        /// </summary>
        public int iCount
        {
            get { return this._iCount; }
            set { this._iCount = value; }
        }
        /// <summary>
        /// Variable für die Eigenschaft: Anzahl.
        /// Anzahl.
        /// </summary>
        private int _iCount;
        /// <summary>
        /// Eigenschaft: SystemChannel.
        /// Verweis auf ein Kanalsystem.
        /// </summary>
        public SystemChannelDataBase SystemChannel
        {
            get { return this._SystemChannel; }
            set { this._SystemChannel = value; }
        }
        /// <summary>
        /// Variable: SystemChannel.
        /// Verweis auf ein Kanalsystem.
        /// </summary>
        private SystemChannelDataBase _SystemChannel;
        #endregion
        #region Konstruktor
        /// <summary>
        /// Standard-Konstruktor
        /// </summary>
        /// <param name="iCount">Anzahl.</param>
        /// <param name="SystemChannel">Kanalsystem.</param>
        public SummaryChannelData(int iCount, SystemChannelDataBase SystemChannel)
        {
            this.iCount = iCount;
            // A null channel is allowed. The getters then return empty strings.
            this.SystemChannel = SystemChannel;
        }
        #endregion
        #region Informationen vom Kanalsystem zurückliefern
        /// <summary>
        /// SAP-Nummer zurückliefern.
        /// SAP-Nummer des Kanalsystems in String zurückliefern. 
        /// </summary>
        /// <returns>SAP-Nummer</returns>
        public string GetSapNumber()
        {
            string sSapNumber = string.Empty;
            try
            {
                if (this.SystemChannel != null)
                {
                    // The channel's product ID is used as the SAP article number.
                    sSapNumber = this.SystemChannel.sProductID;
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
        /// SAP-Beschreibung des Kanalsystems in String zurückliefern.
        /// </summary>
        /// <returns>SAP-Beschreibung</returns>
        public string GetSapDescription()
        {
            string sSapDescription = string.Empty;
            try
            {
                if (this.SystemChannel != null)
                {
                    // The channel's product name is the SAP description and the translation key.
                    sSapDescription = this.SystemChannel.sProductName;
                }
            }
            catch (System.Exception e)
            {
                throw e;
            }
            return sSapDescription;
        }
        /// <summary>
        /// Länge zurückliefern.
        /// Länge in String zurückliefern.
        /// </summary>
        /// <returns>Länge</returns>
        public string GetLength()
        {
            string sLength = string.Empty;
            try
            {
                if (this.SystemChannel != null)
                {
                    // The length in the channel's unit, formatted with the current culture.
                    sLength = this.SystemChannel.iLength.ToString();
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
                if (this.SystemChannel != null)
                {
                    TranslationData translation = new TranslationData("Products");
                    // The SAP name serves as both key and fallback, so untranslated products keep
                    // their SAP name.
                    sDescription = translation.Translate(GetSapDescription(), GetSapDescription());
                }
            }
            catch (System.Exception e)
            {
                throw e;
            }
            return sDescription;
        }
        #endregion
        #region Variablen über die Contextmenüs verwalten
        /// <summary>
        /// Anzahl in String zurückliefern.
        /// </summary>
        public override string ToString()
        {
            // ToString returns only the quantity, so a control that displays this object shows the
            // count, for example "3", and not the product.
            return this.iCount.ToString();
        }
        #endregion
        [System.Diagnostics.Conditional("DEBUG")]
        public void _Debug()
        {

        }
    }
}
