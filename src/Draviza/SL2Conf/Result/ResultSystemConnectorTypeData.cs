/*
 * Pairs a system connector product with a count and an iLeg value as one result line. It exposes
 * the product's ID as the SAP number and its name as the SAP description, and returns empty
 * strings when no product is set. GetDescription runs that SAP description through the "Products"
 * translation set.
 */
using System;
using System.Diagnostics;

namespace Draviza.SL2Conf.Result {
	public class ResultSystemConnectorTypeData
	{
		private int _iCount = 0;
		public int iCount
		{
			get { return _iCount;}
			set { _iCount = value;}
		}

		private int _iLeg = 0;
		public int iLeg
		{
			get { return _iLeg;}
			set { _iLeg = value;}
		}

		private Draviza.SL2Conf.Product.ProductSystemConnectorTypeData _ProductSystemConnectorType = new Draviza.SL2Conf.Product.ProductSystemConnectorTypeData();
		public Draviza.SL2Conf.Product.ProductSystemConnectorTypeData ProductSystemConnectorType
		{
			get { return _ProductSystemConnectorType;}
			set { _ProductSystemConnectorType = value;}
		}

		public ResultSystemConnectorTypeData(int iCount, int iLeg, Draviza.SL2Conf.Product.ProductSystemConnectorTypeData ProductSystemConnectorType)
		{
			this.iCount = iCount;
			this.iLeg = iLeg;
			this.ProductSystemConnectorType = ProductSystemConnectorType;
		}

		/// <summary>
		/// Returns the product's sID, or string.Empty when the product reference has been set to
		/// null.
		/// </summary>
		public string GetSapNumber()
		{
			string sReturnValue = string.Empty;

			try
			{
				if (ProductSystemConnectorType != null)
				{
					sReturnValue = ProductSystemConnectorType.sID;
				}
			}
			catch(Exception ePornd)
			{
				throw ePornd;
			}
			
			return sReturnValue;
		}

		public string GetSapDescription()
		{
			string sReturnValue = string.Empty;

			try
			{
				if (ProductSystemConnectorType != null)
				{
					sReturnValue = ProductSystemConnectorType.sName;
				}
			}
			catch(Exception ePornd)
			{
				throw ePornd;
			}
			
			return sReturnValue;
		}

		/// <summary>
		/// Passes the SAP description as both arguments to Translate in the "Products" set; returns
		/// string.Empty when the product is null.
		/// </summary>
		public string GetDescription()
		{
			string sReturnValue = string.Empty;

			try
			{
				if (ProductSystemConnectorType != null)
				{
					Draviza.Translation.TranslationData TranslationProtocol = new Draviza.Translation.TranslationData("Products");
					sReturnValue = TranslationProtocol.Translate(GetSapDescription(), GetSapDescription());
				}
			}
			catch(Exception ePornd)
			{
				throw ePornd;
			}
			
			return sReturnValue;
		}
		
		[Conditional("DEBUG")]
		public void _Debug()
		{
		}
	}
}
