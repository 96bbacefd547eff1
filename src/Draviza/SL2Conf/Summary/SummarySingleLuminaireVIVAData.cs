/*
 * Pairs a count with one single luminaire for a summary listing, and formats that luminaire's
 * product id, product name, length and a combined description as strings. Each getter returns an
 * empty string when SingleLuminaire is null.
 */
using System;
using System.Diagnostics;
using Draviza.SL2Conf.Data;
using Draviza.SL2Conf.Product;
using Draviza.Translation;


namespace Draviza.SL2Conf.Summary
{
	#region SummarySingleLuminaireVIVAData
	public class SummarySingleLuminaireVIVAData
	{
		#region Private

		private int _iCount = 0;
		/// <summary>
		/// The constructor always replaces this default with its argument, which may be null.
		/// </summary>
		private SingleLuminaireDataBase _SingleLuminaire = new global::SL2Conf.Data.SingleLuminaireDataT16();


		#endregion


		#region Properties

		public int iCount
		{
			get
			{
				return(_iCount);
			}
			set
			{
				_iCount = value;
			}
		}


		public SingleLuminaireDataBase SingleLuminaire
		{
			get
			{
				return(_SingleLuminaire);
			}
			set
			{
				_SingleLuminaire = value;
			}
		}
		#endregion


		#region Constructor

		public SummarySingleLuminaireVIVAData(int iCount, SingleLuminaireDataBase SingleLuminaire)
		{
			this.iCount = iCount;
			this.SingleLuminaire = SingleLuminaire;
		}

		#endregion


		#region Methods

		public String GetSapNumber()
		{
			String sRet = String.Empty;
			try
			{
				if(SingleLuminaire != null)
					sRet = SingleLuminaire.sProductID;
			}
			catch(Exception err)
			{
				throw(err);
			}
			return(sRet);
		}


		public String GetSapDescription()
		{
			String sRet = String.Empty;
			try
			{
				if(SingleLuminaire != null)
					sRet = SingleLuminaire.sProductName;
			}
			catch(Exception err)
			{
				throw(err);
			}
			return(sRet);
		}


		/// <summary>
		/// The length is the integer formatted with ToString, without a unit.
		/// </summary>
		public String GetLength()
		{
			String sRet = String.Empty;
			try
			{
				if(SingleLuminaire != null)
					sRet = SingleLuminaire.iLength.ToString();
			}
			catch(Exception err)
			{
				throw(err);
			}
			return(sRet);
		}


		/// <summary>
		/// Builds a translated "Single Luminaire" label plus the product name, then adds the
		/// dimming id and the emergency id unless either is exactly "NONE", then the optic id, and
		/// " FRAME" when iFrame is 1. Example: label L, name N, dimming "NONE", emergency "E1",
		/// optic "O2" and iFrame 1 give "L N E1 O2 FRAME".
		/// </summary>
		public String GetDescription()
		{
			String sRet = String.Empty;
			try
			{
				if(SingleLuminaire != null)
				{
					TranslationData translationData = new TranslationData("Products");
					sRet = String.Format("{0} {1}", translationData.Translate(@"SingleLuminaire", @"Single Luminaire"), GetSapDescription());
					if(SingleLuminaire.VIVADimType.sID != "NONE")
						sRet = sRet + " " + SingleLuminaire.VIVADimType.sID;
					if(SingleLuminaire.VIVAEmgType.sID != "NONE")
						sRet = sRet + " " + SingleLuminaire.VIVAEmgType.sID;
					sRet = sRet + " " + SingleLuminaire.Optik.sID;
					if(SingleLuminaire.iFrame == 1)
						sRet = sRet + @" FRAME";
					// Trim removes the trailing space left when the optic id is empty.
					sRet = sRet.Trim();
				}
			}
			catch(Exception err)
			{
				throw(err);
			}
			return(sRet);
		}
		#endregion


		#region debug Methods

		[Conditional("DEBUG")]
		public void _Debug()
		{
		}

		#endregion
	}
	#endregion
}
