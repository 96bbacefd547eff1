/*
 * Keeps an ordered list of ResultProjectData objects, each told apart by its gGuid, and writes the
 * whole tree they hold as a parts list. The output goes either to an indented UTF-8 XML file or,
 * row by row, into a new spreadsheet workbook through an automation wrapper. Callers fill and trim
 * the list with AddResultProject and the index- or Guid-based getters and removers. SaveXml and
 * ExportToExcel only read the list, through the ResultProjects view, and walk each area in the
 * same order: single-luminaire parts, system luminaires, corner luminaires with their corner parts
 * and per-leg parts, then the area summary.
 */
namespace Draviza.SL2Conf.Result
{
    using System;
    using System.Collections.ObjectModel;
    using System.Collections.Generic;

    using Draviza.Common;
    using Draviza.Translation;
    using Draviza.SL2Conf;

    /// <summary>
    /// Root information for the result data handling
    /// </summary>
    public class ResultRootData
    {
        #region Member Variables

        /// <summary>
        /// Backing store for gGuid. The Guid.Empty start value is overwritten by the constructor
        /// with a fresh Guid.NewGuid(), so an instance holds Guid.Empty again only if a caller
        /// assigns it through the setter.
        /// </summary>
        private Guid _gGuid = Guid.Empty;

        /// <summary>
        /// Receives the object returned by LocalizationData.GetInstance() when the constructor
        /// runs. The label texts written by SaveXml and ExportToExcel come from TranslationData
        /// objects that those methods build themselves, not from this field.
        /// </summary>
        private LocalizationData Localization = null;

        #endregion

        #region Public Properties

        /// <summary>
        /// Identifier of this root object. The setter stores any value without checks, Guid.Empty
        /// included. The lookup, remove and find methods below compare the gGuid of the contained
        /// projects and never read this value, so changing it does not affect which projects they
        /// match.
        /// </summary>
        public Guid gGuid
        {
            get { return this._gGuid; }
            set { this._gGuid = value; }
        }

        #endregion

        #region Private Properties

        /// <summary>
        /// The projects in insertion order, which is also the order both exports write them in. The
        /// indexes taken by GetResultProject(Int32) and RemoveResultProject(Int32) are positions in
        /// this list, so they shift down by one for every entry behind a removed one: after index 1
        /// is removed from [P0, P1, P2], P2 is found at index 1.
        /// </summary>
        private List<ResultProjectData> _arResultProjectList = new List<ResultProjectData>();

