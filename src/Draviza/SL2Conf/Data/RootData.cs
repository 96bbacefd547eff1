/*
 * Keeps the configurator's list of projects and converts it to and from an XML file. Callers
 * change the list through the add, remove and lookup methods, which find projects either by list
 * position or by Guid, and read it through a read-only view. LoadXml reads an older layout that
 * holds only T16 luminaires, and LoadSL2 reads the layout that SaveSL2 writes. Both loaders walk
 * the file with a forward-only reader and take each element's child fields strictly by position.
 * They then swap most IDs read from the file for the matching entries of the ProductRootData
 * passed in, and only at the end put the filled list into this object. SaveSL2 writes projects,
 * areas, single, system and corner luminaires with their channels in the exact order LoadSL2 reads
 * them back, handing single luminaires to WriteSingleLuminaireXML.
 */
using System ;
using System.IO ;
using System.Xml ;
using System.Collections.Generic ;
using System.Collections.ObjectModel ;
using System.Xml.Serialization ;

using System.Windows.Forms ;
using System.Resources ;
using Infragistics.Win ;

using Draviza ;
using Draviza.Translation ;
using SL2Conf.Data ;
using Draviza.SL2Conf ;
using Draviza.SL2Conf.Product;

using SL2Conf ;
using SL2Conf.Product;

namespace Draviza.SL2Conf.Data
{
//###################################################################################################
/// <summary>
/// RootData class base.
/// </summary>
public class RootData
{
  //-->> private Variables :

	private Guid							_gGuid = new Guid() ;

	/// <summary>
	/// Projects in the order they were added; duplicates are not rejected. Both loaders replace
	/// this list object with the one they built. Any read-only view taken from Projects before a
	/// load therefore keeps wrapping the old list and its old contents.
	/// </summary>
	private List<ProjectData>	_arProjectList = new List<ProjectData>();


  //-->> properties :

	public Guid		gGuid
	{
		get{ return _gGuid ; }
		set{ _gGuid = value ; }
	}

	public ReadOnlyCollection<ProjectData>	Projects
	{
		get
		{
			// Builds a new read-only wrapper on every call. The wrapper reflects later adds and
			// removals on the same list object, but callers cannot change membership through it.
			// The ProjectData objects it returns remain changeable through their own setters.
			return _arProjectList.AsReadOnly();
		}

	}

  //-->> constructor :
  
	// constructor
	public RootData()
	{
		// Replaces the field's initial value with a freshly generated Guid, so every RootData
		// built here gets its own identity. That includes the temporary roots the loaders create.
		// The loaders keep this object's Guid and take only the project list from the temporary
		// one.
		gGuid = System.Guid.NewGuid() ;
	}


  //-->> methods :

	public ProjectData GetProject( int iIndex )
	{
		ProjectData	aProject = null ;

		try
		{
			// Indexing the List throws ArgumentOutOfRangeException for a negative index or one at
			// or past Count. The catch passes the exception on, so a bad index never yields a null
			// result here.
			aProject = _arProjectList[iIndex] ;
		}
		catch (Exception e)
		{
			throw e ;
		}
		
		return aProject ;
	}


	/// <summary>
	/// Linear search that returns the first project whose Guid equals the argument, or null when
	/// none matches, which includes an empty list. With duplicate Guids only the earliest-added
	/// project can be reached through this overload.
	/// </summary>
	public ProjectData GetProject( Guid gGuid )
	{
		ProjectData	aProject = null ;

		try
		{
			foreach (ProjectData FromList in _arProjectList)
			{
				if ( gGuid == FromList.gGuid )
				{
					aProject = FromList ;
					break ;
				}
			}
		}
		catch (Exception e)
		{
			throw e ;
		}
		
		return aProject ;
	}
		
	/// <summary>
	/// Appends the reference as given, with no check for null or for a Guid already in the list.
	/// FindProject performs the same Guid match that could detect such a duplicate.
	/// </summary>
	public void AddProject( ProjectData Project )
	{    
		try
		{
			_arProjectList.Add( Project ) ;
		}
		catch (Exception e)
		{
			throw e ;
		}
	}


	/// <summary>
	/// Removes the first entry whose Guid matches the argument's Guid; it need not be the same
	/// object. A project that matches nothing leaves the list unchanged without error. A null
	/// argument is only dereferenced once the list has at least one entry.
	/// </summary>
	public void RemoveProject( ProjectData Project )
	{
		try
		{
			foreach (ProjectData FromList in _arProjectList)
			{
				if ( Project.gGuid == FromList.gGuid )
				{
					_arProjectList.Remove( FromList ) ;
					// Leaving the loop right after Remove is required, because continuing to
					// enumerate a List after it has been modified throws
					// InvalidOperationException. It also limits removal to a single entry when
					// Guids repeat.
					break ;
				}
			}
		}
		catch (Exception e)
		{
			throw e ;
		}
	}

	/// <summary>
	/// Same first-match removal, keyed directly on a Guid. An unknown Guid is ignored, and the
	/// break after Remove serves the same purpose as in the overload above.
	/// </summary>
	public void RemoveProject( Guid gGuid )
	{
		try
		{
			foreach (ProjectData FromList in _arProjectList)
			{
				if ( gGuid == FromList.gGuid )
				{
					_arProjectList.Remove( FromList ) ;
					break ;
				}
			}
		}
		catch (Exception e)
		{
			throw e ;
		}
	}
		
	
	/// <summary>
	/// Removes by position and shifts every later project down by one, so indexes obtained earlier
	/// for those projects now point one entry further on. An index outside 0 to Count-1 throws
	/// ArgumentOutOfRangeException.
	/// </summary>
	public void RemoveProject( int iIndex )
	{
		try
		{
			_arProjectList.RemoveAt( iIndex ) ;
		}
		catch (Exception e)
		{
			throw e ;
		}
	}


	/// <summary>
	/// Empties the list in place. Read-only views already taken from Projects wrap this same list
	/// object, so they see it empty as well.
	/// </summary>
	public void ClearProjects()
	{    
		try
		{
			_arProjectList.Clear() ;
		}
		catch (Exception e)
		{
			throw e ;
		}
	}


	/// <summary>
	/// Reports whether any project with the same Guid is present by walking the read-only view over
	/// the same list; it returns false on an empty list. Matching is by Guid only, so a different
	/// object that carries an equal Guid counts as found.
	/// </summary>
	public bool FindProject( ProjectData Project )
	{
		bool	bState = false ;

		try
		{
			foreach ( ProjectData FromList in this.Projects )
			{
				if ( Project.gGuid == FromList.gGuid )
				{
					bState = true ;
					break ; 
				}
			}
		}
		catch (Exception e)
		{
			throw e ;
		}

		return ( bState ) ;
	}

