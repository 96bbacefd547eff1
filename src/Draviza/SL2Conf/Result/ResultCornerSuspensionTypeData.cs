/*
 * Pairs a corner suspension type with a quantity and turns the suspension into text for a result
 * listing. GetSapNumber reads the suspension's sID and GetSapDescription reads its sName.
 * GetDescription passes that name through the "Products" translation set. All three return an
 * empty string when the suspension reference is null.
 */
using System;

using Draviza.Translation;

using Draviza.SL2Conf.Product;

/// <summary>
/// Summary description for ResultCornerSuspensionTypeData.
/// </summary>
namespace Draviza.SL2Conf.Result
{
	public class ResultCornerSuspensionTypeData
	{
		#region Properties
		private int _iCount;
		public int iCount
		{
			get { return _iCount; }
			set { _iCount = value; }
		}


		private ProductSystemSuspensionTypeData _ProductSystemSuspensionType = new ProductSystemSuspensionTypeData();
		public ProductSystemSuspensionTypeData ProductSystemSuspensionType
		{
			get { return _ProductSystemSuspensionType; }
			set { _ProductSystemSuspensionType = value; }
		}
		#endregion
		#region Constructors
		/// <summary>
		/// The argument replaces the default suspension instance created by the field initializer.
		/// Passing null makes every text method return an empty string.
		/// </summary>
		public ResultCornerSuspensionTypeData(int iCount, ProductSystemSuspensionTypeData ProductSystemSuspensionType)
		{
			this.iCount = iCount;
			this.ProductSystemSuspensionType = ProductSystemSuspensionType;
		}
		#endregion

		public string GetSapNumber()
		{
			string sRetValue = System.String.Empty;

			try
			{
				if (ProductSystemSuspensionType != null)
				{
					sRetValue = ProductSystemSuspensionType.sID;
				}
			}
			catch (Exception err)
			{
				throw err;
			}

			return sRetValue;
		}

		public string GetSapDescription()
		{
			string sRetValue = System.String.Empty;

			try
			{
				if (ProductSystemSuspensionType != null)
				{
					sRetValue = ProductSystemSuspensionType.sName;
				}
			}
			catch (Exception err)
			{
				throw err;
			}

			return sRetValue;
		}

		public string GetDescription()
		{
			string sRetValue = System.String.Empty;

			try
			{
				if (ProductSystemSuspensionType != null)
				{
					TranslationData transl = new TranslationData("Products");
					// The SAP description is passed as both arguments to Translate. It is fetched
					// twice, reading sName each time.
					sRetValue = transl.Translate(GetSapDescription(), GetSapDescription());
				}
			}
			catch (Exception err)
			{
				throw err;
			}

			return sRetValue;
		}

		[System.Diagnostics.Conditional("DEBUG")]
		public void _Debug()
		{
		}
	}
}
