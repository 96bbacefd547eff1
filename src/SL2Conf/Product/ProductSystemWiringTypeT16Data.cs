/*
 * Describes a T16 wiring type by adding a wattage to the ID and name kept by the base wiring type.
 * Clone creates a default instance and fills it through CopyTo, which copies the base fields and
 * then the wattage.
 */
using System;
using System.Collections.Generic;

namespace SL2Conf.Product
{
	public class ProductSystemWiringTypeT16Data : Draviza.SL2Conf.Product.ProductSystemWiringTypeBaseData
	{
		private int _iWattage;

		public ProductSystemWiringTypeT16Data()
			: base()
		{
		}

		public ProductSystemWiringTypeT16Data(ProductSystemWiringTypeT16Data ProductSystemWiringType)
			: base(ProductSystemWiringType)
		{
			this.iWattage = ProductSystemWiringType.iWattage;
		}

		/// <summary>
		/// For example, ("A", "B", 28) passes "A" and "B" to the base constructor and sets iWattage
		/// to 28.
		/// </summary>
		public ProductSystemWiringTypeT16Data(string sID, string sName, int wattage)
			: base(sID, sName)
		{
			iWattage = wattage;
		}

		public int iWattage
		{
			get { return _iWattage; }
			set { _iWattage = value; }
		}

		public override void _Debug()
		{
		}

		public override Object Clone()
		{
			ProductSystemWiringTypeT16Data objCloneBase = new ProductSystemWiringTypeT16Data();
			this.CopyTo(objCloneBase);

			return objCloneBase;
		}

		/// <summary>
		/// The base fields are copied first. The clone must be a ProductSystemWiringTypeT16Data,
		/// because the cast result is used directly.
		/// </summary>
		public override void CopyTo(Draviza.SL2Conf.Product.ProductSystemWiringTypeBaseData clone)
		{
			base.CopyTo(clone);

			(clone as ProductSystemWiringTypeT16Data).iWattage = this.iWattage;
		}
	}
}
