/*
 * Builds a results report from the supplied project and product data and shows it in an embedded
 * web browser. SetData stores both roots and calls CreateResultsReport. That method copies
 * stylesheet and image files from the application folder into a temp folder, computes result data
 * for each area from its single, system and corner luminaires, saves it there as Slotlight.xml and
 * navigates the browser to it. The constructor subscribes to print, export and translate events on
 * ProjectControl and to the language-changed event, and Dispose removes those handlers. Printing
 * uses the browser's print dialog, exporting hands the last built ResultRoot to its Excel export,
 * and translating rebuilds the whole report.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinToolbars;

namespace Draviza.SL2Conf
{
	public class PropertiesResultsControl : System.Windows.Forms.UserControl
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Fills the control and shows the saved Slotlight.xml report.
		/// </summary>
		private System.Windows.Forms.WebBrowser wbResults;

		/// <summary>
		/// Set by SetData; only the project at index 0 is turned into a report.
		/// </summary>
		private Draviza.SL2Conf.Data.RootData ProjectRoot;
		/// <summary>
		/// Replaced by a new instance on every report build and read by ExportResults; it stays
		/// null until a build runs with both roots set.
		/// </summary>
		private Draviza.SL2Conf.Result.ResultRootData ResultRoot;
		/// <summary>
		/// Product data passed to every Calculate call during the report build.
		/// </summary>
		private Draviza.SL2Conf.Product.ProductRootData ProductRoot;
		/// <summary>
		/// Shared instance from GetInstance, kept so Dispose can remove the LanguageChanged
		/// handler.
		/// </summary>
		private Draviza.Translation.LocalizationData Localization;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool bDisposing )
		{
			// Handlers are removed only when disposing from code; otherwise the event sources
			// would keep referencing this instance and could call PrintResults or TranslateResults
			// after disposal.
			if( bDisposing )
			{
				// Checked because the constructor swallows exceptions, so Localization may never
				// have been assigned.
				if( Localization != null )
				{
					Localization.LanguageChanged -= new Draviza.Translation.LanguageChangedEventHandler(LanguageChanged);
				}
				ProjectControl.PrintResultsData -= new PrintResultsDataHandler(this.PrintResults);
				ProjectControl.ExportResultsData -= new ExportResultsDataHandler(this.ExportResults);
				ProjectControl.TranslateResultsData -= new TranslateResultsDataHandler(this.TranslateResults);
			}
			if( bDisposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( bDisposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.wbResults = new System.Windows.Forms.WebBrowser();
			this.SuspendLayout();
			// 
			// wbResults
			// 
			this.wbResults.Dock = System.Windows.Forms.DockStyle.Fill;
			this.wbResults.Location = new System.Drawing.Point(0, 0);
			this.wbResults.MinimumSize = new System.Drawing.Size(20, 20);
			this.wbResults.Name = "wbResults";
			this.wbResults.Size = new System.Drawing.Size(390, 363);
			this.wbResults.TabIndex = 2;
			// 
			// PropertiesResultsControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.LightGray;
			this.Controls.Add(this.wbResults);
			this.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.Name = "PropertiesResultsControl";
			this.Size = new System.Drawing.Size(390, 363);
			this.Load += new System.EventHandler(this.PropertiesResultsControl_Load);
			this.ResumeLayout(false);

		}
		#endregion

		public PropertiesResultsControl()
		{
			try
			{
				// Subscriptions run before InitializeComponent, so wbResults is created last.
				Localization = Draviza.Translation.LocalizationData.GetInstance();
				Localization.LanguageChanged += new Draviza.Translation.LanguageChangedEventHandler(LanguageChanged);

				ProjectControl.PrintResultsData += new PrintResultsDataHandler(this.PrintResults);
				ProjectControl.ExportResultsData += new ExportResultsDataHandler(this.ExportResults);
				ProjectControl.TranslateResultsData += new TranslateResultsDataHandler(this.TranslateResults);

				InitializeComponent();
			}
			catch (System.Exception)
			{
			}
		}

		private void PropertiesResultsControl_Load(object sender, System.EventArgs e)
		{
		}

		#region Translation

		/// <summary>
		/// The language id is ignored; Translate looks up text by this control's Name.
		/// </summary>
		private void LanguageChanged(int iLanguageId)
		{
			try
			{
				Translate();
			}
			catch (System.Exception e)
			{
			}
		}

		/// <summary>
		/// Creates a TranslationData keyed by this control's Name; the report's translated leg
		/// labels come from CreateResultsReport, which TranslateResults reruns.
		/// </summary>
		private void Translate()
		{
			try
			{
				Draviza.Translation.TranslationData Translation = new Draviza.Translation.TranslationData(this.Name);
			}
			catch (System.Exception e)
			{
			}
		}

		#endregion Translation

		#region Functions

		private void InitControls()
		{
		}

		/// <summary>
		/// CreateResultsReport shows its own message box on failure, so nothing more is reported
		/// here.
		/// </summary>
		private void InitControlsData()
		{
			try
			{
				CreateResultsReport();
			}
			catch (System.Exception e)
			{
			}
		}

		/// <summary>
		/// Does nothing unless both roots are set, and saves and displays a report only when the
		/// first project has at least one area.
		/// </summary>
		private void CreateResultsReport()
		{
			try
			{
				Draviza.Translation.TranslationData Translation = new Draviza.Translation.TranslationData(this.Name);

				if ((ProjectRoot != null) && (ProductRoot != null))
				{
					ResultRoot = new Draviza.SL2Conf.Result.ResultRootData();

					// The XML and its support files are placed in a Slotlight folder under the
					// user's temp path so that they sit side by side.
					string sTemp = Path.Combine(Path.GetTempPath(), "Slotlight");
					if (Directory.Exists(sTemp) == false)
					{
						Directory.CreateDirectory(sTemp);
					}
					// Copying goes ahead only if the folder exists after the creation attempt.
					if (Directory.Exists(sTemp) == true)
					{
						// Each of these files must exist in Application.StartupPath, or File.Copy
						// throws and the outer catch shows the message.
						string[] sFileInFolders = new string[] { "Slotlight.css", "Slotlight.xsl", "Logo.jpg", "FormType1.bmp", "FormType2.bmp", "FormType3.bmp", "FormType4.bmp" };
						foreach (string sFileInFolder in sFileInFolders)
						{
							// Old copies are deleted first. The read-only flag is cleared by XOR
							// because File.Delete fails on read-only files; for example,
							// ReadOnly|Archive XOR ReadOnly leaves Archive.
							if (File.Exists(Path.Combine(sTemp, sFileInFolder)) == true)
							{
								FileAttributes attributes = (File.GetAttributes(Path.Combine(sTemp, sFileInFolder)) & FileAttributes.ReadOnly);
								if (attributes == FileAttributes.ReadOnly)
								{
									File.SetAttributes(Path.Combine(sTemp, sFileInFolder), File.GetAttributes(Path.Combine(sTemp, sFileInFolder)) ^ FileAttributes.ReadOnly);
								}
								File.Delete(Path.Combine(sTemp, sFileInFolder));
							}
						}
						// Copy uses overwrite set to true, so a file left behind by a failed
						// delete is still replaced.
						foreach (string sFileInFolder in sFileInFolders)
						{
							File.Copy(Path.Combine(Application.StartupPath, sFileInFolder), Path.Combine(sTemp, sFileInFolder), true);
						}
						// LocalPath gives the file path for SaveXml, and the Uri itself is passed
						// to Navigate.
						Uri path = new Uri(Path.Combine(sTemp, "Slotlight.xml"));
						if (ProjectRoot.Projects.Count > 0)
						{
							Draviza.SL2Conf.Data.ProjectData Project = ProjectRoot.GetProject(0);

							// The report header takes the first project's name, description and
							// contact fields.
							Draviza.SL2Conf.Result.ResultProjectData ResultProject = new Draviza.SL2Conf.Result.ResultProjectData(Project.sName, Project.sDescription, Project.sCustomer, Project.sContact, Project.sEditor, Project.sPhone, Project.sFax, Project.sEmail);
							// With no areas nothing is saved or navigated, so the browser keeps
							// its previous page.
							if (Project.Areas.Count > 0)
							{
								foreach (Draviza.SL2Conf.Data.AreaData Area in Project.Areas)
								{
									Draviza.SL2Conf.Result.ResultAreaData ResultArea = new Draviza.SL2Conf.Result.ResultAreaData(Area.sName);

									// Single luminaires are calculated for the whole area at once;
									// system and corner luminaires are calculated one at a time
									// below.
									ResultArea.CalculateSingleLuminaireVIVAs(Area.SingleLuminaires, ProductRoot);
									ResultArea.CalculateSingleLuminaireVIVADummys(Area.SingleLuminaires, ProductRoot);
									ResultArea.CalculateSingleReflectorTypes(Area.SingleLuminaires, ProductRoot);
									ResultArea.CalculateSingleMontageTypes(Area.SingleLuminaires, ProductRoot);
									ResultArea.CalculateSingleSupplyCableTypes(Area.SingleLuminaires, ProductRoot);

									// Longest luminaire in the area, taken from system lengths and
									// corner total lengths, and stored as MaxLuminaireLength.
									double dLengthMax = 0.0;

									foreach (Draviza.SL2Conf.Data.SystemLuminaireBaseData SystemLuminaire in Area.SystemLuminaires)
									{
										// The local copy, not the field, is passed by ref, so the
										// count the VIVA call leaves behind is the count the dummy
										// call starts from.
										int iEmgCount = SystemLuminaire.iEmgCount;

										if (SystemLuminaire.nLengthReal > dLengthMax)
										{
											dLengthMax = SystemLuminaire.nLengthReal;
										}

										global::SL2Conf.Result.ResultSystemLuminaireData ResultSystemLuminaire = new global::SL2Conf.Result.ResultSystemLuminaireData(SystemLuminaire.sName);

										ResultSystemLuminaire.CalculateSystemChannels(SystemLuminaire, ProductRoot);
										ResultSystemLuminaire.CalculateSystemBarVIVAs(SystemLuminaire, ProductRoot, ref iEmgCount);
										ResultSystemLuminaire.CalculateSystemBarVIVADummys(SystemLuminaire, ProductRoot, ref iEmgCount);
										ResultSystemLuminaire.CalculateSystemReflectorTypes(SystemLuminaire, ProductRoot);
										ResultSystemLuminaire.CalculateSystemMontageTypes(SystemLuminaire, ProductRoot);
										// Connector types are skipped for LED system luminaires.
										if (!((object)SystemLuminaire is global::SL2Conf.Data.SystemLuminaireDataLED))
										{
											ResultSystemLuminaire.CalculateSystemConnectorTypes(SystemLuminaire, ProductRoot);
										}
										ResultSystemLuminaire.CalculateSystemEndSetTypes(SystemLuminaire, ProductRoot);
										ResultSystemLuminaire.CalculateSystemSupplyCableTypes(SystemLuminaire, ProductRoot);
										ResultSystemLuminaire.CalculateSystemWiringTypes(SystemLuminaire, ProductRoot);

										ResultArea.AddResultSystemLuminaire(ResultSystemLuminaire);
									}

									foreach (global::SL2Conf.Data.CornerLuminaireBaseData CornerLuminaire in Area.CornerLuminaires)
									{
										string sValue = string.Empty;
										// Unused legs keep empty names; a form type not handled
										// below leaves all four empty, the image name empty and
										// the length at 0.
										string[] sLegNames = new string[] { string.Empty, string.Empty, string.Empty, string.Empty };
										// Translated prefix, for example "Leg " followed by "A".
										string sLeg = string.Format("{0} ", Translation.Translate("txtProgramLeg", "Leg"));
										double dLength = 0.0;
										// Case 0 has two legs of length A+B. Case 1 has three
										// legs, using FormType3 when A equals C and FormType2
										// otherwise. Case 2 has four legs of length 2*(A+B); for
										// example, A=1000 and B=500 give 3000.
										switch (CornerLuminaire.iFormType)
										{
											case 0:
												dLength = (CornerLuminaire.nLengthRealA + CornerLuminaire.nLengthRealB);
												sValue = "FormType1.bmp";
												sLegNames = new string[] { sLeg + "A", sLeg + "B", string.Empty, string.Empty };
												break;

											case 1:
												dLength = (CornerLuminaire.nLengthRealA + CornerLuminaire.nLengthRealB + CornerLuminaire.nLengthRealC);
												if (CornerLuminaire.nLengthRealA != CornerLuminaire.nLengthRealC)
												{
													sValue = "FormType2.bmp";
												}
												else
												{
													sValue = "FormType3.bmp";
												}
												sLegNames = new string[] { sLeg + "A", sLeg + "B", sLeg + "C", string.Empty };
												break;

											case 2:
												dLength = (2 * (CornerLuminaire.nLengthRealA + CornerLuminaire.nLengthRealB));
												sValue = "FormType4.bmp";
												sLegNames = new string[] { sLeg + "A", sLeg + "B", sLeg + "A1", sLeg + "B1" };
												break;
										}

										if (dLength > dLengthMax)
										{
											dLengthMax = dLength;
										}

										Draviza.SL2Conf.Result.ResultCornerLuminaireData ResultCornerLuminaire = new Draviza.SL2Conf.Result.ResultCornerLuminaireData(CornerLuminaire.sName, CornerLuminaire.iFormType, sValue, sLegNames);

										ResultCornerLuminaire.CalculateCornerChannels(CornerLuminaire, ProductRoot);
										// T16 corners get bar, dummy and wiring results, LED
										// corners get wiring only, and other types get neither.
										if ((object)CornerLuminaire is Draviza.SL2Conf.Data.CornerLuminaireT16Data)
										{
											ResultCornerLuminaire.CalculateCornerBarVIVAs((object)CornerLuminaire as Draviza.SL2Conf.Data.CornerLuminaireT16Data, ProductRoot);
											ResultCornerLuminaire.CalculateCornerBarVIVADummys((object)CornerLuminaire as Draviza.SL2Conf.Data.CornerLuminaireT16Data, ProductRoot);
											ResultCornerLuminaire.CalculateCornerWiringTypes((object)CornerLuminaire as Draviza.SL2Conf.Data.CornerLuminaireT16Data, ProductRoot);
										}
										else if (CornerLuminaire is global::SL2Conf.Data.CornerLuminaireLedData)
										{
											ResultCornerLuminaire.CalculateCornerWiringTypes(CornerLuminaire as global::SL2Conf.Data.CornerLuminaireLedData, ProductRoot);
										}
										ResultCornerLuminaire.CalculateCornerReflectorTypes(CornerLuminaire, ProductRoot);
										ResultCornerLuminaire.CalculateCornerConnectorTypes(CornerLuminaire, ProductRoot);
										ResultCornerLuminaire.CalculateCornerEndSetTypes(CornerLuminaire, ProductRoot);
										ResultCornerLuminaire.CalculateCornerMontageTypes(CornerLuminaire, ProductRoot);
										try
										{
											// The emergency units are spread to the legs before
											// the leg calculations, and the finally block resets
											// them even if a calculation throws.
											CornerLuminaire.SpreadEmgsToLegs();
											foreach (Draviza.SL2Conf.Data.SystemLuminaireBaseData SystemLuminaire in CornerLuminaire.SystemLuminaires)
											{
												int iEmgCount = SystemLuminaire.iEmgCount;

												ResultCornerLuminaire.CalculateSystemChannels(CornerLuminaire, SystemLuminaire, ProductRoot);
												ResultCornerLuminaire.CalculateSystemBarVIVAs(CornerLuminaire, SystemLuminaire, ProductRoot, ref iEmgCount);
												ResultCornerLuminaire.CalculateSystemBarVIVADummys(CornerLuminaire, SystemLuminaire, ProductRoot, ref iEmgCount);
												ResultCornerLuminaire.CalculateSystemConnectorType(CornerLuminaire, SystemLuminaire, ProductRoot);
												// Reflector and wiring results for a leg depend on
												// the leg's luminaire type; legs of any other type
												// get neither.
												if ((object)SystemLuminaire is global::SL2Conf.Data.SystemLuminaireDataT16)
												{
													ResultCornerLuminaire.CalculateSystemReflectorTypes((object)CornerLuminaire as Draviza.SL2Conf.Data.CornerLuminaireT16Data, SystemLuminaire, ProductRoot);
													ResultCornerLuminaire.CalculateSystemWiringTypes((object)CornerLuminaire as Draviza.SL2Conf.Data.CornerLuminaireT16Data, SystemLuminaire, ProductRoot);
												}
												else if ((object)SystemLuminaire is global::SL2Conf.Data.SystemLuminaireDataLED)
												{
													ResultCornerLuminaire.CalculateSystemWiringTypes(CornerLuminaire as global::SL2Conf.Data.CornerLuminaireLedData, SystemLuminaire, ProductRoot);
												}
												ResultCornerLuminaire.CalculateSystemMontageTypes(CornerLuminaire, SystemLuminaire, ProductRoot);
											}
										}
										finally
										{
											CornerLuminaire.ResetEmgsToLegs();
										}
										// Supply cables are calculated after the legs are
										// processed and the emergency units are reset.
										ResultCornerLuminaire.CalculateCornerSupplyCableTypes(CornerLuminaire, ProductRoot);

										ResultArea.AddResultCornerLuminaire(ResultCornerLuminaire);
									}

									// Summaries run only after every system and corner result has
									// been added to the area.
									ResultArea.SummarizeSingleLuminaireVIVAs();
									ResultArea.SummarizeSingleLuminaireVIVADummys();
									ResultArea.SummarizeChannels();
									ResultArea.SummarizeBarVIVAs();
									ResultArea.SummarizeBarVIVADummys();
									ResultArea.SummarizeReflectorTypes();
									ResultArea.SummarizeConnectorTypes();
									ResultArea.SummarizeEndSetTypes();
									ResultArea.SummarizeSupplyCableTypes();
									ResultArea.SummarizeWiringTypes();
									ResultArea.SummarizeMountingKitTypes();
									ResultArea.SummarizeBracketTypes();
									ResultArea.SummarizeSuspensionTypes();
									ResultArea.MaxLuminaireLength = dLengthMax;

									ResultProject.AddResultArea(ResultArea);
								}

								// The project is added once after all areas, then saved and shown.
								ResultRoot.AddResultProject(ResultProject);
								ResultRoot.SaveXml(path.LocalPath);
								// The browser loads the file just saved, so a rebuild replaces the
								// page on screen.
								wbResults.Navigate(path);
							}
						}
					}
				}
			}
			catch (System.Exception e)
			{
				// Any failure is shown with the application name; ResultRoot may by then hold a
				// partly filled instance, which ExportResults would use.
				MessageBox.Show(e.Message, SL2ConfConst.sApplicationName);
			}
		}

		/// <summary>
		/// Parameter names shadow the fields, so the assignments use this.
		/// </summary>
		public void SetData(Draviza.SL2Conf.Product.ProductRootData ProductRoot, Draviza.SL2Conf.Data.RootData ProjectRoot)
		{
			try
			{
				this.ProductRoot = ProductRoot;
				this.ProjectRoot = ProjectRoot;
				
				InitControls();
				InitControlsData();
			}
			catch (System.Exception e)
			{
			}
		}

		#endregion Functions

		#region Handlers

		/// <summary>
		/// Prints whatever page the browser currently shows.
		/// </summary>
		private void PrintResults()
		{
			try
			{
				wbResults.ShowPrintDialog();
			}
			catch (System.Exception e)
			{
			}
		}

		/// <summary>
		/// Does nothing until a report has been built and ResultRoot is set.
		/// </summary>
		private void ExportResults()
		{
			try
			{
				if (ResultRoot != null)
				{
					ResultRoot.ExportToExcel();
				}
			}
			catch (System.Exception e)
			{
				MessageBox.Show(e.Message, SL2ConfConst.sApplicationName);
			}
		}

		/// <summary>
		/// Rebuilds the whole report so that translated text such as the leg labels follows the
		/// current language.
		/// </summary>
		private void TranslateResults()
		{
			try
			{
				CreateResultsReport();
			}
			catch (System.Exception e)
			{
			}
		}

		#endregion Handlers
	}
}
