using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Reflection;

namespace Draviza.Common.Automation
{
    public sealed class Excel
    {
        /// <summary>This const defines the column limit for individual excel column 
        /// characters within a excel column string, i.e. "AF" means that 2 char A and F 
        /// are used, A is bigger 26</summary>
        private const int iColLim = 26;
        /// <summary>This const defines the maximal number of excel column in a worksheet</summary>
        private const int iColMax = 256;
        /// <summary>This const defines the maximal number of excel row in a worksheet</summary>
        private const int iRowMax = 32768;

		private const string sLanguageStringGerman = "GERMAN";
		private const string sLanguageStringEnglish = "ENGLISH";
		private const string sLanguageStringUnsupported = "UNSUPPORTED";

        /// <summary>This object is the logical excel instance</summary>
        private object objApplication;
        /// <summary>This object is the logical excel workbooks instance, each excel instance 
        /// (application) contains 1 to n workbooks</summary>
        private object objWorkbooks;
        /// <summary>This object is the logical excel workbook instance, each excel workbook</summary>
        private object objWorkbook;
        /// <summary>This object is the logical excel worksheets instance, each excel workbook
        /// contains 1 to n worksheets</summary>
        private object objWorksheets;
        /// <summary>This object is the logical excel worksheet instance</summary>
        private object objWorksheet;
        /// <summary>This object is the logical excel range instance, each excel worksheet
        /// contains 1 to n ranges</summary>
        private object objRange;
        /// <summary>This object is the logical excel font instance, each excel range
        /// has a font instance</summary>
        private object objFont;
        /// <summary>This object is the logical excel border instance, each excel range
        /// has a border instance</summary>
        private object objBorders;
        /// <summary>This object is the logical excel interior (colors/pattern) instance, each 
        /// excel range has a interior instance</summary>
        private object objInterior;

        /// <summary>Default Constructor</summary>
        public Excel() { }