	// load XML
	public void LoadXml( string sFileName , ProductRootData ProductRoot )
	{   
		// Temporary root that collects the parsed projects. It is created when a Projects element
		// is met and must already exist when the first Project element arrives, because each
		// project is added to it.
		RootData 											RootData_ = null ;
		// Each of these holds the most recently parsed object of its level, so a child is attached
		// to whichever parent came last in the file. An Area goes to the last Project, luminaires
		// go to the last Area, and channels go to the last system luminaire.
		AreaData											AreaData_ = null ;
		ProjectData						    	ProjectData_ = null ;
		SingleLuminaireDataBase				SingleLuminaire_ = null ;
		SystemLuminaireBaseData				MainUnitSystem_ = null ;
		SystemChannelDataBase					SubUnitChannel_ = null ;
		CornerLuminaireT16Data				CornerUnitSystem_ = null ;
		CornerChannelT16Data					CornerSubUnitChannel_ = null ;

		XmlNumberData									XmlNumberData_ = null ;

		XmlTextReader									XmlReader = null ;

 		try 
		{
			// read file
			if ( ProductRoot == null ) return ;
			// A missing file, like a null catalog just above, ends the method silently before
			// anything is read. The current project list stays exactly as it was.
			if ( System.IO.File.Exists(sFileName) == false ) return ;
		
			XmlNumberData_ = new XmlNumberData() ;
			XmlReader = new XmlTextReader( sFileName ) ;
			// With whitespace nodes dropped, the Read after each start tag lands directly on the
			// first child element, and each ReadElementContentAs call steps straight to the next
			// sibling. Indented files, such as those SaveSL2 writes, would otherwise place text
			// nodes between the fields and break the positional reading.
			XmlReader.WhitespaceHandling = WhitespaceHandling.None ;
			// Stops the reader from resolving external references, such as a DTD, while the file
			// is parsed.
			XmlReader.XmlResolver = null ;
			// Forward-only pass over every node. Each block below consumes its element's fields
			// itself and leaves the reader on the node that follows. The tests are separate ifs
			// rather than an else chain, so that node is tested by the later ifs in the same pass;
			// if none of them matches, the next Read steps past it.
			while ( XmlReader.Read() )
			{
				// Only element nodes are examined; end tags, comments and the XML declaration pass
				// by. Elements whose names match none of the tests below, such as containers, the
				// root and Version, are stepped over the same way.
				if ( XmlReader.NodeType == XmlNodeType.Element ) 
				{
					// projects
					if ( XmlReader.Name == "Projects" ) 
					{
						// A second Projects element in the same file would start a fresh temporary
						// root, and only the projects collected after it would be kept.
						RootData_ = new RootData() ;
					}
					// project
					if ( XmlReader.Name == "Project" ) 
					{
						ProjectData_ = new ProjectData() ;
						{
							// The Guid attribute must be present and in a format that Guid's
							// string constructor accepts. Otherwise the constructor throws, the
							// load stops, and the current projects are left untouched.
							ProjectData_.gGuid = new Guid( XmlReader.GetAttribute( "Guid" ) ) ;
							// Moves from the Project start tag onto its first child.
							// ReadElementContentAsString then needs that node to be an element and
							// leaves the reader on the node after it.
							XmlReader.Read() ;
							// The eight project fields are taken strictly by position, not by
							// element name: Name, Description, Customer, Contact, Editor, Phone,
							// Fax, Email. A missing or reordered element shifts every following
							// value into the wrong field, or makes a later read fail.
							ProjectData_.sName = XmlReader.ReadElementContentAsString() ;
							ProjectData_.sDescription = XmlReader.ReadElementContentAsString() ;
							ProjectData_.sCustomer = XmlReader.ReadElementContentAsString() ;
							ProjectData_.sContact = XmlReader.ReadElementContentAsString() ;
							ProjectData_.sEditor = XmlReader.ReadElementContentAsString() ;
							ProjectData_.sPhone = XmlReader.ReadElementContentAsString() ;
							ProjectData_.sFax = XmlReader.ReadElementContentAsString() ;
							ProjectData_.sEmail = XmlReader.ReadElementContentAsString() ;
							// The project is added as soon as its own fields are read. Areas found
							// later are attached to this same object through ProjectData_.
							RootData_.AddProject( ProjectData_ ) ;
						}
					}
					// area
					if ( XmlReader.Name == "Area" ) 
					{
						AreaData_ = new AreaData() ; 
						{ 
							AreaData_.gGuid = new Guid( XmlReader.GetAttribute( "Guid" ) ); 
							XmlReader.Read(); 
							AreaData_.sName = XmlReader.ReadElementContentAsString(); 
							// Needs a Project element earlier in the file, since the area goes
							// into the most recently parsed project.
							ProjectData_.AddArea( AreaData_ ); 
						} 
					} 
					// single luminaire
					if ( XmlReader.Name == "SingleLuminaire" ) 
					{ 
						// This layout carries no Type attribute, so every single luminaire is
						// built as a T16 luminaire.
						SingleLuminaire_ = new SingleLuminaireDataT16(); 
						{ 
							SingleLuminaire_.gGuid = new Guid( XmlReader.GetAttribute( "Guid" ) ); 
							XmlReader.Read(); 
							SingleLuminaire_.sName = XmlReader.ReadElementContentAsString(); 
							SingleLuminaire_.sProductID = XmlReader.ReadElementContentAsString(); 
							SingleLuminaire_.sProductName = XmlReader.ReadElementContentAsString(); 
							// ReadElementContentAsInt throws when the element's text is not an
							// integer, which ends the whole load through the catch below.
							SingleLuminaire_.iWattage = XmlReader.ReadElementContentAsInt(); 
							SingleLuminaire_.iLength = XmlReader.ReadElementContentAsInt(); 
							// The older layout has no Frame element for single luminaires, so the
							// frame is fixed at 0 and Wattage follows ProductName directly.
							// LoadSL2 instead reads a Frame element before Wattage.
							SingleLuminaire_.iFrame = 0; 
							SingleLuminaire_.iCount = XmlReader.ReadElementContentAsInt(); 
							SingleLuminaire_.iMontageType = XmlReader.ReadElementContentAsInt(); 
							
							// SC, Unit, Optik and the dim and emergency types keep the objects
							// built here from their stored values. Unlike the types resolved
							// further down, they are not replaced by catalog entries.
							SingleLuminaire_.SC = new ProductSingleSCData(XmlReader.ReadElementContentAsString()); 
							((SingleLuminaireDataT16)SingleLuminaire_).Unit = new ProductSingleUnitData(XmlReader.ReadElementContentAsInt()); 
							SingleLuminaire_.Optik = new ProductSingleOptikData(XmlReader.ReadElementContentAsString()); 

							SingleLuminaire_.VIVAType = new ProductSingleVIVATypeData( XmlReader.ReadElementContentAsString() ); 
							SingleLuminaire_.VIVADimType = new ProductSingleVIVADimTypeData( XmlReader.ReadElementContentAsString() ); 
							SingleLuminaire_.VIVAEmgType = new ProductSingleVIVAEmgTypeData( XmlReader.ReadElementContentAsString() );
              
							// These placeholders carry only the ID read from the file, with empty
							// text, zero and false for their other constructor arguments. They
							// exist so that the ID can be handed to the catalog lookups below.
							SingleLuminaire_.ReflectorType = new ProductSingleReflectorTypeData( XmlReader.ReadElementContentAsString(),string.Empty,new ProductSingleUnitData(), 0); 
							SingleLuminaire_.MountingKitType = new ProductSingleMountingKitTypeData( XmlReader.ReadElementContentAsString(),string.Empty, 0 ); 
							SingleLuminaire_.BracketType = new ProductSingleBracketTypeData( XmlReader.ReadElementContentAsString(),string.Empty, 0 ); 
							SingleLuminaire_.SuspensionType = new ProductSingleSuspensionTypeData( XmlReader.ReadElementContentAsString(),string.Empty, 0,string.Empty,false, 0 ); 
							SingleLuminaire_.SupplyCableType = new ProductSingleSupplyCableTypeData(XmlReader.ReadElementContentAsString(),string.Empty, string.Empty,0, 0, 0); 

							// Swaps each placeholder for whatever ProductRoot returns for its ID.
							// Each lookup reads the placeholder's sID, so the placeholder must
							// have been assigned above before this step runs.
							SingleLuminaire_.VIVAType = ProductRoot.GetProductSingleVIVAType( SingleLuminaire_.VIVAType.sID ); 
							SingleLuminaire_.ReflectorType = ProductRoot.GetProductSingleReflectorType( SingleLuminaire_.ReflectorType.sID ); 
							SingleLuminaire_.MountingKitType = ProductRoot.GetProductSingleMountingKitType( SingleLuminaire_.MountingKitType.sID ); 
							SingleLuminaire_.BracketType = ProductRoot.GetProductSingleBracketType( SingleLuminaire_.BracketType.sID ); 
							SingleLuminaire_.SuspensionType = ProductRoot.GetProductSingleSuspensionType( SingleLuminaire_.SuspensionType.sID ); 
							SingleLuminaire_.SupplyCableType = ProductRoot.GetProductSingleSupplyCableType( SingleLuminaire_.SupplyCableType.sID ); 

							// Needs an Area earlier in the file; the luminaire goes into the most
							// recently parsed area.
							AreaData_.AddSingleLuminaire( SingleLuminaire_ ); 
						} 
					} 
					// system luminaire
					if ( XmlReader.Name == "SystemLuminaire" ) 
					{ 
						// The older layout stores system luminaires as T16 only.
						MainUnitSystem_ = new SystemLuminaireDataT16(); 
						{ 
							MainUnitSystem_.gGuid = new Guid( XmlReader.GetAttribute( "Guid" ) ); 
							XmlReader.Read(); 
							MainUnitSystem_.sName = XmlReader.ReadElementContentAsString();
							MainUnitSystem_.iCount = XmlReader.ReadElementContentAsInt(); 
							MainUnitSystem_.iLeg = XmlReader.ReadElementContentAsInt(); 
							// Lengths are stored as text and converted with USStringToDouble, the
							// counterpart of the DoubleToUSString that SaveSL2 uses.
							MainUnitSystem_.nLengthDemand = XmlNumberData_.USStringToDouble( XmlReader.ReadElementContentAsString() ); 
							MainUnitSystem_.nLengthReal = XmlNumberData_.USStringToDouble( XmlReader.ReadElementContentAsString() ); 
							MainUnitSystem_.iWattage = XmlReader.ReadElementContentAsInt(); 
							MainUnitSystem_.iUseWattage = XmlReader.ReadElementContentAsInt(); 
							MainUnitSystem_.iFrame = XmlReader.ReadElementContentAsInt(); 
							MainUnitSystem_.iMontageType = XmlReader.ReadElementContentAsInt(); 
							MainUnitSystem_.iEmgCount = XmlReader.ReadElementContentAsInt();
              
							MainUnitSystem_.Optik = new ProductSystemOptikData(XmlReader.ReadElementContentAsString() ); 
							MainUnitSystem_.VIVAType = new ProductSystemVIVATypeData( XmlReader.ReadElementContentAsString() ); 
							MainUnitSystem_.VIVADimType = new ProductSystemVIVADimTypeData( XmlReader.ReadElementContentAsString() ); 
							MainUnitSystem_.VIVAEmgType = new ProductSystemVIVAEmgTypeData( XmlReader.ReadElementContentAsString() );
              
							MainUnitSystem_.ReflectorType = new ProductSystemReflectorTypeData( XmlReader.ReadElementContentAsString() ,string.Empty , new ProductSystemUnitData (1) , 0);
							MainUnitSystem_.MountingKitType = new ProductSystemMountingKitTypeData( XmlReader.ReadElementContentAsString(),string.Empty , 0 ); 
							MainUnitSystem_.BracketType = new ProductSystemBracketTypeData( XmlReader.ReadElementContentAsString() ,string.Empty , 0 ); 
							MainUnitSystem_.SuspensionType = new ProductSystemSuspensionTypeData( XmlReader.ReadElementContentAsString() , string.Empty, 0 , string.Empty , false , 0 ); 

              MainUnitSystem_.VIVAType	= ProductRoot.GetProductSystemVIVAType( MainUnitSystem_.VIVAType.sID ); 
              // This layout has no EndSetType element, so the end set is looked up in the T16
              // catalog by the luminaire's Frame value. iFrame must therefore already be assigned
              // when this line runs.
              MainUnitSystem_.EndSetType = ProductRoot.GetProductSystemEndSetType( LightTechnology.T16 ,MainUnitSystem_.iFrame);
							MainUnitSystem_.ReflectorType = ProductRoot.GetProductSystemReflectorType( MainUnitSystem_.ReflectorType.sID ); 
							MainUnitSystem_.MountingKitType = ProductRoot.GetProductSystemMountingKitType( MainUnitSystem_.MountingKitType.sID ); 
							MainUnitSystem_.BracketType = ProductRoot.GetProductSystemBracketType( MainUnitSystem_.BracketType.sID ); 
							MainUnitSystem_.SuspensionType = ProductRoot.GetProductSystemSuspensionType( MainUnitSystem_.SuspensionType.sID ); 

							// sub units
							while ( XmlReader.Name == "SystemChannel" ) 
							{ 
								// The loop above reads consecutive SystemChannel children. After a
								// channel's last field the reader sits on that channel's end tag,
								// whose Name is also SystemChannel. The Read at the end of each
								// pass moves past it; without it the loop would run again on an
								// end tag that has no Guid attribute.
								SubUnitChannel_ = new SystemChannelDataT16(); 
								{ 
									SubUnitChannel_.gGuid = new Guid( XmlReader.GetAttribute( "Guid" ) ); 
									XmlReader.Read(); 
									SubUnitChannel_.sName = XmlReader.ReadElementContentAsString(); 
									SubUnitChannel_.sProductID = XmlReader.ReadElementContentAsString(); 
                  SubUnitChannel_.sProductName = XmlReader.ReadElementContentAsString(); 
									((SystemChannelDataT16)SubUnitChannel_).iWattage = XmlReader.ReadElementContentAsInt(); 
									SubUnitChannel_.iLength = XmlReader.ReadElementContentAsInt(); 
									SubUnitChannel_.iCount = XmlReader.ReadElementContentAsInt(); 
									SubUnitChannel_.iLeg = XmlReader.ReadElementContentAsInt(); 
									SubUnitChannel_.iMontageType = XmlReader.ReadElementContentAsInt(); 
									SubUnitChannel_.iEmgCount = XmlReader.ReadElementContentAsInt();
                  ((SystemChannelDataT16)SubUnitChannel_).Unit = new ProductSystemUnitData(XmlReader.ReadElementContentAsInt()); 
									SubUnitChannel_.Optik = new ProductSystemOptikData(XmlReader.ReadElementContentAsString() ); 
									SubUnitChannel_.VIVAType = new ProductSystemVIVATypeData(XmlReader.ReadElementContentAsString() ); 
									SubUnitChannel_.VIVADimType = new ProductSystemVIVADimTypeData(XmlReader.ReadElementContentAsString() ); 
									SubUnitChannel_.VIVAEmgType = new ProductSystemVIVAEmgTypeData(XmlReader.ReadElementContentAsString() ); 
                  SubUnitChannel_.ReflectorType = new ProductSystemReflectorTypeData(XmlReader.ReadElementContentAsString() , string.Empty , new ProductSystemUnitData(1) , 0); 
									SubUnitChannel_.MountingKitType = new ProductSystemMountingKitTypeData(XmlReader.ReadElementContentAsString() , string.Empty ,0 ); 
									SubUnitChannel_.BracketType = new ProductSystemBracketTypeData(XmlReader.ReadElementContentAsString() , string.Empty , 0); 
									SubUnitChannel_.SuspensionType = new ProductSystemSuspensionTypeData(XmlReader.ReadElementContentAsString() , string.Empty , 0 , string.Empty , false , 0 ); 
									SubUnitChannel_.VIVAType = ProductRoot.GetProductSystemVIVAType( SubUnitChannel_.VIVAType.sID ); 
									// Channels in this layout take their end set from the parent
									// luminaire's Frame rather than from a value of their own.
									SubUnitChannel_.EndSetType = ProductRoot.GetProductSystemEndSetType( LightTechnology.T16 ,MainUnitSystem_.iFrame);
									SubUnitChannel_.ReflectorType = ProductRoot.GetProductSystemReflectorType( SubUnitChannel_.ReflectorType.sID ); 
									SubUnitChannel_.MountingKitType = ProductRoot.GetProductSystemMountingKitType( SubUnitChannel_.MountingKitType.sID ); 
									SubUnitChannel_.BracketType = ProductRoot.GetProductSystemBracketType( SubUnitChannel_.BracketType.sID ); 
									SubUnitChannel_.SuspensionType = ProductRoot.GetProductSystemSuspensionType( SubUnitChannel_.SuspensionType.sID ); 
									MainUnitSystem_.AddSystemChannel( SubUnitChannel_ ); 
									// Steps past the channel's end tag so the while test sees the
									// next sibling. The loop stops at the parent's end tag or at
									// any other element.
									XmlReader.Read();
								} 
							} 
							// The luminaire is added to the area only after all its channels have
							// been attached.
							AreaData_.AddSystemLuminaire( MainUnitSystem_ ); 
						} 
					} 
					// corner middle luminaire
					if ( XmlReader.Name == "CornerLuminaire" ) 
					{ 
						// Corner luminaires in this layout are T16 only as well.
						CornerUnitSystem_ = new CornerLuminaireT16Data(); 
						{ 
							CornerUnitSystem_.gGuid = new Guid( XmlReader.GetAttribute( "Guid" ) ); 
							XmlReader.Read(); 
							CornerUnitSystem_.sName = XmlReader.ReadElementContentAsString();
							CornerUnitSystem_.iFormType = XmlReader.ReadElementContentAsInt(); 
							CornerUnitSystem_.iCount = XmlReader.ReadElementContentAsInt(); 
							CornerUnitSystem_.nLengthRealA = XmlNumberData_.USStringToDouble( XmlReader.ReadElementContentAsString() ); 
							CornerUnitSystem_.nLengthRealB = XmlNumberData_.USStringToDouble( XmlReader.ReadElementContentAsString() ); 
							CornerUnitSystem_.nLengthRealC = XmlNumberData_.USStringToDouble( XmlReader.ReadElementContentAsString() ); 
							CornerUnitSystem_.nLengthDemandA = XmlNumberData_.USStringToDouble( XmlReader.ReadElementContentAsString() ); 
							CornerUnitSystem_.nLengthDemandB = XmlNumberData_.USStringToDouble( XmlReader.ReadElementContentAsString() ); 
							CornerUnitSystem_.nLengthDemandC = XmlNumberData_.USStringToDouble( XmlReader.ReadElementContentAsString() ); 
							CornerUnitSystem_.iWattage = XmlReader.ReadElementContentAsInt(); 
							CornerUnitSystem_.iUseWattage = XmlReader.ReadElementContentAsInt(); 
							CornerUnitSystem_.iFrame = XmlReader.ReadElementContentAsInt(); 
							CornerUnitSystem_.iMontageType = XmlReader.ReadElementContentAsInt(); 
							CornerUnitSystem_.iEmgCount = XmlReader.ReadElementContentAsInt();
              
							CornerUnitSystem_.Optik = new ProductSystemOptikData(XmlReader.ReadElementContentAsString() ); 
							CornerUnitSystem_.VIVAType = new ProductSystemVIVATypeData(XmlReader.ReadElementContentAsString() ); 
							CornerUnitSystem_.VIVADimType = new ProductSystemVIVADimTypeData(XmlReader.ReadElementContentAsString() ); 
							CornerUnitSystem_.VIVAEmgType = new ProductSystemVIVAEmgTypeData(XmlReader.ReadElementContentAsString() );
              
							CornerUnitSystem_.ReflectorType = new ProductCornerReflectorTypeData(XmlReader.ReadElementContentAsString() ,string.Empty , new ProductCornerUnitData (1) , 0); 
							CornerUnitSystem_.MountingKitType = new ProductSystemMountingKitTypeData(XmlReader.ReadElementContentAsString(),string.Empty , 0); 
							CornerUnitSystem_.BracketType = new ProductSystemBracketTypeData(XmlReader.ReadElementContentAsString() ,string.Empty , 0 );
							CornerUnitSystem_.SuspensionType = new ProductSystemSuspensionTypeData(XmlReader.ReadElementContentAsString() , string.Empty, 0 , string.Empty , false , 0 ); 

              CornerUnitSystem_.VIVAType = ProductRoot.GetProductSystemVIVAType( CornerUnitSystem_.VIVAType.sID );
							// As with system luminaires, the corner's end set comes from the T16
							// catalog, looked up by its Frame.
							CornerUnitSystem_.EndSetType = ProductRoot.GetProductSystemEndSetType( LightTechnology.T16 , CornerUnitSystem_.iFrame);
 							// Corner reflectors use their own catalog lookup, separate from the
 							// system reflector lookup used for the luminaires inside the corner.
 							CornerUnitSystem_.ReflectorType	= ProductRoot.GetProductCornerReflectorType( CornerUnitSystem_.ReflectorType.sID ) ; 
							CornerUnitSystem_.MountingKitType = ProductRoot.GetProductSystemMountingKitType( CornerUnitSystem_.MountingKitType.sID ); 
							CornerUnitSystem_.BracketType = ProductRoot.GetProductSystemBracketType( CornerUnitSystem_.BracketType.sID ); 
							CornerUnitSystem_.SuspensionType = ProductRoot.GetProductSystemSuspensionType( CornerUnitSystem_.SuspensionType.sID ); 
							// corner subunits
							if ( XmlReader.Name == "CornerChannel" ) 
							{ 
								// At most one CornerChannel is read, and only if it directly
								// follows the corner's own fields. The Read after its fields steps
								// past its end tag, so the loop below starts on the first
								// SystemLuminaire.
								CornerSubUnitChannel_ = new CornerChannelT16Data(); 
								{ 
									CornerSubUnitChannel_.gGuid = new Guid( XmlReader.GetAttribute( "Guid" ) ); 
									XmlReader.Read(); 
									CornerSubUnitChannel_.sName = XmlReader.ReadElementContentAsString(); 
									CornerSubUnitChannel_.sProductID = XmlReader.ReadElementContentAsString(); 
									CornerSubUnitChannel_.sProductName = XmlReader.ReadElementContentAsString(); 
									CornerSubUnitChannel_.iWattage = XmlReader.ReadElementContentAsInt(); 
									CornerSubUnitChannel_.iFrame = XmlReader.ReadElementContentAsInt(); 
									CornerSubUnitChannel_.iLength = XmlReader.ReadElementContentAsInt(); 
									CornerSubUnitChannel_.iCount = XmlReader.ReadElementContentAsInt(); 
									CornerSubUnitChannel_.iMontageType = XmlReader.ReadElementContentAsInt(); 
									CornerSubUnitChannel_.Optik = new ProductSystemOptikData(XmlReader.ReadElementContentAsString() ); 
									CornerSubUnitChannel_.VIVAType = new ProductSystemVIVATypeData(XmlReader.ReadElementContentAsString() ); 
									CornerSubUnitChannel_.VIVADimType = new ProductSystemVIVADimTypeData(XmlReader.ReadElementContentAsString() ); 
									CornerSubUnitChannel_.VIVAEmgType = new ProductSystemVIVAEmgTypeData(XmlReader.ReadElementContentAsString() ); 
									CornerSubUnitChannel_.ReflectorType = new ProductCornerReflectorTypeData(XmlReader.ReadElementContentAsString(), string.Empty , new ProductCornerUnitData(1) , 0 ); 
									CornerSubUnitChannel_.MountingKitType = new ProductSystemMountingKitTypeData(XmlReader.ReadElementContentAsString(), string.Empty , 0 ); 
									CornerSubUnitChannel_.BracketType = new ProductSystemBracketTypeData(XmlReader.ReadElementContentAsString() ,string.Empty , 0 ); 
									CornerSubUnitChannel_.SuspensionType = new ProductSystemSuspensionTypeData(XmlReader.ReadElementContentAsString() , string.Empty, 0 , string.Empty , false , 0 ); 
									CornerSubUnitChannel_.VIVAType	= ProductRoot.GetProductSystemVIVAType( CornerSubUnitChannel_.VIVAType.sID ); 
									CornerSubUnitChannel_.ReflectorType	= ProductRoot.GetProductCornerReflectorType( CornerSubUnitChannel_.ReflectorType.sID ) ; 
									CornerSubUnitChannel_.MountingKitType = ProductRoot.GetProductSystemMountingKitType( CornerSubUnitChannel_.MountingKitType.sID ) ; 
									CornerSubUnitChannel_.BracketType = ProductRoot.GetProductSystemBracketType( CornerSubUnitChannel_.BracketType.sID ); 
									CornerSubUnitChannel_.SuspensionType = ProductRoot.GetProductSystemSuspensionType( CornerSubUnitChannel_.SuspensionType.sID ); 
									// The corner keeps a new CornerChannelT16Data built from the
									// parsed channel rather than the parsed object itself.
									CornerUnitSystem_.CornerChannel = new CornerChannelT16Data( CornerSubUnitChannel_ ); 
									XmlReader.Read();
								} 
							} 
							// system luminaire
							while ( XmlReader.Name == "SystemLuminaire" ) 
							{ 
								// Luminaires inside a corner are read with the same field order as
								// top-level system luminaires, but they are attached to the corner
								// instead of the area.
								MainUnitSystem_ = new SystemLuminaireDataT16(); 
								{ 
									MainUnitSystem_.gGuid = new Guid( XmlReader.GetAttribute( "Guid" ) ); 
									XmlReader.Read(); 
									MainUnitSystem_.sName = XmlReader.ReadElementContentAsString();
									MainUnitSystem_.iCount = XmlReader.ReadElementContentAsInt(); 
									MainUnitSystem_.iLeg = XmlReader.ReadElementContentAsInt(); 
									MainUnitSystem_.nLengthDemand = XmlNumberData_.USStringToDouble( XmlReader.ReadElementContentAsString() ); 
									MainUnitSystem_.nLengthReal = XmlNumberData_.USStringToDouble( XmlReader.ReadElementContentAsString() ); 
									MainUnitSystem_.iWattage = XmlReader.ReadElementContentAsInt(); 
									MainUnitSystem_.iUseWattage = XmlReader.ReadElementContentAsInt(); 
									MainUnitSystem_.iFrame = XmlReader.ReadElementContentAsInt(); 
									MainUnitSystem_.iMontageType = XmlReader.ReadElementContentAsInt(); 
									MainUnitSystem_.iEmgCount = XmlReader.ReadElementContentAsInt();
                  
									MainUnitSystem_.Optik = new ProductSystemOptikData(XmlReader.ReadElementContentAsString() ); 
									MainUnitSystem_.VIVAType = new ProductSystemVIVATypeData(XmlReader.ReadElementContentAsString() ); 
									MainUnitSystem_.VIVADimType = new ProductSystemVIVADimTypeData(XmlReader.ReadElementContentAsString() ); 
									MainUnitSystem_.VIVAEmgType = new ProductSystemVIVAEmgTypeData(XmlReader.ReadElementContentAsString() ); 
                  MainUnitSystem_.ReflectorType = new ProductSystemReflectorTypeData(XmlReader.ReadElementContentAsString() , string.Empty, new ProductSystemUnitData(1), 0 ); 
									MainUnitSystem_.MountingKitType = new ProductSystemMountingKitTypeData(XmlReader.ReadElementContentAsString(), string.Empty, 0 ); 
									MainUnitSystem_.BracketType = new ProductSystemBracketTypeData(XmlReader.ReadElementContentAsString() , string.Empty, 0 ); 
									MainUnitSystem_.SuspensionType = new ProductSystemSuspensionTypeData(XmlReader.ReadElementContentAsString() , string.Empty, 0 , string.Empty , false , 0 );
                  
   								MainUnitSystem_.VIVAType = ProductRoot.GetProductSystemVIVAType( MainUnitSystem_.VIVAType.sID ); 
									MainUnitSystem_.EndSetType = ProductRoot.GetProductSystemEndSetType( LightTechnology.T16 , MainUnitSystem_.iFrame);
									MainUnitSystem_.ReflectorType = ProductRoot.GetProductSystemReflectorType( MainUnitSystem_.ReflectorType.sID ); 
									MainUnitSystem_.MountingKitType = ProductRoot.GetProductSystemMountingKitType( MainUnitSystem_.MountingKitType.sID ); 
									MainUnitSystem_.BracketType = ProductRoot.GetProductSystemBracketType( MainUnitSystem_.BracketType.sID ); 
									MainUnitSystem_.SuspensionType = ProductRoot.GetProductSystemSuspensionType( MainUnitSystem_.SuspensionType.sID );
									// Channels of a corner-owned luminaire follow the same
									// positional layout as top-level channels, and each ends with
									// a Read past its end tag for the same reason.
									while ( XmlReader.Name == "SystemChannel" ) 
									{ 
										SubUnitChannel_ = new SystemChannelDataT16(); 
										{ 
											SubUnitChannel_.gGuid = new Guid( XmlReader.GetAttribute( "Guid" ) ); 
											XmlReader.Read(); 
											SubUnitChannel_.sName = XmlReader.ReadElementContentAsString(); 
											SubUnitChannel_.sProductID = XmlReader.ReadElementContentAsString(); 
                      SubUnitChannel_.sProductName = XmlReader.ReadElementContentAsString(); 
										  ((SystemChannelDataT16)SubUnitChannel_).iWattage = XmlReader.ReadElementContentAsInt(); 
										  SubUnitChannel_.iLength = XmlReader.ReadElementContentAsInt(); 
										  SubUnitChannel_.iCount = XmlReader.ReadElementContentAsInt(); 
										  SubUnitChannel_.iLeg = XmlReader.ReadElementContentAsInt(); 
										  SubUnitChannel_.iMontageType = XmlReader.ReadElementContentAsInt(); 
										  SubUnitChannel_.iEmgCount = XmlReader.ReadElementContentAsInt();
                      ((SystemChannelDataT16)SubUnitChannel_).Unit = new ProductSystemUnitData(XmlReader.ReadElementContentAsInt()); 
										  SubUnitChannel_.Optik = new ProductSystemOptikData(XmlReader.ReadElementContentAsString() );
										  SubUnitChannel_.VIVAType = new ProductSystemVIVATypeData(XmlReader.ReadElementContentAsString() ); 
										  SubUnitChannel_.VIVADimType = new ProductSystemVIVADimTypeData(XmlReader.ReadElementContentAsString() ); 
										  SubUnitChannel_.VIVAEmgType = new ProductSystemVIVAEmgTypeData(XmlReader.ReadElementContentAsString() ); 
                      SubUnitChannel_.ReflectorType = new ProductSystemReflectorTypeData(XmlReader.ReadElementContentAsString() , string.Empty , new ProductSystemUnitData(1), 0 ); 
										  SubUnitChannel_.MountingKitType = new ProductSystemMountingKitTypeData(XmlReader.ReadElementContentAsString(), string.Empty , 0 ); 
										  SubUnitChannel_.BracketType = new ProductSystemBracketTypeData(XmlReader.ReadElementContentAsString() , string.Empty , 0); 
										  SubUnitChannel_.SuspensionType = new ProductSystemSuspensionTypeData(XmlReader.ReadElementContentAsString() , string.Empty ,0 , string.Empty , false , 0 ); 
      									SubUnitChannel_.VIVAType = ProductRoot.GetProductSystemVIVAType( SubUnitChannel_.VIVAType.sID ); 
										  SubUnitChannel_.ReflectorType = ProductRoot.GetProductSystemReflectorType( SubUnitChannel_.ReflectorType.sID ); 
										  SubUnitChannel_.MountingKitType = ProductRoot.GetProductSystemMountingKitType( SubUnitChannel_.MountingKitType.sID ); 
										  SubUnitChannel_.BracketType = ProductRoot.GetProductSystemBracketType( SubUnitChannel_.BracketType.sID ); 
										  SubUnitChannel_.SuspensionType = ProductRoot.GetProductSystemSuspensionType( SubUnitChannel_.SuspensionType.sID ); 
										  MainUnitSystem_.AddSystemChannel( SubUnitChannel_ ); 
										  XmlReader.Read();
										} 
									} 
									CornerUnitSystem_.AddSystemLuminaire( MainUnitSystem_ ); 
									// Moves past the luminaire's end tag so the while test sees
									// the next sibling. The loop ends unless that sibling is
									// another SystemLuminaire.
									XmlReader.Read();
								} 
							} 
							// The corner is added to the area only once its channel and all its
							// luminaires are in place.
							AreaData_.AddCornerLuminaire( CornerUnitSystem_ ); 
						}
					} 
				} 
			} 
			// The projects were built into a separate root and are swapped in only here, after the
			// whole file has been read. An exception anywhere earlier skips this line and leaves
			// this object's list untouched. This object's own Guid does not change.
			this._arProjectList = RootData_._arProjectList;
		}
		catch (Exception e)
		{ 
			throw e ; 
		} 
		finally
		{
			// Runs on success and on failure alike and releases the file. The null test covers the
			// early returns, which happen before the reader is created.
			if ( XmlReader != null ) 
				XmlReader.Close();
		} 
	}

