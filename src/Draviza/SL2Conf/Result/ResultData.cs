/*
 * Two result classes each pair a count with a product record and turn that record into text: an
 * SAP number, an SAP description and a description built through the "Products" translation table.
 * Each getter returns an empty string when the wrapped product is null. Other exceptions are
 * caught and thrown again to the caller. The VIVA class builds its description from the translated
 * label, its own SAP description and the type codes of the luminaire.
 */
using System;
using System.Xml.Serialization;
using System.Diagnostics;

namespace Draviza.SL2Conf.Result
{
	/// <summary>
	/// Holds a count and a leg value together with a reflector type product, whose sID and sName
	/// become the SAP number and SAP description.
	/// </summary>
	public class ResultSystemReflectorTypeData
	{
		private int	_iCount;
		private int	_iLeg;

		/// <summary>
		/// The constructor always overwrites this default, so passing null leaves the field null
		/// and makes every getter return an empty string.
		/// </summary>
		private Product.ProductSystemReflectorTypeData _ProductSystemReflectorType=new Product.ProductSystemReflectorTypeData();
		
		public int		iCount				{ get { return this._iCount; } set { this._iCount = value; } }
		public int		iLeg				{ get { return this._iLeg; } set { this._iLeg = value; } }
		public Product.ProductSystemReflectorTypeData	ProductSystemReflectorType { get { return this._ProductSystemReflectorType; } set { this._ProductSystemReflectorType = value; } }

		public ResultSystemReflectorTypeData(int iCount, int iLeg, Product.ProductSystemReflectorTypeData ProductSystemReflectorType)
		{
			this.iCount = iCount;
			this.iLeg = iLeg;
			this.ProductSystemReflectorType = ProductSystemReflectorType;
		}

		public string GetSapNumber()
		{
			string sSapNumber=string.Empty;
			
			try
			{
				if (this.ProductSystemReflectorType!=null)
				{
					sSapNumber=this.ProductSystemReflectorType.sID;
				}
			}
			catch(Exception ex)
			{
				throw ex;
			}

			return sSapNumber;
		}

		public string GetSapDescription()
		{
			string sSapDescription=string.Empty;
			
			try
			{
				if (this.ProductSystemReflectorType!=null)
				{
					sSapDescription=this.ProductSystemReflectorType.sName;
				}
			}
			catch(Exception ex)
			{
				throw ex;
			}

			return sSapDescription;
		}

		public string GetDescription()
		{
			string sDescription=string.Empty;
			
			try
			{
				if (this.ProductSystemReflectorType!=null)
				{
					// A new translation object is created on each call; the SAP description is
					// fetched twice, once for each argument of Translate.
					Translation.TranslationData oTranslationProducts=new Translation.TranslationData("Products");
					sDescription=oTranslationProducts.Translate(this.GetSapDescription(), this.GetSapDescription());
				}
			}
			catch(Exception ex)
			{
				throw ex;
			}
            
			return sDescription;
		}

		[Conditional("DEBUG")]
		public void _Debug()
		{
		}

	}


	public class ResultSingleLuminaireVIVAData
	{
		private int				_iCount;

		/// <summary>
		/// The constructor replaces this default instance, so it only matters if the property is
		/// reassigned to it.
		/// </summary>
		private Data.SingleLuminaireDataBase _SingleLuminaire=new global::SL2Conf.Data.SingleLuminaireDataT16();

        public int		iCount			{ get { return this._iCount; } set { this._iCount = value; } }
        public Data.SingleLuminaireDataBase	SingleLuminaire		{ get { return this._SingleLuminaire; } set { this._SingleLuminaire = value; } }

        public ResultSingleLuminaireVIVAData(int iCount, Data.SingleLuminaireDataBase SingleLuminaire)
		{
			this.iCount = iCount;
			this.SingleLuminaire = SingleLuminaire;
		}

		public string GetSapNumber()
		{
			string sSapNumber=string.Empty;
			
			try
			{
				if (this.SingleLuminaire!=null)
				{
					sSapNumber=this.SingleLuminaire.sProductID;
				}
			}
			catch(Exception ex)
			{
				throw ex;
			}

			return sSapNumber;
		}

		public string GetSapDescription()
		{
			string sSapDescription=string.Empty;
			
			try
			{
				if (this.SingleLuminaire!=null)
				{
                    // Only SingleLuminaire is null-checked, so a null SC throws here. For example,
                    // name "X" with SC id "Y" gives "X Y".
                    sSapDescription = this.SingleLuminaire.sProductName + " " + this.SingleLuminaire.SC.sID;
				}
			}
			catch(Exception ex)
			{
				throw ex;
			}

			return sSapDescription;
		}

		public string GetLength()
		{
			string sLength=string.Empty;
			
			try
			{
				if (this.SingleLuminaire!=null)
				{
					// Formats the integer length with the current culture.
					sLength=this.SingleLuminaire.iLength.ToString();
				}
			}
			catch(Exception ex)
			{
				throw ex;
			}

			return sLength;
		}

		public string GetDescription()
		{
			string sDescription=string.Empty;
			
			try
			{
				if (this.SingleLuminaire!=null)
				{
					Translation.TranslationData oTranslationProducts=new Translation.TranslationData("Products");
					sDescription=string.Format("{0} {1}", oTranslationProducts.Translate("SingleLuminaire", "Single Luminaire"), this.GetSapDescription());
					
					// A dim or emergency code of exactly "NONE" is left out, so a luminaire with
					// both set to "NONE" gets only label, SAP description, optic and frame.
					if (this.SingleLuminaire.VIVADimType.sID!="NONE")
					{
						sDescription+=" "+this.SingleLuminaire.VIVADimType.sID;
					}
					
					if (this.SingleLuminaire.VIVAEmgType.sID!="NONE")
					{
						sDescription+=" "+this.SingleLuminaire.VIVAEmgType.sID;
					}
					sDescription+=" "+this.SingleLuminaire.Optik.sID;
				
					// Only the value 1 adds FRAME; 0, 2 or any other value adds nothing.
					if (this.SingleLuminaire.iFrame==1)
					{
						sDescription+=" FRAME";
					}
					// Removes outer spaces, such as the one left when the last appended id is
					// empty.
					sDescription=sDescription.Trim();
				}
			}
			catch(Exception ex)
			{
				throw ex;
			}

			return sDescription;
		}

		[Conditional("DEBUG")]
		public void _Debug()
		{
		}
	}

}