        /// <summary>
        /// Should release the object
        /// 
        /// If the specified object is not null a try is made to release the 
        /// object. Then object reference set to null, so it is available for 
        /// garbage collection
        /// </summary>
        /// <param name="obj">object</param>
        private void ReleaseComObject(ref object obj)
        {
            try
            {
                // Null fields are skipped, so Release and CloseWorkbook can be called whatever
                // subset of objects was created. Objects that are not COM objects (the stand-in)
                // need no release.
                if (obj != null && Marshal.IsComObject(obj))
                {
                    Marshal.ReleaseComObject(obj);
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }
            finally
            {
                // Nulled in finally, so the field never keeps a reference to a wrapper that was
                // already released or failed to release.
                obj = null;
            }
        }

        /// <summary>
        /// Runs new instance of Excel
        /// </summary>
        public void Run()
        {
            try
            {
                Type typeApplication;
                try
                {
                    typeApplication = Type.GetTypeFromProgID("Excel.Application");
                }
                catch (NotImplementedException)
                {
                    // This runtime has no COM activation (Mono): the stand-in answering to the
                    // ProgID is created instead.
                    typeApplication = Array.Find(Assembly.Load("Excel.StandIn").GetExportedTypes(),
                      t => Marshal.GenerateProgIdForType(t) == "Excel.Application");
                }
                objApplication = Activator.CreateInstance(typeApplication);
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// Runs new instance of Excel and sets its visibility
        /// </summary>
        /// <param name="bVisible">Visibility</param>
        public void Run(bool bVisible)
        {
            try
            {
                // The visibility is set only after the instance has been created, because
                // SetVisible needs objApplication.
                this.Run();
                this.SetVisible(bVisible);
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// Attaches to a running instance of excel
        /// </summary>
        public void Attach()
        {
            try
            {
                // GetActiveObject throws if no Excel instance is registered as running, so Attach
                // never starts a new one.
                objApplication = Marshal.GetActiveObject("Excel.Application");
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// Attaches to a running instance of excel and sets its visibility
        /// </summary>
        /// <param name="bVisible">Visibility</param>
        public void Attach(bool bVisible)
        {
            try
            {
                this.Attach();
                this.SetVisible(bVisible);
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// Calls quit for previous loaded excel instance and sets the logical excel 
        /// instance object to null
        /// </summary>
        public void Quit()
        {
            try
            {
                // Quit is called first, then all held wrappers are released. objApplication must
                // be set, that is Run or Attach was called before.
                objApplication.GetType().InvokeMember("Quit",
                  BindingFlags.InvokeMethod, null, objApplication, new object[] { });

                this.Release();
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// Returns information if the logical excel instance is running
        /// </summary>
        /// <returns>Running</returns>
        public bool IsRunning()
        {
            // This only reports whether an instance is held. An Excel instance closed by the user
            // still reports true until Quit or Release is called.
            if (objApplication == null)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Releases all logical excel instance objects - font, borders, interior, range,
        /// worksheet, workbook and finally the instance itself - then garbage collection 
        /// will be forced for excel application generation
        /// </summary>
        public void Release()
        {
            // Children are released before their parents (font, borders and interior before range,
            // then sheet, sheets, book, books and application), so no parent goes away while a
            // wrapper on it is still held.
            try
            {
                ReleaseComObject(ref objFont);
                ReleaseComObject(ref objBorders);
                ReleaseComObject(ref objInterior);
                ReleaseComObject(ref objRange);
                ReleaseComObject(ref objWorksheet);
                ReleaseComObject(ref objWorksheets);
                ReleaseComObject(ref objWorkbook);
                ReleaseComObject(ref objWorkbooks);
                ReleaseComObject(ref objApplication);
            }
            catch (Exception exc)
            {
                throw exc;
            }
            finally
            {
                // Runs even if a release throws, so the wrappers just set to null can be collected
                // and the COM references they held freed.
                GC.Collect(GC.MaxGeneration);
            }
        }

        /// <summary>
        /// Returns the excel version number
        /// </summary>
        /// <returns>Version</returns>
        public string GetVersion()
        {
            string sVersion = string.Empty;

            try
            {
                object objVersion = objApplication.GetType().InvokeMember("Version",
                  BindingFlags.GetProperty, null, objApplication, new object[] { });

                if (objVersion != null)
                {
                    sVersion = Convert.ToString(objVersion);
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }

            return sVersion;
        }

		/// <summary>
		/// Returns the excel language id
		/// </summary>
		/// <returns>LanguageId</returns>
		public int GetLanguageId()
		{
			int iLanguageId = 0;

			try
			{
				// The language ID comes from LanguageSettings.LanguageID, called with the argument
				// 1. If Excel returns null, the result stays 0.
				object objVersion = objApplication.GetType().InvokeMember("LanguageSettings",
				  BindingFlags.GetProperty, null, objApplication, new object[] { });

				if (objVersion != null)
				{
					object objCommandBarsVersion = objVersion.GetType().InvokeMember("LanguageID",
					  BindingFlags.GetProperty, null, objVersion, new object[] { 1 });

					if (objCommandBarsVersion != null)
					{
						iLanguageId = Convert.ToInt32(objCommandBarsVersion);
					}
				}
			}
			catch (Exception exc)
			{
				throw exc;
			}

			return iLanguageId;
		}

		/// <summary>
		/// Returns the excel language string
		/// </summary>
		/// <returns>Language</returns>
		public string GetLanguageString()
		{
			string sLanguage = string.Empty;

			try
			{
				int iLanguageId = GetLanguageId();

				// Only the two IDs listed map to a language string. Every other value, including
				// 0, becomes UNSUPPORTED.
				switch (iLanguageId)
				{
					case (int)EnumExcelLanguageId.German:
						{
							sLanguage = sLanguageStringGerman;
							break;
						}
					case (int)EnumExcelLanguageId.English:
						{
							sLanguage = sLanguageStringEnglish;
							break;
						}
					default:
						{
							sLanguage = sLanguageStringUnsupported;
							break;
						}
				}
			}
			catch (Exception exc)
			{
				throw exc;
			}

			return sLanguage;
		}

        /// <summary>
        /// Returns if the excel instance is visible
        /// </summary>
        /// <returns>Visible</returns>
        public bool GetVisible()
        {
            bool bVisible = false;

            try
            {
                object objVisible = objApplication.GetType().InvokeMember("Visible",
                  BindingFlags.GetProperty, null, objApplication, new object[] { });

                if (objVisible != null)
                {
                    bVisible = Convert.ToBoolean(objVisible);
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }

            return bVisible;
        }

        /// <summary>
        /// Sets the visibility for a logical excel instance
        /// </summary>
        /// <param name="bVisible">Visible</param>
        public void SetVisible(bool bVisible)
        {
            try
            {
                objApplication.GetType().InvokeMember("Visible",
                  BindingFlags.SetProperty, null, objApplication, new object[]
                  {
                     bVisible
                  });
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// Sets user control for a logical excel instance, if any excel window is visible
        /// </summary>
        /// <param name="bUserControl">User control</param>
        public void SetUserControl(bool bUserControl)
        {
            try
            {
                // UserControl is set only while Excel is visible. For a hidden instance the call
                // does nothing.
                if (GetVisible())
                {
                    objApplication.GetType().InvokeMember("UserControl",
                      BindingFlags.SetProperty, null, objApplication, new object[] 
                      {
                         bUserControl
                      });
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// Opens an excel workbook file using the locking handling
        /// </summary>
        /// <param name="sFileName">File name</param>
        /// <param name="sPassword">File password</param>
        public void OpenWorkbook(string sFileName, string sPassword)
        {
            try
            {
                object objMissing = Missing.Value;
                // Workbooks.Open takes its arguments by position: the file name first and the
                // password fifth. Every other argument is Missing so Excel uses its defaults.
                object[] arrArguments = new object[] {
					sFileName,
					objMissing,
					objMissing,
					objMissing,
					sPassword,
					objMissing,
					objMissing,
					objMissing,
					objMissing,
					objMissing,
					objMissing,
					objMissing,
					objMissing,
					objMissing,
					objMissing };

                objWorkbooks = objApplication.GetType().InvokeMember("Workbooks",
                  BindingFlags.GetProperty, null, objApplication, new object[] { });

                if (objWorkbooks != null)
                {
                    objWorkbook = objWorkbooks.GetType().InvokeMember("Open",
                      BindingFlags.InvokeMethod, null, objWorkbooks, arrArguments);

                    if (objWorkbook != null)
                    {
                        // After opening, the first worksheet (index 1) becomes the current sheet,
                        // so SetRange works without calling SetWorksheet.
                        objWorksheets = objWorkbook.GetType().InvokeMember("Worksheets",
                          BindingFlags.GetProperty, null, objWorkbook, new object[] { });

                        if (objWorksheets != null)
                        {
                            objWorksheet = objWorksheets.GetType().InvokeMember("Item",
                              BindingFlags.GetProperty, null, objWorksheets, new object[] { 1 });
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// Opens an excel workbook file using the locking handling
        /// </summary>
        /// <param name="sFileName">File name</param>
        public void OpenWorkbook(string sFileName)
        {
            try
            {
                this.OpenWorkbook(sFileName, string.Empty);
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// Adds a new excel workbook into a running excel instance
        /// </summary>
        public void AddWorkbook()
        {
            try
            {
                object objMissing = Missing.Value;
                objWorkbooks = objApplication.GetType().InvokeMember("Workbooks",
                  BindingFlags.GetProperty, null, objApplication, new object[] { });

                if (objWorkbooks != null)
                {
                    objWorkbook = objWorkbooks.GetType().InvokeMember("Add",
                      BindingFlags.InvokeMethod, null, objWorkbooks, new object[] { objMissing });

                    if (objWorkbook != null)
                    {
                        // A new workbook, like an opened one, makes its first worksheet the
                        // current sheet.
                        objWorksheets = objWorkbook.GetType().InvokeMember("Worksheets",
                          BindingFlags.GetProperty, null, objWorkbook, new object[] { });

                        if (objWorksheets != null)
                        {
                            objWorksheet = objWorksheets.GetType().InvokeMember("Item",
                              BindingFlags.GetProperty, null, objWorksheets, new object[] { 1 });
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// Saves an excel workbook file using the locking handling
        /// </summary>
        /// <param name="sFileName">File name</param>
        /// <param name="bDeleteExisting">Delete existing file</param>
        /// <param name="sPassword">File password</param>
        public void SaveWorkbook(string sFileName, bool bDeleteExisting, string sPassword)
        {
            try
            {
                object objMissing = Missing.Value;
                // SaveAs takes its arguments by position: the file name first and the password
                // third. Arguments not given are passed as Missing so Excel uses its own defaults.
                object[] arrArguments = new object[] {
					sFileName,
					objMissing,
					sPassword,
					objMissing,
					objMissing,
					objMissing,
					1,
					objMissing,
					objMissing,
					objMissing,
					objMissing,
					objMissing};

                // Deleting an existing file is tried only when asked. A failed delete is swallowed
                // here and reported below, because the file still exists.
                if (bDeleteExisting == true && File.Exists(sFileName) == true)
                {
                    try
                    {
                        File.Delete(sFileName);
                    }
                    catch (Exception)
                    {
                        // OK
                    }
                }

                // SaveAs runs only when no file is at the target path. An existing file always
                // ends in an exception, reported as locked when a delete was tried and as already
                // existing when it was not.
                if (File.Exists(sFileName) == false)
                {
                    objWorkbook.GetType().InvokeMember("SaveAs",
                      BindingFlags.InvokeMethod, null, objWorkbook, arrArguments);
                }
                else
                {
                    if (bDeleteExisting == true)
                    {
                        throw new Exception(
						  "Failed to save to file " + sFileName + ". File is locked.");
                    }
                    else
                    {
                        throw new Exception(
						  "Failed to save to file " + sFileName + ". File is already existing.");
                    }
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// Saves an excel workbook file using the locking handling
        /// </summary>
        /// <param name="sFileName">File name</param>
        /// <param name="bDeleteExisting">Delete existing file</param>
        public void SaveWorkbook(string sFileName, bool bDeleteExisting)
        {
            try
            {
                this.SaveWorkbook(sFileName, bDeleteExisting, string.Empty);
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// Saves an excel workbook file using the locking handling
        /// </summary>
        /// <param name="sFileName">File name</param>
        public void SaveWorkbook(string sFileName)
        {
            try
            {
                this.SaveWorkbook(sFileName, false, string.Empty);
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// Closes an excel workbook file using the locking handling
        /// </summary>
        public void CloseWorkbook(bool bSaveChanges)
        {
            try
            {
                object objMissing = Missing.Value;
                // Close arguments in order: SaveChanges, file name, route workbook; the last two
                // are left to Excel.
                object[] arrArguments = new object[] {
					bSaveChanges,
					objMissing,
					objMissing
				};

                // The sheet-level wrappers are released before closing; the workbook and workbooks
                // wrappers stay held until Release.
                ReleaseComObject(ref objFont);
                ReleaseComObject(ref objBorders);
                ReleaseComObject(ref objInterior);
                ReleaseComObject(ref objRange);
                ReleaseComObject(ref objWorksheet);
                ReleaseComObject(ref objWorksheets);

                // Marks the workbook as saved when changes are discarded, so Excel does not stop on
                // a save prompt. Left unmarked otherwise, as Excel ignores SaveChanges for a workbook
                // it takes as saved.
                if (!bSaveChanges)
                {
                    objWorkbook.GetType().InvokeMember("Saved",
                      BindingFlags.SetProperty, null, objWorkbook, new object[] { true });
                }

                objWorkbook.GetType().InvokeMember("Close",
                  BindingFlags.InvokeMethod, null, objWorkbook, arrArguments);
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// Closes an excel workbook file using the locking handling
        /// </summary>
        public void CloseWorkbook()
        {
            try
            {
                this.CloseWorkbook(false);
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// Adds a new excel worksheet into a logical excel workbook instance
        /// </summary>
        /// <param name="sWorksheetName">Name of worksheet</param>
        public void AddWorksheet(string sWorksheetName)
        {
            try
            {
                object objMissing = Missing.Value;
                object[] arrArguments = new object[] {
					objMissing,
					objMissing,
					objMissing,
					objMissing
				};

                // With every argument Missing, Excel places the new sheet by its default and
                // returns it. The new sheet then becomes the current sheet for the following range
                // calls.
                objWorksheet = objWorksheets.GetType().InvokeMember("Add",
                  BindingFlags.InvokeMethod, null, objWorksheets, arrArguments);

                if (objWorksheet != null && !string.IsNullOrEmpty(sWorksheetName))
                {
                    objWorksheet.GetType().InvokeMember("Name",
                      BindingFlags.SetProperty,
                      null, objWorksheet, new object[] { sWorksheetName });
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// Adds a new excel worksheet into a logical excel workbook instance
        /// </summary>
        public void AddWorksheet()
        {
            try
            {
                this.AddWorksheet(string.Empty);
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// Sets an other excel worksheet into a logical excel application instance
        /// </summary>
        /// <param name="iIndex">Index of worksheet</param>
        public void SetWorksheet(int iIndex)
        {
            try
            {
                // The worksheet index is 1-based. Zero or negative values are ignored and the
                // current sheet stays as it was.
                if (iIndex > 0)
                {
                    objWorksheet = objWorksheets.GetType().InvokeMember("Item",
                      BindingFlags.GetProperty, null, objWorksheets, new object[] { iIndex });

                    if (objWorksheet != null)
                    {
                        objWorksheet.GetType().InvokeMember("Activate",
                          BindingFlags.InvokeMethod, null, objWorksheet, new object[] { });
                    }
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// Sets another name to an excel worksheet into a logical excel application instance
        /// </summary>
        /// <param name="iIndex">Index of worksheet</param>
        /// <param name="sWorksheetName">Name of worksheet</param>
        public void SetWorksheetName(int iIndex, string sWorksheetName)
        {
            try
            {
                // The index is 1-based and values of 1 or less than 1 are handled as above. This
                // call also makes the renamed sheet the current sheet.
                if (iIndex > 0)
                {
                    objWorksheet = objWorksheets.GetType().InvokeMember("Item",
                      BindingFlags.GetProperty, null, objWorksheets, new object[] { iIndex });

                    if (objWorksheet != null)
                    {
                        objWorksheet.GetType().InvokeMember("Name",
                          BindingFlags.SetProperty,
                          null, objWorksheet, new object[] { sWorksheetName });
                    }
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// Sets an other excel range into a logical excel worksheet instance
        /// </summary>
        /// <param name="iRow">Row</param>
        /// <param name="iCol">Column</param>
        public void SetRange(int iRow, int iCol)
        {
            try
            {
                // Rows and columns are 1-based. Zero or negative values leave the current range
                // unchanged, with no error.
                if (iRow > 0 && iCol > 0)
                {
                    // This is for calculation
                    string sPos = string.Empty;

                    // The reference is built as an A1-style string such as "AB12". The same cell
                    // is passed as both corners, giving a one-cell range.
                    if (iCol <= iColLim)
                    {
                        // Columns 1 to 26 map straight to 'A' to 'Z' (65 is 'A').
                        char chrCol = Convert.ToChar(65 + iCol - 1);
                        sPos = chrCol.ToString() + iRow.ToString();
                    }
                    else
                    {
                        // Two-letter column name. For example, 28 gives 28/26 = 1 and 28%26 = 2,
                        // which is "AB". For 52 the remainder is 0, so the first letter drops to 1
                        // and the second becomes 26, giving "AZ". Only one- and two-letter names
                        // come out of this, so columns above 702 ("ZZ") do not map.
                        int iColExt = (iCol / iColLim);
                        int iColMod = (iCol % iColLim);

                        // A zero remainder means the last letter is Z. Borrow one from the first
                        // letter; without this, 52 would become "B@".
                        if (iColMod == 0)
                        {
                            iColExt--;
                            iColMod = iColLim;
                        }

                        char chrColExt = Convert.ToChar(65 + iColExt - 1);
                        char chrColMod = Convert.ToChar(65 + iColMod - 1);

                        sPos = chrColExt.ToString() + chrColMod.ToString() + iRow.ToString();
                    }

                    objRange = objWorksheet.GetType().InvokeMember("Range",
                      BindingFlags.GetProperty, null, objWorksheet,
                      new object[] { sPos, sPos });
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// Sets an other excel range into a logical excel worksheet instance
        /// </summary>
        /// <param name="iRowFrom">Row from</param>
        /// <param name="iColFrom">Column from</param>
        /// <param name="iRowTo">Row to</param>
        /// <param name="iColTo">Column to</param>
        public void SetRange(int iRowFrom, int iColFrom, int iRowTo, int iColTo)
        {
            try
            {
                // All four corners must be positive; otherwise the current range stays as it was.
                // The from and to columns use the same one- or two-letter naming as the
                // single-cell overload.
                if (iRowFrom > 0 && iColFrom > 0 && iRowTo > 0 && iColTo > 0)
                {
                    // This is for calculation
                    string sPosFrom = string.Empty;
                    string sPosTo = string.Empty;

                    // Same column naming as above, for example 27 is "AA" and 52 is "AZ".
                    if (iColFrom > iColLim)
                    {
                        int iColExt = (iColFrom / iColLim);
                        int iColMod = (iColFrom % iColLim);
                        if (iColMod == 0)
                        {
                            iColExt--;
                            iColMod = iColLim;
                        }
                        char chrColExt = Convert.ToChar(65 + iColExt - 1);
                        char chrColMod = Convert.ToChar(65 + iColMod - 1);
                        sPosFrom = chrColExt.ToString() + chrColMod.ToString() + iRowFrom.ToString();
                    }
                    else
                    {
                        char chrCol = Convert.ToChar(65 + iColFrom - 1);
                        sPosFrom = chrCol.ToString() + iRowFrom.ToString();
                    }

                    // The to-corner uses the same naming. For example, column 256 gives 256/26 = 9
                    // and 256%26 = 22, which is "IV".
                    if (iColTo > iColLim)
                    {
                        int iColExt = (iColTo / iColLim);
                        int iColMod = (iColTo % iColLim);

                        if (iColMod == 0)
                        {
                            iColExt--;
                            iColMod = iColLim;
                        }

                        char chrColExt = Convert.ToChar(65 + iColExt - 1);
                        char chrColMod = Convert.ToChar(65 + iColMod - 1);

                        sPosTo = chrColExt.ToString() + chrColMod.ToString() + iRowTo.ToString();
                    }
                    else
                    {
                        char chrCol = Convert.ToChar(65 + iColTo - 1);
                        sPosTo = chrCol.ToString() + iRowTo.ToString();
                    }

                    objRange = objWorksheet.GetType().InvokeMember("Range",
                      BindingFlags.GetProperty, null, objWorksheet,
                      new object[] { sPosFrom, sPosTo });
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// Sets an excel range value into a logical excel range instance
        /// </summary>
        /// <param name="objValue">Value</param>
        public void SetValue(object objValue)
        {
            try
            {
                objRange.GetType().InvokeMember("Value",
                  BindingFlags.SetProperty, null, objRange, new object[] { objValue });
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// Sets an excel range auto width for all columns between from and to - 
        /// using a dummy range which will be destroyed
        /// </summary>
        /// <param name="iColFrom">Column from</param>
        /// <param name="iColTo">Column to</param>
        public void SetAutoWidth(int iColFrom, int iColTo)
        {
            try
            {
                // Only the lower bound of iColFrom and the upper bound of iColTo (256) are
                // checked. If iColFrom is greater than iColTo the loop does nothing.
                if (iColFrom > 0 && iColTo <= iColMax)
                {
                    object objTemp = null;
                    string sTemp = string.Empty;

                    // Columns run inclusive from iColFrom to iColTo. Row 1 of each column is used
                    // only as a handle to reach EntireColumn for AutoFit.
                    for (int i = iColFrom; i < (iColTo + 1); i++)
                    {
                        // This is for calculation
                        if (i <= iColLim)
                        {
                            char chrCol = Convert.ToChar(65 + i - 1);
                            sTemp = chrCol.ToString() + "1";
                        }
                        else
                        {
                            int iColExt = (i / iColLim);
                            int iColMod = (i % iColLim);

                            if (iColMod == 0)
                            {
                                iColExt--;
                                iColMod = iColLim;
                            }

                            char chrColExt = Convert.ToChar(65 + iColExt - 1);
                            char chrColMod = Convert.ToChar(65 + iColMod - 1);

                            sTemp = chrColExt.ToString() + chrColMod.ToString() + "1";
                        }

                        objTemp = objWorksheet.GetType().InvokeMember("Range",
                          BindingFlags.GetProperty, null, objWorksheet, new object[] { sTemp, sTemp });
                        objTemp = objTemp.GetType().InvokeMember("EntireColumn",
                          BindingFlags.GetProperty, null, objTemp, new object[] { });
                        objTemp.GetType().InvokeMember("AutoFit",
                          BindingFlags.InvokeMethod, null, objTemp, new object[] { });
                    }
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// Sets an excel border weight into a logical excel range instance
        /// </summary>
        /// <param name="iBorderWeight">Border weight</param>
        public void SetBorderWeight(int iBorderWeight)
        {
            try
            {
                objBorders = objRange.GetType().InvokeMember("Borders",
                  BindingFlags.GetProperty, null, objRange, new object[] { });

                objBorders.GetType().InvokeMember("Weight",
                  BindingFlags.SetProperty, null, objBorders, new object[] { iBorderWeight });

                // This overload always sets LineStyle to 1; use the two-argument overload to
                // choose another style.
                objBorders.GetType().InvokeMember("LineStyle",
                  BindingFlags.SetProperty, null, objBorders, new object[] { 1 });
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// Sets an excel border weight into a logical excel range instance
        /// </summary>
        /// <param name="iBorderWeight">Border weight</param>
        /// <param name="iLineStyle">Line style</param>
        public void SetBorderWeight(int iBorderWeight, int iLineStyle)
        {
            try
            {
                objBorders = objRange.GetType().InvokeMember("Borders",
                  BindingFlags.GetProperty, null, objRange, new object[] { });

                objBorders.GetType().InvokeMember("Weight",
                  BindingFlags.SetProperty, null, objBorders, new object[] { iBorderWeight });

                objBorders.GetType().InvokeMember("LineStyle",
                  BindingFlags.SetProperty, null, objBorders, new object[] { iLineStyle });
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// Sets an excel range merge / unmerge state
        /// </summary>
        /// <param name="bMergeRange">Range merge</param>
        public void SetMergeRange(bool bMergeRange)
        {
            try
            {
                if (bMergeRange == true)
                {
                    objRange.GetType().InvokeMember("Merge",
                      BindingFlags.InvokeMethod, null, objRange, new object[] { 1 });
                }
                else
                {
                    objRange.GetType().InvokeMember("UnMerge",
                      BindingFlags.InvokeMethod, null, objRange, new object[] { });
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// Sets an excel font size into a logical excel font instance
        /// </summary>
        /// <param name="iFontSize">Font size</param>
        public void SetFontSize(int iFontSize)
        {
            try
            {
                // Sizes outside 5 to 75 are ignored without error and the font is left as it was.
                if (iFontSize > 4 && iFontSize < 76)
                {
                    objFont = objRange.GetType().InvokeMember("Font",
                      BindingFlags.GetProperty, null, objRange, new object[] { });

                    objFont.GetType().InvokeMember("Size",
                      BindingFlags.SetProperty,
                      null, objFont, new object[] { iFontSize });
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// Sets an excel font bold weight into a logical excel font instance
        /// </summary>
        /// <param name="bFontBold">FontBold</param>
        public void SetFontBold(bool bFontBold)
        {
            try
            {
                objFont = objRange.GetType().InvokeMember("Font",
                  BindingFlags.GetProperty, null, objRange, new object[] { });

                objFont.GetType().InvokeMember("Bold",
                  BindingFlags.SetProperty,
                  null, objFont, new object[] { bFontBold });
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// Sets an excel font italic weight into a logical excel font instance
        /// </summary>
        /// <param name="bFontItalic">FontItalic</param>
        public void SetFontItalic(bool bFontItalic)
        {
            try
            {
                objFont = objRange.GetType().InvokeMember("Font",
                  BindingFlags.GetProperty, null, objRange, new object[] { });

                objFont.GetType().InvokeMember("Italic",
                  BindingFlags.SetProperty, null, objFont, new object[] { bFontItalic });
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        public void SetTextHorizontalAlignment(EnumExcelTextHorizontalAlignment ExcelTextHorizontalAlignment)
        {
            try
            {
                // The enum value is boxed and passed to Excel as it is, so its numeric values must
                // match Excel's HorizontalAlignment constants.
                objRange.GetType().InvokeMember("HorizontalAlignment",
                  BindingFlags.SetProperty, null, objRange, new object[] { ExcelTextHorizontalAlignment });
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        public void SetTextVerticalAlignment()
        {

        }

        /// <summary>
        /// Sets an excel interior pattern into a logical excel interior instance
        /// </summary>
        /// <param name="iPattern">Pattern</param>
        public void SetPattern(int iPattern)
        {
            try
            {
                objInterior = objRange.GetType().InvokeMember("Interior",
                  BindingFlags.GetProperty, null, objRange, new object[] { });

                objInterior.GetType().InvokeMember("Pattern",
                  BindingFlags.SetProperty, null, objInterior, new object[] { iPattern });
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }
    }
}
