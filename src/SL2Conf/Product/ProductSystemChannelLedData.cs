/*
 * Extends the channel base with a list of system bar definitions, each carrying a light color, a
 * system bar with a VIVA dim type, and a count. The list is read through a read-only view and
 * changed only through the add, remove and clear methods. Filtering by color, or by color and dim
 * type, builds new lists, and SystemBarCount reduces the definitions to the largest total per
 * color and dim type. Clone and CopyTo carry the base properties and the list over to another
 * instance.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Linq;
using Draviza.SL2Conf.Product;

namespace SL2Conf.Product
{
	public class ProductSystemChannelLedData : ProductSystemChannelBaseData
	{
		private List<ProductSystemChannelSystemBarDefinition> _systemBarDefinitions = new List<ProductSystemChannelSystemBarDefinition>();

		public ProductSystemChannelLedData()
		{
		}

		public ProductSystemChannelLedData(ProductSystemChannelBaseData productSystemChannel)
			: base(productSystemChannel)
		{ }

		/// <summary>
		/// systemBars must not be null. Its items are added in enumeration order, duplicates
		/// included.
		/// </summary>
		public ProductSystemChannelLedData(string sID
			, string sName
			, Draviza.SL2Conf.Product.ProductSystemOptikData Optik
			, int iFrame
			, int iLB
			, int iLength
			, IEnumerable<ProductSystemChannelSystemBarDefinition> systemBars)
			: base(sID, sName, Optik, iFrame, iLB, iLength)
		{
			_systemBarDefinitions.Clear();
			foreach (ProductSystemChannelSystemBarDefinition systemBarDefinition in systemBars)
			{
				_systemBarDefinitions.Add(systemBarDefinition);
			}
		}

		/// <summary>
		/// AsReadOnly wraps the live list, so later add or remove calls show through a view
		/// obtained earlier. Callers cannot modify the list through this view.
		/// </summary>
		public ReadOnlyCollection<ProductSystemChannelSystemBarDefinition> SystemBarDefinitions
		{
			get
			{
				return _systemBarDefinitions.AsReadOnly();
			}
		}

		public void AddSystemBarDefinition(ProductSystemChannelSystemBarDefinition systemBarDefinition)
		{
			_systemBarDefinitions.Add(systemBarDefinition);
		}

		public void RemoveSystemBarDefinition(ProductSystemChannelSystemBarDefinition systemBarDefinition)
		{
			_systemBarDefinitions.Remove(systemBarDefinition);
		}

		public void ClearSystemBarDefintions()
		{
			_systemBarDefinitions.Clear();
		}

		/// <summary>
		/// Returns all SystemBarDefinitions which the supplied lightColor and VIVADimType.
		/// </summary>
		/// <param name="lightColor">
		/// The desired VIVA light color.
		/// </param>
		/// <param name="vivaDimType">
		/// The desired VIVA DIM type.
		/// </param>
		/// <returns>
		/// All SystemBarDefinitions with the supplied VIVA light color and DIM type.
		/// </returns>
		public ReadOnlyCollection<ProductSystemChannelSystemBarDefinition> GetSystemBarDefinitions(
			ProductLightColorTypeData lightColor
			, ProductSystemVIVADimTypeData vivaDimType)
		{
			List<ProductSystemChannelSystemBarDefinition> filteredList = new List<ProductSystemChannelSystemBarDefinition>();
			foreach (ProductSystemChannelSystemBarDefinition systemBarDefinition in SystemBarDefinitions)
			{
				// A definition must match both the light color and its system bar's dim type. Each
				// match is cloned, so changing a returned item leaves this channel's stored
				// definitions untouched.
				if (systemBarDefinition.VivaLightColor == lightColor
					&& systemBarDefinition.ProductSystemBar.VIVADimType == vivaDimType)
				{
					filteredList.Add(systemBarDefinition.Clone() as ProductSystemChannelSystemBarDefinition);
				}
			}

			return filteredList.AsReadOnly();
		}

		/// <summary>
		/// Returns all SystemBarDefinitions which the supplied lightcolor.
		/// </summary>
		/// <param name="lightColor">
		/// The desired VIVA light color.
		/// </param>
		/// <returns>
		/// All SystemBarDefinitions with the supplied VIVA light color.
		/// </returns>
		public ReadOnlyCollection<ProductSystemChannelSystemBarDefinition> GetSystemBarDefinitions(
			ProductLightColorTypeData lightColor)
		{
			List<ProductSystemChannelSystemBarDefinition> filteredList = new List<ProductSystemChannelSystemBarDefinition>();
			foreach (ProductSystemChannelSystemBarDefinition systemBarDefinition in SystemBarDefinitions)
			{
				// Unlike the two-argument overload, matches are added as the stored instances, not
				// as clones.
				if (systemBarDefinition.VivaLightColor == lightColor)
				{
					filteredList.Add(systemBarDefinition);
				}
			}

			return filteredList.AsReadOnly();
		}

		/// <summary>
		/// Returns the systembar count.
		/// </summary>
		public int SystemBarCount
		{
			get
			{
				int count = 0;
				// Maps each light color to each dim type, and each pair to the summed Count of all
				// definitions with that color and dim type.
				Dictionary<ProductLightColorTypeData
					, Dictionary<ProductSystemVIVADimTypeData
					, int>> colorCounts = new Dictionary<ProductLightColorTypeData, Dictionary<ProductSystemVIVADimTypeData, int>>();

				// Example: definitions (color X, dim A, 2), (X, A, 3) and (Y, B, 4) give X/A = 5
				// and Y/B = 4.
				foreach (ProductSystemChannelSystemBarDefinition systemBarDefinition 
					in SystemBarDefinitions)
				{
					if(colorCounts.ContainsKey(systemBarDefinition.VivaLightColor))
					{
						if (colorCounts[systemBarDefinition.VivaLightColor].ContainsKey(systemBarDefinition.ProductSystemBar.VIVADimType))
						{
							colorCounts[systemBarDefinition.VivaLightColor][systemBarDefinition.ProductSystemBar.VIVADimType] +=
								systemBarDefinition.Count;
						}
						else
						{
							colorCounts[systemBarDefinition.VivaLightColor].Add(
								systemBarDefinition.ProductSystemBar.VIVADimType,
								systemBarDefinition.Count);
						}
					}
					else
					{
						colorCounts.Add(systemBarDefinition.VivaLightColor
							, new Dictionary<ProductSystemVIVADimTypeData, int>());

						colorCounts[systemBarDefinition.VivaLightColor].Add(
							systemBarDefinition.ProductSystemBar.VIVADimType,
							systemBarDefinition.Count);
					}
				}

				// Returns the largest summed count over all pairs, which is 5 in the example
				// above. With no definitions, or only sums of zero or less, the result stays 0.
				foreach (ProductLightColorTypeData lightColor in colorCounts.Keys)
				{
					foreach(ProductSystemVIVADimTypeData vivaDimType in colorCounts[lightColor].Keys)
					{
						if (colorCounts[lightColor][vivaDimType] > count)
						{
							count = colorCounts[lightColor][vivaDimType];
						}
					}
				}

				return count;
			}
		}

		public bool IsValidForLightColor(ProductLightColorTypeData lightColor)
		{
			// Returns true on the first definition with the given color, regardless of dim type.
			// An empty list gives false.
			foreach (ProductSystemChannelSystemBarDefinition systemBarDefinition in _systemBarDefinitions)
			{
				if (systemBarDefinition.VivaLightColor == lightColor)
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Klont das ProductSystemChannelLedData.
		/// </summary>
		/// <returns>
		/// Einen neuen ProductSystemChannelLedData.
		/// </returns>
		public override object Clone()
		{
			 ProductSystemChannelLedData clone = new ProductSystemChannelLedData();
			 CopyTo(clone);
			 return clone;
		}

		public override void CopyTo(ProductSystemChannelBaseData clone)
		{
			// The target must be a ProductSystemChannelLedData. The base copy runs first, then the
			// target's list is cleared and refilled.
			ProductSystemChannelLedData productSystemChannelClone = clone as ProductSystemChannelLedData;
			base.CopyTo(productSystemChannelClone);
			productSystemChannelClone.ClearSystemBarDefintions();
			// The target receives the same definition instances, not clones, so both channels
			// share them while keeping separate lists.
			foreach (ProductSystemChannelSystemBarDefinition systemBarDefinition in SystemBarDefinitions)
			{
				productSystemChannelClone.AddSystemBarDefinition(systemBarDefinition);
			}

		}
	}
}
