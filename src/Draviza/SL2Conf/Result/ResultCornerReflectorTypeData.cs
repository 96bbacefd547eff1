/*
 * Pairs a count with a product corner reflector type and returns that reflector's SAP number, SAP
 * name and translated description as strings. Each getter checks for a null reflector type and
 * returns an empty string in that case. GetDescription calls GetSapDescription, so the translated
 * text and the SAP description come from the same name.
 */
using System;
using System.Diagnostics;
using System.Xml.Serialization;
using Draviza.Translation;
using System.Windows.Forms;
using System.Drawing; //dalsi reference - system.windows.forms
using Draviza.SL2Conf.Product;




namespace Draviza.SL2Conf.Result
{
    #region public class ResultCornerReflectorTypeData

	public class ResultCornerReflectorTypeData
    {
			private int _iCount;
			public int iCount { get { return _iCount; } set { _iCount = value; } }

			private ProductCornerReflectorTypeData _ProductCornerReflectorType =
				new ProductCornerReflectorTypeData();

			public ProductCornerReflectorTypeData ProductCornerReflectorType
			{
				get { return _ProductCornerReflectorType; }
				set { _ProductCornerReflectorType = value; }
			}

		/// <summary>
		/// The constructor assigns both values directly. A null reflector type overwrites the
		/// default instance and makes every getter return an empty string.
		/// </summary>
		public ResultCornerReflectorTypeData( int iCount, ProductCornerReflectorTypeData ProductCornerReflectorType )
		{
			this.iCount = iCount;
			this.ProductCornerReflectorType = ProductCornerReflectorType;
		}

		public string GetSapNumber()
		{
			string sValue = string.Empty;
			try
			{
				if ( this.ProductCornerReflectorType != null ) 
				{
					sValue = ProductCornerReflectorType.sID;
				}
			}
			catch ( Exception ex )
			{
				throw ex;
			}
			return sValue;

		}
		
		public string GetSapDescription()
		{
			string sValue = string.Empty;
			try
			{
				if ( this.ProductCornerReflectorType != null ) 
				{
					sValue = ProductCornerReflectorType.sName;
				}
			}
			catch ( Exception ex )
			{
				throw ex;
			}
			return sValue;

		}

		public string GetDescription()
		{
			string sValue = string.Empty;
			try
			{
				if ( this.ProductCornerReflectorType != null ) 
				{
					// Each call builds a fresh "Products" translator and passes the reflector's
					// SAP name as both arguments to Translate.
					TranslationData oPDTrans = new TranslationData("Products");
					sValue = oPDTrans.Translate( GetSapDescription(), GetSapDescription()); 
				}
			}
			catch ( Exception ex )
			{
				throw ex;
			}
			return sValue;
		}
		
		

		[Conditional("DEBUG")]
		public void _Debug() { }
	}


	

	#endregion

}