        /// <summary>
        /// Read-only view used for iteration inside this class. List&lt;T&gt;.AsReadOnly returns a
        /// wrapper over the live list, not a copy, so adding or removing a project while SaveXml,
        /// ExportToExcel or FindResultProject is looping over the view makes the enumeration throw
        /// InvalidOperationException.
        /// </summary>
        private ReadOnlyCollection<ResultProjectData> ResultProjects
        {
            get { return this._arResultProjectList.AsReadOnly(); }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Starts with an empty project list, takes the localization object and assigns a newly
        /// generated identifier, so each new instance gets its own gGuid without the caller
        /// supplying one.
        /// </summary>
        public ResultRootData()
            : base()
        {
            this.Localization = LocalizationData.GetInstance();
            // Goes through the property setter; any later assignment to gGuid replaces this
            // generated value.
            this.gGuid = Guid.NewGuid();
        }

        /// <summary>
        /// Get a result project.
        /// </summary>
        /// <params name="iIndex">The index of the project</params>
        public ResultProjectData GetResultProject(Int32 iIndex)
        {
            // Starts as null but is replaced by the indexer result or the method throws, so null
            // comes back only when a null project was stored at that index through
            // AddResultProject.
            ResultProjectData ResultProject = null;

            // The try/catch found in each public method adds no handling of its own: the catch
            // throws the caught exception object on, so every failure reaches the caller with its
            // original exception type.
            try
            {
                // Valid indexes run from 0 to Count - 1. With three projects stored, index 2
                // returns the last one, while 3 or -1 make the List<T> indexer throw
                // ArgumentOutOfRangeException, which the catch passes on to the caller.
                ResultProject = this._arResultProjectList[iIndex];
            }
            catch (Exception oException)
            {
                throw oException;
            }

            return ResultProject;
        }

        /// <summary>
        /// Get a result project.
        /// </summary>
        /// <params name="gGuid">The guid of the project</params>
        public ResultProjectData GetResultProject(Guid gGuid)
        {
            // Stays null when no project carries the requested Guid, so callers must test the
            // result for null; this overload raises no exception for an unknown Guid.
            ResultProjectData ResultProject = null;

            try
            {
                // Linear scan in list order. When several projects share a gGuid, the break hands
                // back the one added earliest, the one at the lowest index.
                foreach (ResultProjectData ResultProjectActual in this._arResultProjectList)
                {
                    // Guid equality compares the values, not object identity, so a Guid parsed
                    // from text matches a stored project with the same value.
                    if (gGuid == ResultProjectActual.gGuid)
                    {
                        ResultProject = ResultProjectActual;
                        break;
                    }
                }
            }
            catch (Exception oException)
            {
                throw oException;
            }

            return ResultProject;
        }

        /// <summary>
        /// Add a result project.
        /// </summary>
        /// <params name="ResultProject">The result project</params>
        public void AddResultProject(ResultProjectData ResultProject)
        {
            try
            {
                // Appends at the end without checking for null or for an existing project with the
                // same gGuid. Duplicates are kept, and the Guid-based lookup and removals then
                // reach only the first of them, the one at the lower index.
                this._arResultProjectList.Add(ResultProject);
            }
            catch (Exception oException)
            {
                throw oException;
            }
        }

        /// <summary>
        /// Remove a result project.
        /// </summary>
        /// <params name="ResultProject">The result project</params>
        public void RemoveResultProject(ResultProjectData ResultProject)
        {
            try
            {
                // Matches by gGuid, not by reference: passing a different object that carries the
                // same gGuid removes the stored project. The argument itself must not be null,
                // because reading its gGuid would raise NullReferenceException, which the catch
                // passes on.
                foreach (ResultProjectData ResultProjectActual in this._arResultProjectList)
                {
                    if (ResultProject.gGuid == ResultProjectActual.gGuid)
                    {
                        this._arResultProjectList.Remove(ResultProjectActual);
                        // The break must stay: changing the list while foreach is still
                        // enumerating it makes the next MoveNext throw InvalidOperationException.
                        // Leaving after the first match also means only one of several projects
                        // sharing a gGuid is removed per call.
                        break;
                    }
                }
            }
            catch (Exception oException)
            {
                throw oException;
            }
        }

        /// <summary>
        /// Remove a result project.
        /// </summary>
        /// <params name="gGuid">The guid of the result project</params>
        public void RemoveResultProject(Guid gGuid)
        {
            try
            {
                // Same scan as the overload above, keyed by a bare Guid. If no project carries it,
                // the loop ends without a match and the list is left as it was, with no error
                // reported to the caller.
                foreach (ResultProjectData ResultProjectActual in this._arResultProjectList)
                {
                    if (gGuid == ResultProjectActual.gGuid)
                    {
                        this._arResultProjectList.Remove(ResultProjectActual);
                        // Needed for the same reason as in the other overload: continuing the
                        // foreach after Remove would throw InvalidOperationException on its next
                        // step.
                        break;
                    }
                }
            }
            catch (Exception oException)
            {
                throw oException;
            }
        }

        /// <summary>
        /// Remove a result project.
        /// </summary>
        /// <params name="iIndex">The index to the result project</params>
        public void RemoveResultProject(Int32 iIndex)
        {
            try
            {
                // RemoveAt accepts 0 to Count - 1 and otherwise throws
                // ArgumentOutOfRangeException. Every later project moves up one place, so removing
                // index 0 twice from [A, B, C] removes A and then B, and removing by ascending
                // indexes taken before the first removal hits the wrong entries.
                this._arResultProjectList.RemoveAt(iIndex);
            }
            catch (Exception oException)
            {
                throw oException;
            }
        }

        /// <summary>
        /// Clear the list of result projects
        /// </summary>
        public void ClearResultProjects()
        {
            try
            {
                // Empties the list while the root keeps its gGuid. A later SaveXml still writes
                // the PartsList frame and the Translations block, only with an empty Projects
                // element, and ExportToExcel writes just the title row before sizing the columns.
                this._arResultProjectList.Clear();
            }
            catch (Exception oException)
            {
                throw oException;
            }
        }

        /// <summary>
        /// Find a result project.
        /// </summary>
        /// <params name="ResultProject">The result project</params>
        public Boolean FindResultProject(ResultProjectData ResultProject)
        {
            // Stays false when the list is empty or when no stored project carries the same gGuid.
            Boolean bFound = false;

            try
            {
                // Iterates the read-only view rather than the list field; both see the same live
                // entries in the same order.
                foreach (ResultProjectData ResultProjectActual in this.ResultProjects)
                {
                    // A match is judged by gGuid alone, so an object that was never added but
                    // carries a stored project's gGuid still yields true. A null argument raises
                    // NullReferenceException at the first comparison, while an empty list returns
                    // false without reading the argument at all.
                    if (ResultProject.gGuid == ResultProjectActual.gGuid)
                    {
                        bFound = true;
                        break;
                    }
                }
            }
            catch (Exception oException)
            {
                throw oException;
            }

            return bFound;
        }

        /// <summary>
        /// Writes the data to a XML file.
        /// </summary>
        /// <params name="sFileName">The name of the file</params>
        public void SaveXml(String sFileName)
        {
            // Declared outside the try so the finally block can close it even when writing fails
            // part way. It stays null if the constructor itself throws, which is why the finally
            // block tests it before calling Close.
            System.Xml.XmlTextWriter writerXml = null;
            // Largest MaxLuminaireLength met in any area of any project. It is filled while the
            // areas are written and read only afterwards, in the Translations block, to decide
            // whether the long-run note is written. Starting at 0.0 means an export without areas
            // keeps 0.0 and gets no note.
            Double dMaxLuminaireLength = 0.0;

            try
            {
                // XmlTextWriter(String, Encoding) creates the file, or truncates an existing one,
                // as soon as it is constructed, so a previous file of the same name is already
                // lost if a later step of the export fails.
                writerXml = new System.Xml.XmlTextWriter(sFileName, System.Text.Encoding.UTF8);
                // Indented output with four spaces per nesting level; this changes only the
                // whitespace between elements, not the data.
                writerXml.Formatting = System.Xml.Formatting.Indented;
                writerXml.Indentation = 4;

                // Writes the XML declaration. It has to come first, before the comment, the
                // processing instruction and the root element, because nothing may precede the
                // declaration in the document.
                writerXml.WriteStartDocument();
                // The comment text is built from the SL2ConfConst application name and system
                // version, so every saved file names the program build that wrote it.
                writerXml.WriteComment("Application " + SL2ConfConst.sApplicationName + " Version " + SL2ConfConst.sApplicationSysVersion);
                // Processing instruction that links an XSL stylesheet through a relative href; a
                // program applying it looks for the stylesheet relative to the location of the XML
                // file.
                writerXml.WriteProcessingInstruction("xml-stylesheet", "type='text/xsl' href='Slotlight.xsl'");
                // Root element. It stays open through the whole method and is closed only after
                // the Translations block, so every later WriteStartElement nests inside it.
                writerXml.WriteStartElement("PartsList");
                // The dir attribute is written with an empty value on every save.
                writerXml.WriteAttributeString("dir", string.Empty);

                // Container for all projects; it is closed after the project loop, before the
                // Translations block starts as its sibling.
                writerXml.WriteStartElement("Projects");

                // Projects appear in list order. Each pass opens Project, writes the contact
                // fields, opens Areas, and closes both before the next pass, so every project ends
                // up as a sibling Project element.
                foreach (ResultProjectData ResultProject in this.ResultProjects)
                {
                    writerXml.WriteStartElement("Project");

                    // Each WriteElementString writes one complete child element with its text, so
                    // no matching WriteEndElement is needed; characters such as & or < in the text
                    // are escaped by the writer.
                    writerXml.WriteElementString("Name", ResultProject.sName);
                    writerXml.WriteElementString("Description", ResultProject.sDescription);
                    writerXml.WriteElementString("Customer", ResultProject.sCustomer);
                    writerXml.WriteElementString("Contact", ResultProject.sContact);
                    writerXml.WriteElementString("Editor", ResultProject.sEditor);
                    writerXml.WriteElementString("Phone", ResultProject.sPhone);
                    writerXml.WriteElementString("Fax", ResultProject.sFax);
                    writerXml.WriteElementString("Email", ResultProject.sEmail);

                    // Opened once per project and closed after the area loop, just before the
                    // Project element is closed.
                    writerXml.WriteStartElement("Areas");

                    // The maximum is taken across all areas of all projects, not per project: with
                    // two projects whose areas report 12.5 and 24.0, dMaxLuminaireLength ends at
                    // 24.0 and the note is written once for the whole file.
                    foreach (ResultAreaData ResultArea in ResultProject.ResultAreas)
                    {
                        if (ResultArea.MaxLuminaireLength > dMaxLuminaireLength)
                        {
                            dMaxLuminaireLength = ResultArea.MaxLuminaireLength;
                        }

                        // One Area element per area, holding in this order its Name,
                        // SingleLuminaires, SystemLuminaires, CornerLuminaires and SummaryArea
                        // children; the order of the start and end calls below fixes this order in
                        // the file.
                        writerXml.WriteStartElement("Area");

                        writerXml.WriteElementString("Name", ResultArea.sName);

                        // Items from seven single-luminaire collections are written flat into this
                        // one element. All of them carry Type="Single", so the kind of part can
                        // only be told from its SapNumber and Description.
                        writerXml.WriteStartElement("SingleLuminaires");

                        // Each Item gets the same five child elements in the same order: Count,
                        // SapNumber, SapDescription, Length, Description. Keeping this shape for
                        // all item kinds lets every Item be read the same way.
                        foreach (ResultSingleLuminaireVIVAData ResultSingleLuminaireVIVA in ResultArea.ResultSingleLuminaireVIVAs)
                        {
                            writerXml.WriteStartElement("Item");
                            writerXml.WriteAttributeString("Type", "Single");
                            // The Name attribute is empty for every Item outside the per-leg
                            // section of corner luminaires; only there is it filled with a leg
                            // name.
                            writerXml.WriteAttributeString("Name", string.Empty);

                            // iCount is written as text through ToString(); for example a count of
                            // 3 becomes the element text "3".
                            writerXml.WriteElementString("Count", ResultSingleLuminaireVIVA.iCount.ToString());
                            writerXml.WriteElementString("SapNumber", ResultSingleLuminaireVIVA.GetSapNumber());
                            writerXml.WriteElementString("SapDescription", ResultSingleLuminaireVIVA.GetSapDescription());
                            // Luminaire entries carry a real length from GetLength(); for the part
                            // collections that follow, Length is written as an empty element so
                            // that the five-child shape is kept.
                            writerXml.WriteElementString("Length", ResultSingleLuminaireVIVA.GetLength());
                            writerXml.WriteElementString("Description", ResultSingleLuminaireVIVA.GetDescription());

                            writerXml.WriteEndElement();
                        }

                        // Dummy luminaires are written just like the real ones, with Type="Single"
                        // and a length, and follow them in the file.
                        foreach (ResultSingleLuminaireVIVADummyData ResultSingleLuminaireVIVADummy in ResultArea.ResultSingleLuminaireVIVADummys)
                        {
                            writerXml.WriteStartElement("Item");
                            writerXml.WriteAttributeString("Type", "Single");
                            writerXml.WriteAttributeString("Name", string.Empty);

                            writerXml.WriteElementString("Count", ResultSingleLuminaireVIVADummy.iCount.ToString());
                            writerXml.WriteElementString("SapNumber", ResultSingleLuminaireVIVADummy.GetSapNumber());
                            writerXml.WriteElementString("SapDescription", ResultSingleLuminaireVIVADummy.GetSapDescription());
                            writerXml.WriteElementString("Length", ResultSingleLuminaireVIVADummy.GetLength());
                            writerXml.WriteElementString("Description", ResultSingleLuminaireVIVADummy.GetDescription());

                            writerXml.WriteEndElement();
                        }

                        // Reflectors, mounting kits, brackets, suspensions and supply cables
                        // follow in this fixed order, none of them with a length.
                        foreach (ResultSingleReflectorTypeData ResultSingleReflectorType in ResultArea.ResultSingleReflectorTypes)
                        {
                            writerXml.WriteStartElement("Item");
                            writerXml.WriteAttributeString("Type", "Single");
                            writerXml.WriteAttributeString("Name", string.Empty);

                            writerXml.WriteElementString("Count", ResultSingleReflectorType.iCount.ToString());
                            writerXml.WriteElementString("SapNumber", ResultSingleReflectorType.GetSapNumber());
                            writerXml.WriteElementString("SapDescription", ResultSingleReflectorType.GetSapDescription());
                            // An empty string yields an empty Length element instead of leaving
                            // the element out, which keeps every Item's children in the same
                            // positions.
                            writerXml.WriteElementString("Length", string.Empty);
                            writerXml.WriteElementString("Description", ResultSingleReflectorType.GetDescription());

                            writerXml.WriteEndElement();
                        }

                        foreach (ResultSingleMountingKitTypeData ResultSingleMountingKitType in ResultArea.ResultSingleMountingKitTypes)
                        {
                            writerXml.WriteStartElement("Item");
                            writerXml.WriteAttributeString("Type", "Single");
                            writerXml.WriteAttributeString("Name", string.Empty);

                            writerXml.WriteElementString("Count", ResultSingleMountingKitType.iCount.ToString());
                            writerXml.WriteElementString("SapNumber", ResultSingleMountingKitType.GetSapNumber());
                            writerXml.WriteElementString("SapDescription", ResultSingleMountingKitType.GetSapDescription());
                            writerXml.WriteElementString("Length", string.Empty);
                            writerXml.WriteElementString("Description", ResultSingleMountingKitType.GetDescription());

                            writerXml.WriteEndElement();
                        }

                        foreach (ResultSingleBracketTypeData ResultSingleBracketType in ResultArea.ResultSingleBracketTypes)
                        {
                            writerXml.WriteStartElement("Item");
                            writerXml.WriteAttributeString("Type", "Single");
                            writerXml.WriteAttributeString("Name", string.Empty);

                            writerXml.WriteElementString("Count", ResultSingleBracketType.iCount.ToString());
                            writerXml.WriteElementString("SapNumber", ResultSingleBracketType.GetSapNumber());
                            writerXml.WriteElementString("SapDescription", ResultSingleBracketType.GetSapDescription());
                            writerXml.WriteElementString("Length", string.Empty);
                            writerXml.WriteElementString("Description", ResultSingleBracketType.GetDescription());

                            writerXml.WriteEndElement();
                        }

                        foreach (ResultSingleSuspensionTypeData ResultSingleSuspensionType in ResultArea.ResultSingleSuspensionTypes)
                        {
                            writerXml.WriteStartElement("Item");
                            writerXml.WriteAttributeString("Type", "Single");
                            writerXml.WriteAttributeString("Name", string.Empty);

                            writerXml.WriteElementString("Count", ResultSingleSuspensionType.iCount.ToString());
                            writerXml.WriteElementString("SapNumber", ResultSingleSuspensionType.GetSapNumber());
                            writerXml.WriteElementString("SapDescription", ResultSingleSuspensionType.GetSapDescription());
                            writerXml.WriteElementString("Length", string.Empty);
                            writerXml.WriteElementString("Description", ResultSingleSuspensionType.GetDescription());

                            writerXml.WriteEndElement();
                        }

                        // Supply cables are the last single-luminaire kind; after this loop the
                        // SingleLuminaires element is closed.
                        foreach (ResultSingleSupplyCableTypeData ResultSingleSupplyCableType in ResultArea.ResultSingleSupplyCableTypes)
                        {
                            writerXml.WriteStartElement("Item");
                            writerXml.WriteAttributeString("Type", "Single");
                            writerXml.WriteAttributeString("Name", string.Empty);

                            writerXml.WriteElementString("Count", ResultSingleSupplyCableType.iCount.ToString());
                            writerXml.WriteElementString("SapNumber", ResultSingleSupplyCableType.GetSapNumber());
                            writerXml.WriteElementString("SapDescription", ResultSingleSupplyCableType.GetSapDescription());
                            writerXml.WriteElementString("Length", string.Empty);
                            writerXml.WriteElementString("Description", ResultSingleSupplyCableType.GetDescription());

                            writerXml.WriteEndElement();
                        }

                        // Closes SingleLuminaires. It must come before SystemLuminaires is opened,
                        // or that element would end up nested inside SingleLuminaires.
                        writerXml.WriteEndElement();

                        // Unlike the single section, system items are grouped: one SystemLuminaire
                        // element per system luminaire of the area, with that luminaire's parts as
                        // Item children.
                        writerXml.WriteStartElement("SystemLuminaires");
                        // ResultSystemLuminaireData is reached through the global namespace
                        // SL2Conf.Result, not through Draviza.SL2Conf.Result.
                        foreach (global::SL2Conf.Result.ResultSystemLuminaireData ResultSystemLuminaire in ResultArea.ResultSystemLuminaires)
                        {
                            writerXml.WriteStartElement("SystemLuminaire");
                            // The luminaire name goes into an attribute of the SystemLuminaire
                            // element itself rather than into a child element.
                            writerXml.WriteAttributeString("Name", ResultSystemLuminaire.sName);

                            // Channels come first and are the only system parts written with a
                            // length; every later system part gets an empty Length element.
                            foreach(ResultSystemChannelData ResultSystemChannel in ResultSystemLuminaire.ResultSystemChannels)
                            {
                                writerXml.WriteStartElement("Item");
                                // Type="System" is the same for every part kind inside a system
                                // luminaire, so the kind has to be read from SapNumber or
                                // Description.
                                writerXml.WriteAttributeString("Type", "System");
                                writerXml.WriteAttributeString("Name", string.Empty);

                                writerXml.WriteElementString("Count", ResultSystemChannel.iCount.ToString());
                                writerXml.WriteElementString("SapNumber", ResultSystemChannel.GetSapNumber());
                                writerXml.WriteElementString("SapDescription", ResultSystemChannel.GetSapDescription());
                                writerXml.WriteElementString("Length", ResultSystemChannel.GetLength());
                                writerXml.WriteElementString("Description", ResultSystemChannel.GetDescription());

                                writerXml.WriteEndElement();
                            }

                            // After the channels come bars, bar dummies, reflectors, mounting
                            // kits, brackets, suspensions, end sets, connectors, supply cables and
                            // wiring, in that order; the order of these loops is the order of the
                            // Items in the file.
                            foreach (ResultSystemBarVIVAData ResultSystemBarVIVA in ResultSystemLuminaire.ResultSystemBarVIVAs)
                            {
                                writerXml.WriteStartElement("Item");
                                writerXml.WriteAttributeString("Type", "System");
                                writerXml.WriteAttributeString("Name", string.Empty);

                                writerXml.WriteElementString("Count", ResultSystemBarVIVA.iCount.ToString());
                                writerXml.WriteElementString("SapNumber", ResultSystemBarVIVA.GetSapNumber());
                                writerXml.WriteElementString("SapDescription", ResultSystemBarVIVA.GetSapDescription());
                                writerXml.WriteElementString("Length", string.Empty);
                                writerXml.WriteElementString("Description", ResultSystemBarVIVA.GetDescription());

                                writerXml.WriteEndElement();
                            }

                            foreach (ResultSystemBarVIVADummyData ResultSystemBarVIVADummy in ResultSystemLuminaire.ResultSystemBarVIVADummys)
                            {
                                writerXml.WriteStartElement("Item");
                                writerXml.WriteAttributeString("Type", "System");
                                writerXml.WriteAttributeString("Name", string.Empty);

                                writerXml.WriteElementString("Count", ResultSystemBarVIVADummy.iCount.ToString());
                                writerXml.WriteElementString("SapNumber", ResultSystemBarVIVADummy.GetSapNumber());
                                writerXml.WriteElementString("SapDescription", ResultSystemBarVIVADummy.GetSapDescription());
                                writerXml.WriteElementString("Length", string.Empty);
                                writerXml.WriteElementString("Description", ResultSystemBarVIVADummy.GetDescription());

                                writerXml.WriteEndElement();
                            }

                            foreach (ResultSystemReflectorTypeData ResultSystemReflectorType in ResultSystemLuminaire.ResultSystemReflectorTypes)
                            {
                                writerXml.WriteStartElement("Item");
                                writerXml.WriteAttributeString("Type", "System");
                                writerXml.WriteAttributeString("Name", string.Empty);

                                writerXml.WriteElementString("Count", ResultSystemReflectorType.iCount.ToString());
                                writerXml.WriteElementString("SapNumber", ResultSystemReflectorType.GetSapNumber());
                                writerXml.WriteElementString("SapDescription", ResultSystemReflectorType.GetSapDescription());
                                writerXml.WriteElementString("Length", string.Empty);
                                writerXml.WriteElementString("Description", ResultSystemReflectorType.GetDescription());

                                writerXml.WriteEndElement();
                            }

                            foreach (ResultSystemMountingKitTypeData ResultSystemMountingKitType in ResultSystemLuminaire.ResultSystemMountingKitTypes)
                            {
                                writerXml.WriteStartElement("Item");
                                writerXml.WriteAttributeString("Type", "System");
                                writerXml.WriteAttributeString("Name", string.Empty);

                                writerXml.WriteElementString("Count", ResultSystemMountingKitType.iCount.ToString());
                                writerXml.WriteElementString("SapNumber", ResultSystemMountingKitType.GetSapNumber());
                                writerXml.WriteElementString("SapDescription", ResultSystemMountingKitType.GetSapDescription());
                                writerXml.WriteElementString("Length", string.Empty);
                                writerXml.WriteElementString("Description", ResultSystemMountingKitType.GetDescription());

                                writerXml.WriteEndElement();
                            }

                            foreach (ResultSystemBracketTypeData ResultSystemBracketType in ResultSystemLuminaire.ResultSystemBracketTypes)
                            {
                                writerXml.WriteStartElement("Item");
                                writerXml.WriteAttributeString("Type", "System");
                                writerXml.WriteAttributeString("Name", string.Empty);

                                writerXml.WriteElementString("Count", ResultSystemBracketType.iCount.ToString());
                                writerXml.WriteElementString("SapNumber", ResultSystemBracketType.GetSapNumber());
                                writerXml.WriteElementString("SapDescription", ResultSystemBracketType.GetSapDescription());
                                writerXml.WriteElementString("Length", string.Empty);
                                writerXml.WriteElementString("Description", ResultSystemBracketType.GetDescription());

                                writerXml.WriteEndElement();
                            }

                            foreach (ResultSystemSuspensionTypeData ResultSystemSuspensionType in ResultSystemLuminaire.ResultSystemSuspensionTypes)
                            {
                                writerXml.WriteStartElement("Item");
                                writerXml.WriteAttributeString("Type", "System");
                                writerXml.WriteAttributeString("Name", string.Empty);

                                writerXml.WriteElementString("Count", ResultSystemSuspensionType.iCount.ToString());
                                writerXml.WriteElementString("SapNumber", ResultSystemSuspensionType.GetSapNumber());
                                writerXml.WriteElementString("SapDescription", ResultSystemSuspensionType.GetSapDescription());
                                writerXml.WriteElementString("Length", string.Empty);
                                writerXml.WriteElementString("Description", ResultSystemSuspensionType.GetDescription());

                                writerXml.WriteEndElement();
                            }

                            foreach (ResultSystemEndSetTypeData ResultSystemEndSetType in ResultSystemLuminaire.ResultSystemEndSetTypes)
                            {
                                writerXml.WriteStartElement("Item");
                                writerXml.WriteAttributeString("Type", "System");
                                writerXml.WriteAttributeString("Name", string.Empty);

                                writerXml.WriteElementString("Count", ResultSystemEndSetType.iCount.ToString());
                                writerXml.WriteElementString("SapNumber", ResultSystemEndSetType.GetSapNumber());
                                writerXml.WriteElementString("SapDescription", ResultSystemEndSetType.GetSapDescription());
                                writerXml.WriteElementString("Length", string.Empty);
                                writerXml.WriteElementString("Description", ResultSystemEndSetType.GetDescription());

                                writerXml.WriteEndElement();
                            }

                            foreach (ResultSystemConnectorTypeData ResultSystemConnectorType in ResultSystemLuminaire.ResultSystemConnectorTypes)
                            {
                                writerXml.WriteStartElement("Item");
                                writerXml.WriteAttributeString("Type", "System");
                                writerXml.WriteAttributeString("Name", string.Empty);

                                writerXml.WriteElementString("Count", ResultSystemConnectorType.iCount.ToString());
                                writerXml.WriteElementString("SapNumber", ResultSystemConnectorType.GetSapNumber());
                                writerXml.WriteElementString("SapDescription", ResultSystemConnectorType.GetSapDescription());
                                writerXml.WriteElementString("Length", string.Empty);
                                writerXml.WriteElementString("Description", ResultSystemConnectorType.GetDescription());

                                writerXml.WriteEndElement();
                            }

                            foreach (ResultSystemSupplyCableTypeData ResultSystemSupplyCableType in ResultSystemLuminaire.ResultSystemSupplyCableTypes)
                            {
                                writerXml.WriteStartElement("Item");
                                writerXml.WriteAttributeString("Type", "System");
                                writerXml.WriteAttributeString("Name", string.Empty);

                                writerXml.WriteElementString("Count", ResultSystemSupplyCableType.iCount.ToString());
                                writerXml.WriteElementString("SapNumber", ResultSystemSupplyCableType.GetSapNumber());
                                writerXml.WriteElementString("SapDescription", ResultSystemSupplyCableType.GetSapDescription());
                                writerXml.WriteElementString("Length", string.Empty);
                                writerXml.WriteElementString("Description", ResultSystemSupplyCableType.GetDescription());

                                writerXml.WriteEndElement();
                            }

                            foreach (ResultSystemWiringTypeData ResultSystemWiringType in ResultSystemLuminaire.ResultSystemWiringTypes)
                            {
                                writerXml.WriteStartElement("Item");
                                writerXml.WriteAttributeString("Type", "System");
                                writerXml.WriteAttributeString("Name", string.Empty);

                                writerXml.WriteElementString("Count", ResultSystemWiringType.iCount.ToString());
                                writerXml.WriteElementString("SapNumber", ResultSystemWiringType.GetSapNumber());
                                writerXml.WriteElementString("SapDescription", ResultSystemWiringType.GetSapDescription());
                                writerXml.WriteElementString("Length", string.Empty);
                                writerXml.WriteElementString("Description", ResultSystemWiringType.GetDescription());

                                writerXml.WriteEndElement();
                            }

                            // Closes the SystemLuminaire opened for this luminaire; without it the
                            // next luminaire would be nested inside the previous one.
                            writerXml.WriteEndElement();
                        }

                        // Closes SystemLuminaires for this area, after every system luminaire has
                        // been written.
                        writerXml.WriteEndElement();

                        // Corner luminaires get the richest structure: attributes describing the
                        // shape, then their own corner parts, then the luminaire's system parts
                        // sorted into legs.
                        writerXml.WriteStartElement("CornerLuminaires");

                        foreach (ResultCornerLuminaireData ResultCornerLuminaire in ResultArea.ResultCornerLuminaires)
                        {
                            writerXml.WriteStartElement("CornerLuminaire");

                            writerXml.WriteAttributeString("Name", ResultCornerLuminaire.sName);
                            // sFormImage is copied into the Image attribute as given; nothing here
                            // reads or checks the image it names.
                            writerXml.WriteAttributeString("Image", ResultCornerLuminaire.sFormImage);
                            // arLegs is read at indexes 0 to 3 whatever the form type, so it needs
                            // at least four entries or an IndexOutOfRangeException stops the save.
                            // For a two-leg form the entries at 2 and 3 are still written as Leg2
                            // and Leg3 attributes.
                            writerXml.WriteAttributeString("Leg0", ResultCornerLuminaire.arLegs[0]);
                            writerXml.WriteAttributeString("Leg1", ResultCornerLuminaire.arLegs[1]);
                            writerXml.WriteAttributeString("Leg2", ResultCornerLuminaire.arLegs[2]);
                            writerXml.WriteAttributeString("Leg3", ResultCornerLuminaire.arLegs[3]);

                            // Corner channels are the only corner parts written with a length, and
                            // every corner part carries Type="Corner".
                            foreach (ResultCornerChannelData ResultCornerChannel in ResultCornerLuminaire.ResultCornerChannels)
                            {
                                writerXml.WriteStartElement("Item");
                                writerXml.WriteAttributeString("Type", "Corner");
                                writerXml.WriteAttributeString("Name", string.Empty);
                                
                                writerXml.WriteElementString("Count", ResultCornerChannel.iCount.ToString());
                                writerXml.WriteElementString("SapNumber", ResultCornerChannel.GetSapNumber());
                                writerXml.WriteElementString("SapDescription", ResultCornerChannel.GetSapDescription());
                                writerXml.WriteElementString("Length", ResultCornerChannel.GetLength());
                                writerXml.WriteElementString("Description", ResultCornerChannel.GetDescription());

                                writerXml.WriteEndElement();
                            }

                            // The corner part loops run in this order: bar, bar dummy, reflector,
                            // connector, wiring, end set, supply cable, mounting kit, bracket,
                            // suspension. This differs from the order of the system section, and
                            // the file follows it exactly.
                            foreach (ResultCornerBarVIVAData ResultCornerBarVIVA in ResultCornerLuminaire.ResultCornerBarVIVAs)
                            {
                                writerXml.WriteStartElement("Item");
                                writerXml.WriteAttributeString("Type", "Corner");
                                writerXml.WriteAttributeString("Name", string.Empty);

                                writerXml.WriteElementString("Count", ResultCornerBarVIVA.iCount.ToString());
                                writerXml.WriteElementString("SapNumber", ResultCornerBarVIVA.GetSapNumber());
                                writerXml.WriteElementString("SapDescription", ResultCornerBarVIVA.GetSapDescription());
                                writerXml.WriteElementString("Length", string.Empty);
                                writerXml.WriteElementString("Description", ResultCornerBarVIVA.GetDescription());

                                writerXml.WriteEndElement();
                            }

                            foreach (ResultCornerBarVIVADummyData ResultCornerBarVIVADummy in ResultCornerLuminaire.ResultCornerBarVIVADummys)
                            {
                                writerXml.WriteStartElement("Item");
                                writerXml.WriteAttributeString("Type", "Corner");
                                writerXml.WriteAttributeString("Name", string.Empty);

                                 writerXml.WriteElementString("Count", ResultCornerBarVIVADummy.iCount.ToString());
                                writerXml.WriteElementString("SapNumber", ResultCornerBarVIVADummy.GetSapNumber());
                                writerXml.WriteElementString("SapDescription", ResultCornerBarVIVADummy.GetSapDescription());
                                writerXml.WriteElementString("Length", string.Empty);
                                writerXml.WriteElementString("Description", ResultCornerBarVIVADummy.GetDescription());

                                writerXml.WriteEndElement();
                            }

                            foreach (ResultCornerReflectorTypeData ResultCornerReflectorType in ResultCornerLuminaire.ResultCornerReflectorTypes)
                            {
                                writerXml.WriteStartElement("Item");
                                writerXml.WriteAttributeString("Type", "Corner");
                                writerXml.WriteAttributeString("Name", string.Empty);

                                writerXml.WriteElementString("Count", ResultCornerReflectorType.iCount.ToString());
                                writerXml.WriteElementString("SapNumber", ResultCornerReflectorType.GetSapNumber());
                                writerXml.WriteElementString("SapDescription", ResultCornerReflectorType.GetSapDescription());
                                writerXml.WriteElementString("Length", string.Empty);
                                writerXml.WriteElementString("Description", ResultCornerReflectorType.GetDescription());

                                writerXml.WriteEndElement();
                            }

                            foreach (ResultCornerConnectorTypeData ResultCornerConnectorType in ResultCornerLuminaire.ResultCornerConnectorTypes)
                            {
                                writerXml.WriteStartElement("Item");
                                writerXml.WriteAttributeString("Type", "Corner");
                                writerXml.WriteAttributeString("Name", string.Empty);

                                writerXml.WriteElementString("Count", ResultCornerConnectorType.iCount.ToString());
                                writerXml.WriteElementString("SapNumber", ResultCornerConnectorType.GetSapNumber());
                                writerXml.WriteElementString("SapDescription", ResultCornerConnectorType.GetSapDescription());
                                writerXml.WriteElementString("Length", string.Empty);
                                writerXml.WriteElementString("Description", ResultCornerConnectorType.GetDescription());

                                writerXml.WriteEndElement();
                            }

                            foreach (ResultCornerWiringTypeData ResultCornerWiringType in ResultCornerLuminaire.ResultCornerWiringTypes)
                            {
                                writerXml.WriteStartElement("Item");
                                writerXml.WriteAttributeString("Type", "Corner");
                                writerXml.WriteAttributeString("Name", string.Empty);

                                writerXml.WriteElementString("Count", ResultCornerWiringType.iCount.ToString());
                                writerXml.WriteElementString("SapNumber", ResultCornerWiringType.GetSapNumber());
                                writerXml.WriteElementString("SapDescription", ResultCornerWiringType.GetSapDescription());
                                writerXml.WriteElementString("Length", string.Empty);
                                writerXml.WriteElementString("Description", ResultCornerWiringType.GetDescription());

                                writerXml.WriteEndElement();
                            }

                            foreach (ResultCornerEndSetTypeData ResultCornerEndSetType in ResultCornerLuminaire.ResultCornerEndSetTypes)
                            {
                                writerXml.WriteStartElement("Item");
                                writerXml.WriteAttributeString("Type", "Corner");
                                writerXml.WriteAttributeString("Name", string.Empty);

                                writerXml.WriteElementString("Count", ResultCornerEndSetType.iCount.ToString());
                                writerXml.WriteElementString("SapNumber", ResultCornerEndSetType.GetSapNumber());
                                writerXml.WriteElementString("SapDescription", ResultCornerEndSetType.GetSapDescription());
                                writerXml.WriteElementString("Length", string.Empty);
                                writerXml.WriteElementString("Description", ResultCornerEndSetType.GetDescription());

                                writerXml.WriteEndElement();
                            }

                            foreach (ResultCornerSupplyCableTypeData ResultCornerSupplyCableType in ResultCornerLuminaire.ResultCornerSupplyCableTypes)
                            {
                                writerXml.WriteStartElement("Item");
                                writerXml.WriteAttributeString("Type", "Corner");
                                writerXml.WriteAttributeString("Name", string.Empty);

                                writerXml.WriteElementString("Count", ResultCornerSupplyCableType.iCount.ToString());
                                writerXml.WriteElementString("SapNumber", ResultCornerSupplyCableType.GetSapNumber());
                                writerXml.WriteElementString("SapDescription", ResultCornerSupplyCableType.GetSapDescription());
                                writerXml.WriteElementString("Length", string.Empty);
                                writerXml.WriteElementString("Description", ResultCornerSupplyCableType.GetDescription());

                                writerXml.WriteEndElement();
                            }

                            foreach (ResultCornerMountingKitTypeData ResultCornerMountingKitType in ResultCornerLuminaire.ResultCornerMountingKitTypes)
                            {
                                writerXml.WriteStartElement("Item");
                                writerXml.WriteAttributeString("Type", "Corner");
                                writerXml.WriteAttributeString("Name", string.Empty);

                                writerXml.WriteElementString("Count", ResultCornerMountingKitType.iCount.ToString());
                                writerXml.WriteElementString("SapNumber", ResultCornerMountingKitType.GetSapNumber());
                                writerXml.WriteElementString("SapDescription", ResultCornerMountingKitType.GetSapDescription());
                                writerXml.WriteElementString("Length", string.Empty);
                                writerXml.WriteElementString("Description", ResultCornerMountingKitType.GetDescription());

                                writerXml.WriteEndElement();
                            }

                            foreach (ResultCornerBracketTypeData ResultCornerBracketType in ResultCornerLuminaire.ResultCornerBracketTypes)
                            {
                                writerXml.WriteStartElement("Item");
                                writerXml.WriteAttributeString("Type", "Corner");
                                writerXml.WriteAttributeString("Name", string.Empty);

                                writerXml.WriteElementString("Count", ResultCornerBracketType.iCount.ToString());
                                writerXml.WriteElementString("SapNumber", ResultCornerBracketType.GetSapNumber());
                                writerXml.WriteElementString("SapDescription", ResultCornerBracketType.GetSapDescription());
                                writerXml.WriteElementString("Length", string.Empty);
                                writerXml.WriteElementString("Description", ResultCornerBracketType.GetDescription());

                                writerXml.WriteEndElement();
                            }

                            foreach (ResultCornerSuspensionTypeData ResultCornerSuspensionType in ResultCornerLuminaire.ResultCornerSuspensionTypes)
                            {
                                writerXml.WriteStartElement("Item");
                                writerXml.WriteAttributeString("Type", "Corner");
                                writerXml.WriteAttributeString("Name", string.Empty);

                                writerXml.WriteElementString("Count", ResultCornerSuspensionType.iCount.ToString());
                                writerXml.WriteElementString("SapNumber", ResultCornerSuspensionType.GetSapNumber());
                                writerXml.WriteElementString("SapDescription", ResultCornerSuspensionType.GetSapDescription());
                                writerXml.WriteElementString("Length", string.Empty);
                                writerXml.WriteElementString("Description", ResultCornerSuspensionType.GetDescription());

                                writerXml.WriteEndElement();
                            }

                            // iLegs bounds the leg loop below and sLegNames gives the letter for
                            // each leg. Both stay at 0 and null for any iFormType other than 0, 1
                            // or 2; the loop then runs zero times, so the null array is never
                            // indexed and no leg items are written.
                            Int32 iLegs = 0;
                            string[] sLegNames = null;
                            // The form type decides how many legs exist: 0 gives two legs named A
                            // and B, 1 gives three legs A, B and C, 2 gives four legs A, B, A1 and
                            // B1.
                            switch (ResultCornerLuminaire.iFormType)
                            {
                                case 0:
                                    iLegs = 2;
                                    sLegNames = new string[]{"A", "B"};
                                    break;
                                    
                                case 1:
                                    iLegs = 3;
                                    sLegNames = new string[] { "A", "B", "C" };       
                                    break;
                                    
                                case 2:
                                    iLegs = 4;
                                    // With form type 2 the third and fourth legs are named A1 and
                                    // B1, not C and D, so leg index 2 is labelled "Leg A1".
                                    sLegNames = new string[] { "A", "B", "A1", "B1" };       
                                    break;
                            }

                            // Leg-major order: for each leg index from 0 up to iLegs - 1, every
                            // part collection below is scanned once and only items whose iLeg
                            // equals that index are written. A four-leg form thus makes four
                            // passes over each collection, and each leg's items come out together.
                            for (Int32 iLeg = 0; iLeg < iLegs; iLeg++)
                            {
                                foreach (ResultSystemChannelData ResultSystemChannel in ResultCornerLuminaire.ResultSystemChannels)
                                {
                                    // Items whose iLeg lies outside 0 to iLegs - 1 match no pass
                                    // and are left out of the file: with form type 0, a channel
                                    // with iLeg 2 is not written anywhere.
                                    if (ResultSystemChannel.iLeg == iLeg)
                                    {
                                        writerXml.WriteStartElement("Item");
                                        // Type carries the zero-based leg index and Name its
                                        // letter: iLeg 0 writes Type="Leg0" and Name="Leg A"; iLeg
                                        // 3 with form type 2 writes Type="Leg3" and Name="Leg B1".
                                        writerXml.WriteAttributeString("Type", string.Format("Leg{0}", iLeg.ToString()));
                                        // sLegNames holds exactly iLegs entries for each form type
                                        // handled by the switch, so indexing by iLeg stays inside
                                        // the array on every pass.
                                        writerXml.WriteAttributeString("Name", string.Format("Leg {0}", sLegNames[iLeg]));

                                        writerXml.WriteElementString("Count", ResultSystemChannel.iCount.ToString());
                                        writerXml.WriteElementString("SapNumber", ResultSystemChannel.GetSapNumber());
                                        writerXml.WriteElementString("SapDescription", ResultSystemChannel.GetSapDescription());
                                        // Channels are the only leg parts written with a length;
                                        // the bar, reflector, connector, wiring, mounting kit,
                                        // bracket and suspension items below write an empty Length
                                        // element.
                                        writerXml.WriteElementString("Length", ResultSystemChannel.GetLength());
                                        writerXml.WriteElementString("Description", ResultSystemChannel.GetDescription());

                                        writerXml.WriteEndElement();
                                    }
                                }

                                // Within each leg, the part kinds follow this order: channel, bar,
                                // bar dummy, reflector, connector, wiring, mounting kit, bracket,
                                // suspension, each written only when its iLeg equals the pass
                                // index.
                                foreach (ResultSystemBarVIVAData ResultSystemBarVIVA in ResultCornerLuminaire.ResultSystemBarVIVAs)
                                {
                                    if (ResultSystemBarVIVA.iLeg == iLeg)
                                    {
                                        writerXml.WriteStartElement("Item");
                                        writerXml.WriteAttributeString("Type", string.Format("Leg{0}", iLeg.ToString()));
                                        writerXml.WriteAttributeString("Name", string.Format("Leg {0}", sLegNames[iLeg]));

                                        writerXml.WriteElementString("Count", ResultSystemBarVIVA.iCount.ToString());
                                        writerXml.WriteElementString("SapNumber", ResultSystemBarVIVA.GetSapNumber());
                                        writerXml.WriteElementString("SapDescription", ResultSystemBarVIVA.GetSapDescription());
                                        writerXml.WriteElementString("Length", string.Empty);
                                        writerXml.WriteElementString("Description", ResultSystemBarVIVA.GetDescription());

                                        writerXml.WriteEndElement();
                                    }
                                }

                                foreach (ResultSystemBarVIVADummyData ResultSystemBarVIVADummy in ResultCornerLuminaire.ResultSystemBarVIVADummys)
                                {
                                    if (ResultSystemBarVIVADummy.iLeg == iLeg)
                                    {
                                        writerXml.WriteStartElement("Item");
                                        writerXml.WriteAttributeString("Type", string.Format("Leg{0}", iLeg.ToString()));
                                        writerXml.WriteAttributeString("Name", string.Format("Leg {0}", sLegNames[iLeg]));

                                        writerXml.WriteElementString("Count", ResultSystemBarVIVADummy.iCount.ToString());
                                        writerXml.WriteElementString("SapNumber", ResultSystemBarVIVADummy.GetSapNumber());
                                        writerXml.WriteElementString("SapDescription", ResultSystemBarVIVADummy.GetSapDescription());
                                        writerXml.WriteElementString("Length", string.Empty);
                                        writerXml.WriteElementString("Description", ResultSystemBarVIVADummy.GetDescription());

                                        writerXml.WriteEndElement();
                                    }
                                }

                                foreach (ResultSystemReflectorTypeData ResultSystemReflectorType in ResultCornerLuminaire.ResultSystemReflectorTypes)
                                {
                                    if (ResultSystemReflectorType.iLeg == iLeg)
                                    {
                                        writerXml.WriteStartElement("Item");
                                        writerXml.WriteAttributeString("Type", string.Format("Leg{0}", iLeg.ToString()));
                                        writerXml.WriteAttributeString("Name", string.Format("Leg {0}", sLegNames[iLeg]));

                                        writerXml.WriteElementString("Count", ResultSystemReflectorType.iCount.ToString());
                                        writerXml.WriteElementString("SapNumber", ResultSystemReflectorType.GetSapNumber());
                                        writerXml.WriteElementString("SapDescription", ResultSystemReflectorType.GetSapDescription());
                                        writerXml.WriteElementString("Length", string.Empty);
                                        writerXml.WriteElementString("Description", ResultSystemReflectorType.GetDescription());

                                        writerXml.WriteEndElement();
                                    }
                                }

                                foreach (ResultSystemConnectorTypeData ResultSystemConnectorType in ResultCornerLuminaire.ResultSystemConnectorTypes)
                                {
                                    if (ResultSystemConnectorType.iLeg == iLeg)
                                    {
                                        writerXml.WriteStartElement("Item");
                                        writerXml.WriteAttributeString("Type", string.Format("Leg{0}", iLeg.ToString()));
                                        writerXml.WriteAttributeString("Name", string.Format("Leg {0}", sLegNames[iLeg]));

                                        writerXml.WriteElementString("Count", ResultSystemConnectorType.iCount.ToString());
                                        writerXml.WriteElementString("SapNumber", ResultSystemConnectorType.GetSapNumber());
                                        writerXml.WriteElementString("SapDescription", ResultSystemConnectorType.GetSapDescription());
                                        writerXml.WriteElementString("Length", string.Empty);
                                        writerXml.WriteElementString("Description", ResultSystemConnectorType.GetDescription());

                                        writerXml.WriteEndElement();
                                    }
                                }

                                foreach (ResultSystemWiringTypeData ResultSystemWiringType in ResultCornerLuminaire.ResultSystemWiringTypes)
                                {
                                    if (ResultSystemWiringType.iLeg == iLeg)
                                    {
                                        writerXml.WriteStartElement("Item");
                                        writerXml.WriteAttributeString("Type", string.Format("Leg{0}", iLeg.ToString()));
                                        writerXml.WriteAttributeString("Name", string.Format("Leg {0}", sLegNames[iLeg]));

                                        writerXml.WriteElementString("Count", ResultSystemWiringType.iCount.ToString());
                                        writerXml.WriteElementString("SapNumber", ResultSystemWiringType.GetSapNumber());
                                        writerXml.WriteElementString("SapDescription", ResultSystemWiringType.GetSapDescription());
                                        writerXml.WriteElementString("Length", string.Empty);
                                        writerXml.WriteElementString("Description", ResultSystemWiringType.GetDescription());

                                        writerXml.WriteEndElement();
                                    }
                                }

                                foreach (ResultSystemMountingKitTypeData ResultSystemMountingKitType in ResultCornerLuminaire.ResultSystemMountingKitTypes)
                                {
                                    if (ResultSystemMountingKitType.iLeg == iLeg)
                                    {
                                        writerXml.WriteStartElement("Item");
                                        writerXml.WriteAttributeString("Type", string.Format("Leg{0}", iLeg.ToString()));
                                        writerXml.WriteAttributeString("Name", string.Format("Leg {0}", sLegNames[iLeg]));

                                        writerXml.WriteElementString("Count", ResultSystemMountingKitType.iCount.ToString());
                                        writerXml.WriteElementString("SapNumber", ResultSystemMountingKitType.GetSapNumber());
                                        writerXml.WriteElementString("SapDescription", ResultSystemMountingKitType.GetSapDescription());
                                        writerXml.WriteElementString("Length", string.Empty);
                                        writerXml.WriteElementString("Description", ResultSystemMountingKitType.GetDescription());

                                        writerXml.WriteEndElement();
                                    }
                                }

                                foreach (ResultSystemBracketTypeData ResultSystemBracketType in ResultCornerLuminaire.ResultSystemBracketTypes)
                                {
                                    if (ResultSystemBracketType.iLeg == iLeg)
                                    {
                                        writerXml.WriteStartElement("Item");
                                        writerXml.WriteAttributeString("Type", string.Format("Leg{0}", iLeg.ToString()));
                                        writerXml.WriteAttributeString("Name", string.Format("Leg {0}", sLegNames[iLeg]));

                                        writerXml.WriteElementString("Count", ResultSystemBracketType.iCount.ToString());
                                        writerXml.WriteElementString("SapNumber", ResultSystemBracketType.GetSapNumber());
                                        writerXml.WriteElementString("SapDescription", ResultSystemBracketType.GetSapDescription());
                                        writerXml.WriteElementString("Length", string.Empty);
                                        writerXml.WriteElementString("Description", ResultSystemBracketType.GetDescription());

                                        writerXml.WriteEndElement();
                                    }
                                }

                                foreach (ResultSystemSuspensionTypeData ResultSystemSuspensionType in ResultCornerLuminaire.ResultSystemSuspensionTypes)
                                {
                                    if (ResultSystemSuspensionType.iLeg == iLeg)
                                    {
                                        writerXml.WriteStartElement("Item");
                                        writerXml.WriteAttributeString("Type", string.Format("Leg{0}", iLeg.ToString()));
                                        writerXml.WriteAttributeString("Name", string.Format("Leg {0}", sLegNames[iLeg]));

                                        writerXml.WriteElementString("Count", ResultSystemSuspensionType.iCount.ToString());
                                        writerXml.WriteElementString("SapNumber", ResultSystemSuspensionType.GetSapNumber());
                                        writerXml.WriteElementString("SapDescription", ResultSystemSuspensionType.GetSapDescription());
                                        writerXml.WriteElementString("Length", string.Empty);
                                        writerXml.WriteElementString("Description", ResultSystemSuspensionType.GetDescription());

                                        writerXml.WriteEndElement();
                                    }
                                }
                            }

                            // Closes this CornerLuminaire after its corner parts and all of its
                            // legs. The leg items sit directly inside it, with no element per leg,
                            // and are told apart only by their Type and Name attributes.
                            writerXml.WriteEndElement();
                        }

                        // Closes CornerLuminaires; SummaryArea follows as the last child of Area.
                        writerXml.WriteEndElement();

                        // all area
                        writerXml.WriteStartElement("SummaryArea");

                        // Summary items come from the Summary types and carry empty Type and Name
                        // attributes. Only the single luminaires, their dummies and the channels
                        // write a length; the part kinds after them write an empty Length element.
                        foreach(Draviza.SL2Conf.Summary.SummarySingleLuminaireVIVAData SummarySingleLuminaireVIVA in ResultArea.SummarySingleLuminaireVIVAs)
                        {
                            writerXml.WriteStartElement("Item");
                            // The empty Type marks summary entries, apart from the Single, System,
                            // Corner and LegN values used in the sections above.
                            writerXml.WriteAttributeString("Type", string.Empty);
                            writerXml.WriteAttributeString("Name", string.Empty);

                            writerXml.WriteElementString("Count", SummarySingleLuminaireVIVA.iCount.ToString());
                            writerXml.WriteElementString("SapNumber", SummarySingleLuminaireVIVA.GetSapNumber());
                            writerXml.WriteElementString("SapDescription", SummarySingleLuminaireVIVA.GetSapDescription());
                            writerXml.WriteElementString("Length", SummarySingleLuminaireVIVA.GetLength());
                            writerXml.WriteElementString("Description", SummarySingleLuminaireVIVA.GetDescription());

                            writerXml.WriteEndElement();
                        }

                        foreach (Draviza.SL2Conf.Summary.SummarySingleLuminaireVIVADummyData SummarySingleLuminaireVIVADummy in ResultArea.SummarySingleLuminaireVIVADummys)
                        {
                            writerXml.WriteStartElement("Item");
                            writerXml.WriteAttributeString("Type", string.Empty);
                            writerXml.WriteAttributeString("Name", string.Empty);

                            writerXml.WriteElementString("Count", SummarySingleLuminaireVIVADummy.iCount.ToString());
                            writerXml.WriteElementString("SapNumber", SummarySingleLuminaireVIVADummy.GetSapNumber());
                            writerXml.WriteElementString("SapDescription", SummarySingleLuminaireVIVADummy.GetSapDescription());
                            writerXml.WriteElementString("Length", SummarySingleLuminaireVIVADummy.GetLength());
                            writerXml.WriteElementString("Description", SummarySingleLuminaireVIVADummy.GetDescription());

                            writerXml.WriteEndElement();
                        }

                        foreach (Draviza.SL2Conf.Summary.SummaryChannelData SummaryChannel in ResultArea.SummaryChannels)
                        {
                            writerXml.WriteStartElement("Item");
                            writerXml.WriteAttributeString("Type", string.Empty);
                            writerXml.WriteAttributeString("Name", string.Empty);

                            writerXml.WriteElementString("Count", SummaryChannel.iCount.ToString());
                            writerXml.WriteElementString("SapNumber", SummaryChannel.GetSapNumber());
                            writerXml.WriteElementString("SapDescription", SummaryChannel.GetSapDescription());
                            writerXml.WriteElementString("Length", SummaryChannel.GetLength());
                            writerXml.WriteElementString("Description", SummaryChannel.GetDescription());

                            writerXml.WriteEndElement();
                        }

                        // After the channels come bars, bar dummies, reflectors, connectors, end
                        // sets, supply cables, wiring, mounting kits, brackets and suspensions, in
                        // that order.
                        foreach (Draviza.SL2Conf.Summary.SummaryBarVIVAData SummaryBarVIVA in ResultArea.SummaryBarVIVAs)
                        {
                            writerXml.WriteStartElement("Item");
                            writerXml.WriteAttributeString("Type", string.Empty);
                            writerXml.WriteAttributeString("Name", string.Empty);

                            writerXml.WriteElementString("Count", SummaryBarVIVA.iCount.ToString());
                            writerXml.WriteElementString("SapNumber", SummaryBarVIVA.GetSapNumber());
                            writerXml.WriteElementString("SapDescription", SummaryBarVIVA.GetSapDescription());
                            writerXml.WriteElementString("Length", string.Empty);
                            writerXml.WriteElementString("Description", SummaryBarVIVA.GetDescription());

                            writerXml.WriteEndElement();
                        }

                        foreach (Draviza.SL2Conf.Summary.SummaryBarVIVADummyData SummaryBarVIVADummy in ResultArea.SummaryBarVIVADummys)
                        {
                            writerXml.WriteStartElement("Item");
                            writerXml.WriteAttributeString("Type", string.Empty);
                            writerXml.WriteAttributeString("Name", string.Empty);

                            writerXml.WriteElementString("Count", SummaryBarVIVADummy.iCount.ToString());
                            writerXml.WriteElementString("SapNumber", SummaryBarVIVADummy.GetSapNumber());
                            writerXml.WriteElementString("SapDescription", SummaryBarVIVADummy.GetSapDescription());
                            writerXml.WriteElementString("Length", string.Empty);
                            writerXml.WriteElementString("Description", SummaryBarVIVADummy.GetDescription());

                            writerXml.WriteEndElement();
                        }

                        foreach (Draviza.SL2Conf.Summary.SummaryReflectorTypeData SummaryReflectorType in ResultArea.SummaryReflectorTypes)
                        {
                            writerXml.WriteStartElement("Item");
                            writerXml.WriteAttributeString("Type", string.Empty);
                            writerXml.WriteAttributeString("Name", string.Empty);

                            writerXml.WriteElementString("Count", SummaryReflectorType.iCount.ToString());
                            writerXml.WriteElementString("SapNumber", SummaryReflectorType.GetSapNumber());
                            writerXml.WriteElementString("SapDescription", SummaryReflectorType.GetSapDescription());
                            writerXml.WriteElementString("Length", string.Empty);
                            writerXml.WriteElementString("Description", SummaryReflectorType.GetDescription());

                            writerXml.WriteEndElement();
                        }

                        foreach (Draviza.SL2Conf.Summary.SummaryConnectorTypeData SummaryConnectorType in ResultArea.SummaryConnectorTypes)
                        {
                            writerXml.WriteStartElement("Item");
                            writerXml.WriteAttributeString("Type", string.Empty);
                            writerXml.WriteAttributeString("Name", string.Empty);

                            writerXml.WriteElementString("Count", SummaryConnectorType.iCount.ToString());
                            writerXml.WriteElementString("SapNumber", SummaryConnectorType.GetSapNumber());
                            writerXml.WriteElementString("SapDescription", SummaryConnectorType.GetSapDescription());
                            writerXml.WriteElementString("Length", string.Empty);
                            writerXml.WriteElementString("Description", SummaryConnectorType.GetDescription());

                            writerXml.WriteEndElement();
                        }

                        foreach (Draviza.SL2Conf.Summary.SummaryEndSetTypeData SummaryEndSetType in ResultArea.SummaryEndSetTypes)
                        {
                            writerXml.WriteStartElement("Item");
                            writerXml.WriteAttributeString("Type", string.Empty);
                            writerXml.WriteAttributeString("Name", string.Empty);

                            writerXml.WriteElementString("Count", SummaryEndSetType.iCount.ToString());
                            writerXml.WriteElementString("SapNumber", SummaryEndSetType.GetSapNumber());
                            writerXml.WriteElementString("SapDescription", SummaryEndSetType.GetSapDescription());
                            writerXml.WriteElementString("Length", string.Empty);
                            writerXml.WriteElementString("Description", SummaryEndSetType.GetDescription());

                            writerXml.WriteEndElement();
                        }

                        foreach (Draviza.SL2Conf.Summary.SummarySupplyCableTypeData SummarySupplyCableType in ResultArea.SummarySupplyCableTypes)
                        {
                            writerXml.WriteStartElement("Item");
                            writerXml.WriteAttributeString("Type", string.Empty);
                            writerXml.WriteAttributeString("Name", string.Empty);

                            writerXml.WriteElementString("Count", SummarySupplyCableType.iCount.ToString());
                            writerXml.WriteElementString("SapNumber", SummarySupplyCableType.GetSapNumber());
                            writerXml.WriteElementString("SapDescription", SummarySupplyCableType.GetSapDescription());
                            writerXml.WriteElementString("Length", string.Empty);
                            writerXml.WriteElementString("Description", SummarySupplyCableType.GetDescription());

                            writerXml.WriteEndElement();
                        }

                        foreach (Draviza.SL2Conf.Summary.SummaryWiringTypeData SummaryWiringType in ResultArea.SummaryWiringTypes)
                        {
                            writerXml.WriteStartElement("Item");
                            writerXml.WriteAttributeString("Type", string.Empty);
                            writerXml.WriteAttributeString("Name", string.Empty);

                            writerXml.WriteElementString("Count", SummaryWiringType.iCount.ToString());
                            writerXml.WriteElementString("SapNumber", SummaryWiringType.GetSapNumber());
                            writerXml.WriteElementString("SapDescription", SummaryWiringType.GetSapDescription());
                            writerXml.WriteElementString("Length", string.Empty);
                            writerXml.WriteElementString("Description", SummaryWiringType.GetDescription());

                            writerXml.WriteEndElement();
                        }

                        // The collection is read through the area member spelled
                        // SummaryMountingKitTpyes; the spelling here has to match that member for
                        // the code to compile.
                        foreach (Draviza.SL2Conf.Summary.SummaryMountingKitTypeData SummaryMountingKitType in ResultArea.SummaryMountingKitTpyes)
                        {
                            writerXml.WriteStartElement("Item");
                            writerXml.WriteAttributeString("Type", string.Empty);
                            writerXml.WriteAttributeString("Name", string.Empty);

                            writerXml.WriteElementString("Count", SummaryMountingKitType.iCount.ToString());
                            writerXml.WriteElementString("SapNumber", SummaryMountingKitType.GetSapNumber());
                            writerXml.WriteElementString("SapDescription", SummaryMountingKitType.GetSapDescription());
                            writerXml.WriteElementString("Length", string.Empty);
                            writerXml.WriteElementString("Description", SummaryMountingKitType.GetDescription());

                            writerXml.WriteEndElement();
                        }

                        foreach (Draviza.SL2Conf.Summary.SummaryBracketTypeData SummaryBracketType in ResultArea.SummaryBracketTypes)
                        {
                            writerXml.WriteStartElement("Item");
                            writerXml.WriteAttributeString("Type", string.Empty);
                            writerXml.WriteAttributeString("Name", string.Empty);

                            writerXml.WriteElementString("Count", SummaryBracketType.iCount.ToString());
                            writerXml.WriteElementString("SapNumber", SummaryBracketType.GetSapNumber());
                            writerXml.WriteElementString("SapDescription", SummaryBracketType.GetSapDescription());
                            writerXml.WriteElementString("Length", string.Empty);
                            writerXml.WriteElementString("Description", SummaryBracketType.GetDescription());

                            writerXml.WriteEndElement();
                        }

                        foreach (Draviza.SL2Conf.Summary.SummarySuspensionTypeData SummarySuspensionType in ResultArea.SummarySuspensionTypes)
                        {
                            writerXml.WriteStartElement("Item");
                            writerXml.WriteAttributeString("Type", string.Empty);
                            writerXml.WriteAttributeString("Name", string.Empty);

                            writerXml.WriteElementString("Count", SummarySuspensionType.iCount.ToString());
                            writerXml.WriteElementString("SapNumber", SummarySuspensionType.GetSapNumber());
                            writerXml.WriteElementString("SapDescription", SummarySuspensionType.GetSapDescription());
                            writerXml.WriteElementString("Length", string.Empty);
                            writerXml.WriteElementString("Description", SummarySuspensionType.GetDescription());

                            writerXml.WriteEndElement();
                        }

                        // Closes SummaryArea, the last section of the area.
                        writerXml.WriteEndElement();


                        // Closes the Area for this area, so the next area starts as a sibling Area
                        // element.
                        writerXml.WriteEndElement();
                    }

                    writerXml.WriteEndElement();

                    // Closes Project after its Areas element has been closed just before.
                    writerXml.WriteEndElement();
                }

                // Closes Projects; from here on only the Translations block remains to be written
                // inside PartsList.
                writerXml.WriteEndElement();

                // Label texts for the file, written as sibling elements under Translations. The
                // braces below only group the lines; they open no XML element.
                writerXml.WriteStartElement("Translations");
                {
                    // A new TranslationData for "PartsList" is built on every save. Each Translate
                    // call is handed a key and an English text, and its return value becomes the
                    // text of the element.
                    TranslationData Translation = new TranslationData("PartsList");
                    writerXml.WriteElementString("txtProgramTitle", Translation.Translate("txtProgramTitle", "SLOTLIGHT II System Configurator"));
                    writerXml.WriteElementString("txtProgramSummary", Translation.Translate("txtProgramSummary", "Summary"));
                    writerXml.WriteElementString("txtProgramArea", Translation.Translate("txtProgramArea", "Area"));
                    writerXml.WriteElementString("txtProgramSingleLuminaires", Translation.Translate("txtProgramSingleLuminaires", "Single Luminaires"));
                    writerXml.WriteElementString("txtProgramSystemLuminaires", Translation.Translate("txtProgramSystemLuminaires", "System Luminaires"));
                    writerXml.WriteElementString("txtProgramCornerLuminaires", Translation.Translate("txtProgramCornerLuminaires", "System Luminaires with Corner Elements"));
                    writerXml.WriteElementString("txtProgramCornerElements", Translation.Translate("txtProgramCornerElements", "Corner Element(s)"));
                    writerXml.WriteElementString("txtProgramSummaryArea", Translation.Translate("txtProgramSummaryArea", "Entire Area Element(s)"));
                    writerXml.WriteElementString("txtProgramSystemLuminaireInfo1", Translation.Translate("txtProgramSystemLuminaireInfo1", "Attention:"));
                    // The element name written here and the key looked up differ in spelling; the
                    // element name is what appears in the file, the key only selects the text.
                    // Renaming either one changes different things.
                    writerXml.WriteElementString("txtProgramSystemLuminiareInfo2", Translation.Translate("txtProgramSystemLuminaireInfo2", "The aluminium profiles will have a thermal expansion about 0.7mm per Lfm."));

                    // The long-run note is added only when some area's MaxLuminaireLength is
                    // strictly above 20.0: a maximum of 24.0 writes the translated note, a maximum
                    // of exactly 20.0 writes an empty element.
                    if (dMaxLuminaireLength > 20.0)
                    {
                        // This text is looked up under the key checkESetCount, while the element
                        // carries the name txtProgramSystemLuminiareInfo3.
                        writerXml.WriteElementString("txtProgramSystemLuminiareInfo3", Translation.Translate("checkESetCount", "Please check if the power supply is powerful enough to provide the necessary power for each luminaire. Please also check that enough E-Sets are present. On drywall installation you have to consider the thermal expansion."));
                    }
                    else
                    {
                        // The element is written empty instead of being left out, so the file
                        // holds txtProgramSystemLuminiareInfo3 in both cases.
                        writerXml.WriteElementString("txtProgramSystemLuminiareInfo3", "");
                    }
                    
                    writerXml.WriteElementString("txtProgramFooter1", Translation.Translate("txtProgramFooter1", "Copyright (c) Melvera Lighting GmbH"));
                    // The project labels below pair with the Name, Description, Customer, Contact,
                    // Editor, Phone, Fax and Email children of each Project.
                    writerXml.WriteElementString("txtProjectName", Translation.Translate("txtProjectName", "Project Name"));
                    writerXml.WriteElementString("txtProjectDescription", Translation.Translate("txtProjectDescription", "Description"));
                    writerXml.WriteElementString("txtProjectCustomer", Translation.Translate("txtProjectCustomer", "Customer/Company"));
                    writerXml.WriteElementString("txtProjectContact", Translation.Translate("txtProjectContact", "Contact"));
                    writerXml.WriteElementString("txtProjectEditorName", Translation.Translate("txtProjectEditorName", "Editor"));
                    writerXml.WriteElementString("txtProjectEditorPhone", Translation.Translate("txtProjectEditorPhone", "Phone"));
                    writerXml.WriteElementString("txtProjectEditorFax", Translation.Translate("txtProjectEditorFax", "Fax"));
                    writerXml.WriteElementString("txtProjectEditorEmail", Translation.Translate("txtProjectEditorEmail", "Email"));
                    // The column labels pair with the Count, SapNumber, SapDescription and Length
                    // children of each Item, plus a leg label and a description label.
                    writerXml.WriteElementString("txtColumnCount", Translation.Translate("txtColumnCount", "Count"));
                    writerXml.WriteElementString("txtColumnSapNumber", Translation.Translate("txtColumnSapNumber", "SAP Nr"));
                    writerXml.WriteElementString("txtColumnSapDescription", Translation.Translate("txtColumnSapDescription", "Sap Description"));
                    writerXml.WriteElementString("txtColumnLength", Translation.Translate("txtColumnLength", "Length"));
                    writerXml.WriteElementString("txtColumnLeg", Translation.Translate("txtColumnLeg", "Leg"));
                    writerXml.WriteElementString("txtColumnDescription", Translation.Translate("txtColumnDescription", "Description"));
                }
                // Closes Translations.
                writerXml.WriteEndElement();

                // Closes PartsList, the root element.
                writerXml.WriteEndElement();

                // WriteEndDocument ends the document and closes any element or attribute still
                // open, so no start element is left unclosed in the output.
                writerXml.WriteEndDocument();
            }
            catch (Exception oException)
            {
                // As in the other methods, the exception is thrown on to the caller; the finally
                // block below runs as it leaves.
                throw oException;
            }
            finally
            {
                // The writer is null when its constructor threw, for example for a path that
                // cannot be opened; then there is nothing to close.
                if (writerXml != null)
                {
                    // Close runs on success and on failure alike, which releases the file so that
                    // it can be opened again after the call returns.
                    writerXml.Close();
                }
            }
        }

        /// <summary>
        /// Writes the data to a EXCEL file.
        /// </summary>
        public void ExportToExcel()
        {
            // Declared before the try so the finally block can release it whether the export
            // finishes or fails.
            global::Draviza.Common.Automation.Excel oExcel = null;

            try
            {
                // Current 1-based sheet row. Every block moves it forward before writing, by 1 for
                // a table row and by 2 where a blank row is left between blocks; all cell
                // addresses come from it, so changing any increment shifts everything written
                // after that point.
                Int32 iLine = 1;

                // Each call builds a new automation object and a new workbook; nothing is kept
                // between calls.
                oExcel = new global::Draviza.Common.Automation.Excel();

                // Labels come from a TranslationData for "PartsList", the same source SaveXml
                // uses, with the same keys.
                TranslationData Translation = new TranslationData("PartsList");

                if (oExcel != null)
                {
                    // The automation object is started with the argument true and a new workbook
                    // is added before any cell is written; every SetRange and SetValue below is
                    // aimed at that workbook.
                    oExcel.Run(true);
                    oExcel.AddWorkbook();

                    // Titelzeile
                    oExcel.SetRange(iLine, 1);
                    // Row 1 holds the translated program title, set bold at size 14.
                    oExcel.SetValue(Translation.Translate("txtProgramTitle", "SLOTLIGHT II System Configurator"));
                    oExcel.SetFontBold(true);
                    oExcel.SetFontSize(14);
                    // The title cell is then widened by merging columns 1 to 5 of row 1, bordered
                    // with weight 2 and given pattern 17, the same pattern call used on every
                    // heading band below.
                    oExcel.SetRange(iLine, 1, iLine, 5);
                    oExcel.SetMergeRange(true);
                    oExcel.SetBorderWeight(2);
                    oExcel.SetPattern(17);

                    // Leaves row 2 empty, so the first project begins in row 3.
                    iLine += 2;

                    // Projects
                    foreach (ResultProjectData ResultProject in this.ResultProjects)
                    {
                        // locate project details
                        oExcel.SetRange(iLine, 1);
                        oExcel.SetValue(Translation.Translate("txtProjectName", "Project Name"));
                        oExcel.SetFontBold(true);
                        oExcel.SetRange(iLine, 3);
                        oExcel.SetValue(ResultProject.sName);
                        // Each detail row puts its label in column 1 and the value in column 3,
                        // then merges columns 1 to 2 and 3 to 5, so label and value each span a
                        // block. For the first project the rows are Name 3, Description 4,
                        // Customer 5, Contact 6.
                        oExcel.SetRange(iLine, 1, iLine, 2);
                        oExcel.SetMergeRange(true);
                        oExcel.SetRange(iLine, 3, iLine, 5);
                        oExcel.SetMergeRange(true);

                        // One row per detail field, with no gap between the name, description,
                        // customer and contact rows.
                        iLine += 1;

                        oExcel.SetRange(iLine, 1);
                        oExcel.SetValue(Translation.Translate("txtProjectDescription", "Description"));
                        oExcel.SetFontBold(true);
                        oExcel.SetRange(iLine, 3);
                        oExcel.SetValue(ResultProject.sDescription);
                        oExcel.SetRange(iLine, 1, iLine, 2);
                        oExcel.SetMergeRange(true);
                        oExcel.SetRange(iLine, 3, iLine, 5);
                        oExcel.SetMergeRange(true);

                        iLine += 1;

                        oExcel.SetRange(iLine, 1);
                        oExcel.SetValue(Translation.Translate("txtProjectCustomer", "Customer/Company"));
                        oExcel.SetFontBold(true);
                        oExcel.SetRange(iLine, 3);
                        oExcel.SetValue(ResultProject.sCustomer);
                        oExcel.SetRange(iLine, 1, iLine, 2);
                        oExcel.SetMergeRange(true);
                        oExcel.SetRange(iLine, 3, iLine, 5);
                        oExcel.SetMergeRange(true);

                        iLine += 1;

                        oExcel.SetRange(iLine, 1);
                        oExcel.SetValue(Translation.Translate("txtProjectContact", "Contact"));
                        oExcel.SetFontBold(true);
                        oExcel.SetRange(iLine, 3);
                        oExcel.SetValue(ResultProject.sContact);
                        oExcel.SetRange(iLine, 1, iLine, 2);
                        oExcel.SetMergeRange(true);
                        oExcel.SetRange(iLine, 3, iLine, 5);
                        oExcel.SetMergeRange(true);

                        // The step of two leaves a blank row between the contact block and the
                        // editor block: with the first project the editor lands in row 8, after an
                        // empty row 7.
                        iLine += 2;

                        oExcel.SetRange(iLine, 1);
                        oExcel.SetValue(Translation.Translate("txtProjectEditorName", "Editor"));
                        oExcel.SetFontBold(true);
                        oExcel.SetRange(iLine, 3);
                        oExcel.SetValue(ResultProject.sEditor);
                        oExcel.SetRange(iLine, 1, iLine, 2);
                        oExcel.SetMergeRange(true);
                        oExcel.SetRange(iLine, 3, iLine, 5);
                        oExcel.SetMergeRange(true);

                        // Phone, fax and email follow the editor one row apart, in rows 9, 10 and
                        // 11 for the first project.
                        iLine += 1;

                        oExcel.SetRange(iLine, 1);
                        oExcel.SetValue(Translation.Translate("txtProjectEditorPhone", "Phone"));
                        oExcel.SetFontBold(true);
                        oExcel.SetRange(iLine, 3);
                        oExcel.SetValue(ResultProject.sPhone);
                        oExcel.SetRange(iLine, 1, iLine, 2);
                        oExcel.SetMergeRange(true);
                        oExcel.SetRange(iLine, 3, iLine, 5);
                        oExcel.SetMergeRange(true);

                        iLine += 1;

                        oExcel.SetRange(iLine, 1);
                        oExcel.SetValue(Translation.Translate("txtProjectEditorFax", "Fax"));
                        oExcel.SetFontBold(true);
                        oExcel.SetRange(iLine, 3);
                        oExcel.SetValue(ResultProject.sFax);
                        oExcel.SetRange(iLine, 1, iLine, 2);
                        oExcel.SetMergeRange(true);
                        oExcel.SetRange(iLine, 3, iLine, 5);
                        oExcel.SetMergeRange(true);

                        iLine += 1;

                        oExcel.SetRange(iLine, 1);
                        oExcel.SetValue(Translation.Translate("txtProjectEditorEmail", "Email"));
                        oExcel.SetFontBold(true);
                        oExcel.SetRange(iLine, 3);
                        oExcel.SetValue(ResultProject.sEmail);
                        oExcel.SetRange(iLine, 1, iLine, 2);
                        oExcel.SetMergeRange(true);
                        oExcel.SetRange(iLine, 3, iLine, 5);
                        oExcel.SetMergeRange(true);

                        // Another blank row, then the Summary band: for the first project it is
                        // written in row 13.
                        iLine += 2;

                        // Areas
                        oExcel.SetRange(iLine, 1);
                        // The Summary band spans columns 1 to 5, bold at size 12, and stands above
                        // all areas of this project.
                        oExcel.SetValue(Translation.Translate("txtProgramSummary", "Summary"));
                        oExcel.SetFontBold(true);
                        oExcel.SetFontSize(12);
                        oExcel.SetRange(iLine, 1, iLine, 5);
                        oExcel.SetMergeRange(true);
                        oExcel.SetPattern(17);
                        oExcel.SetBorderWeight(2);

                        // Each area begins two rows below the previous content; for the first area
                        // of the first project that is row 15, right after the blank row 14.
                        foreach (ResultAreaData ResultArea in ResultProject.ResultAreas)
                        {
                            iLine += 2;

                            // Area label in column 1, the area name in column 2; the name is then
                            // merged across columns 2 to 5.
                            oExcel.SetRange(iLine, 1);
                            oExcel.SetValue(Translation.Translate("txtProgramArea", "Area"));
                            oExcel.SetFontBold(true);
                            oExcel.SetFontSize(12);

                            oExcel.SetRange(iLine, 2);
                            oExcel.SetValue(ResultArea.sName);
                            oExcel.SetFontBold(true);

                            oExcel.SetRange(iLine, 2, iLine, 5);
                            oExcel.SetMergeRange(true);

                            // Single luminaires
                            iLine += 2;

                            // The single-luminaire band is written two rows below the area row
                            // (row 17 in the running example) and merged across columns 1 to 5.
                            oExcel.SetRange(iLine, 1);
                            oExcel.SetValue(Translation.Translate("txtProgramSingleLuminaires", "Single Luminaires"));
                            oExcel.SetFontBold(true);
                            oExcel.SetRange(iLine, 1, iLine, 5);
                            oExcel.SetMergeRange(true);
                            oExcel.SetPattern(17);
                            oExcel.SetBorderWeight(2);

                            iLine += 2;

                            // Column headers two rows further down (row 19): Count in 2, SapNumber
                            // in 3, SapDescription in 4, Length in 5, Description in 6. Every
                            // table in the sheet uses these columns, and column 1 stays free for
                            // section labels.
                            oExcel.SetRange(iLine, 2);
                            oExcel.SetValue(Translation.Translate("txtColumnCount", "Count"));
                            oExcel.SetFontBold(true);

                            oExcel.SetRange(iLine, 3);
                            oExcel.SetValue(Translation.Translate("txtColumnSapNumber", "SAP Nr"));
                            oExcel.SetFontBold(true);

                            oExcel.SetRange(iLine, 4);
                            oExcel.SetValue(Translation.Translate("txtColumnSapDescription", "Sap Description"));
                            oExcel.SetFontBold(true);

                            oExcel.SetRange(iLine, 5);
                            oExcel.SetValue(Translation.Translate("txtColumnLength", "Length"));
                            oExcel.SetFontBold(true);

                            oExcel.SetRange(iLine, 6);
                            oExcel.SetValue(Translation.Translate("txtColumnDescription", "Description"));
                            oExcel.SetFontBold(true);

                            // Remembers the header row so the border drawn after the loops
                            // encloses the header and all data rows. Example: header in row 19 and
                            // three single items in rows 20 to 22 give a bordered block from row
                            // 19 to row 22, columns 2 to 6; with no items only row 19 is bordered.
                            Int32 iBorderLine = iLine;

                            // Each item takes the next row. The count is handed over as the iCount
                            // value itself, not turned into text as SaveXml does, and the columns
                            // match the header row.
                            foreach (ResultSingleLuminaireVIVAData ResultSingleLuminaireVIVA in ResultArea.ResultSingleLuminaireVIVAs)
                            {
                                iLine += 1;

                                oExcel.SetRange(iLine, 2);
                                oExcel.SetValue(ResultSingleLuminaireVIVA.iCount);
                                oExcel.SetRange(iLine, 3);
                                oExcel.SetValue(ResultSingleLuminaireVIVA.GetSapNumber());
                                oExcel.SetRange(iLine, 4);
                                oExcel.SetValue(ResultSingleLuminaireVIVA.GetSapDescription());
                                oExcel.SetRange(iLine, 5);
                                // Single luminaires and their dummies fill the Length column; the
                                // part kinds that follow write an empty string there.
                                oExcel.SetValue(ResultSingleLuminaireVIVA.GetLength());
                                oExcel.SetRange(iLine, 6);
                                oExcel.SetValue(ResultSingleLuminaireVIVA.GetDescription());

                            }

                            foreach (ResultSingleLuminaireVIVADummyData ResultSingleLuminaireVIVADummy in ResultArea.ResultSingleLuminaireVIVADummys)
                            {
                                iLine += 1;

                                oExcel.SetRange(iLine, 2);
                                oExcel.SetValue(ResultSingleLuminaireVIVADummy.iCount);
                                oExcel.SetRange(iLine, 3);
                                oExcel.SetValue(ResultSingleLuminaireVIVADummy.GetSapNumber());
                                oExcel.SetRange(iLine, 4);
                                oExcel.SetValue(ResultSingleLuminaireVIVADummy.GetSapDescription());
                                oExcel.SetRange(iLine, 5);
                                oExcel.SetValue(ResultSingleLuminaireVIVADummy.GetLength());
                                oExcel.SetRange(iLine, 6);
                                oExcel.SetValue(ResultSingleLuminaireVIVADummy.GetDescription());
                            }

                            // Reflectors, mounting kits, brackets, suspensions and supply cables
                            // follow in the same order as in SaveXml, each on its own row.
                            foreach (ResultSingleReflectorTypeData ResultSingleReflectorType in ResultArea.ResultSingleReflectorTypes)
                            {
                                iLine += 1;

                                oExcel.SetRange(iLine, 2);
                                oExcel.SetValue(ResultSingleReflectorType.iCount);
                                oExcel.SetRange(iLine, 3);
                                oExcel.SetValue(ResultSingleReflectorType.GetSapNumber());
                                oExcel.SetRange(iLine, 4);
                                oExcel.SetValue(ResultSingleReflectorType.GetSapDescription());
                                oExcel.SetRange(iLine, 5);
                                // An empty value is still written, so column 5 is set for every
                                // row of the table.
                                oExcel.SetValue(string.Empty);
                                oExcel.SetRange(iLine, 6);
                                oExcel.SetValue(ResultSingleReflectorType.GetDescription());
                            }

                            foreach (ResultSingleMountingKitTypeData ResultSingleMountingKitType in ResultArea.ResultSingleMountingKitTypes)
                            {
                                iLine += 1;

                                oExcel.SetRange(iLine, 2);
                                oExcel.SetValue(ResultSingleMountingKitType.iCount);
                                oExcel.SetRange(iLine, 3);
                                oExcel.SetValue(ResultSingleMountingKitType.GetSapNumber());
                                oExcel.SetRange(iLine, 4);
                                oExcel.SetValue(ResultSingleMountingKitType.GetSapDescription());
                                oExcel.SetRange(iLine, 5);
                                oExcel.SetValue(string.Empty);
                                oExcel.SetRange(iLine, 6);
                                oExcel.SetValue(ResultSingleMountingKitType.GetDescription());
                            }

                            foreach (ResultSingleBracketTypeData ResultSingleBracketType in ResultArea.ResultSingleBracketTypes)
                            {
                                iLine += 1;

                                oExcel.SetRange(iLine, 2);
                                oExcel.SetValue(ResultSingleBracketType.iCount);
                                oExcel.SetRange(iLine, 3);
                                oExcel.SetValue(ResultSingleBracketType.GetSapNumber());
                                oExcel.SetRange(iLine, 4);
                                oExcel.SetValue(ResultSingleBracketType.GetSapDescription());
                                oExcel.SetRange(iLine, 5);
                                oExcel.SetValue(string.Empty);
                                oExcel.SetRange(iLine, 6);
                                oExcel.SetValue(ResultSingleBracketType.GetDescription());
                            }

                            foreach (ResultSingleSuspensionTypeData ResultSingleSuspensionType in ResultArea.ResultSingleSuspensionTypes)
                            {
                                iLine += 1;

                                oExcel.SetRange(iLine, 2);
                                oExcel.SetValue(ResultSingleSuspensionType.iCount);
                                oExcel.SetRange(iLine, 3);
                                oExcel.SetValue(ResultSingleSuspensionType.GetSapNumber());
                                oExcel.SetRange(iLine, 4);
                                oExcel.SetValue(ResultSingleSuspensionType.GetSapDescription());
                                oExcel.SetRange(iLine, 5);
                                oExcel.SetValue(string.Empty);
                                oExcel.SetRange(iLine, 6);
                                oExcel.SetValue(ResultSingleSuspensionType.GetDescription());
                            }

                            foreach (ResultSingleSupplyCableTypeData ResultSingleSupplyCableType in ResultArea.ResultSingleSupplyCableTypes)
                            {
                                iLine += 1;

                                oExcel.SetRange(iLine, 2);
                                oExcel.SetValue(ResultSingleSupplyCableType.iCount);
                                oExcel.SetRange(iLine, 3);
                                oExcel.SetValue(ResultSingleSupplyCableType.GetSapNumber());
                                oExcel.SetRange(iLine, 4);
                                oExcel.SetValue(ResultSingleSupplyCableType.GetSapDescription());
                                oExcel.SetRange(iLine, 5);
                                oExcel.SetValue(string.Empty);
                                oExcel.SetRange(iLine, 6);
                                oExcel.SetValue(ResultSingleSupplyCableType.GetDescription());
                            }

                            // The border goes around the header and all single rows; it is drawn
                            // after the loops because only then is the last row known.
                            oExcel.SetRange(iBorderLine, 2, iLine, 6);
                            oExcel.SetBorderWeight(2);

                            // System luminaires
                            iLine += 2;

                            // System-luminaire band, two rows after the last single row, merged
                            // across columns 1 to 5.
                            oExcel.SetRange(iLine, 1);
                            oExcel.SetValue(Translation.Translate("txtProgramSystemLuminaires", "System Luminaires"));
                            oExcel.SetFontBold(true);
                            oExcel.SetRange(iLine, 1, iLine, 5);
                            oExcel.SetMergeRange(true);
                            oExcel.SetPattern(17);
                            oExcel.SetBorderWeight(2);

                            // Per system luminaire the sheet gets a name band two rows down,
                            // merged across columns 2 to 6, then the header row two rows below
                            // that and the parts table.
                            foreach (global::SL2Conf.Result.ResultSystemLuminaireData ResultSystemLuminaire in ResultArea.ResultSystemLuminaires)
                            {
                                iLine += 2;

                                oExcel.SetRange(iLine, 2);
                                oExcel.SetValue(ResultSystemLuminaire.sName);
                                oExcel.SetFontBold(true);
                                oExcel.SetRange(iLine, 2, iLine, 6);
                                oExcel.SetMergeRange(true);
                                oExcel.SetPattern(17);
                                oExcel.SetBorderWeight(2);

                                iLine += 2;

                                oExcel.SetRange(iLine, 2);
                                oExcel.SetValue(Translation.Translate("txtColumnCount", "Count"));
                                oExcel.SetFontBold(true);

                                oExcel.SetRange(iLine, 3);
                                oExcel.SetValue(Translation.Translate("txtColumnSapNumber", "SAP Nr"));
                                oExcel.SetFontBold(true);

                                oExcel.SetRange(iLine, 4);
                                oExcel.SetValue(Translation.Translate("txtColumnSapDescription", "Sap Description"));
                                oExcel.SetFontBold(true);

                                oExcel.SetRange(iLine, 5);
                                oExcel.SetValue(Translation.Translate("txtColumnLength", "Length"));
                                oExcel.SetFontBold(true);

                                oExcel.SetRange(iLine, 6);
                                oExcel.SetValue(Translation.Translate("txtColumnDescription", "Description"));
                                oExcel.SetFontBold(true);

                                // Reset for each luminaire so that each table gets its own border,
                                // from its header row to its last item row.
                                iBorderLine = iLine;

                                // Channels are the only system parts with a value in the Length
                                // column.
                                foreach (ResultSystemChannelData ResultSystemChannel in ResultSystemLuminaire.ResultSystemChannels)
                                {
                                    iLine += 1;

                                    oExcel.SetRange(iLine, 2);
                                    oExcel.SetValue(ResultSystemChannel.iCount);
                                    oExcel.SetRange(iLine, 3);
                                    oExcel.SetValue(ResultSystemChannel.GetSapNumber());
                                    oExcel.SetRange(iLine, 4);
                                    oExcel.SetValue(ResultSystemChannel.GetSapDescription());
                                    oExcel.SetRange(iLine, 5);
                                    oExcel.SetValue(ResultSystemChannel.GetLength());
                                    oExcel.SetRange(iLine, 6);
                                    oExcel.SetValue(ResultSystemChannel.GetDescription());
                                }

                                // The remaining system parts follow in the same order as in
                                // SaveXml: bar, bar dummy, reflector, mounting kit, bracket,
                                // suspension, end set, connector, supply cable, wiring.
                                foreach (ResultSystemBarVIVAData ResultSystemBarVIVA in ResultSystemLuminaire.ResultSystemBarVIVAs)
                                {
                                    iLine += 1;

                                    oExcel.SetRange(iLine, 2);
                                    oExcel.SetValue(ResultSystemBarVIVA.iCount);
                                    oExcel.SetRange(iLine, 3);
                                    oExcel.SetValue(ResultSystemBarVIVA.GetSapNumber());
                                    oExcel.SetRange(iLine, 4);
                                    oExcel.SetValue(ResultSystemBarVIVA.GetSapDescription());
                                    oExcel.SetRange(iLine, 5);
                                    oExcel.SetValue(string.Empty);
                                    oExcel.SetRange(iLine, 6);
                                    oExcel.SetValue(ResultSystemBarVIVA.GetDescription());
                                }

                                foreach (ResultSystemBarVIVADummyData ResultSystemBarVIVADummy in ResultSystemLuminaire.ResultSystemBarVIVADummys)
                                {
                                    iLine += 1;

                                    oExcel.SetRange(iLine, 2);
                                    oExcel.SetValue(ResultSystemBarVIVADummy.iCount);
                                    oExcel.SetRange(iLine, 3);
                                    oExcel.SetValue(ResultSystemBarVIVADummy.GetSapNumber());
                                    oExcel.SetRange(iLine, 4);
                                    oExcel.SetValue(ResultSystemBarVIVADummy.GetSapDescription());
                                    oExcel.SetRange(iLine, 5);
                                    oExcel.SetValue(string.Empty);
                                    oExcel.SetRange(iLine, 6);
                                    oExcel.SetValue(ResultSystemBarVIVADummy.GetDescription());
                                }

                                foreach (ResultSystemReflectorTypeData ResultSystemReflectorType in ResultSystemLuminaire.ResultSystemReflectorTypes)
                                {
                                    iLine += 1;

                                    oExcel.SetRange(iLine, 2);
                                    oExcel.SetValue(ResultSystemReflectorType.iCount);
                                    oExcel.SetRange(iLine, 3);
                                    oExcel.SetValue(ResultSystemReflectorType.GetSapNumber());
                                    oExcel.SetRange(iLine, 4);
                                    oExcel.SetValue(ResultSystemReflectorType.GetSapDescription());
                                    oExcel.SetRange(iLine, 5);
                                    oExcel.SetValue(string.Empty);
                                    oExcel.SetRange(iLine, 6);
                                    oExcel.SetValue(ResultSystemReflectorType.GetDescription());
                                }

                                foreach (ResultSystemMountingKitTypeData ResultSystemMountingKitType in ResultSystemLuminaire.ResultSystemMountingKitTypes)
                                {
                                    iLine += 1;

                                    oExcel.SetRange(iLine, 2);
                                    oExcel.SetValue(ResultSystemMountingKitType.iCount);
                                    oExcel.SetRange(iLine, 3);
                                    oExcel.SetValue(ResultSystemMountingKitType.GetSapNumber());
                                    oExcel.SetRange(iLine, 4);
                                    oExcel.SetValue(ResultSystemMountingKitType.GetSapDescription());
                                    oExcel.SetRange(iLine, 5);
                                    oExcel.SetValue(string.Empty);
                                    oExcel.SetRange(iLine, 6);
                                    oExcel.SetValue(ResultSystemMountingKitType.GetDescription());
                                }

                                foreach (ResultSystemBracketTypeData ResultSystemBracketType in ResultSystemLuminaire.ResultSystemBracketTypes)
                                {
                                    iLine += 1;

                                    oExcel.SetRange(iLine, 2);
                                    oExcel.SetValue(ResultSystemBracketType.iCount);
                                    oExcel.SetRange(iLine, 3);
                                    oExcel.SetValue(ResultSystemBracketType.GetSapNumber());
                                    oExcel.SetRange(iLine, 4);
                                    oExcel.SetValue(ResultSystemBracketType.GetSapDescription());
                                    oExcel.SetRange(iLine, 5);
                                    oExcel.SetValue(string.Empty);
                                    oExcel.SetRange(iLine, 6);
                                    oExcel.SetValue(ResultSystemBracketType.GetDescription());
                                }

                                foreach (ResultSystemSuspensionTypeData ResultSystemSuspensionType in ResultSystemLuminaire.ResultSystemSuspensionTypes)
                                {
                                    iLine += 1;

                                    oExcel.SetRange(iLine, 2);
                                    oExcel.SetValue(ResultSystemSuspensionType.iCount);
                                    oExcel.SetRange(iLine, 3);
                                    oExcel.SetValue(ResultSystemSuspensionType.GetSapNumber());
                                    oExcel.SetRange(iLine, 4);
                                    oExcel.SetValue(ResultSystemSuspensionType.GetSapDescription());
                                    oExcel.SetRange(iLine, 5);
                                    oExcel.SetValue(string.Empty);
                                    oExcel.SetRange(iLine, 6);
                                    oExcel.SetValue(ResultSystemSuspensionType.GetDescription());
                                }

                                foreach (ResultSystemEndSetTypeData ResultSystemEndSetType in ResultSystemLuminaire.ResultSystemEndSetTypes)
                                {
                                    iLine += 1;

                                    oExcel.SetRange(iLine, 2);
                                    oExcel.SetValue(ResultSystemEndSetType.iCount);
                                    oExcel.SetRange(iLine, 3);
                                    oExcel.SetValue(ResultSystemEndSetType.GetSapNumber());
                                    oExcel.SetRange(iLine, 4);
                                    oExcel.SetValue(ResultSystemEndSetType.GetSapDescription());
                                    oExcel.SetRange(iLine, 5);
                                    oExcel.SetValue(string.Empty);
                                    oExcel.SetRange(iLine, 6);
                                    oExcel.SetValue(ResultSystemEndSetType.GetDescription());
                                }

                                foreach (ResultSystemConnectorTypeData ResultSystemConnectorType in ResultSystemLuminaire.ResultSystemConnectorTypes)
                                {
                                    iLine += 1;

                                    oExcel.SetRange(iLine, 2);
                                    oExcel.SetValue(ResultSystemConnectorType.iCount);
                                    oExcel.SetRange(iLine, 3);
                                    oExcel.SetValue(ResultSystemConnectorType.GetSapNumber());
                                    oExcel.SetRange(iLine, 4);
                                    oExcel.SetValue(ResultSystemConnectorType.GetSapDescription());
                                    oExcel.SetRange(iLine, 5);
                                    oExcel.SetValue(string.Empty);
                                    oExcel.SetRange(iLine, 6);
                                    oExcel.SetValue(ResultSystemConnectorType.GetDescription());
                                }

                                foreach (ResultSystemSupplyCableTypeData ResultSystemSupplyCableType in ResultSystemLuminaire.ResultSystemSupplyCableTypes)
                                {
                                    iLine += 1;

                                    oExcel.SetRange(iLine, 2);
                                    oExcel.SetValue(ResultSystemSupplyCableType.iCount);
                                    oExcel.SetRange(iLine, 3);
                                    oExcel.SetValue(ResultSystemSupplyCableType.GetSapNumber());
                                    oExcel.SetRange(iLine, 4);
                                    oExcel.SetValue(ResultSystemSupplyCableType.GetSapDescription());
                                    oExcel.SetRange(iLine, 5);
                                    oExcel.SetValue(string.Empty);
                                    oExcel.SetRange(iLine, 6);
                                    oExcel.SetValue(ResultSystemSupplyCableType.GetDescription());
                                }

                                foreach (ResultSystemWiringTypeData ResultSystemWiringType in ResultSystemLuminaire.ResultSystemWiringTypes)
                                {
                                    iLine += 1;

                                    oExcel.SetRange(iLine, 2);
                                    oExcel.SetValue(ResultSystemWiringType.iCount);
                                    oExcel.SetRange(iLine, 3);
                                    oExcel.SetValue(ResultSystemWiringType.GetSapNumber());
                                    oExcel.SetRange(iLine, 4);
                                    oExcel.SetValue(ResultSystemWiringType.GetSapDescription());
                                    oExcel.SetRange(iLine, 5);
                                    oExcel.SetValue(string.Empty);
                                    oExcel.SetRange(iLine, 6);
                                    oExcel.SetValue(ResultSystemWiringType.GetDescription());
                                }

                                // Border for this luminaire's table; a luminaire without parts
                                // gets a border around its header row alone.
                                oExcel.SetRange(iBorderLine, 2, iLine, 6);
                                oExcel.SetBorderWeight(2);
                            }

                            // Two rows below the last system table, or below the system band when
                            // the area has no system luminaires.
                            iLine += 2;

                            // Corner luminaires
                            oExcel.SetRange(iLine, 1);
                            // The corner band is merged across columns 1 to 6, one column wider
                            // than the single and system bands above it.
                            oExcel.SetValue(Translation.Translate("txtProgramCornerLuminaires", "Corner Luminaires"));
                            oExcel.SetFontBold(true);
                            oExcel.SetRange(iLine, 1, iLine, 6);
                            oExcel.SetMergeRange(true);
                            oExcel.SetPattern(17);
                            oExcel.SetBorderWeight(2);

                            // Per corner luminaire the sheet holds a name band, a Corner
                            // Element(s) band, a table of its corner parts, and then one titled
                            // table per leg.
                            foreach (ResultCornerLuminaireData ResultCornerLuminaire in ResultArea.ResultCornerLuminaires)
                            {
                                iLine += 2;

                                oExcel.SetRange(iLine, 2);
                                oExcel.SetValue(ResultCornerLuminaire.sName);
                                oExcel.SetFontBold(true);
                                oExcel.SetRange(iLine, 2, iLine, 6);
                                oExcel.SetMergeRange(true);
                                oExcel.SetPattern(17);
                                oExcel.SetBorderWeight(2);

                                iLine += 2;

                                oExcel.SetRange(iLine, 2);
                                oExcel.SetValue(Translation.Translate("txtProgramCornerElements", "Corner Element(s)"));
                                oExcel.SetFontBold(true);
                                oExcel.SetRange(iLine, 2, iLine, 6);
                                oExcel.SetMergeRange(true);
                                oExcel.SetPattern(17);
                                oExcel.SetBorderWeight(2);

                                iLine += 2;

                                // Here the border start is taken before the header cells are
                                // written; it is the same row as in the other sections, because
                                // iLine does not change in between.
                                iBorderLine = iLine;

                                oExcel.SetRange(iLine, 2);
                                oExcel.SetValue(Translation.Translate("txtColumnCount", "Count"));
                                oExcel.SetFontBold(true);

                                oExcel.SetRange(iLine, 3);
                                oExcel.SetValue(Translation.Translate("txtColumnSapNumber", "SAP Nr"));
                                oExcel.SetFontBold(true);

                                oExcel.SetRange(iLine, 4);
                                oExcel.SetValue(Translation.Translate("txtColumnSapDescription", "Sap Description"));
                                oExcel.SetFontBold(true);

                                oExcel.SetRange(iLine, 5);
                                oExcel.SetValue(Translation.Translate("txtColumnLength", "Length"));
                                oExcel.SetFontBold(true);

                                oExcel.SetRange(iLine, 6);
                                oExcel.SetValue(Translation.Translate("txtColumnDescription", "Description"));
                                oExcel.SetFontBold(true);
                                // This border call follows the SetRange of the Description header
                                // cell, so it is aimed at that single cell.
                                oExcel.SetBorderWeight(2);

                                // Corner channels fill the Length column; every other corner part
                                // leaves it empty. The order of the corner part loops matches
                                // SaveXml.
                                foreach (ResultCornerChannelData ResultCornerChannel in ResultCornerLuminaire.ResultCornerChannels)
                                {
                                    iLine += 1;

                                    oExcel.SetRange(iLine, 2);
                                    oExcel.SetValue(ResultCornerChannel.iCount);
                                    oExcel.SetRange(iLine, 3);
                                    oExcel.SetValue(ResultCornerChannel.GetSapNumber());
                                    oExcel.SetRange(iLine, 4);
                                    oExcel.SetValue(ResultCornerChannel.GetSapDescription());
                                    oExcel.SetRange(iLine, 5);
                                    oExcel.SetValue(ResultCornerChannel.GetLength());
                                    oExcel.SetRange(iLine, 6);
                                    oExcel.SetValue(ResultCornerChannel.GetDescription());
                                }

                                foreach (ResultCornerBarVIVAData ResultCornerBarVIVA in ResultCornerLuminaire.ResultCornerBarVIVAs)
                                {
                                    iLine += 1;

                                    oExcel.SetRange(iLine, 2);
                                    oExcel.SetValue(ResultCornerBarVIVA.iCount);
                                    oExcel.SetRange(iLine, 3);
                                    oExcel.SetValue(ResultCornerBarVIVA.GetSapNumber());
                                    oExcel.SetRange(iLine, 4);
                                    oExcel.SetValue(ResultCornerBarVIVA.GetSapDescription());
                                    oExcel.SetRange(iLine, 5);
                                    oExcel.SetValue(string.Empty);
                                    oExcel.SetRange(iLine, 6);
                                    oExcel.SetValue(ResultCornerBarVIVA.GetDescription());
                                }

                                foreach (ResultCornerBarVIVADummyData ResultCornerBarVIVADummy in ResultCornerLuminaire.ResultCornerBarVIVADummys)
                                {
                                    iLine += 1;

                                    oExcel.SetRange(iLine, 2);
                                    oExcel.SetValue(ResultCornerBarVIVADummy.iCount);
                                    oExcel.SetRange(iLine, 3);
                                    oExcel.SetValue(ResultCornerBarVIVADummy.GetSapNumber());
                                    oExcel.SetRange(iLine, 4);
                                    oExcel.SetValue(ResultCornerBarVIVADummy.GetSapDescription());
                                    oExcel.SetRange(iLine, 5);
                                    oExcel.SetValue(string.Empty);
                                    oExcel.SetRange(iLine, 6);
                                    oExcel.SetValue(ResultCornerBarVIVADummy.GetDescription());
                                }

                                foreach (ResultCornerReflectorTypeData ResultCornerReflectorType in ResultCornerLuminaire.ResultCornerReflectorTypes)
                                {
                                    iLine += 1;

                                    oExcel.SetRange(iLine, 2);
                                    oExcel.SetValue(ResultCornerReflectorType.iCount);
                                    oExcel.SetRange(iLine, 3);
                                    oExcel.SetValue(ResultCornerReflectorType.GetSapNumber());
                                    oExcel.SetRange(iLine, 4);
                                    oExcel.SetValue(ResultCornerReflectorType.GetSapDescription());
                                    oExcel.SetRange(iLine, 5);
                                    oExcel.SetValue(string.Empty);
                                    oExcel.SetRange(iLine, 6);
                                    oExcel.SetValue(ResultCornerReflectorType.GetDescription());
                                }

                                foreach (ResultCornerConnectorTypeData ResultCornerConnectorType in ResultCornerLuminaire.ResultCornerConnectorTypes)
                                {
                                    iLine += 1;

                                    oExcel.SetRange(iLine, 2);
                                    oExcel.SetValue(ResultCornerConnectorType.iCount);
                                    oExcel.SetRange(iLine, 3);
                                    oExcel.SetValue(ResultCornerConnectorType.GetSapNumber());
                                    oExcel.SetRange(iLine, 4);
                                    oExcel.SetValue(ResultCornerConnectorType.GetSapDescription());
                                    oExcel.SetRange(iLine, 5);
                                    oExcel.SetValue(string.Empty);
                                    oExcel.SetRange(iLine, 6);
                                    oExcel.SetValue(ResultCornerConnectorType.GetDescription());
                                }

                                foreach (ResultCornerWiringTypeData ResultCornerWiringType in ResultCornerLuminaire.ResultCornerWiringTypes)
                                {
                                    iLine += 1;

                                    oExcel.SetRange(iLine, 2);
                                    oExcel.SetValue(ResultCornerWiringType.iCount);
                                    oExcel.SetRange(iLine, 3);
                                    oExcel.SetValue(ResultCornerWiringType.GetSapNumber());
                                    oExcel.SetRange(iLine, 4);
                                    oExcel.SetValue(ResultCornerWiringType.GetSapDescription());
                                    oExcel.SetRange(iLine, 5);
                                    oExcel.SetValue(string.Empty);
                                    oExcel.SetRange(iLine, 6);
                                    oExcel.SetValue(ResultCornerWiringType.GetDescription());
                                }

                                foreach (ResultCornerEndSetTypeData ResultCornerEndSetType in ResultCornerLuminaire.ResultCornerEndSetTypes)
                                {
                                    iLine += 1;

                                    oExcel.SetRange(iLine, 2);
                                    oExcel.SetValue(ResultCornerEndSetType.iCount);
                                    oExcel.SetRange(iLine, 3);
                                    oExcel.SetValue(ResultCornerEndSetType.GetSapNumber());
                                    oExcel.SetRange(iLine, 4);
                                    oExcel.SetValue(ResultCornerEndSetType.GetSapDescription());
                                    oExcel.SetRange(iLine, 5);
                                    oExcel.SetValue(string.Empty);
                                    oExcel.SetRange(iLine, 6);
                                    oExcel.SetValue(ResultCornerEndSetType.GetDescription());
                                }

                                foreach (ResultCornerSupplyCableTypeData ResultCornerSupplyCableType in ResultCornerLuminaire.ResultCornerSupplyCableTypes)
                                {
                                    iLine += 1;

                                    oExcel.SetRange(iLine, 2);
                                    oExcel.SetValue(ResultCornerSupplyCableType.iCount);
                                    oExcel.SetRange(iLine, 3);
                                    oExcel.SetValue(ResultCornerSupplyCableType.GetSapNumber());
                                    oExcel.SetRange(iLine, 4);
                                    oExcel.SetValue(ResultCornerSupplyCableType.GetSapDescription());
                                    oExcel.SetRange(iLine, 5);
                                    oExcel.SetValue(string.Empty);
                                    oExcel.SetRange(iLine, 6);
                                    oExcel.SetValue(ResultCornerSupplyCableType.GetDescription());
                                }

                                foreach (ResultCornerMountingKitTypeData ResultCornerMountingKitType in ResultCornerLuminaire.ResultCornerMountingKitTypes)
                                {
                                    iLine += 1;

                                    oExcel.SetRange(iLine, 2);
                                    oExcel.SetValue(ResultCornerMountingKitType.iCount);
                                    oExcel.SetRange(iLine, 3);
                                    oExcel.SetValue(ResultCornerMountingKitType.GetSapNumber());
                                    oExcel.SetRange(iLine, 4);
                                    oExcel.SetValue(ResultCornerMountingKitType.GetSapDescription());
                                    oExcel.SetRange(iLine, 5);
                                    oExcel.SetValue(string.Empty);
                                    oExcel.SetRange(iLine, 6);
                                    oExcel.SetValue(ResultCornerMountingKitType.GetDescription());
                                }

                                foreach (ResultCornerBracketTypeData ResultCornerBracketType in ResultCornerLuminaire.ResultCornerBracketTypes)
                                {
                                    iLine += 1;

                                    oExcel.SetRange(iLine, 2);
                                    oExcel.SetValue(ResultCornerBracketType.iCount);
                                    oExcel.SetRange(iLine, 3);
                                    oExcel.SetValue(ResultCornerBracketType.GetSapNumber());
                                    oExcel.SetRange(iLine, 4);
                                    oExcel.SetValue(ResultCornerBracketType.GetSapDescription());
                                    oExcel.SetRange(iLine, 5);
                                    oExcel.SetValue(string.Empty);
                                    oExcel.SetRange(iLine, 6);
                                    oExcel.SetValue(ResultCornerBracketType.GetDescription());
                                }

                                foreach (ResultCornerSuspensionTypeData ResultCornerSuspensionType in ResultCornerLuminaire.ResultCornerSuspensionTypes)
                                {
                                    iLine += 1;

                                    oExcel.SetRange(iLine, 2);
                                    oExcel.SetValue(ResultCornerSuspensionType.iCount);
                                    oExcel.SetRange(iLine, 3);
                                    oExcel.SetValue(ResultCornerSuspensionType.GetSapNumber());
                                    oExcel.SetRange(iLine, 4);
                                    oExcel.SetValue(ResultCornerSuspensionType.GetSapDescription());
                                    oExcel.SetRange(iLine, 5);
                                    oExcel.SetValue(string.Empty);
                                    oExcel.SetRange(iLine, 6);
                                    oExcel.SetValue(ResultCornerSuspensionType.GetDescription());
                                }

                                // Closes the corner-parts table with a border before the leg
                                // tables start below it.
                                oExcel.SetRange(iBorderLine, 2, iLine, 6);
                                oExcel.SetBorderWeight(2);

                                // Same form-type rule as in SaveXml, but the names here are full
                                // titles with the translated leg word in front.
                                Int32 iLegs = 0;
                                // Translated leg word plus a space. If Translate returns "Leg",
                                // the titles become "Leg A", "Leg B" and so on.
                                string sLegNameText = string.Format("{0} ", Translation.Translate("txtColumnLeg", "Leg"));
                                string[] sLegNames = null;
                                // Form type 0 gives two leg tables, 1 three, 2 four; any other
                                // value leaves iLegs at 0, so no leg table is written and the null
                                // sLegNames is never read.
                                switch (ResultCornerLuminaire.iFormType)
                                {
                                    case 0:
                                        iLegs = 2;
                                        // The arrays are padded to four entries with empty
                                        // strings; only the first iLegs entries are read by the
                                        // loop below.
                                        sLegNames = new string[] { sLegNameText + "A", sLegNameText + "B", string.Empty, string.Empty };
                                        break;

                                    case 1:
                                        iLegs = 3;
                                        sLegNames = new string[] { sLegNameText + "A", sLegNameText + "B", sLegNameText + "C", string.Empty };
                                        break;

                                    case 2:
                                        iLegs = 4;
                                        // Form type 2 titles its third and fourth legs A1 and B1.
                                        sLegNames = new string[] { sLegNameText + "A", sLegNameText + "B", sLegNameText + "A1", sLegNameText + "B1" };
                                        break;
                                }

                                // One table per leg, even when no item belongs to it: a leg
                                // without items still gets its title band and header row.
                                for (Int32 iLeg = 0; iLeg < iLegs; iLeg++)
                                {
                                    // Leg title band two rows below the previous table, merged
                                    // across columns 2 to 6.
                                    iLine += 2;
                                    oExcel.SetRange(iLine, 2);
                                    oExcel.SetValue(sLegNames[iLeg]);
                                    oExcel.SetFontBold(true);
                                    oExcel.SetRange(iLine, 2, iLine, 6);
                                    oExcel.SetMergeRange(true);
                                    oExcel.SetPattern(17);
                                    oExcel.SetBorderWeight(2);

                                    iLine += 2;

                                    // Each leg table is bordered from its own header row.
                                    iBorderLine = iLine;

                                    oExcel.SetRange(iLine, 2);
                                    oExcel.SetValue(Translation.Translate("txtColumnCount", "Count"));
                                    oExcel.SetFontBold(true);

                                    oExcel.SetRange(iLine, 3);
                                    oExcel.SetValue(Translation.Translate("txtColumnSapNumber", "SAP Nr"));
                                    oExcel.SetFontBold(true);

                                    oExcel.SetRange(iLine, 4);
                                    oExcel.SetValue(Translation.Translate("txtColumnSapDescription", "Sap Description"));
                                    oExcel.SetFontBold(true);

                                    oExcel.SetRange(iLine, 5);
                                    oExcel.SetValue(Translation.Translate("txtColumnLength", "Length"));
                                    oExcel.SetFontBold(true);

                                    oExcel.SetRange(iLine, 6);
                                    oExcel.SetValue(Translation.Translate("txtColumnDescription", "Description"));
                                    oExcel.SetFontBold(true);
                                    oExcel.SetBorderWeight(2);

                                    // Every part collection of the corner luminaire is scanned
                                    // once per leg and filtered by iLeg; with four legs each
                                    // collection is walked four times. Items whose iLeg lies
                                    // outside 0 to iLegs - 1 never land in a table.
                                    foreach (ResultSystemChannelData ResultSystemChannel in ResultCornerLuminaire.ResultSystemChannels)
                                    {
                                        // Channels are the only leg parts given a length.
                                        if (ResultSystemChannel.iLeg == iLeg)
                                        {
                                            iLine += 1;

                                            oExcel.SetRange(iLine, 2);
                                            oExcel.SetValue(ResultSystemChannel.iCount);
                                            oExcel.SetRange(iLine, 3);
                                            oExcel.SetValue(ResultSystemChannel.GetSapNumber());
                                            oExcel.SetRange(iLine, 4);
                                            oExcel.SetValue(ResultSystemChannel.GetSapDescription());
                                            oExcel.SetRange(iLine, 5);
                                            oExcel.SetValue(ResultSystemChannel.GetLength());
                                            oExcel.SetRange(iLine, 6);
                                            oExcel.SetValue(ResultSystemChannel.GetDescription());
                                        }
                                    }

                                    // Bars, bar dummies, reflectors, connectors, wiring, mounting
                                    // kits, brackets and suspensions follow for this leg, in the
                                    // same order as in SaveXml.
                                    foreach (ResultSystemBarVIVAData ResultSystemBarVIVA in ResultCornerLuminaire.ResultSystemBarVIVAs)
                                    {
                                        if (ResultSystemBarVIVA.iLeg == iLeg)
                                        {
                                            iLine += 1;

                                            oExcel.SetRange(iLine, 2);
                                            oExcel.SetValue(ResultSystemBarVIVA.iCount);
                                            oExcel.SetRange(iLine, 3);
                                            oExcel.SetValue(ResultSystemBarVIVA.GetSapNumber());
                                            oExcel.SetRange(iLine, 4);
                                            oExcel.SetValue(ResultSystemBarVIVA.GetSapDescription());
                                            oExcel.SetRange(iLine, 5);
                                            oExcel.SetValue(string.Empty);
                                            oExcel.SetRange(iLine, 6);
                                            oExcel.SetValue(ResultSystemBarVIVA.GetDescription());
                                        }
                                    }

                                    foreach (ResultSystemBarVIVADummyData ResultSystemBarVIVADummy in ResultCornerLuminaire.ResultSystemBarVIVADummys)
                                    {
                                        if (ResultSystemBarVIVADummy.iLeg == iLeg)
                                        {
                                            iLine += 1;

                                            oExcel.SetRange(iLine, 2);
                                            oExcel.SetValue(ResultSystemBarVIVADummy.iCount);
                                            oExcel.SetRange(iLine, 3);
                                            oExcel.SetValue(ResultSystemBarVIVADummy.GetSapNumber());
                                            oExcel.SetRange(iLine, 4);
                                            oExcel.SetValue(ResultSystemBarVIVADummy.GetSapDescription());
                                            oExcel.SetRange(iLine, 5);
                                            oExcel.SetValue(string.Empty);
                                            oExcel.SetRange(iLine, 6);
                                            oExcel.SetValue(ResultSystemBarVIVADummy.GetDescription());
                                        }
                                    }

                                    foreach (ResultSystemReflectorTypeData ResultSystemReflectorType in ResultCornerLuminaire.ResultSystemReflectorTypes)
                                    {
                                        if (ResultSystemReflectorType.iLeg == iLeg)
                                        {
                                            iLine += 1;

                                            oExcel.SetRange(iLine, 2);
                                            oExcel.SetValue(ResultSystemReflectorType.iCount);
                                            oExcel.SetRange(iLine, 3);
                                            oExcel.SetValue(ResultSystemReflectorType.GetSapNumber());
                                            oExcel.SetRange(iLine, 4);
                                            oExcel.SetValue(ResultSystemReflectorType.GetSapDescription());
                                            oExcel.SetRange(iLine, 5);
                                            oExcel.SetValue(string.Empty);
                                            oExcel.SetRange(iLine, 6);
                                            oExcel.SetValue(ResultSystemReflectorType.GetDescription());
                                        }
                                    }

                                    foreach (ResultSystemConnectorTypeData ResultSystemConnectorType in ResultCornerLuminaire.ResultSystemConnectorTypes)
                                    {
                                        if (ResultSystemConnectorType.iLeg == iLeg)
                                        {
                                            iLine += 1;

                                            oExcel.SetRange(iLine, 2);
                                            oExcel.SetValue(ResultSystemConnectorType.iCount);
                                            oExcel.SetRange(iLine, 3);
                                            oExcel.SetValue(ResultSystemConnectorType.GetSapNumber());
                                            oExcel.SetRange(iLine, 4);
                                            oExcel.SetValue(ResultSystemConnectorType.GetSapDescription());
                                            oExcel.SetRange(iLine, 5);
                                            oExcel.SetValue(string.Empty);
                                            oExcel.SetRange(iLine, 6);
                                            oExcel.SetValue(ResultSystemConnectorType.GetDescription());
                                        }
                                    }

                                    foreach (ResultSystemWiringTypeData ResultSystemWiringType in ResultCornerLuminaire.ResultSystemWiringTypes)
                                    {
                                        if (ResultSystemWiringType.iLeg == iLeg)
                                        {
                                            iLine += 1;

                                            oExcel.SetRange(iLine, 2);
                                            oExcel.SetValue(ResultSystemWiringType.iCount);
                                            oExcel.SetRange(iLine, 3);
                                            oExcel.SetValue(ResultSystemWiringType.GetSapNumber());
                                            oExcel.SetRange(iLine, 4);
                                            oExcel.SetValue(ResultSystemWiringType.GetSapDescription());
                                            oExcel.SetRange(iLine, 5);
                                            oExcel.SetValue(string.Empty);
                                            oExcel.SetRange(iLine, 6);
                                            oExcel.SetValue(ResultSystemWiringType.GetDescription());
                                        }
                                    }

                                    foreach (ResultSystemMountingKitTypeData ResultSystemMountingKitType in ResultCornerLuminaire.ResultSystemMountingKitTypes)
                                    {
                                        if (ResultSystemMountingKitType.iLeg == iLeg)
                                        {
                                            iLine += 1;

                                            oExcel.SetRange(iLine, 2);
                                            oExcel.SetValue(ResultSystemMountingKitType.iCount);
                                            oExcel.SetRange(iLine, 3);
                                            oExcel.SetValue(ResultSystemMountingKitType.GetSapNumber());
                                            oExcel.SetRange(iLine, 4);
                                            oExcel.SetValue(ResultSystemMountingKitType.GetSapDescription());
                                            oExcel.SetRange(iLine, 5);
                                            oExcel.SetValue(string.Empty);
                                            oExcel.SetRange(iLine, 6);
                                            oExcel.SetValue(ResultSystemMountingKitType.GetDescription());
                                        }
                                    }

                                    foreach (ResultSystemBracketTypeData ResultSystemBracketType in ResultCornerLuminaire.ResultSystemBracketTypes)
                                    {
                                        if (ResultSystemBracketType.iLeg == iLeg)
                                        {
                                            iLine += 1;

                                            oExcel.SetRange(iLine, 2);
                                            oExcel.SetValue(ResultSystemBracketType.iCount);
                                            oExcel.SetRange(iLine, 3);
                                            oExcel.SetValue(ResultSystemBracketType.GetSapNumber());
                                            oExcel.SetRange(iLine, 4);
                                            oExcel.SetValue(ResultSystemBracketType.GetSapDescription());
                                            oExcel.SetRange(iLine, 5);
                                            oExcel.SetValue(string.Empty);
                                            oExcel.SetRange(iLine, 6);
                                            oExcel.SetValue(ResultSystemBracketType.GetDescription());
                                        }
                                    }

                                    foreach (ResultSystemSuspensionTypeData ResultSystemSuspensionType in ResultCornerLuminaire.ResultSystemSuspensionTypes)
                                    {
                                        if (ResultSystemSuspensionType.iLeg == iLeg)
                                        {
                                            iLine += 1;

                                            oExcel.SetRange(iLine, 2);
                                            oExcel.SetValue(ResultSystemSuspensionType.iCount);
                                            oExcel.SetRange(iLine, 3);
                                            oExcel.SetValue(ResultSystemSuspensionType.GetSapNumber());
                                            oExcel.SetRange(iLine, 4);
                                            oExcel.SetValue(ResultSystemSuspensionType.GetSapDescription());
                                            oExcel.SetRange(iLine, 5);
                                            oExcel.SetValue(string.Empty);
                                            oExcel.SetRange(iLine, 6);
                                            oExcel.SetValue(ResultSystemSuspensionType.GetDescription());
                                        }
                                    }

                                    // Border for this leg's table, from its header row to its last
                                    // item row.
                                    oExcel.SetRange(iBorderLine, 2, iLine, 6);
                                    oExcel.SetBorderWeight(2);
                                }
                            }

                            // All area
                            iLine += 2;

                            // Band for the summary of the whole area, two rows below the last
                            // corner or leg table, merged across columns 1 to 6.
                            oExcel.SetRange(iLine, 1);
                            oExcel.SetValue(Translation.Translate("txtProgramSummaryArea", "Entire Area Element(s)"));
                            oExcel.SetFontBold(true);
                            oExcel.SetRange(iLine, 1, iLine, 6);
                            oExcel.SetMergeRange(true);
                            oExcel.SetPattern(17);
                            oExcel.SetBorderWeight(2);

                            iLine += 2;

                            // Border start for the summary table, taken at its header row.
                            iBorderLine = iLine;

                            oExcel.SetRange(iLine, 2);
                            oExcel.SetValue(Translation.Translate("txtColumnCount", "Count"));
                            oExcel.SetFontBold(true);

                            oExcel.SetRange(iLine, 3);
                            oExcel.SetValue(Translation.Translate("txtColumnSapNumber", "SAP Nr"));
                            oExcel.SetFontBold(true);

                            oExcel.SetRange(iLine, 4);
                            oExcel.SetValue(Translation.Translate("txtColumnSapDescription", "Sap Description"));
                            oExcel.SetFontBold(true);

                            oExcel.SetRange(iLine, 5);
                            oExcel.SetValue(Translation.Translate("txtColumnLength", "Length"));
                            oExcel.SetFontBold(true);

                            oExcel.SetRange(iLine, 6);
                            oExcel.SetValue(Translation.Translate("txtColumnDescription", "Description"));
                            oExcel.SetFontBold(true);
                            oExcel.SetBorderWeight(2);

                            // Summary rows follow the order used in SaveXml: single luminaires,
                            // dummies, channels, bars, bar dummies, reflectors, connectors, end
                            // sets, supply cables, wiring, mounting kits, brackets, suspensions.
                            foreach (Draviza.SL2Conf.Summary.SummarySingleLuminaireVIVAData SummarySingleLuminaireVIVA in ResultArea.SummarySingleLuminaireVIVAs)
                            {
                                iLine += 1;

                                oExcel.SetRange(iLine, 2);
                                oExcel.SetValue(SummarySingleLuminaireVIVA.iCount);
                                oExcel.SetRange(iLine, 3);
                                oExcel.SetValue(SummarySingleLuminaireVIVA.GetSapNumber());
                                oExcel.SetRange(iLine, 4);
                                oExcel.SetValue(SummarySingleLuminaireVIVA.GetSapDescription());
                                oExcel.SetRange(iLine, 5);
                                // In the sheet, the Length column of the summary table is filled
                                // only for channels; single luminaires and every part kind get an
                                // empty string here.
                                oExcel.SetValue(string.Empty);
                                oExcel.SetRange(iLine, 6);
                                oExcel.SetValue(SummarySingleLuminaireVIVA.GetDescription());

                            }

                            foreach (Draviza.SL2Conf.Summary.SummarySingleLuminaireVIVADummyData SummarySingleLuminaireVIVADummy in ResultArea.SummarySingleLuminaireVIVADummys)
                            {
                                iLine += 1;

                                oExcel.SetRange(iLine, 2);
                                oExcel.SetValue(SummarySingleLuminaireVIVADummy.iCount);
                                oExcel.SetRange(iLine, 3);
                                oExcel.SetValue(SummarySingleLuminaireVIVADummy.GetSapNumber());
                                oExcel.SetRange(iLine, 4);
                                oExcel.SetValue(SummarySingleLuminaireVIVADummy.GetSapDescription());
                                oExcel.SetRange(iLine, 5);
                                oExcel.SetValue(string.Empty);
                                oExcel.SetRange(iLine, 6);
                                oExcel.SetValue(SummarySingleLuminaireVIVADummy.GetDescription());
                            }

                            foreach (Draviza.SL2Conf.Summary.SummaryChannelData SummaryChannel in ResultArea.SummaryChannels)
                            {
                                iLine += 1;

                                oExcel.SetRange(iLine, 2);
                                oExcel.SetValue(SummaryChannel.iCount);
                                oExcel.SetRange(iLine, 3);
                                oExcel.SetValue(SummaryChannel.GetSapNumber());
                                oExcel.SetRange(iLine, 4);
                                oExcel.SetValue(SummaryChannel.GetSapDescription());
                                oExcel.SetRange(iLine, 5);
                                // The channel summary is the one summary row kind with a value in
                                // the Length column.
                                oExcel.SetValue(SummaryChannel.GetLength());
                                oExcel.SetRange(iLine, 6);
                                oExcel.SetValue(SummaryChannel.GetDescription());
                            }

                            foreach (Draviza.SL2Conf.Summary.SummaryBarVIVAData SummaryBarVIVA in ResultArea.SummaryBarVIVAs)
                            {
                                iLine += 1;

                                oExcel.SetRange(iLine, 2);
                                oExcel.SetValue(SummaryBarVIVA.iCount);
                                oExcel.SetRange(iLine, 3);
                                oExcel.SetValue(SummaryBarVIVA.GetSapNumber());
                                oExcel.SetRange(iLine, 4);
                                oExcel.SetValue(SummaryBarVIVA.GetSapDescription());
                                oExcel.SetRange(iLine, 5);
                                oExcel.SetValue(string.Empty);
                                oExcel.SetRange(iLine, 6);
                                oExcel.SetValue(SummaryBarVIVA.GetDescription());
                            }

                            foreach (Draviza.SL2Conf.Summary.SummaryBarVIVADummyData SummaryBarVIVADummy in ResultArea.SummaryBarVIVADummys)
                            {
                                iLine += 1;

                                oExcel.SetRange(iLine, 2);
                                oExcel.SetValue(SummaryBarVIVADummy.iCount);
                                oExcel.SetRange(iLine, 3);
                                oExcel.SetValue(SummaryBarVIVADummy.GetSapNumber());
                                oExcel.SetRange(iLine, 4);
                                oExcel.SetValue(SummaryBarVIVADummy.GetSapDescription());
                                oExcel.SetRange(iLine, 5);
                                oExcel.SetValue(string.Empty);
                                oExcel.SetRange(iLine, 6);
                                oExcel.SetValue(SummaryBarVIVADummy.GetDescription());
                            }

                            foreach (Draviza.SL2Conf.Summary.SummaryReflectorTypeData SummaryReflectorType in ResultArea.SummaryReflectorTypes)
                            {
                                iLine += 1;

                                oExcel.SetRange(iLine, 2);
                                oExcel.SetValue(SummaryReflectorType.iCount);
                                oExcel.SetRange(iLine, 3);
                                oExcel.SetValue(SummaryReflectorType.GetSapNumber());
                                oExcel.SetRange(iLine, 4);
                                oExcel.SetValue(SummaryReflectorType.GetSapDescription());
                                oExcel.SetRange(iLine, 5);
                                oExcel.SetValue(string.Empty);
                                oExcel.SetRange(iLine, 6);
                                oExcel.SetValue(SummaryReflectorType.GetDescription());
                            }

                            foreach (Draviza.SL2Conf.Summary.SummaryConnectorTypeData SummaryConnectorType in ResultArea.SummaryConnectorTypes)
                            {
                                iLine += 1;

                                oExcel.SetRange(iLine, 2);
                                oExcel.SetValue(SummaryConnectorType.iCount);
                                oExcel.SetRange(iLine, 3);
                                oExcel.SetValue(SummaryConnectorType.GetSapNumber());
                                oExcel.SetRange(iLine, 4);
                                oExcel.SetValue(SummaryConnectorType.GetSapDescription());
                                oExcel.SetRange(iLine, 5);
                                oExcel.SetValue(string.Empty);
                                oExcel.SetRange(iLine, 6);
                                oExcel.SetValue(SummaryConnectorType.GetDescription());
                            }

                            foreach (Draviza.SL2Conf.Summary.SummaryEndSetTypeData SummaryEndSetType in ResultArea.SummaryEndSetTypes)
                            {
                                iLine += 1;

                                oExcel.SetRange(iLine, 2);
                                oExcel.SetValue(SummaryEndSetType.iCount);
                                oExcel.SetRange(iLine, 3);
                                oExcel.SetValue(SummaryEndSetType.GetSapNumber());
                                oExcel.SetRange(iLine, 4);
                                oExcel.SetValue(SummaryEndSetType.GetSapDescription());
                                oExcel.SetRange(iLine, 5);
                                oExcel.SetValue(string.Empty);
                                oExcel.SetRange(iLine, 6);
                                oExcel.SetValue(SummaryEndSetType.GetDescription());
                            }
                            
                            foreach (Draviza.SL2Conf.Summary.SummarySupplyCableTypeData SummarySupplyCableType in ResultArea.SummarySupplyCableTypes)
                            {
                                iLine += 1;

                                oExcel.SetRange(iLine, 2);
                                oExcel.SetValue(SummarySupplyCableType.iCount);
                                oExcel.SetRange(iLine, 3);
                                oExcel.SetValue(SummarySupplyCableType.GetSapNumber());
                                oExcel.SetRange(iLine, 4);
                                oExcel.SetValue(SummarySupplyCableType.GetSapDescription());
                                oExcel.SetRange(iLine, 5);
                                oExcel.SetValue(string.Empty);
                                oExcel.SetRange(iLine, 6);
                                oExcel.SetValue(SummarySupplyCableType.GetDescription());
                            }
                            
                            foreach (Draviza.SL2Conf.Summary.SummaryWiringTypeData SummaryWiringType in ResultArea.SummaryWiringTypes)
                            {
                                iLine += 1;

                                oExcel.SetRange(iLine, 2);
                                oExcel.SetValue(SummaryWiringType.iCount);
                                oExcel.SetRange(iLine, 3);
                                oExcel.SetValue(SummaryWiringType.GetSapNumber());
                                oExcel.SetRange(iLine, 4);
                                oExcel.SetValue(SummaryWiringType.GetSapDescription());
                                oExcel.SetRange(iLine, 5);
                                oExcel.SetValue(string.Empty);
                                oExcel.SetRange(iLine, 6);
                                oExcel.SetValue(SummaryWiringType.GetDescription());
                            }

                            // Read through the member spelled SummaryMountingKitTpyes, as in
                            // SaveXml.
                            foreach (Draviza.SL2Conf.Summary.SummaryMountingKitTypeData SummaryMountingKitType in ResultArea.SummaryMountingKitTpyes)
                            {
                                iLine += 1;

                                oExcel.SetRange(iLine, 2);
                                oExcel.SetValue(SummaryMountingKitType.iCount);
                                oExcel.SetRange(iLine, 3);
                                oExcel.SetValue(SummaryMountingKitType.GetSapNumber());
                                oExcel.SetRange(iLine, 4);
                                oExcel.SetValue(SummaryMountingKitType.GetSapDescription());
                                oExcel.SetRange(iLine, 5);
                                oExcel.SetValue(string.Empty);
                                oExcel.SetRange(iLine, 6);
                                oExcel.SetValue(SummaryMountingKitType.GetDescription());
                            }
                            
                            foreach (Draviza.SL2Conf.Summary.SummaryBracketTypeData SummaryBracketType in ResultArea.SummaryBracketTypes)
                            {
                                iLine += 1;

                                oExcel.SetRange(iLine, 2);
                                oExcel.SetValue(SummaryBracketType.iCount);
                                oExcel.SetRange(iLine, 3);
                                oExcel.SetValue(SummaryBracketType.GetSapNumber());
                                oExcel.SetRange(iLine, 4);
                                oExcel.SetValue(SummaryBracketType.GetSapDescription());
                                oExcel.SetRange(iLine, 5);
                                oExcel.SetValue(string.Empty);
                                oExcel.SetRange(iLine, 6);
                                oExcel.SetValue(SummaryBracketType.GetDescription());
                            }

                            foreach (Draviza.SL2Conf.Summary.SummarySuspensionTypeData SummarySuspensionType in ResultArea.SummarySuspensionTypes)
                            {
                                iLine += 1;

                                oExcel.SetRange(iLine, 2);
                                oExcel.SetValue(SummarySuspensionType.iCount);
                                oExcel.SetRange(iLine, 3);
                                oExcel.SetValue(SummarySuspensionType.GetSapNumber());
                                oExcel.SetRange(iLine, 4);
                                oExcel.SetValue(SummarySuspensionType.GetSapDescription());
                                oExcel.SetRange(iLine, 5);
                                oExcel.SetValue(string.Empty);
                                oExcel.SetRange(iLine, 6);
                                oExcel.SetValue(SummarySuspensionType.GetDescription());
                            }
                           
                            // Border around this area's summary table, from its header row to the
                            // last summary row.
                            oExcel.SetRange(iBorderLine, 2, iLine, 6);
                            oExcel.SetBorderWeight(2);
                        }
                    }

                    // Called once after every row has been written, for columns 1 to 6, the full
                    // width used by any table.
                    oExcel.SetAutoWidth(1, 6);
                }
            }
            catch (Exception oException)
            {
                // The exception is thrown on to the caller after the finally block below has run.
                throw oException;
            }
            finally
            {
                if (oExcel != null)
                {
                    // Release is called on success and on failure alike, once the sheet has been
                    // filled or the export has stopped.
                    oExcel.Release();
                }
            }
        }

        #endregion

        #region Member Functions

        /// <summary>
        /// ConditionalAttribute("DEBUG"): calls to this method are compiled only into callers built
        /// with the DEBUG symbol defined; in other builds the call is left out entirely.
        /// </summary>
        [System.Diagnostics.Conditional("DEBUG")]
        public void _Debug()
        {
            // The catch here is empty, so unlike the public methods above, any exception raised
            // while enumerating is discarded instead of reaching the caller.
            try
            {
                // Walks the project list field directly, not the read-only view.
                foreach (ResultProjectData ResultProject in this._arResultProjectList)
                {
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Conditional on DEBUG like _Debug, so builds without that symbol contain no calls to it.
        /// </summary>
        [System.Diagnostics.Conditional("DEBUG")]
        public void _DebugAll()
        {
            try
            {
                // Walks projects, their areas, the single-luminaire collections of each area and
                // the part collections of each system luminaire, in the same order as the exports.
                foreach (ResultProjectData ResultProject in this._arResultProjectList)
                {
                    foreach (ResultAreaData ResultArea in ResultProject.ResultAreas)
                    {
                        foreach (ResultSingleLuminaireVIVAData ResultSingleLuminaireVIVA in ResultArea.ResultSingleLuminaireVIVAs)
                        {
                        }

                        foreach (ResultSingleLuminaireVIVADummyData ResultSingleLuminaireVIVADummy in ResultArea.ResultSingleLuminaireVIVADummys)
                        {
                        }

                        foreach (ResultSingleReflectorTypeData ResultSingleReflectorType in ResultArea.ResultSingleReflectorTypes)
                        {
                        }

                        foreach (ResultSingleMountingKitTypeData ResultSingleMountingKitType in ResultArea.ResultSingleMountingKitTypes)
                        {
                        }

                        foreach (ResultSingleBracketTypeData ResultSingleBracketType in ResultArea.ResultSingleBracketTypes)
                        {
                        }

                        foreach (ResultSingleSuspensionTypeData ResultSingleSuspensionType in ResultArea.ResultSingleSuspensionTypes)
                        {
                        }

                        foreach (ResultSingleSupplyCableTypeData ResultSingleSupplyCableType in ResultArea.ResultSingleSupplyCableTypes)
                        {
                        }

                        // System luminaires are typed through the global SL2Conf.Result namespace
                        // here too, the same type the two exports use.
                        foreach (global::SL2Conf.Result.ResultSystemLuminaireData ResultSystemLuminaire in ResultArea.ResultSystemLuminaires)
                        {
                            foreach (ResultSystemChannelData ResultSystemChannel in ResultSystemLuminaire.ResultSystemChannels)
                            {
                            }

                            foreach (ResultSystemBarVIVAData ResultSystemBarVIVA in ResultSystemLuminaire.ResultSystemBarVIVAs)
                            {
                            }

                            foreach (ResultSystemBarVIVADummyData ResultSystemBarVIVADummy in ResultSystemLuminaire.ResultSystemBarVIVADummys)
                            {
                            }

                            foreach (ResultSystemReflectorTypeData ResultSystemReflectorType in ResultSystemLuminaire.ResultSystemReflectorTypes)
                            {
                            }

                            foreach (ResultSystemMountingKitTypeData ResultSystemMountingKitType in ResultSystemLuminaire.ResultSystemMountingKitTypes)
                            {
                            }

                            foreach (ResultSystemBracketTypeData ResultSingleSystemBracketType in ResultSystemLuminaire.ResultSystemBracketTypes)
                            {
                            }

                            foreach (ResultSystemSuspensionTypeData ResultSystemSuspensionType in ResultSystemLuminaire.ResultSystemSuspensionTypes)
                            {
                            }

                            foreach (ResultSystemSupplyCableTypeData ResultSystemSupplyCableType in ResultSystemLuminaire.ResultSystemSupplyCableTypes)
                            {
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion
    }
}
