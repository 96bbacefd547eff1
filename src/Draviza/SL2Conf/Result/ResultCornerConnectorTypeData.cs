using System;
using Draviza.SL2Conf.Product;
using Draviza.SL2Conf;
using Draviza.Translation;

namespace Draviza.SL2Conf.Result
{
	/// <summary>
	/// Klasse zur Verwaltung des Resultats für den Anschluss-Typ.
	/// </summary>
	public class ResultCornerConnectorTypeData
	{
		/// <summary>
		/// Eigenschaft: Anzahl
		/// </summary>
		public int iCount
		{
			get { return _iCount; }
			set { _iCount = value; }
		}
		/// <summary>
		/// Anzahl
		/// Variable für die Eigenschaft.
		/// </summary>
		private int _iCount;
		/// <summary>
		/// Eigenschaft: Endschenkel.
		/// Endschenkel in mm
		/// </summary>
		public int iLeg
		{
			get { return this._iLeg; }
			set { this._iLeg = value; }
		}
		/// <summary>
		/// Endschenkel
		/// Variable für die Eigenschaft.
		/// </summary>
		private int _iLeg;
		/// <summary>
		/// Eigenschaft: ProductSystemConnectorType
		/// Verweis auf den ausgewählten Anschluss-Typ.
		/// </summary>
		public ProductSystemConnectorTypeData ProductSystemConnectorType
		{
			get { return _ProductSystemConnectorType; }
			set { _ProductSystemConnectorType = value; }
		}
		/// <summary>
		/// Anschluss-Typ
		/// Variable für die Eigenschaft.
		/// </summary>
		private ProductSystemConnectorTypeData _ProductSystemConnectorType = new ProductSystemConnectorTypeData();
		/// <summary>
		/// Standard-Konstruktor
		/// </summary>
		/// <param name="iCount">Anzahl</param>
		/// <param name="iLeg">Endschenkel</param>
		/// <param name="ProductSystemConnectorType">Anschluss-Typ</param>
		public ResultCornerConnectorTypeData(int iCount, int iLeg, ProductSystemConnectorTypeData ProductSystemConnectorType)
		{
			this.iCount = iCount;
			this.iLeg = iLeg;
			this.ProductSystemConnectorType = ProductSystemConnectorType;
		}
		/// <summary>
		/// Sap-Nummer des Anschluss-Typ zurückliefern.
		/// Sap-Nummer des Anschluss-Typ in String versenden.
		/// </summary>
		/// <returns>Sap-Nummer</returns>
		public string GetSapNumber()
		{
			// Returns an empty string, not null, when no connector type is set, so list and export
			// code can use the result directly.
			string sSapNumber = string.Empty;
			try
			{
				if (this.ProductSystemConnectorType != null)
				{
					// The connector type's ID is used as the SAP article number.
					sSapNumber = this.ProductSystemConnectorType.sID;
				}
			}
			catch (System.Exception e)
			{
				throw e;
			}
			return sSapNumber;
		}
		/// <summary>
		/// Sap-Beschreibung des Anschluss-Typ zurückliefern.
		/// Sap-Beschreibung des Anschluss-Typ in String versenden.
		/// </summary>
		/// <returns>Sap-Beschreibung</returns>
		public string GetSapDescription()
		{
			string sSapDescription = string.Empty;
			try
			{
				if (this.ProductSystemConnectorType != null)
				{
					// The connector type's name is used as the SAP description and is also the key
					// for translation.
					sSapDescription = this.ProductSystemConnectorType.sName;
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
		/// Beschreibung in String versenden.
		/// </summary>
		/// <returns>Beschreibung</returns>
		public string GetDescription()
		{
			string sDescription = string.Empty;
			try
			{
				if (this.ProductSystemConnectorType != null)
				{                    
                    // Translations are looked up in the "Products" group.
                    TranslationData translation = new TranslationData("Products");
                    // The SAP description is both the lookup key and the fallback text, so an
                    // entry with no translation shows its SAP name unchanged.
                    sDescription = translation.Translate(GetSapDescription(), GetSapDescription());
				}
			}
			catch (Exception e)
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