	// load SL2 XML 1.3.0.0 and higher
	public void LoadSL2( string sFileName , ProductRootData ProductRoot )
	{   
		// Same temporary-root scheme as LoadXml: the projects are collected here and moved into
		// this object only after the whole file has been read.
		RootData RootData_ = null;
		AreaData AreaData_ = null;
		ProjectData ProjectData_ = null;
		SingleLuminaireDataBase SingleLuminaire_ = null;
		SystemLuminaireBaseData MainUnitSystem_ = null;
		SystemChannelDataBase SubUnitChannel_ = null;
		// Declared as base types because each element's Type attribute decides, while parsing,
		// whether LED or T16 objects are created.
		CornerLuminaireBaseData CornerUnitSystem_ = null;
		CornerChannelBaseData CornerSubUnitChannel_ = null;
		XmlNumberData XmlNumberData_ = null;
		XmlTextReader XmlReader = null;
		// Set when a luminaire's stored dim or emergency type is no longer offered. It is checked
		// once after the file is closed, so the whole load shows at most one warning.
		bool bVIVAModified = false;

		try 
		{
			// read file
			if ( ProductRoot == null ) return ;
			if ( System.IO.File.Exists(sFileName) == false ) return ;

			XmlNumberData_ = new XmlNumberData();
			XmlReader = new XmlTextReader( sFileName );
			XmlReader.WhitespaceHandling = WhitespaceHandling.None;
			XmlReader.XmlResolver = null;

			// Same element-by-element walk as LoadXml with the same position-based field reading.
			// Which extra elements appear, and where, depends on each luminaire's Type attribute.
			while ( XmlReader.Read() )
			{
				if ( XmlReader.NodeType == XmlNodeType.Element ) 
				{
					if ( XmlReader.Name == "Projects" ) 
					{
						RootData_ = new RootData();
					}
					if ( XmlReader.Name == "Project" ) 
					{
						ProjectData_ = new ProjectData();
						{
							ProjectData_.gGuid = new Guid( XmlReader.GetAttribute( "Guid" ) );
							XmlReader.Read();
							ProjectData_.sName = XmlReader.ReadElementContentAsString();
							ProjectData_.sDescription = XmlReader.ReadElementContentAsString();
							ProjectData_.sCustomer = XmlReader.ReadElementContentAsString();
							ProjectData_.sContact = XmlReader.ReadElementContentAsString();
							ProjectData_.sEditor = XmlReader.ReadElementContentAsString();
							ProjectData_.sPhone = XmlReader.ReadElementContentAsString();
							ProjectData_.sFax = XmlReader.ReadElementContentAsString();
							ProjectData_.sEmail = XmlReader.ReadElementContentAsString();
							RootData_.AddProject( ProjectData_ );
						}
					}
					if ( XmlReader.Name == "Area" ) 
					{
						AreaData_ = new AreaData();
						{
							AreaData_.gGuid = new Guid( XmlReader.GetAttribute( "Guid" ) );
							XmlReader.Read();
							AreaData_.sName = XmlReader.ReadElementContentAsString();
							ProjectData_.AddArea( AreaData_ );
						}
					}
					if ( XmlReader.Name == "SingleLuminaire" ) 
					{
						bool isLED = false ;
						// Type equal to Led selects the LED classes. Any other value, or a missing
						// attribute, gives T16.
						if ( XmlReader.GetAttribute( "Type" )== "Led")
						{
							SingleLuminaire_ = new SingleLuminaireDataLED(); isLED = true;
						}
						else
						{
							SingleLuminaire_ = new SingleLuminaireDataT16();
						}
						{
							SingleLuminaire_.gGuid = new Guid( XmlReader.GetAttribute( "Guid" ) );
							XmlReader.Read();
							SingleLuminaire_.sName = XmlReader.ReadElementContentAsString();
							SingleLuminaire_.sProductID = XmlReader.ReadElementContentAsString();
							SingleLuminaire_.sProductName = XmlReader.ReadElementContentAsString();
							// Unlike LoadXml, this layout stores Frame, and it comes before
							// Wattage, matching the order WriteSingleLuminaireXML writes.
							SingleLuminaire_.iFrame = XmlReader.ReadElementContentAsInt();
							SingleLuminaire_.iWattage = XmlReader.ReadElementContentAsInt();
							SingleLuminaire_.iLength = XmlReader.ReadElementContentAsInt();
							SingleLuminaire_.iCount = XmlReader.ReadElementContentAsInt();
							SingleLuminaire_.iMontageType = XmlReader.ReadElementContentAsInt(); 
							SingleLuminaire_.SC = new ProductSingleSCData(XmlReader.ReadElementContentAsString());
							// At this position the file holds a light colour string for LED
							// luminaires and an integer Unit for T16 ones. The branch therefore
							// decides both what the element means and whether its text must parse
							// as an integer.
							if ( isLED ) 
							{
							  ((SingleLuminaireDataLED)SingleLuminaire_).ProductLightLightColorTypeData = new ProductLightColorTypeData(XmlReader.ReadElementContentAsString());
              }
							else 
							{
  						  ((SingleLuminaireDataT16)SingleLuminaire_).Unit = new ProductSingleUnitData(XmlReader.ReadElementContentAsInt());
              }

              SingleLuminaire_.Optik = new ProductSingleOptikData(XmlReader.ReadElementContentAsString());
							SingleLuminaire_.VIVAType = new ProductSingleVIVATypeData( XmlReader.ReadElementContentAsString() );
							SingleLuminaire_.VIVADimType = new ProductSingleVIVADimTypeData( XmlReader.ReadElementContentAsString() );
							SingleLuminaire_.VIVAEmgType = new ProductSingleVIVAEmgTypeData( XmlReader.ReadElementContentAsString() );
              SingleLuminaire_.ReflectorType = new ProductSingleReflectorTypeData( XmlReader.ReadElementContentAsString(),string.Empty,new ProductSingleUnitData(), 0);
							SingleLuminaire_.MountingKitType = new ProductSingleMountingKitTypeData( XmlReader.ReadElementContentAsString(),string.Empty, 0 );
							SingleLuminaire_.BracketType = new ProductSingleBracketTypeData( XmlReader.ReadElementContentAsString(),string.Empty, 0 );
							SingleLuminaire_.SuspensionType = new ProductSingleSuspensionTypeData( XmlReader.ReadElementContentAsString(),string.Empty, 0,string.Empty,false, 0 );
							// The supply cable ID is the last field of a single luminaire. After
							// it the reader rests on the luminaire's end tag.
							SingleLuminaire_.SupplyCableType = new ProductSingleSupplyCableTypeData(XmlReader.ReadElementContentAsString(),string.Empty, string.Empty,0, 0, 0);

							// Replaces the placeholders with catalog entries by ID, as in LoadXml.
							// SC, Optik, the unit or light colour, and the dim and emergency types
							// keep the objects built from the file.
							SingleLuminaire_.VIVAType = ProductRoot.GetProductSingleVIVAType(SingleLuminaire_.VIVAType.sID);
							SingleLuminaire_.ReflectorType = ProductRoot.GetProductSingleReflectorType(SingleLuminaire_.ReflectorType.sID);
							SingleLuminaire_.MountingKitType = ProductRoot.GetProductSingleMountingKitType(SingleLuminaire_.MountingKitType.sID);
							SingleLuminaire_.BracketType = ProductRoot.GetProductSingleBracketType(SingleLuminaire_.BracketType.sID);
							SingleLuminaire_.SuspensionType = ProductRoot.GetProductSingleSuspensionType(SingleLuminaire_.SuspensionType.sID);
							SingleLuminaire_.SupplyCableType = ProductRoot.GetProductSingleSupplyCableType(SingleLuminaire_.SupplyCableType.sID);
							
							// check if the product still contains the vivatype ... if not it has been deleted because it became too small
							if ( ! SingleLuminaire_.VIVAType.ProductSingleVIVADimTypes.Contains(SingleLuminaire_.VIVADimType))   
							{
								bVIVAModified = true ;
							}
							// The emergency type is checked the same way against the resolved VIVA
							// type's emergency list. Either failed check sets the same flag, and
							// neither changes the luminaire.
							if ( ! SingleLuminaire_.VIVAType.ProductSingleVIVAEmgTypes.Contains(SingleLuminaire_.VIVAEmgType) ) 
	  					{
								bVIVAModified = true ;
							}
							AreaData_.AddSingleLuminaire(SingleLuminaire_);
						}
					}
					if ( XmlReader.Name == "SystemLuminaire" ) 
					{
						bool isLED = false ;
						if ( XmlReader.GetAttribute("Type" )== "Led")
						{
							MainUnitSystem_ = new SystemLuminaireDataLED() ; isLED = true;
						}
            else 
            {
  						MainUnitSystem_ = new SystemLuminaireDataT16(); 
            }
            {
							MainUnitSystem_.gGuid = new Guid( XmlReader.GetAttribute( "Guid" ) );
							XmlReader.Read();
							MainUnitSystem_.sName = XmlReader.ReadElementContentAsString();
							MainUnitSystem_.iCount = XmlReader.ReadElementContentAsInt();
							MainUnitSystem_.iLeg = XmlReader.ReadElementContentAsInt();
							MainUnitSystem_.nLengthDemand = XmlNumberData_.USStringToDouble( XmlReader.ReadElementContentAsString() );
							MainUnitSystem_.nLengthReal = XmlNumberData_.USStringToDouble( XmlReader.ReadElementContentAsString() );
							MainUnitSystem_.iWattage = XmlReader.ReadElementContentAsInt();
							MainUnitSystem_.iUseWattage = XmlReader.ReadElementContentAsInt();
							MainUnitSystem_.iFrame = XmlReader.ReadElementContentAsInt();
							MainUnitSystem_.iMontageType = XmlReader.ReadElementContentAsInt();
							MainUnitSystem_.iEmgCount = XmlReader.ReadElementContentAsInt();
							MainUnitSystem_.Optik = new ProductSystemOptikData(XmlReader.ReadElementContentAsString());
							MainUnitSystem_.VIVAType = new ProductSystemVIVATypeData( XmlReader.ReadElementContentAsString() );
							MainUnitSystem_.VIVADimType = new ProductSystemVIVADimTypeData( XmlReader.ReadElementContentAsString() );
							MainUnitSystem_.VIVAEmgType = new ProductSystemVIVAEmgTypeData( XmlReader.ReadElementContentAsString() );
							if (isLED)
							{
  								// This layout stores the end set by ID. The placeholder class
  								// follows the technology, and the lookup below uses that ID
  								// instead of the Frame value that LoadXml relies on.
  								MainUnitSystem_.EndSetType = new ProductSystemLedEndSetTypeData (XmlReader.ReadElementContentAsString());
							}
              else
              {
  								MainUnitSystem_.EndSetType = new ProductSystemT16EndSetTypeData (XmlReader.ReadElementContentAsString());
              }
              MainUnitSystem_.ReflectorType = new ProductSystemReflectorTypeData( XmlReader.ReadElementContentAsString() ,string.Empty , new ProductSystemUnitData (1) , 0);
							MainUnitSystem_.MountingKitType = new ProductSystemMountingKitTypeData( XmlReader.ReadElementContentAsString(),string.Empty , 0 );
							MainUnitSystem_.BracketType = new ProductSystemBracketTypeData( XmlReader.ReadElementContentAsString() ,string.Empty , 0 );
							MainUnitSystem_.SuspensionType = new ProductSystemSuspensionTypeData( XmlReader.ReadElementContentAsString() , string.Empty, 0 , string.Empty , false , 0 );
							
							// for led
							if (isLED)
							{
  								((SystemLuminaireDataLED) MainUnitSystem_).LightColor = new ProductLightColorTypeData(XmlReader.ReadElementContentAsString());
							}

              MainUnitSystem_.VIVAType	= ProductRoot.GetProductSystemVIVAType( MainUnitSystem_.VIVAType.sID );
							// The technology taken from the Type attribute also selects the
							// catalog in which the end set ID is looked up.
							MainUnitSystem_.EndSetType = ProductRoot.GetProductSystemEndSetType( isLED? LightTechnology.Led : LightTechnology.T16, MainUnitSystem_.EndSetType.sID );
							MainUnitSystem_.ReflectorType = ProductRoot.GetProductSystemReflectorType( MainUnitSystem_.ReflectorType.sID );
							MainUnitSystem_.MountingKitType = ProductRoot.GetProductSystemMountingKitType( MainUnitSystem_.MountingKitType.sID );
							MainUnitSystem_.BracketType = ProductRoot.GetProductSystemBracketType( MainUnitSystem_.BracketType.sID );
							MainUnitSystem_.SuspensionType = ProductRoot.GetProductSystemSuspensionType( MainUnitSystem_.SuspensionType.sID );

							// check if the product still contains the vivatype ... if not it has been deleted because it became too small
							if ( ! MainUnitSystem_.VIVAType.ProductSystemVIVADimTypes.Contains(MainUnitSystem_.VIVADimType) )
							{
								bVIVAModified = true ;
							}
  						if ( ! MainUnitSystem_.VIVAType.ProductSystemVIVAEmgTypes.Contains(MainUnitSystem_.VIVAEmgType) ) 
							{
								bVIVAModified = true ;
							}
							
							// sub units
							while ( XmlReader.Name == "SystemChannel" ) 
							{	
								// for led	
								if (isLED)
								{
  								// Channels follow their parent's technology. The Type attribute
  								// that SaveSL2 writes on each channel is not read back.
  								SubUnitChannel_ = new SystemChannelDataLED(); 
								}								
								else
								{
									SubUnitChannel_ = new SystemChannelDataT16(); 
								} 									
								{
  								SubUnitChannel_.gGuid = new Guid( XmlReader.GetAttribute( "Guid" ) );
									XmlReader.Read();
									SubUnitChannel_.sName = XmlReader.ReadElementContentAsString();
									SubUnitChannel_.sProductID = XmlReader.ReadElementContentAsString();
									SubUnitChannel_.sProductName = XmlReader.ReadElementContentAsString();
									// for led
									if (!isLED) 
									{							
   									((SystemChannelDataT16)SubUnitChannel_).iWattage = XmlReader.ReadElementContentAsInt(); 
								  }
									
									// For LED channels the Wattage element is absent, so Length
									// comes directly after ProductName.
									SubUnitChannel_.iLength = XmlReader.ReadElementContentAsInt();
									
									// Frame sits between Length and Count here, where SaveSL2
									// writes it for top-level channels. Channels inside corner
									// luminaires have no Frame element.
									SubUnitChannel_.iFrame = XmlReader.ReadElementContentAsInt();
									
									SubUnitChannel_.iCount = XmlReader.ReadElementContentAsInt();
									SubUnitChannel_.iLeg = XmlReader.ReadElementContentAsInt(); 
									SubUnitChannel_.iMontageType = XmlReader.ReadElementContentAsInt(); 
									SubUnitChannel_.iEmgCount = XmlReader.ReadElementContentAsInt();
									
           		// for led
									if (!isLED) 
									{							
  									((SystemChannelDataT16)SubUnitChannel_).Unit = new ProductSystemUnitData(XmlReader.ReadElementContentAsInt());
                }
                else
                {
  								  ((SystemChannelDataLED)SubUnitChannel_).LightColor = new ProductLightColorTypeData(XmlReader.ReadElementContentAsString()); 
                }
                
                SubUnitChannel_.Optik = new ProductSystemOptikData(XmlReader.ReadElementContentAsString());
								SubUnitChannel_.VIVAType = new ProductSystemVIVATypeData( XmlReader.ReadElementContentAsString() );
								SubUnitChannel_.VIVADimType = new ProductSystemVIVADimTypeData( XmlReader.ReadElementContentAsString() );
								SubUnitChannel_.VIVAEmgType = new ProductSystemVIVAEmgTypeData( XmlReader.ReadElementContentAsString() );
                if (isLED)
                {
 									SubUnitChannel_.EndSetType = new ProductSystemLedEndSetTypeData( XmlReader.ReadElementContentAsString() );
              	}
								else
 								{
									SubUnitChannel_.EndSetType = new ProductSystemT16EndSetTypeData( XmlReader.ReadElementContentAsString() );
 								}
                  
								SubUnitChannel_.ReflectorType = new ProductSystemReflectorTypeData( XmlReader.ReadElementContentAsString() , string.Empty , new ProductSystemUnitData(1), 0);
								SubUnitChannel_.MountingKitType =  new ProductSystemMountingKitTypeData( XmlReader.ReadElementContentAsString(), string.Empty , 0 );
								SubUnitChannel_.BracketType = new ProductSystemBracketTypeData( XmlReader.ReadElementContentAsString() , string.Empty , 0);
								SubUnitChannel_.SuspensionType = new ProductSystemSuspensionTypeData( XmlReader.ReadElementContentAsString() , string.Empty ,0 , string.Empty , false , 0 );
									
								SubUnitChannel_.VIVAType = ProductRoot.GetProductSystemVIVAType( SubUnitChannel_.VIVAType.sID );
								SubUnitChannel_.EndSetType = ProductRoot.GetProductSystemEndSetType( isLED? LightTechnology.Led : LightTechnology.T16, SubUnitChannel_.EndSetType.sID );
								SubUnitChannel_.ReflectorType = ProductRoot.GetProductSystemReflectorType( SubUnitChannel_.ReflectorType.sID );
								SubUnitChannel_.MountingKitType = ProductRoot.GetProductSystemMountingKitType( SubUnitChannel_.MountingKitType.sID );
								SubUnitChannel_.BracketType = ProductRoot.GetProductSystemBracketType( SubUnitChannel_.BracketType.sID );
								SubUnitChannel_.SuspensionType = ProductRoot.GetProductSystemSuspensionType( SubUnitChannel_.SuspensionType.sID );
								
								// Ticket 457

								ProductSystemChannelBaseData prSysChannel = ProductRoot.GetProductSystemChannel(SubUnitChannel_.sProductID);
								// iLB is not stored in the file. It is copied from the catalog
								// channel found by this channel's product ID, so that product has
								// to be present in the catalog.
								SubUnitChannel_.iLB = prSysChannel.iLB;

								MainUnitSystem_.AddSystemChannel( SubUnitChannel_ );
								
								// Steps past this channel's end tag, as in LoadXml, so the while
								// test sees the next sibling instead of repeating on the end tag.
								XmlReader.Read();
								} 
							} 
							AreaData_.AddSystemLuminaire(MainUnitSystem_);
						}
					}
					if ( XmlReader.Name == "CornerLuminaire" ) 
					{
						bool isLED = false ;
						if ( XmlReader.GetAttribute("Type" )== "Led")
						{							
							// An LED corner makes its channel, its luminaires and their channels
							// LED as well, since none of them is given a Type attribute that is
							// read.
							CornerUnitSystem_ = new CornerLuminaireLedData(); 
							isLED = true;
						}
              
            else 
            {
  						CornerUnitSystem_ = new CornerLuminaireT16Data (); 
            }
            {
							CornerUnitSystem_.gGuid = new Guid( XmlReader.GetAttribute( "Guid" ) ); 
							XmlReader.Read(); 
							CornerUnitSystem_.sName = XmlReader.ReadElementContentAsString();
							CornerUnitSystem_.iFormType = XmlReader.ReadElementContentAsInt(); 
							CornerUnitSystem_.iCount = XmlReader.ReadElementContentAsInt(); 
							CornerUnitSystem_.nLengthRealA = XmlNumberData_.USStringToDouble( XmlReader.ReadElementContentAsString() ); 
							CornerUnitSystem_.nLengthRealB = XmlNumberData_.USStringToDouble( XmlReader.ReadElementContentAsString() ); 
							CornerUnitSystem_.nLengthRealC = XmlNumberData_.USStringToDouble( XmlReader.ReadElementContentAsString() ); 
							CornerUnitSystem_.nLengthDemandA = XmlNumberData_.USStringToDouble( XmlReader.ReadElementContentAsString() ); 
							CornerUnitSystem_.nLengthDemandB = XmlNumberData_.USStringToDouble( XmlReader.ReadElementContentAsString() ); 
							CornerUnitSystem_.nLengthDemandC = XmlNumberData_.USStringToDouble( XmlReader.ReadElementContentAsString() ); 
							// Only T16 corners store Wattage and UseWattage. For LED corners,
							// Frame comes directly after LengthDemandC.
							if (!isLED)
							{
								((CornerLuminaireT16Data)CornerUnitSystem_).iWattage = XmlReader.ReadElementContentAsInt(); 
								((CornerLuminaireT16Data)CornerUnitSystem_).iUseWattage = XmlReader.ReadElementContentAsInt(); 
							}
              
							CornerUnitSystem_.iFrame = XmlReader.ReadElementContentAsInt(); 
							CornerUnitSystem_.iMontageType = XmlReader.ReadElementContentAsInt(); 
							CornerUnitSystem_.iEmgCount = XmlReader.ReadElementContentAsInt();
							CornerUnitSystem_.Optik = new ProductSystemOptikData(XmlReader.ReadElementContentAsString() );
							CornerUnitSystem_.VIVAType = new ProductSystemVIVATypeData(XmlReader.ReadElementContentAsString() ); 
							CornerUnitSystem_.VIVADimType = new ProductSystemVIVADimTypeData(XmlReader.ReadElementContentAsString() ); 
							CornerUnitSystem_.VIVAEmgType = new ProductSystemVIVAEmgTypeData(XmlReader.ReadElementContentAsString() );
							if (isLED)
							{
  							CornerUnitSystem_.EndSetType = new ProductSystemLedEndSetTypeData( XmlReader.ReadElementContentAsString() );
              }
              else
              {
 								CornerUnitSystem_.EndSetType = new ProductSystemT16EndSetTypeData( XmlReader.ReadElementContentAsString() );
              }
              
              // The element after EndSetType holds the reflector ID for T16 corners and the light
              // colour for LED corners. LED corners get no reflector from the file.
              if (!isLED)
							{
  							((CornerLuminaireT16Data)CornerUnitSystem_).ReflectorType = new ProductCornerReflectorTypeData(XmlReader.ReadElementContentAsString() ,string.Empty , new ProductCornerUnitData (1) , 0);
              }
              else
              {
                ((CornerLuminaireLedData)CornerUnitSystem_).LightColor = new ProductLightColorTypeData(XmlReader.ReadElementContentAsString());                                      
              }
              CornerUnitSystem_.MountingKitType = new ProductSystemMountingKitTypeData(XmlReader.ReadElementContentAsString(),string.Empty , 0); 
							CornerUnitSystem_.BracketType = new ProductSystemBracketTypeData(XmlReader.ReadElementContentAsString() ,string.Empty , 0 );
							CornerUnitSystem_.SuspensionType = new ProductSystemSuspensionTypeData(XmlReader.ReadElementContentAsString() , string.Empty, 0 , string.Empty , false , 0 ); 

							
							// Ticket 417, Item D
              CornerUnitSystem_.VIVAType = ProductRoot.GetProductSystemVIVAType( CornerUnitSystem_.VIVAType.sID );
							// The corner's end set is resolved before its channel and luminaires
							// are read. The luminaires below fall back to it, and their channels
							// are given it.
							CornerUnitSystem_.EndSetType = ProductRoot.GetProductSystemEndSetType( isLED? LightTechnology.Led : LightTechnology.T16 , CornerUnitSystem_.EndSetType.sID );
							// Only T16 corners have a reflector to resolve, through the
							// corner-specific reflector lookup.
							if (!isLED)
							{
  							((CornerLuminaireT16Data)CornerUnitSystem_).ReflectorType	= ProductRoot.GetProductCornerReflectorType(((CornerLuminaireT16Data)CornerUnitSystem_).ReflectorType.sID) ; 
              }
							CornerUnitSystem_.MountingKitType = ProductRoot.GetProductSystemMountingKitType( CornerUnitSystem_.MountingKitType.sID ); 
							CornerUnitSystem_.BracketType = ProductRoot.GetProductSystemBracketType( CornerUnitSystem_.BracketType.sID ); 
							CornerUnitSystem_.SuspensionType = ProductRoot.GetProductSystemSuspensionType( CornerUnitSystem_.SuspensionType.sID ); 
							
							
  						// Unlike single and system luminaires, a corner's dim and emergency types
  						// are tested against ProductRoot's ExistingDimTypes and ExistingEmgTypes
  						// lists rather than against the VIVA type's own lists.
  						if ( (! ProductRoot.ExistingDimTypes.Contains(CornerUnitSystem_.VIVADimType)) && 
               ( CornerUnitSystem_.VIVADimType != new ProductSystemVIVADimTypeData("NONE") ) )
 						{
  						bVIVAModified = true ;
						}
						if ( ! ProductRoot.ExistingEmgTypes.Contains(CornerUnitSystem_.VIVAEmgType) ) 
  					{
							bVIVAModified = true ;
						}


							// corner subunits
							
							if ( XmlReader.Name == "CornerChannel" ) 
							{ 
								// A corner has at most one CornerChannel, read only when it
								// directly follows the corner's own fields. Its class follows the
								// corner's technology.
								if (isLED)
								{
  								CornerSubUnitChannel_ = new CornerChannelLedData();
								}
								else
 								{
 								  CornerSubUnitChannel_ = new CornerChannelT16Data(); 
								}
							 
								{ 
									CornerSubUnitChannel_.gGuid = new Guid( XmlReader.GetAttribute( "Guid" ) ); 
									XmlReader.Read(); 
									CornerSubUnitChannel_.sName = XmlReader.ReadElementContentAsString(); 
									CornerSubUnitChannel_.sProductID = XmlReader.ReadElementContentAsString(); 
									CornerSubUnitChannel_.sProductName = XmlReader.ReadElementContentAsString(); 
									// Where T16 corner channels store Wattage, LED ones store the
									// light colour. The two layouts line up again from Frame
									// onward.
									if (isLED)
									{
  									((CornerChannelLedData)CornerSubUnitChannel_).LightColor =  new ProductLightColorTypeData(XmlReader.ReadElementContentAsString()); 
									}
									else
									{
										((CornerChannelT16Data)CornerSubUnitChannel_).iWattage = XmlReader.ReadElementContentAsInt();
									}
									// In corner channels Frame comes before Length, the reverse of
									// top-level system channels.
									CornerSubUnitChannel_.iFrame = XmlReader.ReadElementContentAsInt();
									CornerSubUnitChannel_.iLength = XmlReader.ReadElementContentAsInt(); 
									CornerSubUnitChannel_.iCount = XmlReader.ReadElementContentAsInt(); 
									CornerSubUnitChannel_.iMontageType = XmlReader.ReadElementContentAsInt();
									CornerSubUnitChannel_.Optik = new ProductSystemOptikData(XmlReader.ReadElementContentAsString() ); 
									CornerSubUnitChannel_.VIVAType = new ProductSystemVIVATypeData(XmlReader.ReadElementContentAsString() ); 
									CornerSubUnitChannel_.VIVADimType = new ProductSystemVIVADimTypeData(XmlReader.ReadElementContentAsString() ); 
									CornerSubUnitChannel_.VIVAEmgType = new ProductSystemVIVAEmgTypeData(XmlReader.ReadElementContentAsString() ); 

									// LED corner channels have no reflector element, so
									// MountingKitType follows VIVAEmgType directly.
									if (!isLED)
									{
	  							  ((CornerChannelT16Data)CornerSubUnitChannel_).ReflectorType = new ProductCornerReflectorTypeData(XmlReader.ReadElementContentAsString(), string.Empty , new ProductCornerUnitData(1) , 0 );
									}
									CornerSubUnitChannel_.MountingKitType = new ProductSystemMountingKitTypeData(XmlReader.ReadElementContentAsString(), string.Empty , 0 ); 
									CornerSubUnitChannel_.BracketType = new ProductSystemBracketTypeData(XmlReader.ReadElementContentAsString() ,string.Empty , 0 ); 
									CornerSubUnitChannel_.SuspensionType = new ProductSystemSuspensionTypeData(XmlReader.ReadElementContentAsString() , string.Empty, 0 , string.Empty , false , 0 ); 
									CornerSubUnitChannel_.VIVAType	= ProductRoot.GetProductSystemVIVAType( CornerSubUnitChannel_.VIVAType.sID ); 
									if (!isLED)
									{
  									((CornerChannelT16Data)CornerSubUnitChannel_).ReflectorType	= ProductRoot.GetProductCornerReflectorType(((CornerChannelT16Data)CornerSubUnitChannel_).ReflectorType.sID) ; 
                	}
									CornerSubUnitChannel_.MountingKitType = ProductRoot.GetProductSystemMountingKitType( CornerSubUnitChannel_.MountingKitType.sID ) ; 
									CornerSubUnitChannel_.BracketType = ProductRoot.GetProductSystemBracketType( CornerSubUnitChannel_.BracketType.sID ); 
									CornerSubUnitChannel_.SuspensionType = ProductRoot.GetProductSystemSuspensionType( CornerSubUnitChannel_.SuspensionType.sID ); 
									// The corner keeps a clone of the parsed channel rather than
									// the parsed object. The as cast yields null if Clone returns
									// an object of another type.
									CornerUnitSystem_.CornerChannel = CornerSubUnitChannel_.Clone() as CornerChannelBaseData; 
									XmlReader.Read();
								} 
							} 
							// system luminaire
							while ( XmlReader.Name == "SystemLuminaire" ) 
							{ 
								// Luminaires inside a corner carry no Type attribute of their own
								// and take the corner's technology.
								if (isLED)
								{
									MainUnitSystem_ = new SystemLuminaireDataLED() ; 
								}
								else
								{
  // Chosen when the corner is T16; all channels read below for this luminaire are then T16 as
  // well.
  MainUnitSystem_ = new SystemLuminaireDataT16(); 
  							}
  							{
									MainUnitSystem_.gGuid = new Guid( XmlReader.GetAttribute( "Guid" ) ); 
									XmlReader.Read(); 
									MainUnitSystem_.sName = XmlReader.ReadElementContentAsString();
									MainUnitSystem_.iCount = XmlReader.ReadElementContentAsInt(); 
									MainUnitSystem_.iLeg = XmlReader.ReadElementContentAsInt(); 
									MainUnitSystem_.nLengthDemand = XmlNumberData_.USStringToDouble( XmlReader.ReadElementContentAsString() ); 
									MainUnitSystem_.nLengthReal = XmlNumberData_.USStringToDouble( XmlReader.ReadElementContentAsString() ); 
									MainUnitSystem_.iWattage = XmlReader.ReadElementContentAsInt(); 
									MainUnitSystem_.iUseWattage = XmlReader.ReadElementContentAsInt(); 
									MainUnitSystem_.iFrame = XmlReader.ReadElementContentAsInt(); 
									MainUnitSystem_.iMontageType = XmlReader.ReadElementContentAsInt(); 
									MainUnitSystem_.iEmgCount = XmlReader.ReadElementContentAsInt();
                  
									MainUnitSystem_.Optik = new ProductSystemOptikData(XmlReader.ReadElementContentAsString() ); 
									MainUnitSystem_.VIVAType = new ProductSystemVIVATypeData(XmlReader.ReadElementContentAsString() ); 
									MainUnitSystem_.VIVADimType = new ProductSystemVIVADimTypeData(XmlReader.ReadElementContentAsString() ); 
									MainUnitSystem_.VIVAEmgType = new ProductSystemVIVAEmgTypeData(XmlReader.ReadElementContentAsString() ); 
									
									// SaveSL2 writes an empty string here when a luminaire's end
									// set is null. The fallback below therefore turns such a
									// luminaire's end set back into the corner's end set ID.
									string strEndSetType = XmlReader.ReadElementContentAsString();
									if (strEndSetType == "") // an empty end set falls back to the corner's one
									{
										strEndSetType = CornerUnitSystem_.EndSetType.sID;
									}
									
									if (isLED)
									{
										MainUnitSystem_.EndSetType = new ProductSystemLedEndSetTypeData (strEndSetType);
									}
									else
									{
										MainUnitSystem_.EndSetType = new ProductSystemT16EndSetTypeData (strEndSetType);
									}
                  
									MainUnitSystem_.ReflectorType = new ProductSystemReflectorTypeData(XmlReader.ReadElementContentAsString() ,string.Empty , new ProductSystemUnitData(1) , 0); 
									MainUnitSystem_.MountingKitType = new ProductSystemMountingKitTypeData(XmlReader.ReadElementContentAsString(), string.Empty, 0 ); 
									MainUnitSystem_.BracketType = new ProductSystemBracketTypeData(XmlReader.ReadElementContentAsString() , string.Empty, 0 ); 
									MainUnitSystem_.SuspensionType = new ProductSystemSuspensionTypeData(XmlReader.ReadElementContentAsString() , string.Empty, 0 , string.Empty , false , 0 );
									
									// for led
									if (isLED)
									{
  									((SystemLuminaireDataLED) MainUnitSystem_).LightColor = new ProductLightColorTypeData(XmlReader.ReadElementContentAsString());
                  }
  								
									
									MainUnitSystem_.VIVAType = ProductRoot.GetProductSystemVIVAType( MainUnitSystem_.VIVAType.sID ); 
									// Looks up the end set ID, possibly the corner's after the
									// fallback, in the catalog matching the corner's technology.
									MainUnitSystem_.EndSetType = ProductRoot.GetProductSystemEndSetType( isLED? LightTechnology.Led : LightTechnology.T16, MainUnitSystem_.EndSetType.sID );
									MainUnitSystem_.ReflectorType = ProductRoot.GetProductSystemReflectorType( MainUnitSystem_.ReflectorType.sID ); 
									MainUnitSystem_.MountingKitType = ProductRoot.GetProductSystemMountingKitType( MainUnitSystem_.MountingKitType.sID ); 
									MainUnitSystem_.BracketType = ProductRoot.GetProductSystemBracketType( MainUnitSystem_.BracketType.sID ); 
									MainUnitSystem_.SuspensionType = ProductRoot.GetProductSystemSuspensionType( MainUnitSystem_.SuspensionType.sID );

									// Channels inside a corner's luminaire have neither a Frame
									// nor an EndSetType element. Their end set comes from the
									// corner instead.
									while ( XmlReader.Name == "SystemChannel" ) 
									{
										if (isLED)
										{
  										SubUnitChannel_ = new SystemChannelDataLED(); 
										}
										else 
										{
  										SubUnitChannel_ = new SystemChannelDataT16(); 
										} 
										{ 
											SubUnitChannel_.gGuid = new Guid( XmlReader.GetAttribute( "Guid" ) ); 
											XmlReader.Read(); 
											SubUnitChannel_.sName = XmlReader.ReadElementContentAsString(); 
											SubUnitChannel_.sProductID = XmlReader.ReadElementContentAsString(); 
                      SubUnitChannel_.sProductName = XmlReader.ReadElementContentAsString(); 
											if (!isLED)
											{
         							  ((SystemChannelDataT16)SubUnitChannel_).iWattage = XmlReader.ReadElementContentAsInt(); 
											}
							
											SubUnitChannel_.iLength = XmlReader.ReadElementContentAsInt(); 
											SubUnitChannel_.iCount = XmlReader.ReadElementContentAsInt(); 
											SubUnitChannel_.iLeg = XmlReader.ReadElementContentAsInt(); 
											SubUnitChannel_.iMontageType = XmlReader.ReadElementContentAsInt(); 
											SubUnitChannel_.iEmgCount = XmlReader.ReadElementContentAsInt();

											if (!isLED)
											{
  											((SystemChannelDataT16)SubUnitChannel_).Unit = new ProductSystemUnitData(XmlReader.ReadElementContentAsInt());
                      }
		  								else
		  	 							{
  											((SystemChannelDataLED)SubUnitChannel_).LightColor = new ProductLightColorTypeData(XmlReader.ReadElementContentAsString());
                      }

											SubUnitChannel_.Optik = new ProductSystemOptikData(XmlReader.ReadElementContentAsString() );
											SubUnitChannel_.VIVAType = new ProductSystemVIVATypeData(XmlReader.ReadElementContentAsString() ); 
											SubUnitChannel_.VIVADimType = new ProductSystemVIVADimTypeData(XmlReader.ReadElementContentAsString() ); 
											SubUnitChannel_.VIVAEmgType = new ProductSystemVIVAEmgTypeData(XmlReader.ReadElementContentAsString() ); 
											SubUnitChannel_.ReflectorType = new ProductSystemReflectorTypeData(XmlReader.ReadElementContentAsString() , string.Empty , new ProductSystemUnitData(1), 0 ); 
											SubUnitChannel_.MountingKitType = new ProductSystemMountingKitTypeData(XmlReader.ReadElementContentAsString(), string.Empty , 0 ); 
											SubUnitChannel_.BracketType = new ProductSystemBracketTypeData(XmlReader.ReadElementContentAsString() , string.Empty , 0); 
											SubUnitChannel_.SuspensionType = new ProductSystemSuspensionTypeData(XmlReader.ReadElementContentAsString() , string.Empty ,0 , string.Empty , false , 0 ); 
									
											SubUnitChannel_.EndSetType = CornerUnitSystem_.EndSetType;	// the end set of the corner unit an all its subunits are the same, it cannot be selected individually.
											SubUnitChannel_.VIVAType	= ProductRoot.GetProductSystemVIVAType( SubUnitChannel_.VIVAType.sID );
											SubUnitChannel_.ReflectorType	= ProductRoot.GetProductSystemReflectorType( SubUnitChannel_.ReflectorType.sID ) ; 
											SubUnitChannel_.MountingKitType = ProductRoot.GetProductSystemMountingKitType( SubUnitChannel_.MountingKitType.sID ) ; 
											SubUnitChannel_.BracketType = ProductRoot.GetProductSystemBracketType( SubUnitChannel_.BracketType.sID ); 
											SubUnitChannel_.SuspensionType = ProductRoot.GetProductSystemSuspensionType( SubUnitChannel_.SuspensionType.sID ); 
							
											// Ticket 457
											ProductSystemChannelBaseData prSysChannel = ProductRoot.GetProductSystemChannel(SubUnitChannel_.sProductID); 
											// As for top-level channels, iLB is taken from the
											// catalog channel that has the same product ID.
											SubUnitChannel_.iLB = prSysChannel.iLB; 

											MainUnitSystem_.AddSystemChannel( SubUnitChannel_ ); 
											XmlReader.Read();
										} 
									} 
									// After all channels are read, every channel of this luminaire
									// is given one new end set object. It is built from the
									// catalog entry for the corner's end set ID and replaces the
									// corner's own object assigned to each channel above.
									ProductSystemBaseEndSetTypeData CornerEndSetType = null;
									if (isLED)
									{
										CornerEndSetType = new ProductSystemLedEndSetTypeData( ProductRoot.GetProductSystemEndSetType(LightTechnology.Led, CornerUnitSystem_.EndSetType.sID) );
									}
									else
									{
 										CornerEndSetType = new ProductSystemT16EndSetTypeData( ProductRoot.GetProductSystemEndSetType(LightTechnology.T16, CornerUnitSystem_.EndSetType.sID) ); 
									}
									
									// set EndSetType explicitly for corner part
									foreach (SystemChannelDataBase SystemChannel in MainUnitSystem_.SystemChannels)
									{
										// The same instance is assigned to every channel, so the
										// channels of this luminaire share one end set object.
										SystemChannel.EndSetType = CornerEndSetType;
									}

									CornerUnitSystem_.AddSystemLuminaire( MainUnitSystem_ ) ; 
									// Steps past the luminaire's end tag so the while test sees
									// the next sibling, as in LoadXml.
									XmlReader.Read();
								} 
							} 
							AreaData_.AddCornerLuminaire( CornerUnitSystem_ );
						}
					} 
				} 
			} 
			// As in LoadXml, the loaded list replaces this object's list only after the whole file
			// has been parsed without an exception.
			this._arProjectList = RootData_._arProjectList;
		} 
		catch (Exception e) 
		{ 
			throw e; 
		} 
		finally
		{
			if ( XmlReader != null ) 
				XmlReader.Close();
		} 

		// Reached only after a successful load, because an exception leaves the method through the
		// catch. One message box covers all luminaires that set the flag.
		if ( bVIVAModified == true )
		{ 
			TranslationData TranslationManager = new TranslationData( "RootData" );
			// The text key and an English fallback text go to TranslationData. The result is shown
			// as a modal warning with a single OK button.
			string sMessage = TranslationManager.Translate( "invalidVivaTypeFoundMsg", "The loaded project uses dim or emergency types which are no longer available. The selection boxes will show NONE.");  
			MessageBox.Show( sMessage , "Slotlight II", MessageBoxButtons.OK,MessageBoxIcon.Warning );
		}
	}

