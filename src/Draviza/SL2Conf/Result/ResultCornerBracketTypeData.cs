/*
 * Pairs a count with a product bracket type and returns that bracket's SAP number, SAP name and
 * translated description as strings. Each getter returns an empty string when the bracket type is
 * null. GetDescription calls GetSapDescription, so the translated text and the SAP description
 * come from the same name.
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
    #region public class ResultCornerBracketTypeData

	public class ResultCornerBracketTypeData
		{
			private int _iCount;
			public int iCount { get { return _iCount; } set { _iCount = value; } }

			private ProductSystemBracketTypeData _ProductSystemBracketType =
				new ProductSystemBracketTypeData();

			public ProductSystemBracketTypeData ProductSystemBracketType
			{
				get { return _ProductSystemBracketType; }
				set { _ProductSystemBracketType = value; }
			}

		/// <summary>
		/// Both values are stored as given. Passing null for the bracket type replaces the default
		/// instance, and every getter then returns an empty string.
		/// </summary>
		public ResultCornerBracketTypeData( int iCount, ProductSystemBracketTypeData ProductSystemBracketType )
        {
			this.iCount = iCount;
			this.ProductSystemBracketType = ProductSystemBracketType;
		}

		public string GetSapNumber()
		{
			string sValue = string.Empty;
			try
			{
				if ( this.ProductSystemBracketType != null ) 
				{
					sValue = ProductSystemBracketType.sID;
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
				if ( this.ProductSystemBracketType != null ) 
				{
					sValue = ProductSystemBracketType.sName;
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
				if ( this.ProductSystemBracketType != null ) 
				{
					// A new translator for the "Products" set is created on each call, and the SAP
					// name is passed as both arguments to Translate.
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
