using System;
using Draviza.SL2Conf.Product;
using Draviza.SL2Conf;
using Draviza.Translation;

namespace Draviza.SL2Conf.Summary
{
    /// <summary>
    /// Klasse zur Verwaltung der Zusammenfassung des Verdrahtungs-Typen.
    /// </summary>
    public class SummaryWiringTypeData
    {

        /// <summary>
        /// Eigenschaft: iCount
        /// </summary>
        public int iCount
        {
            set { _iCount = value; }
            get { return _iCount; }
        }
        /// <summary>
        /// Variable für die Eigenschaft: Anzahl
        /// </summary>
        private int _iCount;
        /// <summary>
        /// Eigenschaft: ProductSystemWiringType
        /// Verweis auf ein Verdrahtungs-Typ.
        /// </summary>
        public ProductSystemWiringTypeBaseData ProductSystemWiringType
        {
            set { _ProductSystemWiringType = value; }
            get { return _ProductSystemWiringType; }
        }
        /// <summary>
        /// Variable: ProductSystemWiringType
        /// </summary>
        private ProductSystemWiringTypeBaseData _ProductSystemWiringType;
        
        /// <summary>
        /// Standard-Konstruktor
        /// </summary>
        /// <param name="iCount">Anzahl.</param>
        /// <param name="ProductSystemWiringType">Verdrahtungs-Typ </param>
        public SummaryWiringTypeData(int iCount, ProductSystemWiringTypeBaseData ProductSystemWiringType)
        {
            this.iCount = iCount;
            // A null wiring type is allowed. All the text getters then return empty strings.
            this.ProductSystemWiringType = ProductSystemWiringType;
        }
        /// <summary>
        /// Sap-Nummer des Verdrahtungs-Typen zurückliefern.
        /// Sap-Nummer des Verdrahtungs-Typen in String zurückliefern. 
        /// </summary>
        /// <returns>Sap-Nummer</returns>
        public string GetSapNumber()
        {
            string sSapNumber = string.Empty;
            try
            {
                if (this.ProductSystemWiringType != null)
                {
                    // The wiring type's ID is used as the SAP article number.
                    sSapNumber = this.ProductSystemWiringType.sID;
                }
            }
            catch (System.Exception e)
            {
                throw e;
            }
            return sSapNumber;
        }
        /// <summary>
        /// Sap-Beschreibung des Verdrahtungs-Typen zurückliefern.
        /// Sap-Beschreibung des Verdrahtungs-Typen in String zurückliefern. 
        /// </summary>
        /// <returns>Sap-Beschreibung</returns>
        public string GetSapDescription()
        {
            string sSapDescription = string.Empty;
            try
            {
                if (this.ProductSystemWiringType != null)
                {
                    // The wiring type's name is used as the SAP description and as the translation
                    // key.
                    sSapDescription = this.ProductSystemWiringType.sName;
                }
            }
            catch (System.Exception e)
            {
                throw e;
            }
            return sSapDescription;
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
                if (this.ProductSystemWiringType != null)
                {                    
                    // Looks up translations in the "Products" group.
                    TranslationData translation = new TranslationData("Products");
                    // Falls back to the untranslated SAP name when the group has no entry for it.
                    sDescription = translation.Translate(GetSapDescription(), GetSapDescription());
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
            // The whole method is compiled only in DEBUG builds, so calls to it disappear in
            // release.
            try
            {
                if (this.ProductSystemWiringType != null)
                {
                }
            }
            catch (System.Exception)
            {
            }
        }
    }
}