	// sl2 save
	public void SaveSL2( string sFileName )
	{
		// One converter instance formats every length written below, so the numbers stay in the
		// text form that USStringToDouble reads back.
		XmlNumberData							XmlNumberData_ = null ;
		XmlTextWriter							XmlWriter = null ;

		try 
		{ 
			XmlNumberData_ = new XmlNumberData();
			// Creates the file, or overwrites an existing one, and writes it as UTF-8.
			XmlWriter = new XmlTextWriter( sFileName , System.Text.Encoding.UTF8 ) ;
			// Indentation adds whitespace between elements. LoadSL2 discards it through
			// WhitespaceHandling.None, so the indented file still reads back field by field.
			XmlWriter.Formatting = Formatting.Indented ;
			XmlWriter.Indentation = 4 ;

			XmlWriter.WriteStartDocument();
			// The header comment and the root element name come from SL2ConfConst. The loaders
			// ignore both, because they react only to the element names they parse.
			XmlWriter.WriteComment("Application "+SL2ConfConst.sApplicationSysName + " Version " + SL2ConfConst.sApplicationSysVersion );
			XmlWriter.WriteStartElement( SL2ConfConst.sApplicationSysName );
			// The Version element is written, but neither loader checks it; it is stepped over
			// like any other unmatched element.
			XmlWriter.WriteElementString("Version", SL2ConfConst.sFileSysVersion1300);
			
			XmlWriter.WriteStartElement("Projects");


			// Writes projects in list order. Every field below is emitted in the exact order
			// LoadSL2 reads it, because the loader matches values by position, not by element
			// name.
			foreach ( ProjectData Project in _arProjectList )
			{
				XmlWriter.WriteStartElement("Project");
				XmlWriter.WriteAttributeString("Guid", Project.gGuid.ToString() );
				XmlWriter.WriteElementString("Name", Project.sName);
				XmlWriter.WriteElementString("Description", Project.sDescription);
				XmlWriter.WriteElementString("Customer", Project.sCustomer);
				XmlWriter.WriteElementString("Contact", Project.sContact);
				XmlWriter.WriteElementString("Editor", Project.sEditor);
				XmlWriter.WriteElementString("Phone", Project.sPhone);
				XmlWriter.WriteElementString("Fax", Project.sFax);
				XmlWriter.WriteElementString("Email", Project.sEmail);
				// The Areas wrapper matches none of the loaders' tests and is passed over; only
				// the Area elements inside it are parsed.
				XmlWriter.WriteStartElement("Areas");			
				foreach ( AreaData Area in Project.Areas )
				{
					XmlWriter.WriteStartElement("Area");
					XmlWriter.WriteAttributeString("Guid", Area.gGuid.ToString());
					XmlWriter.WriteElementString("Name", Area.sName);
					XmlWriter.WriteStartElement("SingleLuminaires");
					foreach ( SingleLuminaireDataBase xSingleLamp in Area.SingleLuminaires )
					{
						// Single luminaires are written by the helper below, which keeps their
						// field order in one place.
						WriteSingleLuminaireXML(XmlWriter, xSingleLamp);
					}
					XmlWriter.WriteEndElement();
					
					// This element stays open after the system luminaires, so the corner
					// luminaires written below end up inside it too. The loaders only look at
					// element names, not at the container that holds them.
					XmlWriter.WriteStartElement("SystemLuminaires");
					foreach ( SystemLuminaireBaseData MainUnitSystem in Area.SystemLuminaires )
					{
  					// The luminaire's runtime class decides the Type attribute, which LoadSL2 uses
  					// to recreate an LED or a T16 object.
  					bool isLED =  (MainUnitSystem as SystemLuminaireDataLED) != null ;
						XmlWriter.WriteStartElement("SystemLuminaire");
						XmlWriter.WriteAttributeString("Guid", MainUnitSystem.gGuid.ToString());
						XmlWriter.WriteAttributeString("Type", isLED ? "Led" : "T16");
						XmlWriter.WriteElementString("Name", MainUnitSystem.sName);
						XmlWriter.WriteElementString("Count", MainUnitSystem.iCount.ToString() );
						XmlWriter.WriteElementString("Leg", MainUnitSystem.iLeg.ToString() );
						XmlWriter.WriteElementString("LengthDemand", XmlNumberData_.DoubleToUSString(MainUnitSystem.nLengthDemand) );
						XmlWriter.WriteElementString("LengthReal", XmlNumberData_.DoubleToUSString(MainUnitSystem.nLengthReal) );
						XmlWriter.WriteElementString("Wattage", MainUnitSystem.iWattage.ToString() );
						XmlWriter.WriteElementString("UseWattage", MainUnitSystem.iUseWattage.ToString() );
						XmlWriter.WriteElementString("Frame", MainUnitSystem.iFrame.ToString() );
						XmlWriter.WriteElementString("MontageType", MainUnitSystem.iMontageType.ToString() );
						XmlWriter.WriteElementString("EmgCount", MainUnitSystem.iEmgCount.ToString() );
						XmlWriter.WriteElementString("Optik", MainUnitSystem.Optik.sID);
						XmlWriter.WriteElementString("VIVAType", MainUnitSystem.VIVAType.sID);
						XmlWriter.WriteElementString("VIVADimType", MainUnitSystem.VIVADimType.sID);
						XmlWriter.WriteElementString("VIVAEmgType", MainUnitSystem.VIVAEmgType.sID);
						// A missing end set is written as an empty element, so the number of
						// fields stays fixed for the positional reader.
						XmlWriter.WriteElementString("EndSetType", (MainUnitSystem.EndSetType != null) ? MainUnitSystem.EndSetType.sID : string.Empty );
						XmlWriter.WriteElementString("ReflectorType", MainUnitSystem.ReflectorType.sID);
						XmlWriter.WriteElementString("MountingKitType", MainUnitSystem.MountingKitType.sID);
						XmlWriter.WriteElementString("BracketType", MainUnitSystem.BracketType.sID);
						XmlWriter.WriteElementString("SuspensionType", MainUnitSystem.SuspensionType.sID);
						// For LED luminaires the light colour comes last, after SuspensionType,
						// where LoadSL2 expects it.
						if (isLED)
						{
							XmlWriter.WriteElementString("LightColor", ((SystemLuminaireDataLED)MainUnitSystem).LightColor.LightColor);
						}

						foreach ( SystemChannelDataBase SubUnitChannel in MainUnitSystem.SystemChannels )
						{
  						// Null for LED channels; it is used only on the T16 branches below.
  						SystemChannelDataT16 SubUnitChannelT16 = SubUnitChannel as SystemChannelDataT16 ;
							XmlWriter.WriteStartElement("SystemChannel");
							XmlWriter.WriteAttributeString("Guid", SubUnitChannel.gGuid.ToString());
							// The channel's Type repeats the parent luminaire's. LoadSL2 picks
							// channel classes from the parent and does not read this attribute.
							XmlWriter.WriteAttributeString("Type", isLED ? "Led" : "T16");
							XmlWriter.WriteElementString("Name", SubUnitChannel.sName);
							XmlWriter.WriteElementString("ProductID", SubUnitChannel.sProductID);
							XmlWriter.WriteElementString("ProductName", SubUnitChannel.sProductName);
							if (!isLED)
							{
  							XmlWriter.WriteElementString("Wattage", SubUnitChannelT16.iWattage.ToString() );
              }
							
  						XmlWriter.WriteElementString("Length", SubUnitChannel.iLength.ToString() );
  						XmlWriter.WriteElementString("Frame", SubUnitChannel.iFrame.ToString() );
							XmlWriter.WriteElementString("Count", SubUnitChannel.iCount.ToString() );
							// Each channel's Leg is taken from its parent luminaire, not from the
							// channel, so all channels of one luminaire save the same Leg value.
							XmlWriter.WriteElementString("Leg", MainUnitSystem.iLeg.ToString() );
							XmlWriter.WriteElementString("MontageType", SubUnitChannel.iMontageType.ToString() );
							XmlWriter.WriteElementString("EmgCount", SubUnitChannel.iEmgCount.ToString() );
							if (!isLED)
							{
  							// LoadSL2 reads this element with ReadElementContentAsInt, so the text
  							// that Unit's ToString produces must be an integer for the file to
  							// load back.
  							XmlWriter.WriteElementString("Unit", SubUnitChannelT16.Unit.ToString() );
              }
              else
              {
  							XmlWriter.WriteElementString("LightColor", ((SystemChannelDataLED)SubUnitChannel).LightColor.LightColor );
              }
              XmlWriter.WriteElementString("Optik", SubUnitChannel.Optik.ToString() );
							XmlWriter.WriteElementString("VIVAType", SubUnitChannel.VIVAType.sID);
							XmlWriter.WriteElementString("VIVADimType", SubUnitChannel.VIVADimType.sID);
							XmlWriter.WriteElementString("VIVAEmgType", SubUnitChannel.VIVAEmgType.sID);
							XmlWriter.WriteElementString("EndSetType", (SubUnitChannel.EndSetType != null) ? SubUnitChannel.EndSetType.sID : string.Empty );
							XmlWriter.WriteElementString("ReflectorType", SubUnitChannel.ReflectorType.sID);
							XmlWriter.WriteElementString("MountingKitType", SubUnitChannel.MountingKitType.sID);
							XmlWriter.WriteElementString("BracketType", SubUnitChannel.BracketType.sID);
							XmlWriter.WriteElementString("SuspensionType", SubUnitChannel.SuspensionType.sID);
							XmlWriter.WriteEndElement();
						}
						XmlWriter.WriteEndElement();
								
					}
					foreach ( CornerLuminaireBaseData CornerUnitSystem in Area.CornerLuminaires )
					{
  					// Each typed reference below is null unless the corner has that class. Only
  					// the one that matches isLED is used in each branch.
  					bool isLED =  (CornerUnitSystem as CornerLuminaireLedData) != null ;
              
  					CornerLuminaireLedData CornerUnitSystemLED = CornerUnitSystem as CornerLuminaireLedData;
  					CornerLuminaireT16Data cornerUnitSystemT16 = CornerUnitSystem as CornerLuminaireT16Data;
              
						
						XmlWriter.WriteStartElement("CornerLuminaire");
						XmlWriter.WriteAttributeString("Guid", CornerUnitSystem.gGuid.ToString());
						XmlWriter.WriteAttributeString("Type", isLED ? "Led" : "T16");
						XmlWriter.WriteElementString("Name", CornerUnitSystem.sName);
						XmlWriter.WriteElementString("FormType", CornerUnitSystem.iFormType.ToString());
						XmlWriter.WriteElementString("Count", CornerUnitSystem.iCount.ToString() );
						XmlWriter.WriteElementString("LengthRealA", XmlNumberData_.DoubleToUSString(CornerUnitSystem.nLengthRealA) );
						XmlWriter.WriteElementString("LengthRealB", XmlNumberData_.DoubleToUSString(CornerUnitSystem.nLengthRealB) );
						XmlWriter.WriteElementString("LengthRealC", XmlNumberData_.DoubleToUSString(CornerUnitSystem.nLengthRealC) );
						XmlWriter.WriteElementString("LengthDemandA", XmlNumberData_.DoubleToUSString(CornerUnitSystem.nLengthDemandA) );
						XmlWriter.WriteElementString("LengthDemandB", XmlNumberData_.DoubleToUSString(CornerUnitSystem.nLengthDemandB) );
						XmlWriter.WriteElementString("LengthDemandC", XmlNumberData_.DoubleToUSString(CornerUnitSystem.nLengthDemandC) );
						// T16 corners write Wattage and UseWattage here. LED corners omit both,
						// matching the elements LoadSL2 skips for them.
						if (!isLED)
						{
							XmlWriter.WriteElementString("Wattage", cornerUnitSystemT16.iWattage.ToString() );
							XmlWriter.WriteElementString("UseWattage", cornerUnitSystemT16.iUseWattage.ToString() );
						}
  					
						XmlWriter.WriteElementString("Frame", CornerUnitSystem.iFrame.ToString() );
						XmlWriter.WriteElementString("MontageType", CornerUnitSystem.iMontageType.ToString() );
						XmlWriter.WriteElementString("EmgCount", CornerUnitSystem.iEmgCount.ToString() );
						XmlWriter.WriteElementString("Optik", CornerUnitSystem.Optik.sID);
						XmlWriter.WriteElementString("VIVAType", CornerUnitSystem.VIVAType.sID);
						XmlWriter.WriteElementString("VIVADimType", CornerUnitSystem.VIVADimType.sID);
						XmlWriter.WriteElementString("VIVAEmgType", CornerUnitSystem.VIVAEmgType.sID);
						XmlWriter.WriteElementString("EndSetType", (CornerUnitSystem.EndSetType != null) ? CornerUnitSystem.EndSetType.sID : string.Empty );
						
						// This position holds the reflector ID for T16 corners and the light
						// colour for LED corners, mirroring the branch in LoadSL2.
						if (!isLED)
						{
  						XmlWriter.WriteElementString("ReflectorType", cornerUnitSystemT16.ReflectorType.sID);
            }
            else
            {
  						XmlWriter.WriteElementString("LightColor",CornerUnitSystemLED.LightColor.LightColor);
            }
            XmlWriter.WriteElementString("MountingKitType", CornerUnitSystem.MountingKitType.sID);
						XmlWriter.WriteElementString("BracketType", CornerUnitSystem.BracketType.sID);
						XmlWriter.WriteElementString("SuspensionType", CornerUnitSystem.SuspensionType.sID);
						// One CornerChannel is written for each corner, so the corner's
						// CornerChannel must be set; its fields are read without a null test.
						XmlWriter.WriteStartElement("CornerChannel");
						XmlWriter.WriteAttributeString("Guid", CornerUnitSystem.CornerChannel.gGuid.ToString());
						XmlWriter.WriteElementString("Name", CornerUnitSystem.CornerChannel.sName);
						XmlWriter.WriteElementString("ProductID", CornerUnitSystem.CornerChannel.sProductID);
						XmlWriter.WriteElementString("ProductName", CornerUnitSystem.CornerChannel.sProductName);
						if (!isLED)
						{
							XmlWriter.WriteElementString("Wattage", ((CornerChannelT16Data)CornerUnitSystem.CornerChannel).iWattage.ToString() );
						}
						else
						{
  						XmlWriter.WriteElementString("LightColor", ((CornerChannelLedData)CornerUnitSystem.CornerChannel).LightColor.LightColor );
            }
            
            XmlWriter.WriteElementString("Frame", CornerUnitSystem.CornerChannel.iFrame.ToString() );
						XmlWriter.WriteElementString("Length", CornerUnitSystem.CornerChannel.iLength.ToString() );
						XmlWriter.WriteElementString("Count", CornerUnitSystem.CornerChannel.iCount.ToString() );
						XmlWriter.WriteElementString("MontageType", CornerUnitSystem.CornerChannel.iMontageType.ToString() );
						XmlWriter.WriteElementString("Optik", CornerUnitSystem.CornerChannel.Optik.sID);
						XmlWriter.WriteElementString("VIVAType", CornerUnitSystem.CornerChannel.VIVAType.sID);
						XmlWriter.WriteElementString("VIVADimType", CornerUnitSystem.CornerChannel.VIVADimType.sID);
						XmlWriter.WriteElementString("VIVAEmgType", CornerUnitSystem.CornerChannel.VIVAEmgType.sID);
						if (!isLED)
						{
  						XmlWriter.WriteElementString("ReflectorType", ((CornerChannelT16Data)CornerUnitSystem.CornerChannel).ReflectorType.sID);
            }
            XmlWriter.WriteElementString("MountingKitType", CornerUnitSystem.CornerChannel.MountingKitType.sID);
						XmlWriter.WriteElementString("BracketType", CornerUnitSystem.CornerChannel.BracketType.sID);
						XmlWriter.WriteElementString("SuspensionType", CornerUnitSystem.CornerChannel.SuspensionType.sID);
						XmlWriter.WriteEndElement();

						// Corner-owned luminaires get no Type attribute; when loaded they take the
						// corner's technology.
						foreach ( SystemLuminaireBaseData MainUnitSystemCorner in CornerUnitSystem.SystemLuminaires )
						{
							XmlWriter.WriteStartElement("SystemLuminaire");
							XmlWriter.WriteAttributeString("Guid", MainUnitSystemCorner.gGuid.ToString());
							XmlWriter.WriteElementString("Name", MainUnitSystemCorner.sName);
							XmlWriter.WriteElementString("Count", MainUnitSystemCorner.iCount.ToString() );
							XmlWriter.WriteElementString("Leg", MainUnitSystemCorner.iLeg.ToString() );
							XmlWriter.WriteElementString("LengthDemand", XmlNumberData_.DoubleToUSString(MainUnitSystemCorner.nLengthDemand) );
							XmlWriter.WriteElementString("LengthReal", XmlNumberData_.DoubleToUSString(MainUnitSystemCorner.nLengthReal) );
							XmlWriter.WriteElementString("Wattage", MainUnitSystemCorner.iWattage.ToString() );
							XmlWriter.WriteElementString("UseWattage", MainUnitSystemCorner.iUseWattage.ToString() );
							XmlWriter.WriteElementString("Frame", MainUnitSystemCorner.iFrame.ToString() );
							XmlWriter.WriteElementString("MontageType",MainUnitSystemCorner.iMontageType.ToString() );
							XmlWriter.WriteElementString("EmgCount",MainUnitSystemCorner.iEmgCount.ToString() );
							XmlWriter.WriteElementString("Optik", MainUnitSystemCorner.Optik.sID);
							XmlWriter.WriteElementString("VIVAType", MainUnitSystemCorner.VIVAType.sID);
							XmlWriter.WriteElementString("VIVADimType", MainUnitSystemCorner.VIVADimType.sID);
							XmlWriter.WriteElementString("VIVAEmgType", MainUnitSystemCorner.VIVAEmgType.sID);
							// An empty EndSetType written here is turned back into the corner's
							// end set ID by LoadSL2.
							XmlWriter.WriteElementString("EndSetType", (MainUnitSystemCorner.EndSetType != null) ? MainUnitSystemCorner.EndSetType.sID : string.Empty );
							XmlWriter.WriteElementString("ReflectorType", MainUnitSystemCorner.ReflectorType.sID);
							XmlWriter.WriteElementString("MountingKitType", MainUnitSystemCorner.MountingKitType.sID);
							XmlWriter.WriteElementString("BracketType", MainUnitSystemCorner.BracketType.sID);
							XmlWriter.WriteElementString("SuspensionType", MainUnitSystemCorner.SuspensionType.sID);
							if (isLED)
							{
  							XmlWriter.WriteElementString("LightColor", ((SystemLuminaireDataLED)MainUnitSystemCorner).LightColor.LightColor);
              }
              // Corner-owned channels are written without Frame and EndSetType elements, the
              // layout LoadSL2 expects inside corners.
              foreach ( SystemChannelDataBase SubUnitChannel in MainUnitSystemCorner.SystemChannels )
							{
								XmlWriter.WriteStartElement("SystemChannel");
								XmlWriter.WriteAttributeString("Guid", SubUnitChannel.gGuid.ToString());
								XmlWriter.WriteElementString("Name", SubUnitChannel.sName);
								XmlWriter.WriteElementString("ProductID", SubUnitChannel.sProductID);
								XmlWriter.WriteElementString("ProductName", SubUnitChannel.sProductName);
								if (!isLED)
								{
									XmlWriter.WriteElementString("Wattage", ((SystemChannelDataT16)SubUnitChannel).iWattage.ToString() );
								}
								XmlWriter.WriteElementString("Length", SubUnitChannel.iLength.ToString() );
								XmlWriter.WriteElementString("Count", SubUnitChannel.iCount.ToString() );
								// As for top-level channels, Leg comes from the parent luminaire.
								XmlWriter.WriteElementString("Leg", MainUnitSystemCorner.iLeg.ToString() );
								XmlWriter.WriteElementString("MontageType", SubUnitChannel.iMontageType.ToString() );
								XmlWriter.WriteElementString("EmgCount", SubUnitChannel.iEmgCount.ToString() );
								if (!isLED)
								{
									XmlWriter.WriteElementString("Unit", ((SystemChannelDataT16)SubUnitChannel).Unit.ToString() );
								}
								else
								{
  								XmlWriter.WriteElementString("LightColor", ((SystemChannelDataLED)SubUnitChannel).LightColor.LightColor );
								}
								XmlWriter.WriteElementString("Optik", SubUnitChannel.Optik.ToString() );
								XmlWriter.WriteElementString("VIVAType", SubUnitChannel.VIVAType.sID);
								XmlWriter.WriteElementString("VIVADimType", SubUnitChannel.VIVADimType.sID);
								XmlWriter.WriteElementString("VIVAEmgType", SubUnitChannel.VIVAEmgType.sID);
								XmlWriter.WriteElementString("ReflectorType", SubUnitChannel.ReflectorType.sID);
								XmlWriter.WriteElementString("MountingKitType", SubUnitChannel.MountingKitType.sID);
								XmlWriter.WriteElementString("BracketType", SubUnitChannel.BracketType.sID);
								XmlWriter.WriteElementString("SuspensionType", SubUnitChannel.SuspensionType.sID);
								XmlWriter.WriteEndElement();
							}
							XmlWriter.WriteEndElement();
						}
						// Closes the CornerLuminaire element after its channel and all its
						// luminaires.
						XmlWriter.WriteEndElement();
					}
					// Closes the SystemLuminaires element opened before the system luminaires,
					// which therefore also encloses the corner luminaires. The line after it
					// closes the Area.
					XmlWriter.WriteEndElement();
					XmlWriter.WriteEndElement();
				}
				// Closes Areas; the next line closes the Project.
				XmlWriter.WriteEndElement();
				XmlWriter.WriteEndElement();
			}
			// Closes Projects and then the root element. WriteEndDocument would also close any
			// element still left open.
			XmlWriter.WriteEndElement();
			XmlWriter.WriteEndElement();
			XmlWriter.WriteEndDocument();
		} 
		catch (Exception e) 
		{ 
			throw e ; 
		} 
		finally 
		{ 
			// Closing the writer flushes the buffered output and releases the file, whether
			// writing finished or an exception is on its way out.
			if ( XmlWriter != null ) XmlWriter.Close();
		} 
	}


