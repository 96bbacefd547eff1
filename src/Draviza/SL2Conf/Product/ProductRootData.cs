/*
 * Loads a luminaire parts catalog from an XML file into one list per part family and answers
 * lookups by scanning those lists. LoadXml walks the file node by node through XmlRead, which
 * keeps a stack of open element names. GetPath compares that stack with a backslash-separated path
 * to choose the block that parses the current record, and each block reads the record's child
 * values in a fixed order. The properties expose the lists read-only. The Get methods filter the
 * lists by equality of the catalog data objects, and many of them drop duplicates; they return
 * matches, copies, null, a new default object or the string "VIVA Dummy" when nothing fits. Every
 * list starts empty and only LoadXml fills it, so the queries find nothing until a file has been
 * loaded.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.Diagnostics;
using System.Collections.ObjectModel;

using Draviza.SL2Conf.Data;
using SL2Conf.Product;
namespace Draviza.SL2Conf.Product
{
	/// <summary>
	/// The lists below hold the loaded records, and the properties wrap them with AsReadOnly.
	/// AsReadOnly does not copy, so a collection fetched before LoadXml later shows the entries
	/// LoadXml appends. Its holders also see the same element objects that the Get methods compare
	/// and, in places, return.
	/// </summary>
	public class ProductRootData
	{
		#region Properties

		/// <summary>
		/// The wrapper tracks the live list, so it is not a snapshot of the catalog at the time of
		/// the call.
		/// </summary>
		public ReadOnlyCollection<ProductSingleLuminaireDataBase> ProductSingleLuminaires
		{
			get
			{
				return _arProductSingleLuminaireList.AsReadOnly();
			}
		}

		public ReadOnlyCollection<ProductSingleVIVATypeData> ProductSingleVIVATypes
		{
			get
			{
				return _arProductSingleVIVATypeList.AsReadOnly();
			}
		}

		public ReadOnlyCollection<ProductSingleSuspensionTypeData> ProductSingleSuspensionTypes
		{
			get
			{
				return _arProductSingleSuspensionTypeList.AsReadOnly();
			}
		}

		public ReadOnlyCollection<ProductSingleBracketTypeData> ProductSingleBracketTypes
		{
			get
			{
				return _arProductSingleBracketTypeList.AsReadOnly();
			}
		}

		public ReadOnlyCollection<ProductSingleReflectorTypeData> ProductSingleReflectorTypes
		{
			get
			{
				return _arProductSingleReflectorTypeList.AsReadOnly();
			}
		}

		public ReadOnlyCollection<ProductSingleMountingKitTypeData> ProductSingleMountingKitTypes
		{
			get
			{
				return _arProductSingleMountingKitTypeList.AsReadOnly();
			}
		}

		public ReadOnlyCollection<ProductSingleSupplyCableTypeData> ProductSingleSupplyCableTypes
		{
			get
			{
				return _arProductSingleSupplyCableTypeList.AsReadOnly();
			}
		}

		public ReadOnlyCollection<ProductSystemChannelBaseData> ProductSystemChannels
		{
			get
			{
				return _arProductSystemChannelList.AsReadOnly();
			}
		}

		public ReadOnlyCollection<ProductSystemBarBaseData> ProductSystemBars
		{
			get
			{
				return _arProductSystemBarList.AsReadOnly();
			}
		}

		public ReadOnlyCollection<ProductSystemVIVATypeData> ProductSystemVIVATypes
		{
			get
			{
				return _arProductSystemVIVATypeList.AsReadOnly();
			}
		}

		public ReadOnlyCollection<ProductSystemSuspensionTypeData> ProductSystemSuspensionTypes
		{
			get
			{
				return _arProductSystemSuspensionTypeList.AsReadOnly();
			}
		}

		public ReadOnlyCollection<ProductSystemBracketTypeData> ProductSystemBracketTypes
		{
			get
			{
				return _arProductSystemBracketTypeList.AsReadOnly();
			}
		}

		public ReadOnlyCollection<ProductSystemReflectorTypeData> ProductSystemReflectorTypes
		{
			get
			{
				return _arProductSystemReflectorTypeList.AsReadOnly();
			}
		}

		public ReadOnlyCollection<ProductSystemMountingKitTypeData> ProductSystemMountingKitTypes
		{
			get
			{
				return _arProductSystemMountingKitTypeList.AsReadOnly();
			}
		}

		/// <summary>
		/// Unlike the ProductSystemEndSetTypes property, this builds a new filtered list on each
		/// call, so the result is a snapshot. LoadXml stamps LightTechnology.T16 on records from
		/// Parts\SystemEndSet\T16 and LightTechnology.Led on those from Parts\SystemEndSet\LED, and
		/// this filter keys on that tag.
		/// </summary>
		public ReadOnlyCollection<ProductSystemBaseEndSetTypeData> GetProductSystemEndSetTypes(LightTechnology lightTechnology)
		{
			List<ProductSystemBaseEndSetTypeData> arFiltered = new List<ProductSystemBaseEndSetTypeData>();
			foreach (ProductSystemBaseEndSetTypeData systemEndSet in _arProductSystemEndSetTypeList)
			{
				if (systemEndSet.LightTechnology == lightTechnology)
				{
					arFiltered.Add(systemEndSet);
				}
			}

			return arFiltered.AsReadOnly();
        }

		public ReadOnlyCollection<ProductSystemBaseEndSetTypeData> ProductSystemEndSetTypes
		{
			get
			{
				return _arProductSystemEndSetTypeList.AsReadOnly();
			}
		}

		public ReadOnlyCollection<ProductSystemConnectorTypeData> ProductSystemConnectorTypes
		{
			get
			{
				return _arProductSystemConnectorTypeList.AsReadOnly();
			}
		}

		public ReadOnlyCollection<ProductSystemSupplyCableTypeData> ProductSystemSupplyCableTypes
		{
			get
			{
				return _arProductSystemSupplyCableTypeList.AsReadOnly();
			}
		}

		public ReadOnlyCollection<ProductSystemWiringTypeBaseData> ProductSystemWiringTypes
		{
			get
			{
				return _arProductSystemWiringTypeList.AsReadOnly();
			}
		}

		public ReadOnlyCollection<ProductCornerBarData> ProductCornerBars
		{
			get
			{
				return _arProductCornerBarList.AsReadOnly();
			}
		}

		public ReadOnlyCollection<ProductCornerChannelBaseData> ProductCornerChannels
		{
			get
			{
				return _arProductCornerChannelList.AsReadOnly();
			}
		}

		public ReadOnlyCollection<ProductCornerReflectorTypeData> ProductCornerReflectorTypes
		{
			get
			{
				return _arProductCornerReflectorTypeList.AsReadOnly();
			}
		}

		#endregion

		#region Members

		/// <summary>
		/// One list per part family, filled only by LoadXml in document order. The lookups scan
		/// front to back, so a first-match lookup returns the matching record that appears earliest
		/// in the file.
		/// </summary>
		List<ProductSingleLuminaireDataBase> _arProductSingleLuminaireList = new List<ProductSingleLuminaireDataBase>();
		List<ProductSingleVIVATypeData> _arProductSingleVIVATypeList = new List<ProductSingleVIVATypeData>();
		List<ProductSingleSuspensionTypeData> _arProductSingleSuspensionTypeList = new List<ProductSingleSuspensionTypeData>();
		List<ProductSingleBracketTypeData> _arProductSingleBracketTypeList = new List<ProductSingleBracketTypeData>();
		List<ProductSingleReflectorTypeData> _arProductSingleReflectorTypeList = new List<ProductSingleReflectorTypeData>();
		List<ProductSingleMountingKitTypeData> _arProductSingleMountingKitTypeList = new List<ProductSingleMountingKitTypeData>();
		List<ProductSingleSupplyCableTypeData> _arProductSingleSupplyCableTypeList = new List<ProductSingleSupplyCableTypeData>();

		/// <summary>
		/// System channels and bars. T16 records whose Unit value is 0 go to the corner lists
		/// instead, so every T16 entry kept here has a nonzero unit.
		/// </summary>
		List<ProductSystemChannelBaseData> _arProductSystemChannelList = new List<ProductSystemChannelBaseData>();
		List<ProductSystemBarBaseData> _arProductSystemBarList = new List<ProductSystemBarBaseData>();
		List<ProductSystemVIVATypeData> _arProductSystemVIVATypeList = new List<ProductSystemVIVATypeData>();
		List<ProductSystemSuspensionTypeData> _arProductSystemSuspensionTypeList = new List<ProductSystemSuspensionTypeData>();
		List<ProductSystemBracketTypeData> _arProductSystemBracketTypeList = new List<ProductSystemBracketTypeData>();
		List<ProductSystemReflectorTypeData> _arProductSystemReflectorTypeList = new List<ProductSystemReflectorTypeData>();
		List<ProductSystemMountingKitTypeData> _arProductSystemMountingKitTypeList = new List<ProductSystemMountingKitTypeData>();
		List<ProductSystemBaseEndSetTypeData> _arProductSystemEndSetTypeList = new List<ProductSystemBaseEndSetTypeData>();
		List<ProductSystemConnectorTypeData> _arProductSystemConnectorTypeList = new List<ProductSystemConnectorTypeData>();
		List<ProductSystemSupplyCableTypeData> _arProductSystemSupplyCableTypeList = new List<ProductSystemSupplyCableTypeData>();
		List<ProductSystemWiringTypeBaseData> _arProductSystemWiringTypeList = new List<ProductSystemWiringTypeBaseData>();

		/// <summary>
		/// The corner lists are filled from the same XML paths as the T16 system and reflector
		/// lists, chosen by a Unit value of 0, plus the LED corner channels, which have their own
		/// path.
		/// </summary>
		List<ProductCornerBarData> _arProductCornerBarList = new List<ProductCornerBarData>();
		List<ProductCornerChannelBaseData> _arProductCornerChannelList = new List<ProductCornerChannelBaseData>();
		List<ProductCornerReflectorTypeData> _arProductCornerReflectorTypeList = new List<ProductCornerReflectorTypeData>();

        /// <summary>
        /// Distinct system dim types found under any VIVAType. Duplicates are judged by Contains,
        /// which relies on the element type's Equals.
        /// </summary>
        private List<ProductSystemVIVADimTypeData> _existingDimTypes = new List<ProductSystemVIVADimTypeData>();
        /// <summary>
        /// Built alongside _existingDimTypes from the EmgType records, with the same Contains
        /// check.
        /// </summary>
        private List<ProductSystemVIVAEmgTypeData> _existingEmgTypes = new List<ProductSystemVIVAEmgTypeData>();

		#endregion

		#region Constructor

		public ProductRootData()
		{
		}
		#endregion

		/// <summary>
		/// Advances the reader one node and keeps stackPath in step with it. Start tags are pushed
		/// only when bHandlePath is true. The parse loops pass false so that the next sibling
		/// record, such as a second Luminaire, reuses the stack entry left by the first and GetPath
		/// keeps matching. End tags always pop, whatever bHandlePath is. Returns false at the end
		/// of the file, which ends the main loop of LoadXml.
		/// </summary>
		private bool XmlRead(XmlTextReader xml, Stack<string> stackPath, bool bHandlePath)
		{
			bool bResult = xml.Read();
			if (bResult)
			{
				// Only element and end-element nodes change the stack; text, comments and the XML
				// declaration pass through without touching it.
				if (xml.NodeType == XmlNodeType.Element)
				{
					// Element = "<tag>"
					if (bHandlePath)
					{
						stackPath.Push(xml.Name);
					}
				}
				else if (xml.NodeType == XmlNodeType.EndElement)
				{
					// EndElement = "</tag>"
					// versuche passendes ende tag zu finden. falls wir notwendige tags überspringen.
					if (stackPath.Count > 0)
					{
						// Entries can outlive their element: a record's own entry stays on the
						// stack while its children are consumed by ReadElementString, and an empty
						// element such as <X/> is pushed but produces no EndElement node. Example:
						// with Parts, Luminaires, Single, T16, Luminaire on the stack, the </T16>
						// tag makes this loop pop Luminaire, and the Pop below then removes T16.
						while (stackPath.Peek() != xml.Name)
						{
							stackPath.Pop();
						}
					}
					stackPath.Pop();
				}
			}
			return bResult;
		}

		/// <summary>
		/// Tests whether the open-element stack equals the given path, root first. Stack.ToArray
		/// returns the top element first, so i walks the path from its root while j walks the array
		/// from its end. Example: after Parts, VIVA and VIVAType are pushed, the array is
		/// [VIVAType, VIVA, Parts]. Against "Parts\VIVA\VIVAType" the loop compares Parts with
		/// Parts, VIVA with VIVA and VIVAType with VIVAType, and returns true.
		/// </summary>
		private bool GetPath(Stack<string> stackPath, string sPath)
		{
			bool bResult = true;
			string[] sarPathTest = sPath.Split('\\');
			string[] sarPath = stackPath.ToArray();

			// The depth must match exactly, so a node nested below a record, or the level of the
			// record's parent, gives false. Names are compared with string inequality, which is
			// ordinal and case-sensitive.
			if (sarPathTest.Length == sarPath.Length)
			{
				// i zeigt auf den neuesten tag im path
				// j zeigt auf den letzten tag im path
				for (int i = 0, j = sarPath.Length - 1; (i <= sarPathTest.Length - 1) && (j >= 0); )
				{
					if ((string)sarPathTest.GetValue(i++) != (string)sarPath.GetValue(j--))
					{
						bResult = false;
						break;
					}
				}
			}
			else
			{
				bResult = false;
			}

			return bResult;
		}

		/// <summary>
		/// Parses the catalog file named by sFileName. A file that does not exist is ignored
		/// without an error: no list is cleared and nothing is read. The outer loop reads one node
		/// at a time with path tracking on. After each node it tests every path block against the
		/// stack. A matching block loops over sibling records: it reads each record's children,
		/// then calls XmlRead with tracking off.
		/// </summary>
		public void LoadXml(string sFileName)
		{
			XmlTextReader xml = null;
			// Names of the open elements, root at the bottom; XmlRead maintains this stack and
			// GetPath reads it.
			Stack<string> stackPath = new Stack<string>();

			// singles:
			bool bHasVIVAType = false;
			// These flags tie a VIVAType record to its nested DimType and EmgType records. The
			// type is committed to the lists only when both flags are set and the reader has come
			// back to the VIVAType level.
			bool bHasVIVADimType = false;
			bool bHasVIVAEmgType = false;

			// Work variables reused across records. Each record gets a newly constructed object,
			// so no list holds the same instance twice.
			ProductSingleLuminaireDataBase productSingleLuminaireDataBase = null;
			ProductSystemChannelBaseData systemChannelBase = null;
			ProductSystemBarBaseData systemBarBase = null;
			ProductCornerChannelBaseData cornerChannelBase = null;
			ProductSystemWiringTypeBaseData productSystemWiringTypeBase = null;
			ProductCornerBarData cornerBar = null;

			ProductSingleVIVATypeData productSingleVIVATypeData = null;
			ProductSingleVIVADimTypeData productSingleVIVADimType = null;
			ProductSingleVIVAEmgTypeData productSingleVIVAEmgType = null;
			ProductSingleSuspensionTypeData productSingleSuspensionTypeData = null;
			ProductSingleBracketTypeData productSingleBracketTypeData = null;
			ProductSingleReflectorTypeData productSingleReflectorTypeData = null;
			ProductSingleMountingKitTypeData productSingleMountingKitTypeData = null;
			ProductSingleSupplyCableTypeData productSingleSupplyCableTypeData = null;

			// system
			ProductSystemVIVATypeData productSystemVIVATypeData = null;
			ProductSystemVIVADimTypeData productSystemVIVADimType = null;
			ProductSystemVIVAEmgTypeData productSystemVIVAEmgType = null;
			ProductSystemSuspensionTypeData productSystemSuspensionTypeData = null;
			ProductSystemBracketTypeData productSystemBracketTypeData = null;
			ProductSystemReflectorTypeData productSystemReflectorTypeData = null;
			ProductSystemMountingKitTypeData productSystemMountingKitTypeData = null;
			ProductSystemBaseEndSetTypeData productSystemEndSetType = null;
			ProductSystemConnectorTypeData productSystemConnectorTypeData = null;
			ProductSystemSupplyCableTypeData productSystemSupplyCableTypeData = null;
			ProductCornerReflectorTypeData cornerReflectorData = null;

			try
			{
				if (File.Exists(sFileName))
				{
					xml = new XmlTextReader(@sFileName);
					// A null resolver stops the reader from fetching external DTDs or entities
					// that the file refers to.
					xml.XmlResolver = null;
					// With whitespace nodes suppressed, each raw Read lands on markup or text. The
					// SystemBars and connector blocks below rely on a single Read reaching the
					// next tag.
					xml.WhitespaceHandling = WhitespaceHandling.None;

					_arProductSingleLuminaireList.Clear();
					_arProductSystemChannelList.Clear();
					_arProductSingleVIVATypeList.Clear();
					_arProductSingleSuspensionTypeList.Clear();
					_arProductSingleBracketTypeList.Clear();
					_arProductSingleReflectorTypeList.Clear();
					_arProductSingleMountingKitTypeList.Clear();
					_arProductSingleSupplyCableTypeList.Clear();

					// Main loop, with path tracking on. Within one pass, a while block that stops
					// on an end tag has already popped the stack, so the blocks after it test
					// against the new depth in the same pass.
					while (XmlRead(xml, stackPath, true))
					{
						// T16 single luminaire. ID and Name come from attributes, then nine child
						// values are read in a fixed order: SC, unit, optic, frame, wattage, VIVA
						// type, dim type, emergency type and length. ReadElementString without a
						// name does not check element names, so reordering the children in the
						// file shifts values into the wrong fields without any error.
						while (GetPath(stackPath, @"Parts\Luminaires\Single\T16\Luminaire"))
						{
							// A matching node without attributes creates no record; the XmlRead
							// below still advances the reader.
							if (xml.HasAttributes)
							{
								productSingleLuminaireDataBase = new ProductSingleLuminaireDataT16();
								productSingleLuminaireDataBase.sID = xml.GetAttribute("ID");
								productSingleLuminaireDataBase.sName = xml.GetAttribute("Name");
								productSingleLuminaireDataBase.SC = new ProductSingleSCData(xml.ReadElementString());
								// Convert.ToInt32 on a string throws FormatException for empty or
								// non-numeric text, so one bad numeric value aborts the whole
								// load. The exception leaves LoadXml after the finally block has
								// closed the reader.
								productSingleLuminaireDataBase.Unit = new ProductSingleUnitData(Convert.ToInt32(xml.ReadElementString()));
								productSingleLuminaireDataBase.Optik = new ProductSingleOptikData(xml.ReadElementString());
								productSingleLuminaireDataBase.iFrame = Convert.ToInt32(xml.ReadElementString());
								productSingleLuminaireDataBase.iWattage = Convert.ToInt32(xml.ReadElementString());
								productSingleLuminaireDataBase.VIVAType = new ProductSingleVIVATypeData(xml.ReadElementString());
								productSingleLuminaireDataBase.VIVADimType = new ProductSingleVIVADimTypeData(xml.ReadElementString());
								productSingleLuminaireDataBase.VIVAEmgType = new ProductSingleVIVAEmgTypeData(xml.ReadElementString());
                                productSingleLuminaireDataBase.iLength = Convert.ToInt32(xml.ReadElementString());

								_arProductSingleLuminaireList.Add(productSingleLuminaireDataBase);
							}

							// Tracking is off, so the start tag of the next sibling Luminaire is
							// not pushed. The stack still ends in Luminaire and the loop
							// continues; the parent's end tag pops the stack and ends the loop.
							XmlRead(xml, stackPath, false);
						}
                        // LED single luminaire. The second child is a light color instead of a
                        // unit, and after length come an RGB flag and an LED bar count, eleven
                        // values in all. The LED block never assigns Unit.
                        while (GetPath(stackPath, @"Parts\Luminaires\Single\LED\Luminaire"))
						{
							if (xml.HasAttributes)
							{
								productSingleLuminaireDataBase = new ProductSingleLuminaireDataLED();
								productSingleLuminaireDataBase.sID = xml.GetAttribute("ID");
								productSingleLuminaireDataBase.sName = xml.GetAttribute("Name");
								productSingleLuminaireDataBase.SC = new ProductSingleSCData(xml.ReadElementString());
								((ProductSingleLuminaireDataLED)productSingleLuminaireDataBase).LightLightColor = new ProductLightColorTypeData(xml.ReadElementString());
								productSingleLuminaireDataBase.Optik = new ProductSingleOptikData(xml.ReadElementString());
								productSingleLuminaireDataBase.iFrame = Convert.ToInt32(xml.ReadElementString());
								productSingleLuminaireDataBase.iWattage = Convert.ToInt32(xml.ReadElementString());
								productSingleLuminaireDataBase.VIVAType = new ProductSingleVIVATypeData(xml.ReadElementString());
								productSingleLuminaireDataBase.VIVADimType = new ProductSingleVIVADimTypeData(xml.ReadElementString());
								productSingleLuminaireDataBase.VIVAEmgType = new ProductSingleVIVAEmgTypeData(xml.ReadElementString());
								// Of the two values read after length, IsRgb is true only for
								// exactly 1, so 2 or -1 give false. The Baldachin flag of
								// suspensions differs: any nonzero value counts there.
								productSingleLuminaireDataBase.iLength = Convert.ToInt32(xml.ReadElementString());
								((ProductSingleLuminaireDataLED)productSingleLuminaireDataBase).IsRgb = Convert.ToInt32(xml.ReadElementString()) == 1;
								((ProductSingleLuminaireDataLED)productSingleLuminaireDataBase).LedBarCount = Convert.ToInt32(xml.ReadElementString());

								_arProductSingleLuminaireList.Add(productSingleLuminaireDataBase);
							}

							XmlRead(xml, stackPath, false);
						}
						// T16 straight and corner channels share one path, and the first child,
						// the unit, decides which one a record is. Example: a unit of 0 creates a
						// ProductCornerChannelT16Data with ProductCornerUnitData(0) in the corner
						// list. A unit of 2 creates a ProductSystemChannelT16Data with
						// ProductSystemUnitData(2) in the system list. Both then read the same
						// five values (optic, frame, LB, wattage, length) in the same order.
						while (GetPath(stackPath, @"Parts\Luminaires\System\Channels\T16\Channel"))
						{
							if ((xml != null) && (xml.HasAttributes))
							{
								// ID and Name are read first because GetAttribute works on the
								// current node, and the ReadElementString that follows moves the
								// reader off the record's start tag.
								string sId = xml.GetAttribute("ID");
								string sName = xml.GetAttribute("Name");
								int iUnit = Convert.ToInt32(xml.ReadElementString());
								if(iUnit == 0)
								{
									cornerChannelBase = new ProductCornerChannelT16Data();
									cornerChannelBase.sID = sId;
									cornerChannelBase.sName = sName;
									((ProductCornerChannelT16Data)cornerChannelBase).Unit = new ProductCornerUnitData(iUnit);
									cornerChannelBase.Optik = new ProductSystemOptikData(xml.ReadElementString());
									cornerChannelBase.iFrame = Convert.ToInt32(xml.ReadElementString());
									cornerChannelBase.iLB = Convert.ToInt32(xml.ReadElementString());
									((ProductCornerChannelT16Data)cornerChannelBase).iWattage = Convert.ToInt32(xml.ReadElementString());
									cornerChannelBase.iLength = Convert.ToInt32(xml.ReadElementString());

									_arProductCornerChannelList.Add(cornerChannelBase);
								}
								else
								{
									systemChannelBase = new ProductSystemChannelT16Data();
									systemChannelBase.sID = sId;
									systemChannelBase.sName = sName;
									((ProductSystemChannelT16Data)systemChannelBase).Unit = new ProductSystemUnitData(iUnit);
									systemChannelBase.Optik = new ProductSystemOptikData(xml.ReadElementString());
									systemChannelBase.iFrame = Convert.ToInt32(xml.ReadElementString());
									systemChannelBase.iLB = Convert.ToInt32(xml.ReadElementString());
									((ProductSystemChannelT16Data)systemChannelBase).iWattage = Convert.ToInt32(xml.ReadElementString());
									systemChannelBase.iLength = Convert.ToInt32(xml.ReadElementString());

									_arProductSystemChannelList.Add(systemChannelBase);
								}
							}

							XmlRead(xml, stackPath, false);
						}
                        // LED straight channel: four values (optic, frame, LB, length), then an
                        // optional SystemBars block listing the bars the channel can take. That
                        // block is read with raw reader calls, not through the stack.
                        while (GetPath(stackPath, @"Parts\Luminaires\System\Channels\LED\StraightChannels\Channel"))
						{
							if ((xml != null) && (xml.HasAttributes))
							{
								string sId = xml.GetAttribute("ID");
								string sName = xml.GetAttribute("Name");
                                
                                systemChannelBase = new ProductSystemChannelLedData();
                                systemChannelBase.sID = sId;
                                systemChannelBase.sName = sName;
                                systemChannelBase.Optik = new ProductSystemOptikData(xml.ReadElementString());
                                systemChannelBase.iFrame = Convert.ToInt32(xml.ReadElementString());
                                systemChannelBase.iLB = Convert.ToInt32(xml.ReadElementString());
                                systemChannelBase.iLength = Convert.ToInt32(xml.ReadElementString());

                                // After the last ReadElementString the reader sits on the next
                                // sibling, so this name test finds the optional SystemBars
                                // element. Without it the reader is on the channel's end tag, and
                                // the channel gets no bar definitions.
                                if (xml.Name == "SystemBars")
                                {
                                    // ReadStartElement checks the name, consumes the start tag and
                                    // moves to the first SystemBar.
                                    xml.ReadStartElement("SystemBars");                                    
                                    // Each SystemBar supplies ID, LightColor and Count attributes
                                    // and must be written as an empty element. The single Read per
                                    // bar then reaches the next sibling or the closing SystemBars
                                    // tag.
                                    while (xml.Name == "SystemBar")
                                    {
                                        string systemBarId = xml.GetAttribute("ID");
                                        string colorDefinition = xml.GetAttribute("LightColor");
                                        // int.Parse throws when Count is missing or is not a whole
                                        // number, which aborts the load.
                                        int count = int.Parse(xml.GetAttribute("Count"));
                                        // The definition receives this catalog along with the bar
                                        // ID, the light color and the count.
                                        ProductSystemChannelSystemBarDefinition barDefinition = new ProductSystemChannelSystemBarDefinition(systemBarId, new ProductLightColorTypeData(colorDefinition), count, this);
                                        ((ProductSystemChannelLedData)systemChannelBase).AddSystemBarDefinition(barDefinition);
                                        xml.Read();
                                    }

                                    // Consumes the closing SystemBars tag, so the reader rests on
                                    // the channel's end tag, as it does after the other blocks,
                                    // before XmlRead steps to the next sibling.
                                    if (xml.Name == "SystemBars" && xml.NodeType == XmlNodeType.EndElement)
                                    {
                                        xml.Read();
                                    }
                                }

                                _arProductSystemChannelList.Add(systemChannelBase);
							}

							XmlRead(xml, stackPath, false);
						}
                        // LED corner channel: the same four values as a straight LED channel,
                        // followed by a single light color; there is no SystemBars list.
                        while (GetPath(stackPath, @"Parts\Luminaires\System\Channels\LED\CornerChannels\Channel"))
						{
							if ((xml != null) && (xml.HasAttributes))
							{
								string sId = xml.GetAttribute("ID");
								string sName = xml.GetAttribute("Name");

                                cornerChannelBase = new ProductCornerChannelLedData();
                                cornerChannelBase.sID = sId;
                                cornerChannelBase.sName = sName;
                                cornerChannelBase.Optik = new ProductSystemOptikData(xml.ReadElementString());
                                cornerChannelBase.iFrame = Convert.ToInt32(xml.ReadElementString());
                                cornerChannelBase.iLB = Convert.ToInt32(xml.ReadElementString());
                                cornerChannelBase.iLength = Convert.ToInt32(xml.ReadElementString());
								((ProductCornerChannelLedData)cornerChannelBase).LightColorDefinition = new ProductLightColorTypeData(xml.ReadElementString());
                                _arProductCornerChannelList.Add(cornerChannelBase);
							}

							// The XmlRead runs whether or not the corner channel has attributes,
							// so the enclosing while always moves on.
							XmlRead(xml, stackPath, false);
						}
						// T16 bars are split by unit in the same way as T16 channels: 0 goes to
						// the corner bar list and any other value to the system bar list. Each
						// then reads wattage, VIVA type, dim type and emergency type.
						while (GetPath(stackPath, @"Parts\Luminaires\System\SystemBars\T16\SystemBar"))
						{
							if ((xml != null) && (xml.HasAttributes))
							{
								string sId = xml.GetAttribute("ID");
								string sName = xml.GetAttribute("Name");
								int iUnit = Convert.ToInt32(xml.ReadElementString());
								if (iUnit == 0)
								{
									cornerBar = new ProductCornerBarData();
									cornerBar.sID = sId;
									cornerBar.sName = sName;
									cornerBar.Unit = new ProductCornerUnitData(iUnit);
									cornerBar.iWattage = Convert.ToInt32(xml.ReadElementString());
									cornerBar.VIVAType = new ProductSystemVIVATypeData(xml.ReadElementString());
									cornerBar.VIVADimType = new ProductSystemVIVADimTypeData(xml.ReadElementString());
									cornerBar.VIVAEmgType = new ProductSystemVIVAEmgTypeData(xml.ReadElementString());

									_arProductCornerBarList.Add(cornerBar);
								}
								else
								{
									systemBarBase = new ProductSystemBarT16Data();
									systemBarBase.sID = sId;
									systemBarBase.sName = sName;
									((ProductSystemBarT16Data)systemBarBase).Unit = new ProductSystemUnitData(iUnit);
									systemBarBase.iWattage = Convert.ToInt32(xml.ReadElementString());
									systemBarBase.VIVAType = new ProductSystemVIVATypeData(xml.ReadElementString());
									systemBarBase.VIVADimType = new ProductSystemVIVADimTypeData(xml.ReadElementString());
									systemBarBase.VIVAEmgType = new ProductSystemVIVAEmgTypeData(xml.ReadElementString());

									_arProductSystemBarList.Add(systemBarBase);
								}
							}

							XmlRead(xml, stackPath, false);
						}
                        // LED bar: wattage, light color and length, then the three VIVA values.
                        // There is no unit, so every LED bar goes into the system bar list.
                        while (GetPath(stackPath, @"Parts\Luminaires\System\SystemBars\LED\SystemBar"))
						{
							if ((xml != null) && (xml.HasAttributes))
							{
								string sId = xml.GetAttribute("ID");
								string sName = xml.GetAttribute("Name");
                                
                                systemBarBase = new ProductSystemBarLedData();
                                systemBarBase.sID = sId;
                                systemBarBase.sName = sName;
                                systemBarBase.iWattage = Convert.ToInt32(xml.ReadElementString());
                                ((ProductSystemBarLedData)systemBarBase).LightColor = new ProductLightColorTypeData(xml.ReadElementString());
                                ((ProductSystemBarLedData)systemBarBase).Length = int.Parse(xml.ReadElementString());
                                systemBarBase.VIVAType = new ProductSystemVIVATypeData(xml.ReadElementString());
                                systemBarBase.VIVADimType = new ProductSystemVIVADimTypeData(xml.ReadElementString());
                                systemBarBase.VIVAEmgType = new ProductSystemVIVAEmgTypeData(xml.ReadElementString());

                                _arProductSystemBarList.Add(systemBarBase);
							}

							XmlRead(xml, stackPath, false);
						}
						// An if rather than a while, so this runs once for each node whose stack
						// equals this path. That happens on the VIVAType start tag, which builds
						// paired single and system type objects, and again whenever an end tag
						// brings the stack back to this level. Example: after <DimTypes> holding
						// one DimType and <EmgTypes> holding one EmgType, the </EmgTypes> tag
						// returns the stack here with both flags set, and the pair is committed.
						if (GetPath(stackPath, @"Parts\VIVA\VIVAType"))
						{
							if (xml.HasAttributes)
							{
								// The single and system VIVA objects share the ID and receive the
								// same dim and emergency children below, so the two VIVA lists
								// stay parallel.
								productSingleVIVATypeData = new ProductSingleVIVATypeData();
								productSingleVIVATypeData.sID = xml.GetAttribute("ID");

								productSystemVIVATypeData = new ProductSystemVIVATypeData();
								productSystemVIVATypeData.sID = productSingleVIVATypeData.sID;

								bHasVIVAType = true;
							}

							if (bHasVIVAType)
							{
								// A VIVAType that never gets at least one DimType and one EmgType
								// is not committed. Its objects are replaced when the next
								// VIVAType start tag arrives.
								if (bHasVIVADimType && bHasVIVAEmgType)
								{
									_arProductSingleVIVATypeList.Add(productSingleVIVATypeData);
									_arProductSystemVIVATypeList.Add(productSystemVIVATypeData);

									// Resetting all three flags lets later end tags at this level
									// pass without adding the pair a second time.
									bHasVIVAType = false;
									bHasVIVADimType = false;
									bHasVIVAEmgType = false;
								}
							}
						}
						// Needs an enclosing VIVAType with an ID attribute. The dim type is
						// attached to the current single and system VIVA objects, which are null
						// until the first such VIVAType.
						if (GetPath(stackPath, @"Parts\VIVA\VIVAType\DimTypes\DimType"))
						{
							if (xml.HasAttributes)
							{
								productSingleVIVADimType = new ProductSingleVIVADimTypeData();
								productSingleVIVADimType.sID = xml.GetAttribute("ID");
								productSingleVIVATypeData.AddProductSingleVIVADimType(productSingleVIVADimType);

								productSystemVIVADimType = new ProductSystemVIVADimTypeData();
								productSystemVIVADimType.sID = productSingleVIVADimType.sID;
								productSystemVIVATypeData.AddProductSystemVIVADimType(productSystemVIVADimType);

								bHasVIVADimType = true;

								// Registers the system dim type in the catalog-wide list when
								// Contains finds no equal entry.
								if (!this._existingDimTypes.Contains(productSystemVIVADimType))
								{
									this._existingDimTypes.Add(productSystemVIVADimType);
								}
							}
						}
						// Mirrors the DimType block for emergency types and sets the second flag
						// that the VIVAType needs before it is committed.
						if (GetPath(stackPath, @"Parts\VIVA\VIVAType\EmgTypes\EmgType"))
						{
							if (xml.HasAttributes)
							{
								productSingleVIVAEmgType = new ProductSingleVIVAEmgTypeData();
								productSingleVIVAEmgType.sID = xml.GetAttribute("ID");
								productSingleVIVATypeData.AddProductSingleVIVAEmgType(productSingleVIVAEmgType);

								productSystemVIVAEmgType = new ProductSystemVIVAEmgTypeData();
								productSystemVIVAEmgType.sID = productSingleVIVAEmgType.sID;
								productSystemVIVATypeData.AddProductSystemVIVAEmgType(productSystemVIVAEmgType);

								bHasVIVAEmgType = true;

								if (!this._existingEmgTypes.Contains(productSystemVIVAEmgType))
								{
									this._existingEmgTypes.Add(productSystemVIVAEmgType);
								}
							}
						}
						// Each Suspension record produces a single object and a system object with
						// identical values, so the two suspension lists have the same length and
						// order.
						while (GetPath(stackPath, @"Parts\Suspension"))
						{
							if (xml.HasAttributes)
							{
								productSingleSuspensionTypeData = new ProductSingleSuspensionTypeData();
								productSingleSuspensionTypeData.sID = xml.GetAttribute("ID");
								productSingleSuspensionTypeData.sName = xml.GetAttribute("Name");
								productSingleSuspensionTypeData.iLength = Convert.ToInt32(xml.ReadElementString());
								productSingleSuspensionTypeData.sColor = xml.ReadElementString();
								// Baldachin flag: 0 gives false and any other value gives true, so
								// 1 and 2 both give true.
								productSingleSuspensionTypeData.bBaldachin = Convert.ToInt32(xml.ReadElementString()) == 0 ? false : true;
								productSingleSuspensionTypeData.iMaxDistance = Convert.ToInt32(xml.ReadElementString());

								_arProductSingleSuspensionTypeList.Add(productSingleSuspensionTypeData);

								productSystemSuspensionTypeData = new ProductSystemSuspensionTypeData();
								productSystemSuspensionTypeData.sID = productSingleSuspensionTypeData.sID;
								productSystemSuspensionTypeData.sName = productSingleSuspensionTypeData.sName;
								productSystemSuspensionTypeData.iLength = productSingleSuspensionTypeData.iLength;
								productSystemSuspensionTypeData.sColor = productSingleSuspensionTypeData.sColor;
								productSystemSuspensionTypeData.bBaldachin = productSingleSuspensionTypeData.bBaldachin;
								productSystemSuspensionTypeData.iMaxDistance = productSingleSuspensionTypeData.iMaxDistance;

								_arProductSystemSuspensionTypeList.Add(productSystemSuspensionTypeData);
							}

							XmlRead(xml, stackPath, false);
						}
						// Bracket records, like mounting kits, hold only a maximum distance and
						// are likewise copied into both the single and the system list.
						while (GetPath(stackPath, @"Parts\Bracket"))
						{
							if (xml.HasAttributes)
							{
								productSingleBracketTypeData = new ProductSingleBracketTypeData();
								productSingleBracketTypeData.sID = xml.GetAttribute("ID");
								productSingleBracketTypeData.sName = xml.GetAttribute("Name");
								productSingleBracketTypeData.iMaxDistance = Convert.ToInt32(xml.ReadElementString());

								_arProductSingleBracketTypeList.Add(productSingleBracketTypeData);

								productSystemBracketTypeData = new ProductSystemBracketTypeData();
								productSystemBracketTypeData.sID = productSingleBracketTypeData.sID;
								productSystemBracketTypeData.sName = productSingleBracketTypeData.sName;
								productSystemBracketTypeData.iMaxDistance = productSingleBracketTypeData.iMaxDistance;

								_arProductSystemBracketTypeList.Add(productSystemBracketTypeData);
							}

							XmlRead(xml, stackPath, false);
						}
						// Reflectors are split by unit too. Unit 0 gives one corner reflector. Any
						// other unit gives a single reflector and a system reflector with the same
						// ID, name, unit value and wattage.
						while (GetPath(stackPath, @"Parts\Reflector"))
						{
							if (xml.HasAttributes)
							{
								string id = xml.GetAttribute("ID");
								string name = xml.GetAttribute("Name");
								int iUnit = Convert.ToInt32(xml.ReadElementString());
								if (iUnit == 0)
								{
									cornerReflectorData = new ProductCornerReflectorTypeData();
									cornerReflectorData.sID = id;
									cornerReflectorData.sName = name;
									cornerReflectorData.Unit = new ProductCornerUnitData(iUnit);
									cornerReflectorData.iWattage = Convert.ToInt32(xml.ReadElementString());

									_arProductCornerReflectorTypeList.Add(cornerReflectorData);
								}
								else
								{
									productSingleReflectorTypeData = new ProductSingleReflectorTypeData();
									productSingleReflectorTypeData.sID = id;
									productSingleReflectorTypeData.sName = name;
									productSingleReflectorTypeData.Unit = new ProductSingleUnitData(iUnit);
									productSingleReflectorTypeData.iWattage = Convert.ToInt32(xml.ReadElementString());

									_arProductSingleReflectorTypeList.Add(productSingleReflectorTypeData);

									productSystemReflectorTypeData = new ProductSystemReflectorTypeData();
									productSystemReflectorTypeData.sID = productSingleReflectorTypeData.sID;
									productSystemReflectorTypeData.sName = productSingleReflectorTypeData.sName;
									productSystemReflectorTypeData.Unit = new ProductSystemUnitData(iUnit);
									productSystemReflectorTypeData.iWattage = productSingleReflectorTypeData.iWattage;

									_arProductSystemReflectorTypeList.Add(productSystemReflectorTypeData);
								}
							}

							XmlRead(xml, stackPath, false);
						}
						while (GetPath(stackPath, @"Parts\MountingKit"))
						{
							if (xml.HasAttributes)
							{
								productSingleMountingKitTypeData = new ProductSingleMountingKitTypeData();
								productSingleMountingKitTypeData.sID = xml.GetAttribute("ID");
								productSingleMountingKitTypeData.sName = xml.GetAttribute("Name");
								productSingleMountingKitTypeData.iMaxDistance = Convert.ToInt32(xml.ReadElementString());

								_arProductSingleMountingKitTypeList.Add(productSingleMountingKitTypeData);

								productSystemMountingKitTypeData = new ProductSystemMountingKitTypeData();
								productSystemMountingKitTypeData.sID = productSingleMountingKitTypeData.sID;
								productSystemMountingKitTypeData.sName = productSingleMountingKitTypeData.sName;
								productSystemMountingKitTypeData.iMaxDistance = productSingleMountingKitTypeData.iMaxDistance;

								_arProductSystemMountingKitTypeList.Add(productSystemMountingKitTypeData);
							}
							XmlRead(xml, stackPath, false);
						}
						// Single supply cables: three per-unit availability values, a type string
						// and a cross-section. GetProductSingleSupplyCableTypes reads iUnit1 to
						// iUnit3 as flags for units 1 to 3.
						while (GetPath(stackPath, @"Parts\SingleSupplyCable"))
						{
							if (xml.HasAttributes)
							{
								productSingleSupplyCableTypeData = new ProductSingleSupplyCableTypeData();
								productSingleSupplyCableTypeData.sID = xml.GetAttribute("ID");
								productSingleSupplyCableTypeData.sName = xml.GetAttribute("Name");
								productSingleSupplyCableTypeData.iUnit1 = Convert.ToInt32(xml.ReadElementString());
								productSingleSupplyCableTypeData.iUnit2 = Convert.ToInt32(xml.ReadElementString());
								productSingleSupplyCableTypeData.iUnit3 = Convert.ToInt32(xml.ReadElementString());
								productSingleSupplyCableTypeData.sType = xml.ReadElementString();
								productSingleSupplyCableTypeData.CrossSection = Convert.ToInt32(xml.ReadElementString());

								_arProductSingleSupplyCableTypeList.Add(productSingleSupplyCableTypeData);
							}
							XmlRead(xml, stackPath, false);
						}
						// The path decides the LightTechnology tag of each end set, and
						// GetProductSystemEndSetTypes and the GetProductSystemEndSetType overloads
						// filter on that tag.
						while (GetPath(stackPath, @"Parts\SystemEndSet\T16"))
						{
							if (xml.HasAttributes)
							{
								productSystemEndSetType = new ProductSystemT16EndSetTypeData();
								productSystemEndSetType.sID = xml.GetAttribute("ID");
								productSystemEndSetType.sName = xml.GetAttribute("Name");
								productSystemEndSetType.iFrame = Convert.ToInt32(xml.ReadElementString());
								productSystemEndSetType.iLength = Convert.ToInt32(xml.ReadElementString());
								productSystemEndSetType.LightTechnology = LightTechnology.T16;


								_arProductSystemEndSetTypeList.Add(productSystemEndSetType);
							}
							XmlRead(xml, stackPath, false);
						}
						while (GetPath(stackPath, @"Parts\SystemEndSet\LED"))
						{
							if (xml.HasAttributes)
							{
								productSystemEndSetType = new ProductSystemLedEndSetTypeData();
								productSystemEndSetType.sID = xml.GetAttribute("ID");
								productSystemEndSetType.sName = xml.GetAttribute("Name");
								productSystemEndSetType.iFrame = Convert.ToInt32(xml.ReadElementString());
								productSystemEndSetType.iLength = Convert.ToInt32(xml.ReadElementString());
								productSystemEndSetType.LightTechnology = LightTechnology.Led;

								_arProductSystemEndSetTypeList.Add(productSystemEndSetType);
							}
							XmlRead(xml, stackPath, false);
						}
						// Connector records carry only their ID and Name attributes, with no child
						// values.
						while (GetPath(stackPath, @"Parts\SystemConnector"))
						{
							if (xml.HasAttributes)
							{
								productSystemConnectorTypeData = new ProductSystemConnectorTypeData();
								productSystemConnectorTypeData.sID = xml.GetAttribute("ID");
								productSystemConnectorTypeData.sName = xml.GetAttribute("Name");

								_arProductSystemConnectorTypeList.Add(productSystemConnectorTypeData);
								// Steps off the start tag. For a record written with a separate
								// end tag, the reader then sits on that end tag, as it does after
								// the ReadElementString calls of the other blocks, and XmlRead
								// reaches the next sibling.
								xml.Read();
							}

							XmlRead(xml, stackPath, false);
						}
						while (GetPath(stackPath, @"Parts\SystemSupplyCable"))
						{
							if (xml.HasAttributes)
							{
								productSystemSupplyCableTypeData = new ProductSystemSupplyCableTypeData();
								productSystemSupplyCableTypeData.sID = xml.GetAttribute("ID");
								productSystemSupplyCableTypeData.sName = xml.GetAttribute("Name");

								_arProductSystemSupplyCableTypeList.Add(productSystemSupplyCableTypeData);
								xml.Read();
							}

							XmlRead(xml, stackPath, false);
						}
						// T16 wiring types carry a wattage and LED wiring types a length. Both go
						// into one list and are told apart by their class.
						while (GetPath(stackPath, @"Parts\SystemWiring\T16"))
						{
							if (xml.HasAttributes)
							{
								productSystemWiringTypeBase = new ProductSystemWiringTypeT16Data();
								productSystemWiringTypeBase.sID = xml.GetAttribute("ID");
								productSystemWiringTypeBase.sName = xml.GetAttribute("Name");
								((ProductSystemWiringTypeT16Data)productSystemWiringTypeBase).iWattage = Convert.ToInt32(xml.ReadElementString());

								_arProductSystemWiringTypeList.Add(productSystemWiringTypeBase);
							}

							XmlRead(xml, stackPath, false);
						}
                        while (GetPath(stackPath, @"Parts\SystemWiring\LED"))
                        {
                            if (xml.HasAttributes)
                            {
                                productSystemWiringTypeBase = new ProductSystemWiringTypeLedData();
                                productSystemWiringTypeBase.sID = xml.GetAttribute("ID");
                                productSystemWiringTypeBase.sName = xml.GetAttribute("Name");
                                ((ProductSystemWiringTypeLedData)productSystemWiringTypeBase).Length = Convert.ToInt32(xml.ReadElementString());

                                _arProductSystemWiringTypeList.Add(productSystemWiringTypeBase);
                            }

                            XmlRead(xml, stackPath, false);
                        }
					}
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				// Runs on success and on failure, so the file is released even when a parse error
				// propagates.
				if (xml != null)
				{
					xml.Close();
				}
			}
		}

		/// <summary>
		/// Lists each distinct SC of the single luminaires, T16 and LED alike, in file order. Each
		/// entry is a copy made with the copy constructor, and duplicates are judged by the type's
		/// == operator.
		/// </summary>
		public ReadOnlyCollection<ProductSingleSCData> GetProductSingleSCs()
		{
			List<ProductSingleSCData> arSCs = new List<ProductSingleSCData>();

			try
			{
				foreach (ProductSingleLuminaireDataBase listitem in this.ProductSingleLuminaires)
				{
					bool isInList = false;
					ProductSingleSCData newItem = new ProductSingleSCData(listitem.SC);
					foreach (ProductSingleSCData listItem in arSCs)
					{
						if (newItem == listItem)
						{
							isInList = true;
							break;
						}
					}

					if (isInList == false)
					{
						arSCs.Add(newItem);
					}
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return arSCs.AsReadOnly();
		}

		/// <summary>
		/// Distinct light colors of the LED single luminaires with the given SC. T16 luminaires
		/// have no light color and are skipped. The colors are returned as copies, deduplicated
		/// with ==.
		/// </summary>
		public ReadOnlyCollection<ProductLightColorTypeData> GetProductSingleLightColor(ProductSingleSCData ProductSingleSC)
		{
			List<ProductLightColorTypeData> arlightColors = new List<ProductLightColorTypeData>();

			try
			{
				foreach (ProductSingleLuminaireDataBase listitem in this.ProductSingleLuminaires)
				{
					if (listitem.SC == ProductSingleSC)
					{
						if (listitem is ProductSingleLuminaireDataLED)
						{
							// from here on, listitem becomes useless. we work with dataLed
							ProductSingleLuminaireDataLED dataLed = (listitem as ProductSingleLuminaireDataLED);
							bool isInList = false;
							ProductLightColorTypeData myLightColor = new ProductLightColorTypeData(dataLed.LightLightColor);
							foreach (ProductLightColorTypeData listItem in arlightColors)
							{
								if (myLightColor == listItem)
								{
									isInList = true;
									break;
								}
							}

							if (isInList == false)
							{
								arlightColors.Add(myLightColor);
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return arlightColors.AsReadOnly();
		}

		/// <summary>
		/// Distinct light colors of the LED system bars. Unlike the single-luminaire variant,
		/// duplicates are found with Contains, which relies on Equals, and the catalog's own color
		/// objects are returned rather than copies.
		/// </summary>
		public ReadOnlyCollection<ProductLightColorTypeData> GetProductSystemLightColors()
		{
			List<ProductLightColorTypeData> lightColors = new List<ProductLightColorTypeData>();

			foreach (ProductSystemBarBaseData systemBarDefinition in this.ProductSystemBars)
			{
				if ((systemBarDefinition is ProductSystemBarLedData) && 
					(lightColors.Contains(((ProductSystemBarLedData)systemBarDefinition).LightColor) == false))
				{
					lightColors.Add(((ProductSystemBarLedData)systemBarDefinition).LightColor);
				}
			}

			return lightColors.AsReadOnly();
		}

		/// <summary>
		/// Distinct units for one SC. LED luminaires are skipped because the LED parse block never
		/// assigns a Unit.
		/// </summary>
		public ReadOnlyCollection<ProductSingleUnitData> GetProductSingleUnits(ProductSingleSCData ProductSingleSC)
		{
			List<ProductSingleUnitData> arUnits = new List<ProductSingleUnitData>();

			try
			{
				foreach (ProductSingleLuminaireDataBase listitem in this.ProductSingleLuminaires)
				{
					if (listitem is ProductSingleLuminaireDataLED)
					{
						continue;
					}

					if (listitem.SC == ProductSingleSC)
					{
						bool isInList = false;
						ProductSingleUnitData itemNew = new ProductSingleUnitData(listitem.Unit);
						foreach (ProductSingleUnitData listItem in arUnits)
						{
							if (itemNew == listItem)
							{
								isInList = true;
								break;
							}
						}

						if (isInList == false)
						{
							arUnits.Add(itemNew);
						}
					}
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return arUnits.AsReadOnly();
		}

		/// <summary>
		/// Distinct optics over all single luminaires of both kinds, returned as copies.
		/// </summary>
		public ReadOnlyCollection<ProductSingleOptikData> GetProductSingleOptiks()
		{
			List<ProductSingleOptikData> arOptiks = new List<ProductSingleOptikData>();

			try
			{
				foreach (ProductSingleLuminaireDataBase listitem in this.ProductSingleLuminaires)
				{
					bool isInList = false;
					ProductSingleOptikData itemNew = new ProductSingleOptikData(listitem.Optik);
					foreach (ProductSingleOptikData listItem in arOptiks)
					{
						if (itemNew == listItem)
						{
							isInList = true;
							break;
						}
					}

					if (isInList == false)
					{
						arOptiks.Add(itemNew);
					}
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return arOptiks.AsReadOnly();
		}

		/// <summary>
		/// Same as the parameterless overload, but limited to luminaires whose Unit equals the
		/// argument under ==.
		/// </summary>
		public ReadOnlyCollection<ProductSingleOptikData> GetProductSingleOptiks(ProductSingleUnitData ProductSingleUnit)
		{
			List<ProductSingleOptikData> arOptiks = new List<ProductSingleOptikData>();

			try
			{
				foreach (ProductSingleLuminaireDataBase listitem in this.ProductSingleLuminaires)
				{
					if (listitem.Unit == ProductSingleUnit)
					{
						bool isInList = false;
						ProductSingleOptikData itemNew = new ProductSingleOptikData(listitem.Optik);
						foreach (ProductSingleOptikData listItem in arOptiks)
						{
							if (itemNew == listItem)
							{
								isInList = true;
								break;
							}
						}

						if (isInList == false)
						{
							arOptiks.Add(itemNew);
						}
					}
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return arOptiks.AsReadOnly();
		}

		/// <summary>
		/// Adds an SC filter on top of the unit filter; the luminaire must pass both before its
		/// optic is considered.
		/// </summary>
		public ReadOnlyCollection<ProductSingleOptikData> GetProductSingleOptiks(ProductSingleUnitData ProductSingleUnit, ProductSingleSCData securityData)
		{
			List<ProductSingleOptikData> arOptiks = new List<ProductSingleOptikData>();

			try
			{
				foreach (ProductSingleLuminaireDataBase listitem in this.ProductSingleLuminaires)
				{
					if (listitem.Unit == ProductSingleUnit)
					{
						if (listitem.SC == securityData)
						{
							bool isInList = false;
							ProductSingleOptikData itemNew = new ProductSingleOptikData(listitem.Optik);
							foreach (ProductSingleOptikData listItem in arOptiks)
							{
								if (itemNew == listItem)
								{
									isInList = true;
									break;
								}
							}

							if (isInList == false)
							{
								arOptiks.Add(itemNew);
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return arOptiks.AsReadOnly();
		}

		/// <summary>
		/// Returns true as soon as one single luminaire with the given unit, optic and SC has
		/// iFrame equal to 1; a frame value of 2 does not count.
		/// </summary>
		public bool IsFrameAvailableForOptikAndLengthUnitAndSecurityClass(ProductSingleOptikData optikData, ProductSingleUnitData lengthUnitData, ProductSingleSCData scData)
		{
			foreach (ProductSingleLuminaireDataBase luminaire in this.ProductSingleLuminaires)
			{
				if (luminaire.Unit == lengthUnitData && luminaire.Optik == optikData && luminaire.SC == scData && luminaire.iFrame == 1)
				{
					return true;
				}
			}
			return false;
		}

        /// <summary>
        /// LED-only optic list for one light color and SC. Duplicates are dropped through Contains,
        /// that is Equals, not through ==.
        /// </summary>
        public ReadOnlyCollection<ProductSingleOptikData> GetProductSingleOptiks(ProductLightColorTypeData productLightSingleLightColor, ProductSingleSCData productSecurityClassData)
        {
            List<ProductSingleOptikData> arOptiks = new List<ProductSingleOptikData>();

            try
            {
                ProductSingleLuminaireDataLED p;
                foreach (ProductSingleLuminaireDataBase certainProductSingleLuminaire in this.ProductSingleLuminaires)
                {
                    if (certainProductSingleLuminaire is ProductSingleLuminaireDataLED)
                    {
                        p = certainProductSingleLuminaire as ProductSingleLuminaireDataLED;
                        if (p.LightLightColor == productLightSingleLightColor && p.SC == productSecurityClassData)
                        {
                            ProductSingleOptikData itemNew = new ProductSingleOptikData(certainProductSingleLuminaire.Optik);
                            if (!arOptiks.Contains(itemNew))
                            {
                                arOptiks.Add(itemNew);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return arOptiks.AsReadOnly();
        }

        /// <summary>
        /// Returns every LED single luminaire that matches the light color and SC, without dropping
        /// duplicates. Each result is a new object built with the LED copy constructor.
        /// </summary>
        public ReadOnlyCollection<ProductSingleLuminaireDataBase> GetProductSingleLuminairesForLightColorAndSecurityClass(ProductLightColorTypeData productlightLightColor, ProductSingleSCData productSecurityClass)
        {
            List<ProductSingleLuminaireDataBase> singles = new List<ProductSingleLuminaireDataBase>();
            
            foreach (ProductSingleLuminaireDataBase pl in this.ProductSingleLuminaires)
            {
                if (pl is ProductSingleLuminaireDataLED)
                {
                    ProductSingleLuminaireDataLED p = pl as ProductSingleLuminaireDataLED;
                    if (p.LightLightColor == productlightLightColor && p.SC == productSecurityClass)
                    {
                        singles.Add(new ProductSingleLuminaireDataLED(p));
                    }
                }
            }
            return singles.AsReadOnly();
        }

		/// <summary>
		/// Matches by display name only and returns the catalog object itself, or null when no name
		/// matches. With duplicate names, the first record in the file wins.
		/// </summary>
		public ProductSingleLuminaireDataBase GetProductSingleLuminaire(SingleLuminaireDataBase singleLuminaire)
		{
			foreach (ProductSingleLuminaireDataBase pSignleLuminaireBase in this._arProductSingleLuminaireList)
			{
				if (pSignleLuminaireBase.sName == singleLuminaire.sName)
				{
					return pSignleLuminaireBase;
				}
			}
			return null;
		}

		/// <summary>
		/// Returns the catalog luminaires that match SC, unit and optic, keeping only the first one
		/// for each VIVA type. Example: three matches with VIVA types A, B, A in file order give
		/// the first A and the B.
		/// </summary>
		public ReadOnlyCollection<ProductSingleLuminaireDataBase> GetProductSingleLuminaires(ProductSingleSCData ProductSingleSC, ProductSingleUnitData ProductSingleUnit, ProductSingleOptikData ProductSingleOptik)
		{
			List<ProductSingleLuminaireDataBase> arProductSingleLuminaires = new List<ProductSingleLuminaireDataBase>();

			try
			{
				foreach (ProductSingleLuminaireDataBase listitem in this.ProductSingleLuminaires)
				{
					if (listitem.SC == ProductSingleSC)
					{
						if (listitem.Unit == ProductSingleUnit)
						{
							if (listitem.Optik == ProductSingleOptik)
							{
								bool isInList = false;
								foreach (ProductSingleLuminaireDataBase listItem in arProductSingleLuminaires)
								{
									if (listitem.VIVAType == listItem.VIVAType)
									{
										isInList = true;
										break;
									}
								}

								if (isInList == false)
								{
									arProductSingleLuminaires.Add(listitem);
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return arProductSingleLuminaires.AsReadOnly();
		}

		/// <summary>
		/// T16-only variant that also requires the frame value; it keeps one luminaire per VIVA
		/// type in the same way.
		/// </summary>
		public ReadOnlyCollection<ProductSingleLuminaireDataBase> GetProductSingleLuminaires(ProductSingleSCData ProductSingleSC, ProductSingleUnitData ProductSingleUnit, ProductSingleOptikData ProductSingleOptik, int iFrame)
		{
			List<ProductSingleLuminaireDataBase> arProductSingleLuminaires = new List<ProductSingleLuminaireDataBase>();

			try
			{
				foreach (ProductSingleLuminaireDataBase listitem in this.ProductSingleLuminaires)
				{
                    if (listitem is ProductSingleLuminaireDataT16)
                    {
                        if (listitem.SC == ProductSingleSC)
                        {
                            if (listitem.Unit == ProductSingleUnit)
                            {
                                if (listitem.Optik == ProductSingleOptik)
                                {
                                    if (listitem.iFrame == iFrame)
                                    {
                                        bool isInList = false;
                                        foreach (ProductSingleLuminaireDataBase listItem in arProductSingleLuminaires)
                                        {
                                            if (listitem.VIVAType == listItem.VIVAType)
                                            {
                                                isInList = true;
                                                break;
                                            }
                                        }

                                        if (isInList == false)
                                        {
                                            arProductSingleLuminaires.Add(listitem);
                                        }
                                    }
                                }
                            }
                        }
                    }
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return arProductSingleLuminaires.AsReadOnly();
		}

        /// <summary>
        /// LED counterpart keyed by light color instead of unit. It returns new copies and keeps
        /// every match, including matches that share a VIVA type.
        /// </summary>
        public ReadOnlyCollection<ProductSingleLuminaireDataBase> GetProductSingleLuminaires(ProductSingleSCData ProductSingleSC, ProductLightColorTypeData lightLightColor, ProductSingleOptikData ProductSingleOptik, int iFrame)
        {
            List<ProductSingleLuminaireDataBase> arProductSingleLuminaires = new List<ProductSingleLuminaireDataBase>();

            foreach (ProductSingleLuminaireDataBase listitem in this.ProductSingleLuminaires)
            {
                if (listitem is ProductSingleLuminaireDataLED)
                {
                    if (listitem.SC == ProductSingleSC)
                    {
                        if ((listitem as ProductSingleLuminaireDataLED).LightLightColor == lightLightColor)
                        {
                            if (listitem.Optik == ProductSingleOptik)
                            {
                                if (listitem.iFrame == iFrame)
                                {
                                    arProductSingleLuminaires.Add(new ProductSingleLuminaireDataLED(listitem as ProductSingleLuminaireDataLED));
                                }
                            }
                        }
                    }
                }
            }

            return arProductSingleLuminaires.AsReadOnly();
        }

		/// <summary>
		/// Picks the cables available for the unit: unit 1 reads iUnit1, unit 2 iUnit2 and unit 3
		/// iUnit3, and Convert.ToBoolean treats any nonzero value as available. Example: a cable
		/// with iUnit2 = 1 is listed for unit 2. A unit value outside 1 to 3 leaves isAvailable
		/// false for every cable, so the list is empty.
		/// </summary>
		public ReadOnlyCollection<ProductSingleSupplyCableTypeData> GetProductSingleSupplyCableTypes(ProductSingleUnitData ProductSingleUnit)
		{
			List<ProductSingleSupplyCableTypeData> arSupplyCables = new List<ProductSingleSupplyCableTypeData>();

			try
			{
				foreach (ProductSingleSupplyCableTypeData supplyCable in this.ProductSingleSupplyCableTypes)
				{
					bool isAvailable = false;
					switch (ProductSingleUnit.iUnit)
					{
						case 1:
							isAvailable = Convert.ToBoolean(supplyCable.iUnit1);
							break;
						case 2:
							isAvailable = Convert.ToBoolean(supplyCable.iUnit2);
							break;
						case 3:
							isAvailable = Convert.ToBoolean(supplyCable.iUnit3);
							break;
					}

					if (isAvailable)
					{
						arSupplyCables.Add(supplyCable);
					}
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return arSupplyCables.AsReadOnly();
		}

		/// <summary>
		/// Copies the references into a new list, so a later load does not change this result,
		/// unlike the ProductSingleSupplyCableTypes property.
		/// </summary>
		public ReadOnlyCollection<ProductSingleSupplyCableTypeData> GetAllProductSingleSupplyCableTypes()
		{
			List<ProductSingleSupplyCableTypeData> arSupplyCables = new List<ProductSingleSupplyCableTypeData>();
			foreach (ProductSingleSupplyCableTypeData supplyCable in this.ProductSingleSupplyCableTypes)
			{
				arSupplyCables.Add(supplyCable);
			}

			return arSupplyCables.AsReadOnly();
		}

		/// <summary>
		/// Finds the catalog VIVA type equal (==) to the luminaire's, which carries the dim and
		/// emergency children attached during loading. When none matches, it returns a new default
		/// object, never null.
		/// </summary>
		public ProductSingleVIVATypeData GetProductSingleVIVAType(ProductSingleLuminaireDataBase ProductSingleLuminaire)
		{
			ProductSingleVIVATypeData result = new ProductSingleVIVATypeData();

			try
			{
				foreach (ProductSingleVIVATypeData vivaType in this.ProductSingleVIVATypes)
				{
					if (ProductSingleLuminaire.VIVAType == vivaType)
					{
						result = vivaType;
						break;
					}
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return result;
		}

		/// <summary>
		/// First single reflector with exactly this wattage, or a new default object if there is
		/// none.
		/// </summary>
		public ProductSingleReflectorTypeData GetProductSingleReflectorType(int iWattage)
		{
			ProductSingleReflectorTypeData result = new ProductSingleReflectorTypeData();

			try
			{
				foreach (ProductSingleReflectorTypeData reflector in this.ProductSingleReflectorTypes)
				{
					if (reflector.iWattage == iWattage)
					{
						result = reflector;
						break;
					}
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return result;
		}

		/// <summary>
		/// The first single luminaire matching optic, VIVA type, dim type, emergency type and unit
		/// supplies the product ID. When none matches, "VIVA Dummy" is returned, so the result is
		/// never null.
		/// </summary>
		public string GetProductSingleProductID(ProductSingleOptikData ProductSingleOptik, ProductSingleVIVATypeData ProductSingleVIVAType, ProductSingleVIVADimTypeData ProductSingleVIVADimType, ProductSingleVIVAEmgTypeData ProductSingleVIVAEmgType, ProductSingleUnitData ProductSingleUnit)
		{
			string sResult = "VIVA Dummy";

			try
			{
				foreach (ProductSingleLuminaireDataBase listitem in this.ProductSingleLuminaires)
				{
					if (listitem.Optik == ProductSingleOptik && listitem.VIVAType == ProductSingleVIVAType && listitem.VIVADimType == ProductSingleVIVADimType && listitem.VIVAEmgType == ProductSingleVIVAEmgType && listitem.Unit == ProductSingleUnit)
					{
						sResult = listitem.sID;
						break;
					}
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return sResult;
		}

		public string GetProductSingleProductID(SingleLuminaireDataBase singleLuminairDataBase)
		{
			foreach (ProductSingleLuminaireDataBase listitem in this.ProductSingleLuminaires)
			{
				// EmgType is not compared here: the LED panel, the only caller, offers no emergency
				// choice, so the first part matching optic, class, frame, VIVA type, dim type and
				// wattage supplies the ID.
				if (listitem.Optik == singleLuminairDataBase.Optik && listitem.SC == singleLuminairDataBase.SC && listitem.iFrame == singleLuminairDataBase.iFrame && listitem.VIVAType == singleLuminairDataBase.VIVAType && listitem.VIVADimType == singleLuminairDataBase.VIVADimType && listitem.iWattage == singleLuminairDataBase.iWattage)
				{
					// For an LED configuration, only an LED catalog record of the same light color
					// qualifies; any other configuration is answered by the first T16 record. A
					// match of the wrong kind does not end the search.
					if (singleLuminairDataBase is global::SL2Conf.Data.SingleLuminaireDataLED)
					{
						if (listitem is ProductSingleLuminaireDataLED && (listitem as ProductSingleLuminaireDataLED).LightLightColor == (singleLuminairDataBase as global::SL2Conf.Data.SingleLuminaireDataLED).ProductLightLightColorTypeData)
						{
							return listitem.sID;
						}
					}
					else if (listitem is ProductSingleLuminaireDataT16)
					{
						return listitem.sID;
					}
				}
			}
			return "VIVA Dummy";
		}

		/// <summary>
		/// Same as the five-argument overload, plus a frame match.
		/// </summary>
		public string GetProductSingleProductID(ProductSingleOptikData ProductSingleOptik, ProductSingleVIVATypeData ProductSingleVIVAType, ProductSingleVIVADimTypeData ProductSingleVIVADimType, ProductSingleVIVAEmgTypeData ProductSingleVIVAEmgType, ProductSingleUnitData ProductSingleUnit, int iFrame)
		{
			string sResult = "VIVA Dummy";

			try
			{
				foreach (ProductSingleLuminaireDataBase listitem in this.ProductSingleLuminaires)
				{
					if (listitem.Optik == ProductSingleOptik && listitem.VIVAType == ProductSingleVIVAType && listitem.VIVADimType == ProductSingleVIVADimType && listitem.VIVAEmgType == ProductSingleVIVAEmgType && listitem.Unit == ProductSingleUnit && listitem.iFrame == iFrame)
					{
						sResult = listitem.sID;
						break;
					}
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return sResult;
		}

		/// <summary>
		/// Returns the first record whose sID equals the argument under string equality. When there
		/// is none, it returns a newly constructed default object rather than null; the other ID
		/// lookups below work the same way.
		/// </summary>
		public ProductSingleVIVATypeData GetProductSingleVIVAType(string sID)
		{
			ProductSingleVIVATypeData result = new ProductSingleVIVATypeData();

			try
			{
				foreach (ProductSingleVIVATypeData vivaType in this.ProductSingleVIVATypes)
				{
					if (vivaType.sID == sID)
					{
						result = vivaType;
						break;
					}
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return result;
		}

		public ProductSingleReflectorTypeData GetProductSingleReflectorType(string sID)
		{
			ProductSingleReflectorTypeData result = new ProductSingleReflectorTypeData();

			try
			{
				foreach (ProductSingleReflectorTypeData reflector in this.ProductSingleReflectorTypes)
				{
					if (reflector.sID == sID)
					{
						result = reflector;
						break;
					}
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return result;
		}

		/// <summary>
		/// Same first-match-by-ID rule over the single mounting kits.
		/// </summary>
		public ProductSingleMountingKitTypeData GetProductSingleMountingKitType(string sID)
		{
			ProductSingleMountingKitTypeData result = new ProductSingleMountingKitTypeData();

			try
			{
				foreach (ProductSingleMountingKitTypeData mountingKit in this.ProductSingleMountingKitTypes)
				{
					if (mountingKit.sID == sID)
					{
						result = mountingKit;
						break;
					}
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return result;
		}

		public ProductSingleBracketTypeData GetProductSingleBracketType(string sID)
		{
			ProductSingleBracketTypeData result = new ProductSingleBracketTypeData();

			try
			{
				foreach (ProductSingleBracketTypeData bracket in this.ProductSingleBracketTypes)
				{
					if (bracket.sID == sID)
					{
						result = bracket;
						break;
					}
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return result;
		}

		public ProductSingleSuspensionTypeData GetProductSingleSuspensionType(string sID)
		{
			ProductSingleSuspensionTypeData result = new ProductSingleSuspensionTypeData();

			try
			{
				foreach (ProductSingleSuspensionTypeData suspension in this.ProductSingleSuspensionTypes)
				{
					if (suspension.sID == sID)
					{
						result = suspension;
						break;
					}
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return result;
		}

		public ProductSingleSupplyCableTypeData GetProductSingleSupplyCableType(string sID)
		{
			ProductSingleSupplyCableTypeData result = new ProductSingleSupplyCableTypeData();

			try
			{
				foreach (ProductSingleSupplyCableTypeData supplyCable in this.ProductSingleSupplyCableTypes)
				{
					if (supplyCable.sID == sID)
					{
						result = supplyCable;
						break;
					}
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return result;
		}

// system luminaire

		public ReadOnlyCollection<ProductSystemUnitData> GetT16ProductSystemChannelUnits()
		{
			// Collects the distinct units of the T16 system channels. Unit-0 channels were routed
			// to the corner list during loading, so every unit found here is nonzero.
			List<ProductSystemUnitData> arUnits = new List<ProductSystemUnitData>();

			try
			{
				foreach (ProductSystemChannelBaseData listitem in this.ProductSystemChannels)
				{
					if (listitem is ProductSystemChannelT16Data)
					{
						bool isInList = false;
						ProductSystemUnitData itemNew = new ProductSystemUnitData((listitem as ProductSystemChannelT16Data).Unit);
						foreach (ProductSystemUnitData listItem in arUnits)
						{
							if (itemNew == listItem)
							{
								isInList = true;
								break;
							}
						}

						if (isInList == false)
						{
							arUnits.Add(itemNew);
						}
					}
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return arUnits.AsReadOnly();
		}

		/// <summary>
		/// Distinct wattages of the T16 system channels with the given unit, in file order; the
		/// ints compare by value.
		/// </summary>
		public ReadOnlyCollection<int> GetProductSystemChannelWattages(ProductSystemUnitData ProductSystemUnit)
		{
			List<int> arWattage = new List<int>();

			try
			{
				foreach (ProductSystemChannelBaseData listitem in this.ProductSystemChannels)
				{
					if (listitem is ProductSystemChannelT16Data && (listitem as ProductSystemChannelT16Data).Unit == ProductSystemUnit)
					{
						bool isInList = false;
						foreach (int listItem in arWattage)
						{
							if (listItem == (listitem as ProductSystemChannelT16Data).iWattage)
							{
								isInList = true;
								break;
							}
						}

						if (isInList == false)
						{
							arWattage.Add((listitem as ProductSystemChannelT16Data).iWattage);
						}
					}
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return arWattage.AsReadOnly();
		}

		/// <summary>
		/// All wattages of the non-LED system channels, which LoadXml only ever creates as
		/// ProductSystemChannelT16Data.
		/// </summary>
		public ReadOnlyCollection<int> GetProductSystemChannelWattages()
		{
			List<int> arWattage = new List<int>();

			foreach (ProductSystemChannelBaseData listitem in this.ProductSystemChannels)
			{
				if (!(listitem is ProductSystemChannelLedData))
				{
					bool isInList = false;
					foreach (int listItem in arWattage)
					{
						if (listItem == (listitem as ProductSystemChannelT16Data).iWattage)
						{
							isInList = true;
							break;
						}
					}

					if (isInList == false)
					{
						arWattage.Add((listitem as ProductSystemChannelT16Data).iWattage);
					}
				}
			}

			return arWattage.AsReadOnly();
		}

		/// <summary>
		/// Distinct optics of the T16 channels that match unit and wattage, returned as copies.
		/// </summary>
		public ReadOnlyCollection<ProductSystemOptikData> GetProductSystemChannelOptiks(ProductSystemUnitData ProductSystemUnit, int iWattage)
		{
			List<ProductSystemOptikData> arOptiks = new List<ProductSystemOptikData>();

			try
			{
				foreach (ProductSystemChannelBaseData listitem in this.ProductSystemChannels)
				{
					if (listitem is ProductSystemChannelT16Data && (listitem as ProductSystemChannelT16Data).Unit == ProductSystemUnit && (listitem as ProductSystemChannelT16Data).iWattage == iWattage)
					{
						bool isInList = false;
						ProductSystemOptikData ProductSystemOptik = new ProductSystemOptikData(listitem.Optik);
						foreach (ProductSystemOptikData listItem in arOptiks)
						{
							if (ProductSystemOptik == listItem)
							{
								isInList = true;
								break;
							}
						}

						if (isInList == false)
						{
							arOptiks.Add(ProductSystemOptik);
						}
					}
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return arOptiks.AsReadOnly();
		}

		/// <summary>
		/// Same as the overload above, without the unit filter.
		/// </summary>
		public ReadOnlyCollection<ProductSystemOptikData> GetProductSystemChannelOptiks(int iWattage)
		{
			List<ProductSystemOptikData> arOptiks = new List<ProductSystemOptikData>();

			try
			{
				foreach (ProductSystemChannelBaseData listitem in this.ProductSystemChannels)
				{
					if (listitem is ProductSystemChannelT16Data && (listitem as ProductSystemChannelT16Data).iWattage == iWattage)
					{
						bool isInList = false;
						ProductSystemOptikData ProductSystemOptik = new ProductSystemOptikData(listitem.Optik);
						foreach (ProductSystemOptikData listItem in arOptiks)
						{
							if (ProductSystemOptik == listItem)
							{
								isInList = true;
								break;
							}
						}

						if (isInList == false)
						{
							arOptiks.Add(ProductSystemOptik);
						}
					}
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return arOptiks.AsReadOnly();
		}

		/// <summary>
		/// T16 keeps only T16 channels and Led only LED channels. For any other LightTechnology
		/// value neither skip applies, and every channel contributes.
		/// </summary>
		public ReadOnlyCollection<ProductSystemOptikData> GetProductSystemChannelOptiks(LightTechnology lightTechnology)
		{
			List<ProductSystemOptikData> arOptiks = new List<ProductSystemOptikData>();

			try
			{
				foreach (ProductSystemChannelBaseData systemChannel in this.ProductSystemChannels)
				{
					if (lightTechnology == LightTechnology.T16 && !(systemChannel is ProductSystemChannelT16Data)) continue;
					if (lightTechnology == LightTechnology.Led && !(systemChannel is ProductSystemChannelLedData)) continue;

					ProductSystemOptikData ProductSystemOptik = new ProductSystemOptikData(systemChannel.Optik);
					bool isInList = false;
					foreach (ProductSystemOptikData listItem in arOptiks)
					{
						if (ProductSystemOptik == listItem)
						{
							isInList = true;
							break;
						}
					}

					if (isInList == false)
					{
						arOptiks.Add(new ProductSystemOptikData(ProductSystemOptik));
					}
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return arOptiks.AsReadOnly();
		}

		/// <summary>
		/// Looks for a framed LED channel for the color and optic through the cloning
		/// GetProductSystemChannels overload, and returns true at the first channel with iFrame 1.
		/// </summary>
		public bool IsFrameChannelAvailable(ProductLightColorTypeData lightColor, ProductSystemOptikData optik)
		{
			ReadOnlyCollection<ProductSystemChannelLedData> ledChannels = GetProductSystemChannels(lightColor, optik);
			foreach (ProductSystemChannelLedData ledChannel in ledChannels)
			{
				if (ledChannel.iFrame == 1)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Optics of the LED channels that accept the light color, as decided by
		/// IsValidForLightColor. The channels' own optic objects are returned, deduplicated with
		/// Contains.
		/// </summary>
		public ReadOnlyCollection<ProductSystemOptikData> GetProductSystemChannelOptiks(ProductLightColorTypeData lightColor)
		{
			List<ProductSystemOptikData> arOptiks = new List<ProductSystemOptikData>();
			foreach (ProductSystemChannelBaseData listitem in this.ProductSystemChannels)
			{
				if (listitem is ProductSystemChannelLedData)
				{
					if ((listitem as ProductSystemChannelLedData).IsValidForLightColor(lightColor))
					{
						if (!arOptiks.Contains(listitem.Optik))
						{
							arOptiks.Add(listitem.Optik);
						}
					}
				}
			}
			return arOptiks.AsReadOnly();
		}

		/// <summary>
		/// Returns a clone of each LED channel that accepts the color and has an optic equal (==)
		/// to the argument.
		/// </summary>
		public ReadOnlyCollection<ProductSystemChannelLedData> GetProductSystemChannels(ProductLightColorTypeData lightColor, ProductSystemOptikData optik)
		{
			List<ProductSystemChannelLedData> ledChannels = new List<ProductSystemChannelLedData>();

			foreach (ProductSystemChannelBaseData systemChannel in this.ProductSystemChannels)
			{
				if (systemChannel is ProductSystemChannelLedData)
				{
					ProductSystemChannelLedData ledChannel = systemChannel as ProductSystemChannelLedData;
					if (ledChannel.IsValidForLightColor(lightColor) && ledChannel.Optik == optik)
					{
						ledChannels.Add(ledChannel.Clone() as ProductSystemChannelLedData);
					}
				}
			}
			return ledChannels.AsReadOnly();
		}

		/// <summary>
		/// T16 channels that match all five criteria; the catalog objects themselves are returned.
		/// </summary>
		public ReadOnlyCollection<ProductSystemChannelT16Data> GetProductSystemChannels(ProductSystemUnitData ProductSystemUnit, ProductSystemOptikData ProductSystemOptik, int iWattage, int iFrame, int iLB)
		{
			List<ProductSystemChannelT16Data> arResult = new List<ProductSystemChannelT16Data>();

			try
			{
				foreach (ProductSystemChannelBaseData systemChannel in this.ProductSystemChannels)
				{
					if (systemChannel is ProductSystemChannelT16Data)
					{
						if ((systemChannel as ProductSystemChannelT16Data).Unit == ProductSystemUnit && systemChannel.Optik == ProductSystemOptik && (systemChannel as ProductSystemChannelT16Data).iWattage == iWattage && systemChannel.iFrame == iFrame && systemChannel.iLB == iLB)
						{
							arResult.Add(systemChannel as ProductSystemChannelT16Data);
						}
					}
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return arResult.AsReadOnly();
		}

		/// <summary>
		/// Maps a configured channel to its catalog record by comparing the catalog name with
		/// sProductName; returns the first match or null.
		/// </summary>
		public ProductSystemChannelBaseData GetProductSystemChannel(SystemChannelDataBase systemChannel)
		{
			foreach (ProductSystemChannelBaseData productSystemChannel in this.ProductSystemChannels)
			{
				if (productSystemChannel.sName == systemChannel.sProductName)
				{
					return productSystemChannel;
				}
			}
			return null;
		}

		/// <summary>
		/// Lookup by catalog ID; returns the first match or null.
		/// </summary>
		public ProductSystemChannelBaseData GetProductSystemChannel(string channelId)
		{
			foreach (ProductSystemChannelBaseData productSystemChannel in this.ProductSystemChannels)
			{
				if (productSystemChannel.sID == channelId)
				{
					return productSystemChannel;
				}
			}
			return null;
		}

		/// <summary>
		/// LED channels by optic, frame, color and light-band use. Convert.ToBoolean makes any
		/// nonzero iFrame count as framed. iLB must be exactly 1 when useLightband is true and
		/// exactly 0 otherwise, so an iLB of 2 never matches.
		/// </summary>
		public ReadOnlyCollection<ProductSystemChannelLedData> GetProductSystemChannels(ProductSystemOptikData optikData, bool hasFrame, ProductLightColorTypeData lightColor, bool useLightband)
		{
			List<ProductSystemChannelLedData> ledChannels = new List<ProductSystemChannelLedData>();

			foreach (ProductSystemChannelBaseData systemChannel in this.ProductSystemChannels)
			{
				if (systemChannel is ProductSystemChannelLedData && systemChannel.Optik == optikData && Convert.ToBoolean(systemChannel.iFrame) == hasFrame && (systemChannel as ProductSystemChannelLedData).IsValidForLightColor(lightColor))
				{
					if (systemChannel.iLB == (useLightband ? 1 : 0))
					{
						ledChannels.Add(systemChannel.Clone() as ProductSystemChannelLedData);
					}
				}
			}

			// Sort uses the default comparer of ProductSystemChannelLedData; List.Sort throws
			// InvalidOperationException when that type provides no comparison.
			ledChannels.Sort();
			return ledChannels.AsReadOnly();
		}

		/// <summary>
		/// Same as the overload above, without the light-band filter.
		/// </summary>
		public ReadOnlyCollection<ProductSystemChannelLedData> GetProductSystemChannels(ProductSystemOptikData optikData, bool hasFrame, ProductLightColorTypeData lightColor)
		{
			List<ProductSystemChannelLedData> ledChannels = new List<ProductSystemChannelLedData>();

			foreach (ProductSystemChannelBaseData systemChannel in this.ProductSystemChannels)
			{
				if (systemChannel is ProductSystemChannelLedData && systemChannel.Optik == optikData && Convert.ToBoolean(systemChannel.iFrame) == hasFrame && (systemChannel as ProductSystemChannelLedData).IsValidForLightColor(lightColor))
				{
					ledChannels.Add(systemChannel.Clone() as ProductSystemChannelLedData);
				}
			}

			ledChannels.Sort();
			return ledChannels.AsReadOnly();
		}

		/// <summary>
		/// Same filter as the five-criteria GetProductSystemChannels, but it hands back the mutable
		/// List itself.
		/// </summary>
		public List<ProductSystemChannelT16Data> GetProductSystemChannelsEx(ProductSystemUnitData ProductSystemUnit, ProductSystemOptikData ProductSystemOptik, int iWattage, int iFrame, int iLB)
		{
			List<ProductSystemChannelT16Data> arResult = new List<ProductSystemChannelT16Data>();

			try
			{
				foreach (ProductSystemChannelBaseData systemChannel in this.ProductSystemChannels)
				{
					if (systemChannel is ProductSystemChannelT16Data)
					{
						ProductSystemChannelT16Data t16Channel = systemChannel as ProductSystemChannelT16Data;
						if (t16Channel.Unit == ProductSystemUnit && t16Channel.Optik == ProductSystemOptik && t16Channel.iWattage == iWattage && t16Channel.iFrame == iFrame && t16Channel.iLB == iLB)
						{
							arResult.Add(t16Channel);
						}
					}
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return arResult;
		}

		/// <summary>
		/// Drops the iLB criterion, so channels with and without light band come back together.
		/// </summary>
		public List<ProductSystemChannelT16Data> GetProductSystemChannels(ProductSystemUnitData ProductSystemUnit, ProductSystemOptikData ProductSystemOptik, int iWattage, int iFrame)
		{
			List<ProductSystemChannelT16Data> arResult = new List<ProductSystemChannelT16Data>();

			try
			{
				foreach (ProductSystemChannelBaseData systemChannel in this.ProductSystemChannels)
				{
					if (systemChannel is ProductSystemChannelT16Data)
					{
						ProductSystemChannelT16Data t16Channel = systemChannel as ProductSystemChannelT16Data;
						if (t16Channel.Unit == ProductSystemUnit && t16Channel.Optik == ProductSystemOptik && t16Channel.iWattage == iWattage && t16Channel.iFrame == iFrame)
						{
							arResult.Add(t16Channel);
						}
					}
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return arResult;
		}

		/// <summary>
		/// Resolves a bar definition to a clone of the bar with the same ID, or null if the ID is
		/// unknown.
		/// </summary>
		public ProductSystemBarBaseData GetProductSystemBar(ProductSystemChannelSystemBarDefinition barDefinition)
		{
			foreach (ProductSystemBarBaseData systemBar in this.ProductSystemBars)
			{
				if (systemBar.sID == barDefinition.SystemBarId)
				{
					return systemBar.Clone() as ProductSystemBarBaseData;
				}
			}
			return null;
		}

		/// <summary>
		/// First T16 system bar whose wattage and three VIVA values equal the channel's, returned
		/// as a copy. Returns null when there is none, and GetProductSystemBarVIVADummy uses that
		/// null to decide whether a placeholder is needed.
		/// </summary>
		public ProductSystemBarT16Data GetProductSystemBarVIVA(global::SL2Conf.Data.SystemChannelDataT16 SystemChannel)
		{
			ProductSystemBarT16Data productSystemBarData = null;

			try
			{
				foreach (ProductSystemBarBaseData systemBar in this.ProductSystemBars)
				{
					if (systemBar is ProductSystemBarT16Data)
					{
						if (SystemChannel.iWattage == systemBar.iWattage && SystemChannel.VIVAType == systemBar.VIVAType && SystemChannel.VIVADimType == systemBar.VIVADimType && SystemChannel.VIVAEmgType == systemBar.VIVAEmgType)
						{
							productSystemBarData = new ProductSystemBarT16Data(systemBar as ProductSystemBarT16Data);
							break;
						}
					}
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return productSystemBarData;
		}

		/// <summary>
		/// The configured channel must resolve by name to an LED catalog channel; otherwise
		/// ledChannel is null. A definition for the channel's color and dim type is kept, as a
		/// clone, when its bar exists and agrees on dim, emergency and VIVA type.
		/// </summary>
		public ReadOnlyCollection<ProductSystemChannelSystemBarDefinition> GetProductSystemBarDefinitionsVIVA(global::SL2Conf.Data.SystemChannelDataLED systemChannel)
		{
			List<ProductSystemChannelSystemBarDefinition> barDefinitions = new List<ProductSystemChannelSystemBarDefinition>();
			ProductSystemChannelLedData ledChannel = GetProductSystemChannel(systemChannel) as ProductSystemChannelLedData;
			ReadOnlyCollection<ProductSystemChannelSystemBarDefinition> channelBarDefinitions = ledChannel.GetSystemBarDefinitions(systemChannel.LightColor, systemChannel.VIVADimType);

			foreach (ProductSystemChannelSystemBarDefinition barDefinition in channelBarDefinitions)
			{
				ProductSystemBarBaseData systemBar = GetProductSystemBar(barDefinition);
				if (systemBar != null && systemBar.VIVADimType == systemChannel.VIVADimType && systemBar.VIVAEmgType == systemChannel.VIVAEmgType && systemBar.VIVAType == systemChannel.VIVAType)
				{
					barDefinitions.Add(barDefinition.Clone() as ProductSystemChannelSystemBarDefinition);
				}
			}
			return barDefinitions.AsReadOnly();
		}

		/// <summary>
		/// Counterpart that collects the definitions whose bar is missing or disagrees on a VIVA
		/// value. The first such definition is always kept. A later one is kept only if the bar of
		/// some kept definition has the same dim type as its own bar. Example: mismatched bars with
		/// dim types X, Y, X give the first and the third definition.
		/// </summary>
		public ReadOnlyCollection<ProductSystemChannelSystemBarDefinition> GetProductSystemBarDefinitionsVIVADummy(global::SL2Conf.Data.SystemChannelDataLED systemChannel)
		{
			List<ProductSystemChannelSystemBarDefinition> barDefinitions = new List<ProductSystemChannelSystemBarDefinition>();
			ProductSystemChannelLedData ledChannel = GetProductSystemChannel(systemChannel) as ProductSystemChannelLedData;
			ReadOnlyCollection<ProductSystemChannelSystemBarDefinition> channelBarDefinitions = ledChannel.GetSystemBarDefinitions(systemChannel.LightColor);

			foreach (ProductSystemChannelSystemBarDefinition barDefinition in channelBarDefinitions)
			{
				ProductSystemBarBaseData systemBar = GetProductSystemBar(barDefinition);
				if (systemBar == null || systemBar.VIVADimType != systemChannel.VIVADimType || systemBar.VIVAEmgType != systemChannel.VIVAEmgType || systemBar.VIVAType != systemChannel.VIVAType)
				{
					if (barDefinitions.Count == 0)
					{
						barDefinitions.Add(barDefinition.Clone() as ProductSystemChannelSystemBarDefinition);
					}
					else
					{
						foreach (ProductSystemChannelSystemBarDefinition addedDefinition in barDefinitions)
						{
							ProductSystemBarBaseData addedBar = GetProductSystemBar(addedDefinition);
							// If systemBar or addedBar is null, the definition is not added in
							// this pass.
							if (addedBar != null && systemBar != null && addedBar.VIVADimType == systemBar.VIVADimType)
							{
								// The break right after Add leaves the foreach before its
								// enumerator sees the changed list, which would otherwise throw
								// InvalidOperationException.
								barDefinitions.Add(barDefinition.Clone() as ProductSystemChannelSystemBarDefinition);
								break;
							}
						}
					}
				}
			}
			return barDefinitions.AsReadOnly();
		}

		/// <summary>
		/// Returns null when an exact bar exists. Otherwise it copies the last T16 bar that shares
		/// the channel's wattage and VIVA type. The copy gets the ID "VIVA Dummy" and the channel's
		/// dim and emergency types, and its name is rebuilt. Without such a bar, the result stays
		/// null.
		/// </summary>
		public ProductSystemBarT16Data GetProductSystemBarVIVADummy(global::SL2Conf.Data.SystemChannelDataT16 SystemChannel, bool bEmergencyName)
		{
			ProductSystemBarT16Data productSystemBarData = null;

			try
			{
				ProductSystemBarT16Data existingBar = GetProductSystemBarVIVA(SystemChannel);
				if (existingBar == null)
				{
					bool bFound = false;
					ProductSystemBarT16Data productSystemBarHelp = null;
					foreach (ProductSystemBarBaseData systemBar in this.ProductSystemBars)
					{
						if (systemBar is ProductSystemBarT16Data)
						{
							if (SystemChannel.iWattage == systemBar.iWattage && SystemChannel.VIVAType == systemBar.VIVAType)
							{
								productSystemBarHelp = new ProductSystemBarT16Data(systemBar as ProductSystemBarT16Data);
								if (SystemChannel.VIVADimType == systemBar.VIVADimType && SystemChannel.VIVAEmgType == systemBar.VIVAEmgType)
								{
									bFound = true;
									break;
								}
							}
						}
					}

					if (bFound == false)
					{
						if (productSystemBarHelp != null)
						{
							productSystemBarHelp.sID = "VIVA Dummy";
							productSystemBarHelp.VIVADimType = SystemChannel.VIVADimType;
							productSystemBarHelp.VIVAEmgType = SystemChannel.VIVAEmgType;
							// Name rebuild example: in "Bar 35 W D1", " W" is found at index 6, so
							// Substring keeps "Bar 35 W". With dim ID "D2" this becomes "Bar 35 W
							// D2", and with bEmergencyName and emergency ID "E1" it becomes "Bar
							// 35 W D2 E1". An ID of "NONE" adds nothing, and a name without " W"
							// keeps its old text.
							int iPos = productSystemBarHelp.sName.IndexOf(" W");
							if (iPos != -1)
							{
								productSystemBarHelp.sName = productSystemBarHelp.sName.Substring(0, iPos + 2);
								if (SystemChannel.VIVADimType.sID != "NONE")
								{
									productSystemBarHelp.sName += string.Format(" {0}", SystemChannel.VIVADimType.sID);
								}
								if (bEmergencyName && SystemChannel.VIVAEmgType.sID != "NONE")
								{
									productSystemBarHelp.sName += string.Format(" {0}", SystemChannel.VIVAEmgType.sID);
								}
							}
							productSystemBarData = productSystemBarHelp;
						}
					}
					else
					{
						productSystemBarData = null;
					}
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return productSystemBarData;
		}

		/// <summary>
		/// Finds the VIVA type used by a system bar, T16 or LED, of the channel's wattage. Bars are
		/// tried in file order, and a bar whose VIVA type is not among the loaded types is passed
		/// over. Returns null when nothing fits.
		/// </summary>
		public ProductSystemVIVATypeData GetProductSystemVIVAType(ProductSystemChannelT16Data productSystemChannelT16)
		{
			ProductSystemVIVATypeData productSystemVIVATypeData = null;

			bool bFound = false;
			foreach (ProductSystemBarBaseData systemBar in this.ProductSystemBars)
			{
				if (systemBar.iWattage == productSystemChannelT16.iWattage)
				{
					foreach (ProductSystemVIVATypeData psvd in this.ProductSystemVIVATypes)
					{
						if (psvd == systemBar.VIVAType)
						{
							productSystemVIVATypeData = psvd;
							bFound = true;
						}
						if (bFound) break;
					}
				}
				if (bFound) break;
			}

			return productSystemVIVATypeData;
		}

		/// <summary>
		/// Same search as the overload above, keyed by a plain wattage value.
		/// </summary>
		public ProductSystemVIVATypeData GetProductSystemVIVAType(int iWattage)
		{
			ProductSystemVIVATypeData productSystemVIVATypeData = null;

			try
			{
				bool bFound = false;
				foreach (ProductSystemBarBaseData systemBar in this.ProductSystemBars)
				{
					if (systemBar.iWattage == iWattage)
					{
						foreach (ProductSystemVIVATypeData psvd in this.ProductSystemVIVATypes)
						{
							if (psvd == systemBar.VIVAType)
							{
								productSystemVIVATypeData = psvd;
								bFound = true;
							}
							if (bFound) break;
						}
					}
					if (bFound) break;
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return productSystemVIVATypeData;
		}

		/// <summary>
		/// First system reflector whose wattage equals the channel's, or a new default object when
		/// there is none.
		/// </summary>
		public ProductSystemReflectorTypeData GetProductSystemReflectorType(ProductSystemChannelT16Data productSytemChannelT16)
		{
			ProductSystemReflectorTypeData result = new ProductSystemReflectorTypeData();

			try
			{
				foreach (ProductSystemReflectorTypeData reflector in this.ProductSystemReflectorTypes)
				{
					if (reflector.iWattage == productSytemChannelT16.iWattage)
					{
						result = reflector;
						break;
					}
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return result;
		}

		public ProductSystemReflectorTypeData GetProductSystemReflectorType(int iWattage)
		{
			ProductSystemReflectorTypeData result = new ProductSystemReflectorTypeData();

			try
			{
				foreach (ProductSystemReflectorTypeData reflector in this.ProductSystemReflectorTypes)
				{
					if (reflector.iWattage == iWattage)
					{
						result = reflector;
						break;
					}
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return result;
		}

		/// <summary>
		/// ID of the first T16 channel that matches all five criteria, or "VIVA Dummy" when none
		/// does.
		/// </summary>
		public string GetProductSystemChannelProductID(ProductSystemUnitData Unit, ProductSystemOptikData Optik, int iWattage, int iFrame, int iLB)
		{
			string sResult = "VIVA Dummy";

			try
			{
				foreach (ProductSystemChannelBaseData systemChannel in this.ProductSystemChannels)
				{
					if (systemChannel is ProductSystemChannelT16Data && (systemChannel as ProductSystemChannelT16Data).Unit == Unit && systemChannel.Optik == Optik && (systemChannel as ProductSystemChannelT16Data).iWattage == iWattage && systemChannel.iFrame == iFrame && systemChannel.iLB == iLB)
					{
						sResult = systemChannel.sID;
						break;
					}
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return sResult;
		}

		/// <summary>
		/// LED channels are matched on optic, frame, light band, length and acceptance of the
		/// configured color. The ID of the first hit is returned, otherwise "VIVA Dummy".
		/// </summary>
		public string GetProductSystemChannelProductID(global::SL2Conf.Data.SystemChannelDataLED ledChannel)
		{
			string sResult = "VIVA Dummy";

			foreach (ProductSystemChannelBaseData systemChannel in this.ProductSystemChannels)
			{
				if (systemChannel is ProductSystemChannelLedData && systemChannel.Optik == ledChannel.Optik && systemChannel.iFrame == ledChannel.iFrame && systemChannel.iLB == ledChannel.iLB && systemChannel.iLength == ledChannel.iLength && (systemChannel as ProductSystemChannelLedData).IsValidForLightColor(ledChannel.LightColor))
				{
					sResult = systemChannel.sID;
					break;
				}
			}

			return sResult;
		}

		public ProductSystemVIVATypeData GetProductSystemVIVAType(string sID)
		{
			ProductSystemVIVATypeData result = new ProductSystemVIVATypeData();

			try
			{
				foreach (ProductSystemVIVATypeData vivaType in this.ProductSystemVIVATypes)
				{
					if (vivaType.sID == sID)
					{
						result = vivaType;
						break;
					}
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return result;
		}

		public ProductSystemReflectorTypeData GetProductSystemReflectorType(string sID)
		{
			ProductSystemReflectorTypeData result = new ProductSystemReflectorTypeData();

			try
			{
				foreach (ProductSystemReflectorTypeData reflector in this.ProductSystemReflectorTypes)
				{
					if (reflector.sID == sID)
					{
						result = reflector;
						break;
					}
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return result;
		}

		public ProductSystemMountingKitTypeData GetProductSystemMountingKitType(string sID)
		{
			ProductSystemMountingKitTypeData result = new ProductSystemMountingKitTypeData();

			try
			{
				foreach (ProductSystemMountingKitTypeData mountingKit in this.ProductSystemMountingKitTypes)
				{
					if (mountingKit.sID == sID)
					{
						result = mountingKit;
						break;
					}
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return result;
		}

		public ProductSystemBracketTypeData GetProductSystemBracketType(string sID)
		{
			ProductSystemBracketTypeData result = new ProductSystemBracketTypeData();

			try
			{
				foreach (ProductSystemBracketTypeData bracket in this.ProductSystemBracketTypes)
				{
					if (bracket.sID == sID)
					{
						result = bracket;
						break;
					}
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return result;
		}

		public ProductSystemSuspensionTypeData GetProductSystemSuspensionType(string sID)
		{
			ProductSystemSuspensionTypeData result = new ProductSystemSuspensionTypeData();

			try
			{
				foreach (ProductSystemSuspensionTypeData suspension in this.ProductSystemSuspensionTypes)
				{
					if (suspension.sID == sID)
					{
						result = suspension;
						break;
					}
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return result;
		}

		/// <summary>
		/// All three values must match; the color string compares exactly, case included.
		/// </summary>
		public ProductSystemSuspensionTypeData GetProductSystemSuspensionType(int iLength, bool bBaldachin, string sColor)
		{
			ProductSystemSuspensionTypeData result = new ProductSystemSuspensionTypeData();

			try
			{
				foreach (ProductSystemSuspensionTypeData suspension in this.ProductSystemSuspensionTypes)
				{
					if (suspension.iLength == iLength && suspension.bBaldachin == bBaldachin && suspension.sColor == sColor)
					{
						result = suspension;
						break;
					}
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return result;
		}

		/// <summary>
		/// Searches the snapshot filtered by technology. Unlike most lookups here, it returns null
		/// when nothing matches.
		/// </summary>
		public ProductSystemBaseEndSetTypeData GetProductSystemEndSetType(LightTechnology lightTechnology, int iFrame)
		{
			ProductSystemBaseEndSetTypeData result = null;

			try
			{
				foreach (ProductSystemBaseEndSetTypeData endSet in GetProductSystemEndSetTypes(lightTechnology))
				{
					if (endSet.iFrame == iFrame)
					{
						result = endSet;
						break;
					}
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return result;
		}

		public ProductSystemBaseEndSetTypeData GetProductSystemEndSetType(LightTechnology lightTechnology, string sID)
		{
			ProductSystemBaseEndSetTypeData result = null;

			try
			{
				foreach (ProductSystemBaseEndSetTypeData endSet in GetProductSystemEndSetTypes(lightTechnology))
				{
					if (endSet.sID == sID)
					{
						result = endSet;
						break;
					}
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return result;
		}

		/// <summary>
		/// Returns the first loaded connector, or a new default object when the file listed none.
		/// </summary>
		public ProductSystemConnectorTypeData GetProductSystemConnectorType()
		{
			ProductSystemConnectorTypeData result = new ProductSystemConnectorTypeData();

			try
			{
				if (this.ProductSystemConnectorTypes.Count > 0)
				{
					result = this.ProductSystemConnectorTypes[0];
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return result;
		}

		/// <summary>
		/// Returns the first loaded system supply cable, with the same fallback to a new default
		/// object.
		/// </summary>
		public ProductSystemSupplyCableTypeData GetProductSystemSupplyCableType()
		{
			ProductSystemSupplyCableTypeData result = new ProductSystemSupplyCableTypeData();

			try
			{
				if (this.ProductSystemSupplyCableTypes.Count > 0)
				{
					result = this.ProductSystemSupplyCableTypes[0];
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return result;
		}

		/// <summary>
		/// Only T16 wiring types carry a wattage, so LED wiring types are never returned here;
		/// returns null when nothing matches.
		/// </summary>
		public ProductSystemWiringTypeBaseData GetProductSystemWiringType(int iWattage)
		{
			ProductSystemWiringTypeBaseData result = null;

			try
			{
				foreach (ProductSystemWiringTypeBaseData wiringType in this.ProductSystemWiringTypes)
				{
					if (wiringType is ProductSystemWiringTypeT16Data && (wiringType as ProductSystemWiringTypeT16Data).iWattage == iWattage)
					{
						result = wiringType;
						break;
					}
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return result;
		}

		/// <summary>
		/// Filters by class in the same way as GetProductSystemChannelOptiks(LightTechnology).
		/// </summary>
		public ReadOnlyCollection<ProductSystemWiringTypeBaseData> GetProductSystemWiringType(LightTechnology lightTechnology)
		{
			List<ProductSystemWiringTypeBaseData> arWiringTypes = new List<ProductSystemWiringTypeBaseData>();

			foreach (ProductSystemWiringTypeBaseData wiringType in this.ProductSystemWiringTypes)
			{
				if (lightTechnology == LightTechnology.T16 && !(wiringType is ProductSystemWiringTypeT16Data)) continue;
				if (lightTechnology == LightTechnology.Led && !(wiringType is ProductSystemWiringTypeLedData)) continue;

				arWiringTypes.Add(wiringType);
			}

			return arWiringTypes.AsReadOnly();
		}

// corner luminaire

		/// <summary>
		/// liefert alle Elemente in dieser Collection, welche die angegebenen Argumente erfüllen
		/// </summary>
		/// <param name="iWattage">Wattagewert</param>
		/// <param name="Optik">Optikangabe</param>
		/// <param name="iFrame">Rahmenangabe</param>
		/// <returns></returns>
		public List<ProductCornerChannelT16Data> GetProductCornerChannels(int iWattage, ProductSystemOptikData Optik, int iFrame)
		{
			// The result holds the catalog objects themselves, in a mutable list.
			List<ProductCornerChannelT16Data> arResult = new List<ProductCornerChannelT16Data>();

			try
			{
				foreach (ProductCornerChannelBaseData cornerChannel in this.ProductCornerChannels)
				{
                    if (cornerChannel is ProductCornerChannelT16Data)
                    {
                        if (((ProductCornerChannelT16Data)cornerChannel).iWattage == iWattage)
                        {
                            if (cornerChannel.Optik == Optik)
                            {
                                if (cornerChannel.iFrame == iFrame)
                                {
                                    arResult.Add(cornerChannel as ProductCornerChannelT16Data);
                                }
                            }
                        }
                    }
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return arResult;
		}

        /// <summary>
        /// LED corner channels for a color, an optic and a frame choice. shouldUseFrame true maps
        /// to iFrame 1 and false to 0, so any other frame value never matches. Clones are returned.
        /// </summary>
        public ReadOnlyCollection<ProductCornerChannelLedData> GetProductCornerChannels(ProductLightColorTypeData lightColor, ProductSystemOptikData opticalLense, bool shouldUseFrame)
		{
			List<ProductCornerChannelLedData> ledChannels = new List<ProductCornerChannelLedData>();

            foreach (ProductCornerChannelBaseData cornerChannel in this.ProductCornerChannels)
			{
                if (cornerChannel is ProductCornerChannelLedData)
                {
                    if (((ProductCornerChannelLedData)cornerChannel).LightColorDefinition == lightColor)
                    {
                        if (cornerChannel.Optik == opticalLense)
                        {
                            if (cornerChannel.iFrame == (shouldUseFrame ? 1 : 0))
                            {
                                ledChannels.Add(cornerChannel.Clone() as ProductCornerChannelLedData);
                            }
                        }
                    }
                }
			}

			return ledChannels.AsReadOnly();
		}

        /// <summary>
        /// Same as the overload above, without the optic filter.
        /// </summary>
        public ReadOnlyCollection<ProductCornerChannelLedData> GetProductCornerChannels(ProductLightColorTypeData lightColor, bool shouldUseFrame)
        {
			List<ProductCornerChannelLedData> ledChannels = new List<ProductCornerChannelLedData>();

            foreach (ProductCornerChannelBaseData cornerChannel in this.ProductCornerChannels)
			{
                if (cornerChannel is ProductCornerChannelLedData)
                {
                    if (((ProductCornerChannelLedData)cornerChannel).LightColorDefinition == lightColor)
                    {
                        if (cornerChannel.iFrame == (shouldUseFrame ? 1 : 0))
                        {
                            ledChannels.Add(cornerChannel.Clone() as ProductCornerChannelLedData);
                        }
                    }
                }
			}
			return ledChannels.AsReadOnly();
		}

		/// <summary>
		/// Liefert das ProductCornerReflectorTypeData Objekt in dieser Collection, welches das Argument erfüllt
		/// </summary>
		/// <param name="ProductCornerChannelT16">ProductCornerChannelT16Data die Eckleuchte enthaltend.</param>
		/// <returns>ProductCornerReflectorTypeData die Collection durchsuchende Wert. </returns>
		public ProductCornerReflectorTypeData GetProductCornerReflectorType(ProductCornerChannelT16Data ProductCornerChannelT16)
		{
			// Falls back to a new default object, never null.
			ProductCornerReflectorTypeData result = new ProductCornerReflectorTypeData();

			try
			{
				foreach (ProductCornerReflectorTypeData pcr in this.ProductCornerReflectorTypes)
				{
					if (pcr.iWattage == ProductCornerChannelT16.iWattage)
					{
						result = pcr;
						break;
					}
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return result;
		}

		/// <summary>
		/// Liefert das ProductCornerReflectorTypeData Objekt in dieser Collection, welches das Argument erfüllt
		/// </summary>
		/// <param name="iWattage">Wattage-Wert der zum Ermitteln des Reflektors benötigt wird.</param>
		/// <returns>ProductCornerReflectorTypeData die Collection durchsuchende Wert. </returns>
		public ProductCornerReflectorTypeData GetProductCornerReflectorType(int iWattage)
		{
			ProductCornerReflectorTypeData result = new ProductCornerReflectorTypeData();

			try
			{
				foreach (ProductCornerReflectorTypeData pcr in this.ProductCornerReflectorTypes)
				{
					if (pcr.iWattage == iWattage)
					{
						result = pcr;
						break;
					}
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return result;
		}

		/// <summary>
		/// Liefert das ProductCornerReflectorTypeData Objekt in dieser Collection, welches das Argument erfüllt
		/// </summary>
		/// <param name="sID">sID des gesuchten Reflektors.</param>
		/// <returns>ProductCornerReflectorTypeData die Collection durchsuchende Wert. </returns>
		public ProductCornerReflectorTypeData GetProductCornerReflectorType(string sID)
		{
			ProductCornerReflectorTypeData result = new ProductCornerReflectorTypeData();

			try
			{
				foreach (ProductCornerReflectorTypeData pcr in this.ProductCornerReflectorTypes)
				{
					if (pcr.sID == sID)
					{
						result = pcr;
						break;
					}
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return result;
		}

		/// <summary>
		/// liefert eine Collection aller Wattagewerten welche in dieser Collection enthalten sind
		/// </summary>
		/// <returns></returns>
		public ReadOnlyCollection<int> GetProductCornerChannelWattages()
		{
			// es soll eine Collection von allen Wattagewerten zurückgeliefert werden. diese kann dann zur darstellung verwendet werden.
			List<int> arWattage = new List<int>();
			try
			{
				foreach (ProductCornerChannelBaseData listitem in this.ProductCornerChannels)
				{
                    // Only T16 corner channels carry a wattage; LED corner channels are skipped.
                    if (listitem is ProductCornerChannelT16Data)
                    {
                        bool isInList = false;
                        foreach (int listItem in arWattage)
                        {
                            if (listItem == (listitem as ProductCornerChannelT16Data).iWattage)
                            {
                                isInList = true;
                                break;
                            }
                        }

                        if (isInList == false)
                        {
                            arWattage.Add((listitem as ProductCornerChannelT16Data).iWattage);
                        }
                    }
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return arWattage.AsReadOnly();
		}

		/// <summary>
		/// liefert eine Collection of von allen ProductSystemOptikData Elementen einer Watageangabe welche in dieser Collection enthalten sind
		/// </summary>
		/// <param name="iWattage">Wattageangabe nach welcher gefiltert wird.</param>
		/// <returns></returns>
		public ReadOnlyCollection<ProductSystemOptikData> GetProductCornerChannelOptiks(int iWattage)
		{
			List<ProductSystemOptikData> arOptiks = new List<ProductSystemOptikData>();

			try
			{
				foreach (ProductCornerChannelBaseData listitem in this.ProductCornerChannels)
				{
                    if (listitem is ProductCornerChannelT16Data)
                    {
                        if ((listitem as ProductCornerChannelT16Data).iWattage == iWattage)
                        {
                            bool isInList = false;
                            ProductSystemOptikData ProductSystemOptik = new ProductSystemOptikData(listitem.Optik);
                            foreach (ProductSystemOptikData listItem in arOptiks)
                            {
                                if (ProductSystemOptik == listItem)
                                {
                                    isInList = true;
                                    break;
                                }
                            }

                            if (isInList == false)
                            {
                                arOptiks.Add(ProductSystemOptik);
                            }
                        }
                    }
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return arOptiks.AsReadOnly();
		}

		/// <summary>
		/// T16 skips the LED corner channels and Led skips the T16 ones; both tests use as-casts.
		/// </summary>
		public ReadOnlyCollection<ProductSystemOptikData> GetProductCornerChannelOptiks(LightTechnology lightTechnology)
		{
			List<ProductSystemOptikData> arOptiks = new List<ProductSystemOptikData>();

			try
			{
				foreach (ProductCornerChannelBaseData cornerChannel in this.ProductCornerChannels)
				{
					if (lightTechnology == LightTechnology.T16 && cornerChannel as ProductCornerChannelLedData != null) continue;
					if (lightTechnology == LightTechnology.Led && cornerChannel as ProductCornerChannelT16Data != null) continue;

					ProductSystemOptikData ProductSystemOptik = new ProductSystemOptikData(cornerChannel.Optik);
					bool isInList = false;
					foreach (ProductSystemOptikData listItem in arOptiks)
					{
						if (ProductSystemOptik == listItem)
						{
							isInList = true;
							break;
						}
					}

					if (isInList == false)
					{
						arOptiks.Add(ProductSystemOptik);
					}
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return arOptiks.AsReadOnly();
		}

        /// <summary>
        /// Distinct light colors of the LED corner channels, deduplicated by Equals through
        /// Contains; the catalog's own objects are returned.
        /// </summary>
        public ReadOnlyCollection<ProductLightColorTypeData> GetProductCornerChannelLightColors()
        {
            List<ProductLightColorTypeData> ledLightColors = new List<ProductLightColorTypeData>();

            foreach (ProductCornerChannelBaseData pcc in this.ProductCornerChannels)
            {
                if (pcc is ProductCornerChannelLedData)
                {
                    if (ledLightColors.Contains((pcc as ProductCornerChannelLedData).LightColorDefinition) == false)
                    {
                        ledLightColors.Add((pcc as ProductCornerChannelLedData).LightColorDefinition);
                    }
                }
            }
            return ledLightColors.AsReadOnly();
        }

        /// <summary>
        /// Optics of the LED corner channels for a color and a frame choice; the frame value must
        /// be exactly 1 or 0.
        /// </summary>
        public ReadOnlyCollection<ProductSystemOptikData> GetProductCornerChannelOptiks(ProductLightColorTypeData lightColor, bool shouldUseFrame)
        {
            List<ProductSystemOptikData> arOptiks = new List<ProductSystemOptikData>();
            foreach (ProductCornerChannelBaseData listitem in this.ProductCornerChannels)
            {
                if (listitem is ProductCornerChannelLedData)
                {
                    if ((listitem as ProductCornerChannelLedData).LightColorDefinition == lightColor)
                    {
                        if (listitem.iFrame == (shouldUseFrame ? 1 : 0))
                        {
                            if (!arOptiks.Contains(listitem.Optik))
                            {
                                arOptiks.Add(listitem.Optik);
                            }
                        }
                    }
                }
            }
            return arOptiks.AsReadOnly();
        }

        public ReadOnlyCollection<ProductSystemOptikData> GetProductCornerChannelOptiks(ProductLightColorTypeData lightColor)
        {
            List<ProductSystemOptikData> arOptiks = new List<ProductSystemOptikData>();
            foreach (ProductCornerChannelBaseData listitem in this.ProductCornerChannels)
            {
                if (listitem is ProductCornerChannelLedData)
                {
                    if ((listitem as ProductCornerChannelLedData).LightColorDefinition == lightColor)
                    {
                        if (!arOptiks.Contains(listitem.Optik))
                        {
                            arOptiks.Add(listitem.Optik);
                        }
                    }
                }
            }
            return arOptiks.AsReadOnly();
        }

		/// <summary>
		/// Corner bars are the T16 bars loaded with unit 0. The first one of this wattage whose
		/// VIVA type is among the loaded types decides the result; otherwise it returns null.
		/// </summary>
		public ProductSystemVIVATypeData GetProductCornerVIVAType(int iWattage)
		{
			ProductSystemVIVATypeData productSystemVIVATypeData = null;

			try
			{
				bool bFound = false;
				foreach (ProductCornerBarData pcbd in this.ProductCornerBars)
				{
					if (pcbd.iWattage == iWattage)
					{
						foreach (ProductSystemVIVATypeData psvd in this.ProductSystemVIVATypes)
						{
							if (psvd == pcbd.VIVAType)
							{
								productSystemVIVATypeData = psvd;
								bFound = true;
							}
							if (bFound) break;
						}
					}
					if (bFound) break;
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return productSystemVIVATypeData;
		}

		/// <summary>
		/// The luminaire's corner channel must be a CornerChannelT16Data, since its wattage is read
		/// through an as-cast. The first corner bar equal on wattage and all three VIVA values is
		/// returned as a copy after its name has been rewritten; null if there is none.
		/// </summary>
		public ProductCornerBarData GetProductCornerBarVIVA(SL2Conf.Data.CornerLuminaireT16Data CornerLuminaire)
		{
			ProductCornerBarData productCornerBarData = null;

			try
			{
				foreach (ProductCornerBarData pcbd in this.ProductCornerBars)
				{
					if ((CornerLuminaire.CornerChannel as Draviza.SL2Conf.Data.CornerChannelT16Data).iWattage == pcbd.iWattage)
					{
						if (CornerLuminaire.CornerChannel.VIVAType == pcbd.VIVAType)
						{
							if (CornerLuminaire.CornerChannel.VIVADimType == pcbd.VIVADimType)
							{
								if (CornerLuminaire.CornerChannel.VIVAEmgType == pcbd.VIVAEmgType)
								{
									// Rewrite rule: the last space-separated word of the name is
									// taken as the old dim ID, and every occurrence of it is
									// replaced by the channel's dim ID. Example: "Corner 35 W D1"
									// with dim ID "D2" becomes "Corner 35 W D2". The rename is
									// made on the catalog entry pcbd before the copy is taken.
									string[] spAlterVIVADimTypeSid = pcbd.sName.Split(new char[] { ' ' });
									string VIVADimTypeSid = spAlterVIVADimTypeSid[spAlterVIVADimTypeSid.Length - 1];
									pcbd.sName = pcbd.sName.Replace(VIVADimTypeSid, CornerLuminaire.CornerChannel.VIVADimType.sID);
									productCornerBarData = new ProductCornerBarData((ProductCornerBarData)pcbd);
									break;
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return productCornerBarData;
		}

		/// <summary>
		/// Returns null when an exact corner bar exists. Otherwise it copies the last corner bar in
		/// file order that shares the wattage and VIVA type. The copy gets the ID "VIVA Dummy" and
		/// the channel's dim and emergency types, and it is renamed by the same last-word
		/// replacement as in GetProductCornerBarVIVA, applied here to the copy only.
		/// </summary>
		public ProductCornerBarData GetProductCornerBarVIVADummy(SL2Conf.Data.CornerLuminaireT16Data CornerLuminaire)
		{
			ProductCornerBarData productCornerBarData = null;

			try
			{
				bool bFound = false;
				ProductCornerBarData productCornerBarHelp = null;
				foreach (ProductCornerBarData pcbd in this.ProductCornerBars)
				{
					if ((CornerLuminaire.CornerChannel as Draviza.SL2Conf.Data.CornerChannelT16Data).iWattage == pcbd.iWattage)
					{
						if (CornerLuminaire.CornerChannel.VIVAType == pcbd.VIVAType)
						{
							productCornerBarHelp = new ProductCornerBarData(pcbd);
							if (CornerLuminaire.CornerChannel.VIVADimType == pcbd.VIVADimType)
							{
								if (CornerLuminaire.CornerChannel.VIVAEmgType == pcbd.VIVAEmgType)
								{
									bFound = true;
									break;
								}
							}
						}
					}
				}

				if (bFound == false)
				{
					if (productCornerBarHelp != null)
					{
						productCornerBarHelp.sID = "VIVA Dummy";
						productCornerBarHelp.VIVADimType = CornerLuminaire.CornerChannel.VIVADimType;
						productCornerBarHelp.VIVAEmgType = CornerLuminaire.CornerChannel.VIVAEmgType;
						string[] spAlterVIVADimTypeSid = productCornerBarHelp.sName.Split(new char[] { ' ' });
						string VIVADimTypeSid = spAlterVIVADimTypeSid[spAlterVIVADimTypeSid.Length - 1];
						productCornerBarHelp.sName = productCornerBarHelp.sName.Replace(VIVADimTypeSid, CornerLuminaire.CornerChannel.VIVADimType.sID);
						productCornerBarData = productCornerBarHelp;
					}
				}
				else
				{
					productCornerBarData = null;
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return productCornerBarData;
		}

        /// <summary>
        /// Read-only view of the dim types collected while the VIVA types were loaded.
        /// </summary>
        public ReadOnlyCollection<ProductSystemVIVADimTypeData> ExistingDimTypes
        {
            get
            {
                return this._existingDimTypes.AsReadOnly();
            }
        }

        public ReadOnlyCollection<ProductSystemVIVAEmgTypeData> ExistingEmgTypes
        {
            get
            {
                return this._existingEmgTypes.AsReadOnly();
            }
        }

		/// <summary>
		/// Conditional("DEBUG") removes calls to this method from builds that do not define DEBUG.
		/// </summary>
		[Conditional("DEBUG")]
		public void _Debug()
		{
			try
			{
				foreach (ProductSingleLuminaireDataBase productSingleLuminaireDataBase in this.ProductSingleLuminaires)
				{
				}
				foreach (ProductSystemChannelBaseData productSystemChannel in this.ProductSystemChannels)
				{
				}
				foreach (ProductCornerChannelBaseData productCornerChannel in this.ProductCornerChannels)
				{
				}
				foreach (ProductSystemBarBaseData productSystemBar in this.ProductSystemBars)
				{
				}
				foreach (ProductCornerBarData productCornerBar in this.ProductCornerBars)
				{
				}

				foreach (ProductSingleSCData productSingleSC in this.GetProductSingleSCs())
				{
				}
				foreach (ProductSingleOptikData productSingleOptik in this.GetProductSingleOptiks())
				{
				}
				foreach (ProductSingleVIVATypeData productSingleVIVATypeData in this.ProductSingleVIVATypes)
				{
					foreach (ProductSingleVIVADimTypeData productSingleVIVADimTypeData in productSingleVIVATypeData.ProductSingleVIVADimTypes)
					{
					}
					foreach (ProductSingleVIVAEmgTypeData productSingleVIVAEmgType in productSingleVIVATypeData.ProductSingleVIVAEmgTypes)
					{
					}
				}
				foreach (ProductSingleMountingKitTypeData productSingleMountingKitTypeData in this.ProductSingleMountingKitTypes)
				{
				}
				foreach (ProductSingleBracketTypeData productSingleBracketTypeData in this.ProductSingleBracketTypes)
				{
				}
				foreach (ProductSingleSuspensionTypeData productSingleSuspensionTypeData in this.ProductSingleSuspensionTypes)
				{
				}
				foreach (ProductSingleReflectorTypeData productSingleReflectorTypeData in this.ProductSingleReflectorTypes)
				{
				}
				foreach (ProductSystemReflectorTypeData productSystemReflectorTypeData in this.ProductSystemReflectorTypes)
				{
				}
                foreach (ProductCornerReflectorTypeData productCornerReflectorTypeData in this.ProductCornerReflectorTypes)
                {
                }
				foreach (ProductSingleSupplyCableTypeData productSingleSupplyCableTypeData in this.ProductSingleSupplyCableTypes)
				{
				}
				foreach (ProductSystemBaseEndSetTypeData productSystemEndSetType in this.ProductSystemEndSetTypes)
				{
				}
				foreach (ProductSystemConnectorTypeData productSystemConnectorTypeData in this.ProductSystemConnectorTypes)
				{
				}
				foreach (ProductSystemSupplyCableTypeData productSystemSupplyCableTypeData in this.ProductSystemSupplyCableTypes)
				{
				}
				foreach (ProductSystemWiringTypeBaseData productSystemWiringTypeBase in this.ProductSystemWiringTypes)
				{
				}
			}
			catch (Exception)
			{
			}
		}
	}
}
