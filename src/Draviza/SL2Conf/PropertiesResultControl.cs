/*
 * A Windows Forms control that builds a results report for the first area of the first project and
 * shows it in an embedded web browser. SetData stores the product and project roots and then runs
 * CreateResultReport. That method copies the support files into a temp folder, fills a new
 * ResultRootData tree with per-luminaire calculations and area summaries, saves the tree there as
 * XML and points the browser at that file. Static ProjectControl events send print, export and
 * re-translate requests to this control, and a re-translate request rebuilds the whole report. The
 * constructor subscribes to these events and Dispose removes the subscriptions.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.IO;

using Draviza.SL2Conf.Product;
using Draviza.SL2Conf.Data;
using Draviza.SL2Conf.Result;
using Draviza.Translation;

namespace Draviza.SL2Conf
{
	public class PropertiesResultControl : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Shows the XML file written by CreateResultReport and is the target of the print dialog.
		/// </summary>
		private System.Windows.Forms.WebBrowser wbResult;

		/// <summary>
		/// Set only through SetData; no report is built unless this and ProductRoot are both
		/// non-null.
		/// </summary>
		private RootData       ProjectRoot;
		/// <summary>
		/// Replaced on every CreateResultReport call that has both roots, and read by ExportResult.
		/// It stays null until such a call, so export does nothing before then.
		/// </summary>
		private ResultRootData ResultRoot;
		private ProductRootData ProductRoot;
		/// <summary>
		/// Kept so that Dispose can unsubscribe from the same localization instance.
		/// </summary>
		private LocalizationData Localization;

		private System.ComponentModel.IContainer components;

		/// <summary>
		/// The static events hold a reference to this instance until Dispose removes the handlers.
		/// An exception here is only traced, and every later step is skipped, including
		/// InitializeComponent.
		/// </summary>
		public PropertiesResultControl() {
			try{
				Localization =  LocalizationData.GetInstance();
				Localization.LanguageChanged += new LanguageChangedEventHandler(LanguageChanged);  
				ProjectControl.PrintResultData +=  new PrintResultDataHandler(PrintResult);
				ProjectControl.ExportResultData += new ExportResultDataHandler(ExportResult);
				ProjectControl.TranslateResultData += new TranslateResultDataHandler(TranslateResult);
				InitializeComponent();
			}
			catch(Exception Exc) {
                 SL2ConfErrorTracer.Trace(Exc, "PropertiesResultControl::PropertiesResultControl");
           }
		}

		private void PropertiesResultControl_Load(Object sender, EventArgs e) {
            try
            {
	        }
			catch(Exception Exc) {
                 SL2ConfErrorTracer.Trace(Exc, "PropertiesResultControl::PropertiesResultControl_Load");
           }
      }

		/// <summary>
		/// The language id is not used; the handler only delegates to Translate.
		/// </summary>
		private void LanguageChanged(Int32 iLanguageId) {
			try {
				Translate();
			}
			catch(Exception Exc) {
                 SL2ConfErrorTracer.Trace(Exc, "PropertiesResultControl::LanguageChanged");
			}
		}

		private void Translate() {
			try {
				TranslationData MyTranslation = new TranslationData(this.Name);
			}
			catch(Exception Exc) {
                 SL2ConfErrorTracer.Trace(Exc, "PropertiesResultControl::Translate");
			}
		}

		private void InitControls() {
			try {
			}
			catch(Exception Exc) {
                 SL2ConfErrorTracer.Trace(Exc, "PropertiesResultControl::InitControlsData");
			}
		}

		/// <summary>
		/// Called from SetData after the data fields are set, so the report sees the new roots.
		/// </summary>
		private void InitControlsData() {
			try {
				CreateResultReport();
			}
			catch(Exception Exc) {
                 SL2ConfErrorTracer.Trace(Exc, "PropertiesResultControl::InitControlsData");
			}
		}

		/// <summary>
		/// Builds the report in a fixed order: support files, luminaire calculations, area
		/// summaries, XML save, then browser navigation. Any exception stops the build and is shown
		/// to the user and traced.
		/// </summary>
		private void CreateResultReport() {
			try {
				// Supplies the translated "Leg" label for corner luminaire legs, so a rebuild
				// picks up the current language.
				TranslationData MyTranslation = new TranslationData(this.Name);
				// Without both roots nothing is rebuilt, and the browser keeps showing the
				// previous report.
				if(ProjectRoot != null && ProductRoot != null) {
					// Create new Root Object
					ResultRoot = new ResultRootData();
					string sPath = Path.Combine(Path.GetTempPath(), "Slotlight");

					// Necessary files must be in same directory as result file
					if(!Directory.Exists(sPath)) {
						Directory.CreateDirectory(sPath);
					}

					// Checked again because the folder may still be missing if creation failed
					// without throwing.
					if(Directory.Exists(sPath)) {
						// Delete all current files
						string[] sFiles = {"Slotlight.css", "Slotlight.xsl", "Logo.jpg", "FormType1.bmp", "FormType2.bmp", "FormType3.bmp", "FormType4.bmp"};
						foreach(string sFile in sFiles) {
							if(File.Exists(Path.Combine(sPath, sFile))) {
								// File.Delete throws on a read-only file, so the flag is cleared
								// first.
								if((File.GetAttributes(Path.Combine(sPath, sFile)) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly) {
									// The bit is known to be set here, so XOR clears it and leaves
									// the other attributes unchanged.
									File.SetAttributes(Path.Combine(sPath, sFile), File.GetAttributes(Path.Combine(sPath, sFile)) ^ FileAttributes.ReadOnly);
								}
								File.Delete(Path.Combine(sPath, sFile));
							}
						}
						// Copy files from the application directory
						foreach(string sFile in sFiles) {
							// Overwrites any file left behind. A file missing from the startup
							// folder throws, and the outer catch then reports it and no XML is
							// written.
							File.Copy(Path.Combine(Application.StartupPath, sFile), Path.Combine(sPath, sFile), true);
						}

						// Create Uri to file
						Uri MyUri = new Uri(Path.Combine(sPath, "Slotlight.xml"));

						// Add results
						if(ProjectRoot.Projects.Count > 0) {
							// Only the first project, and below only its first area, go into the
							// report; any others are ignored.
							ProjectData					MyProject		   = ProjectRoot.GetProject(0);
							ResultProjectData		MyResultProject	   = new ResultProjectData(MyProject.sName, MyProject.sDescription, MyProject.sCustomer, MyProject.sContact, MyProject.sEditor, MyProject.sPhone, MyProject.sFax, MyProject.sEmail);
							if(MyProject.Areas.Count > 0) {
								AreaData					MyArea		   = MyProject.GetArea(0);
								ResultAreaData 			MyResultArea   = new ResultAreaData(MyArea.sName);
								MyResultArea.CalculateSingleLuminaireVIVAs(MyArea.SingleLuminaires, ProductRoot);							
								MyResultArea.CalculateSingleLuminaireVIVADummys(MyArea.SingleLuminaires, ProductRoot);							
								MyResultArea.CalculateSingleReflectorTypes(MyArea.SingleLuminaires, ProductRoot);
								MyResultArea.CalculateSingleMontageTypes(MyArea.SingleLuminaires, ProductRoot);
								MyResultArea.CalculateSingleSupplyCableTypes(MyArea.SingleLuminaires, ProductRoot);
								// Ends up as the largest real length among system luminaires and
								// corner luminaire totals, or 0.0 when the area has neither.
								Double fMaxLength = 0.0;
								foreach(SystemLuminaireBaseData MySystemLuminaire in MyArea.SystemLuminaires) {
									// A local copy of the int, passed by ref first to the bar VIVA
									// calculation and then to the dummy calculation. The dummy
									// step sees whatever count the VIVA step left, and the
									// luminaire's own field is not changed through this variable.
									Int32 iTempEmgCount = MySystemLuminaire.iEmgCount;
									if(MySystemLuminaire.nLengthReal > fMaxLength) fMaxLength = MySystemLuminaire.nLengthReal;
									global::SL2Conf.Result.ResultSystemLuminaireData MyResultSystemLuminaire = new global::SL2Conf.Result.ResultSystemLuminaireData(MySystemLuminaire.sName);
									MyResultSystemLuminaire.CalculateSystemChannels(MySystemLuminaire, ProductRoot);
									MyResultSystemLuminaire.CalculateSystemBarVIVAs(MySystemLuminaire, ProductRoot, ref iTempEmgCount);
									MyResultSystemLuminaire.CalculateSystemBarVIVADummys(MySystemLuminaire, ProductRoot, ref iTempEmgCount);
									MyResultSystemLuminaire.CalculateSystemReflectorTypes(MySystemLuminaire, ProductRoot);
									MyResultSystemLuminaire.CalculateSystemMontageTypes(MySystemLuminaire, ProductRoot);
									// LED system luminaires get no connector types.
									if(!((object)MySystemLuminaire is global::SL2Conf.Data.SystemLuminaireDataLED))
										MyResultSystemLuminaire.CalculateSystemConnectorTypes(MySystemLuminaire, ProductRoot);
									MyResultSystemLuminaire.CalculateSystemEndSetTypes(MySystemLuminaire, ProductRoot);
									MyResultSystemLuminaire.CalculateSystemSupplyCableTypes(MySystemLuminaire, ProductRoot);
									MyResultSystemLuminaire.CalculateSystemWiringTypes(MySystemLuminaire, ProductRoot);
									MyResultArea.AddResultSystemLuminaire(MyResultSystemLuminaire);
								}
								foreach(global::SL2Conf.Data.CornerLuminaireBaseData MyCornerLuminaire in MyArea.CornerLuminaires) {
									String sImageFile = String.Empty;
									String[] sNames = {String.Empty, String.Empty, String.Empty, String.Empty};
									// Yields the translated word plus a space, so the labels read
									// like "Leg A".
									String sTemp = String.Format("{0} ", MyTranslation.Translate("txtProgramLeg", "Leg"));
									Double fMyMaxLength = 0.0;
									// Form 0 adds A+B. Form 1 adds A+B+C. Form 2 doubles A+B, so
									// A=1.2 and B=0.8 give 4.0. Any other form type leaves length
									// 0.0, an empty image name and four empty labels.
									switch(MyCornerLuminaire.iFormType) {
										case 0: 
												fMyMaxLength = MyCornerLuminaire.nLengthRealA + MyCornerLuminaire.nLengthRealB;
												sImageFile = "FormType1.bmp";
												String[] sTemp0 = {sTemp + "A", sTemp + "B", String.Empty, String.Empty};
												sNames = sTemp0;
												break;
										case 1: fMyMaxLength = MyCornerLuminaire.nLengthRealA + MyCornerLuminaire.nLengthRealB + MyCornerLuminaire.nLengthRealC;
												// With equal outer legs A and C the symmetric
												// picture is used; the comparison is exact on
												// doubles.
												if(MyCornerLuminaire.nLengthRealA != MyCornerLuminaire.nLengthRealC) sImageFile = "FormType2.bmp";
												else sImageFile = "FormType3.bmp";
												String[] sTemp1 = {sTemp + "A", sTemp + "B", sTemp + "C", String.Empty};
												sNames = sTemp1;
												break;
										case 2: fMyMaxLength = 2* (MyCornerLuminaire.nLengthRealA + MyCornerLuminaire.nLengthRealB);
												sImageFile = "FormType4.bmp";
												String[] sTemp2 = {sTemp + "A", sTemp + "B", sTemp + "A1", sTemp + "B1"};
												sNames = sTemp2;
												break;
									}
									if(fMyMaxLength > fMaxLength) fMaxLength = fMyMaxLength;
									ResultCornerLuminaireData MyResultCornerLuminaire = new ResultCornerLuminaireData(MyCornerLuminaire.sName, MyCornerLuminaire.iFormType, sImageFile, sNames);
									MyResultCornerLuminaire.CalculateCornerChannels(MyCornerLuminaire, ProductRoot);
									// T16 corners get bar VIVAs, dummies and corner wiring. LED
									// corners get only corner wiring, and other corner types get
									// none of these.
									if((object)MyCornerLuminaire is Draviza.SL2Conf.Data.CornerLuminaireT16Data) { 
										MyResultCornerLuminaire.CalculateCornerBarVIVAs((object)MyCornerLuminaire as Draviza.SL2Conf.Data.CornerLuminaireT16Data, ProductRoot);
										MyResultCornerLuminaire.CalculateCornerBarVIVADummys((object)MyCornerLuminaire as Draviza.SL2Conf.Data.CornerLuminaireT16Data, ProductRoot);
										MyResultCornerLuminaire.CalculateCornerWiringTypes((object)MyCornerLuminaire as Draviza.SL2Conf.Data.CornerLuminaireT16Data, ProductRoot);
									}
									else if((object)MyCornerLuminaire is global::SL2Conf.Data.CornerLuminaireLedData) { MyResultCornerLuminaire.CalculateCornerWiringTypes((object)MyCornerLuminaire as global::SL2Conf.Data.CornerLuminaireLedData, ProductRoot);}
									MyResultCornerLuminaire.CalculateCornerReflectorTypes(MyCornerLuminaire, ProductRoot);
									MyResultCornerLuminaire.CalculateCornerConnectorTypes(MyCornerLuminaire, ProductRoot);
									MyResultCornerLuminaire.CalculateCornerEndSetTypes(MyCornerLuminaire, ProductRoot);
									MyResultCornerLuminaire.CalculateCornerMontageTypes(MyCornerLuminaire, ProductRoot);
									// SpreadEmgsToLegs has to run before the per-leg calculations.
									// The finally block restores the corner with ResetEmgsToLegs
									// even when a calculation throws, before the exception reaches
									// the outer catch.
									try {
										MyCornerLuminaire.SpreadEmgsToLegs();
										foreach(SystemLuminaireBaseData MySystemLuminaire in MyCornerLuminaire.SystemLuminaires) {
											// Same by-ref count sharing between the VIVA and dummy
											// steps as for the area's system luminaires.
											Int32 iTempEmgCount = MySystemLuminaire.iEmgCount;
											MyResultCornerLuminaire.CalculateSystemChannels(MyCornerLuminaire, MySystemLuminaire, ProductRoot);
											MyResultCornerLuminaire.CalculateSystemBarVIVAs(MyCornerLuminaire, MySystemLuminaire, ProductRoot, ref iTempEmgCount);
											MyResultCornerLuminaire.CalculateSystemBarVIVADummys(MyCornerLuminaire, MySystemLuminaire, ProductRoot, ref iTempEmgCount);
											if((object)MySystemLuminaire is global::SL2Conf.Data.SystemLuminaireDataT16) {
												MyResultCornerLuminaire.CalculateSystemReflectorTypes((object)MyCornerLuminaire as Draviza.SL2Conf.Data.CornerLuminaireT16Data, MySystemLuminaire, ProductRoot);
												MyResultCornerLuminaire.CalculateSystemWiringTypes((object)MyCornerLuminaire as Draviza.SL2Conf.Data.CornerLuminaireT16Data, MySystemLuminaire, ProductRoot);
											}
											else if((object)MySystemLuminaire is global::SL2Conf.Data.SystemLuminaireDataLED) {
												MyResultCornerLuminaire.CalculateSystemWiringTypes((object)MyCornerLuminaire as global::SL2Conf.Data.CornerLuminaireLedData, MySystemLuminaire, ProductRoot);
											}
											MyResultCornerLuminaire.CalculateSystemConnectorType(MyCornerLuminaire, MySystemLuminaire, ProductRoot);
											MyResultCornerLuminaire.CalculateSystemMontageTypes(MyCornerLuminaire, MySystemLuminaire, ProductRoot);
										}
									}
									finally {
										MyCornerLuminaire.ResetEmgsToLegs();
									}
									// Runs after the reset, so supply cables are worked out from
									// the corner's restored state.
									MyResultCornerLuminaire.CalculateCornerSupplyCableTypes(MyCornerLuminaire, ProductRoot);
									MyResultArea.AddResultCornerLuminaire(MyResultCornerLuminaire);
								}
								// The summaries run once, after every single, system and corner
								// result has been added, so each one sees the complete area.
								MyResultArea.SummarizeSingleLuminaireVIVAs();
								MyResultArea.SummarizeSingleLuminaireVIVADummys();
								MyResultArea.SummarizeChannels();
								MyResultArea.SummarizeBarVIVAs();
								MyResultArea.SummarizeBarVIVADummys();
								MyResultArea.SummarizeReflectorTypes();
								MyResultArea.SummarizeConnectorTypes();
								MyResultArea.SummarizeEndSetTypes();
								MyResultArea.SummarizeSupplyCableTypes();
								MyResultArea.SummarizeWiringTypes();
								MyResultArea.SummarizeMountingKitTypes();
								MyResultArea.SummarizeBracketTypes();
								MyResultArea.SummarizeSuspensionTypes();
								MyResultArea.MaxLuminaireLength = fMaxLength;
								MyResultProject.AddResultArea(MyResultArea);
								ResultRoot.AddResultProject(MyResultProject);
								// The browser loads the XML from disk, so the save must finish
								// before Navigate, and the support files copied above must already
								// be beside it.
								ResultRoot.SaveXml(MyUri.LocalPath);
								wbResult.Navigate(MyUri);
							}
						}
					}
				}
			}
			catch(Exception Exc) {
				MessageBox.Show(Exc.Message, SL2ConfConst.sApplicationName);
                SL2ConfErrorTracer.Trace(Exc, "PropertiesResultControl::CreateResultReport");
			}
		}

		/// <summary>
		/// Replaces both roots and rebuilds the report at once; errors are only traced.
		/// </summary>
		public void SetData(ProductRootData ProductRoot, RootData ProjectRoot) {
			try {
				this.ProductRoot = ProductRoot;
				this.ProjectRoot = ProjectRoot;
				InitControls();
				InitControlsData();
			}
			catch(Exception Exc) {
                 SL2ConfErrorTracer.Trace(Exc, "PropertiesResultControl::SetData");
			}
		}

		/// <summary>
		/// Prints whatever page the browser currently shows, which may be an earlier report if the
		/// last rebuild stopped early.
		/// </summary>
		private void PrintResult() {
			try {
				wbResult.ShowPrintDialog();
			}
			catch(Exception Exc) {
                 SL2ConfErrorTracer.Trace(Exc, "PropertiesResultControl::PrintResult");
			}
		}

		/// <summary>
		/// Does nothing until a report tree exists; export errors are shown to the user and traced.
		/// </summary>
		private void ExportResult() {
			try {
				if(ResultRoot != null) ResultRoot.ExportToExcel();
			}
			catch(Exception Exc) {
				MessageBox.Show(Exc.Message, SL2ConfConst.sApplicationName);
                SL2ConfErrorTracer.Trace(Exc, "PropertiesResultControl::ExportResult");
			}
		}

		/// <summary>
		/// Rebuilds the whole report so that the leg labels use the current language.
		/// </summary>
		private void TranslateResult() {
			try {
				CreateResultReport();
			}
			catch(Exception Exc) {
                 SL2ConfErrorTracer.Trace(Exc, "PropertiesResultControl::TranslateResult");
			}
		}

		/// <summary>
		/// Each new delegate for the same method on this instance compares equal to the one that
		/// was added, so these removals detach the constructor's subscriptions and let the static
		/// events release the control.
		/// </summary>
		protected override void Dispose(Boolean bDisposing) {
			if(bDisposing) {
				if (Localization != null) {
					Localization.LanguageChanged -= new LanguageChangedEventHandler(LanguageChanged);
				}
				ProjectControl.PrintResultData -= new PrintResultDataHandler(PrintResult);
				ProjectControl.ExportResultData -= new ExportResultDataHandler(ExportResult);
				ProjectControl.TranslateResultData -= new TranslateResultDataHandler(TranslateResult);
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(bDisposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// The browser is docked to fill the whole control.
		/// </summary>
		private void InitializeComponent() {
			this.wbResult = new System.Windows.Forms.WebBrowser();
			this.SuspendLayout();
			// 
			// wbResult
			// 
			this.wbResult.Dock = System.Windows.Forms.DockStyle.Fill;
			this.wbResult.Location = new System.Drawing.Point(0, 0);
			this.wbResult.MinimumSize = new System.Drawing.Size(20, 20);
			this.wbResult.Name = "wbResult";
			this.wbResult.Size = new System.Drawing.Size(431, 379);
			this.wbResult.TabIndex = 1;
			// 
			// PropertiesResultControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.LightGray;
			this.Controls.Add(this.wbResult);
			this.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.Name = "PropertiesResultControl";
			this.Size = new System.Drawing.Size(431, 379);
			this.Load += new System.EventHandler(this.PropertiesResultControl_Load);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