	// save single luminaire
	private void WriteSingleLuminaireXML( XmlTextWriter xmlWriter, SingleLuminaireDataBase singleLuminaireDataBase)
	{
		// The runtime class decides both the Type attribute and whether LightColor or Unit is
		// written in the slot after SC.
		bool isLed = ( singleLuminaireDataBase as SingleLuminaireDataLED ) != null ;

		xmlWriter.WriteStartElement( "SingleLuminaire" );
		xmlWriter.WriteAttributeString( "Guid" , singleLuminaireDataBase.gGuid.ToString() );
		xmlWriter.WriteAttributeString( "Type" , isLed ? "Led" : "T16" );
		xmlWriter.WriteElementString( "Name" , singleLuminaireDataBase.sName );
		xmlWriter.WriteElementString( "ProductID" , singleLuminaireDataBase.sProductID );
		xmlWriter.WriteElementString( "ProductName" , singleLuminaireDataBase.sProductName ); 
		// Frame comes before Wattage, the order LoadSL2 reads. LoadXml's older layout has no Frame
		// element here at all.
		xmlWriter.WriteElementString( "Frame" , singleLuminaireDataBase.iFrame.ToString() ); 
		xmlWriter.WriteElementString( "Wattage" , singleLuminaireDataBase.iWattage.ToString() ); 
		xmlWriter.WriteElementString( "Length" , singleLuminaireDataBase.iLength.ToString() ); 
		xmlWriter.WriteElementString( "Count" , singleLuminaireDataBase.iCount.ToString() ); 
		xmlWriter.WriteElementString( "MontageType" , singleLuminaireDataBase.iMontageType.ToString() ); 

		// SC is written by ID, and LoadSL2 rebuilds it from that ID without a catalog lookup.
		xmlWriter.WriteElementString( "SC" , singleLuminaireDataBase.SC.sID); 
		if (isLed)
		{
  		xmlWriter.WriteElementString( "LightColor" , ((SingleLuminaireDataLED)singleLuminaireDataBase).ProductLightLightColorTypeData.LightColor);
    }
    else
    {
  		// The Unit text must parse as an integer, because LoadSL2 reads this element with
  		// ReadElementContentAsInt.
  		xmlWriter.WriteElementString( "Unit" , ((SingleLuminaireDataT16)singleLuminaireDataBase).Unit.ToString()); 
    }
    
    xmlWriter.WriteElementString( "Optik" , singleLuminaireDataBase.Optik.sID); 


		xmlWriter.WriteElementString( "VIVAType" , singleLuminaireDataBase.VIVAType.sID); 
		xmlWriter.WriteElementString( "VIVADimType" , singleLuminaireDataBase.VIVADimType.sID); 
		xmlWriter.WriteElementString( "VIVAEmgType" , singleLuminaireDataBase.VIVAEmgType.sID); 

		xmlWriter.WriteElementString( "ReflectorType" , singleLuminaireDataBase.ReflectorType.sID); 
		xmlWriter.WriteElementString( "MountingKitType" , singleLuminaireDataBase.MountingKitType.sID); 
		xmlWriter.WriteElementString( "BracketType" , singleLuminaireDataBase.BracketType.sID); 
		xmlWriter.WriteElementString( "SuspensionType" , singleLuminaireDataBase.SuspensionType.sID); 
    // SupplyCableType is the last field of a single luminaire; only single luminaires carry it.
    xmlWriter.WriteElementString( "SupplyCableType" , singleLuminaireDataBase.SupplyCableType.sID); 
    
		// Closes SingleLuminaire. On loading, the reader rests on this end tag after reading
		// SupplyCableType, and the outer Read steps past it.
		xmlWriter.WriteEndElement();
	}

	
	// debug root data content
	[System.Diagnostics.Conditional( "DEBUG" )]
	public void _Debug()
	{
		try
		{
			foreach ( ProjectData Project in _arProjectList )
			{
			}
		}
		catch (Exception)
		{
		}
	}


	// debug all data
	[System.Diagnostics.Conditional( "DEBUG" )]
	public void _DebugAll()
	{
		try
		{
			foreach ( ProjectData Project in _arProjectList )
			{
				foreach ( AreaData Area in Project.Areas )
				{
					foreach ( SingleLuminaireDataBase xSingleLamp in Area.SingleLuminaires )
					{
					}
					foreach ( SystemLuminaireBaseData MainUnitSystem in Area.SystemLuminaires )
					{
					}
					foreach ( CornerLuminaireBaseData CornerUnitSystem in Area.CornerLuminaires )
					{
					}
				}
			}
		}
		catch (Exception)
		{
		}
	}

}
}
