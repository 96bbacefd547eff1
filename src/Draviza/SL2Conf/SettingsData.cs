/*
 * Keeps the user's settings, a language id and the editor's name, phone, fax and email, and stores
 * them as a small XML file in a folder named after Application.ProductName inside the user's
 * Personal folder. SaveXml creates that folder when needed and writes the elements in a fixed
 * order; LoadXml reads them back in the same order and does nothing when the file is absent.
 * IsExisting lets callers check for the file before loading. All three build the path the same
 * way, so a change of location must be made in each.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Xml;
using System.Text;
using System.Windows.Forms;


namespace Draviza.SL2Conf
{
	#region SettingsData
	public class SettingsData
	{
		#region Private

		// vars
		private int _iLanguageId = SL2ConfConst.iDefaultLanguageId;
		private String _sEditorName = String.Empty;
		private String _sEditorPhone = String.Empty;
		private String _sEditorFax = String.Empty;
		private String _sEditorEmail = String.Empty;
		#endregion


		#region Properties
		public int iLanguageId
		{
			get
			{
				return(_iLanguageId);
			}
			set
			{
				_iLanguageId = value;
			}
		}
		

		public String sEditorName
		{
			get
			{
				return(_sEditorName);
			}
			set
			{
				_sEditorName = value;
			}
		}


		public String sEditorPhone
		{
			get
			{
				return(_sEditorPhone);
			}
			set
			{
				_sEditorPhone = value;
			}
		}


		public String sEditorFax
		{
			get
			{
				return(_sEditorFax);
			}
			set
			{
				_sEditorFax = value;
			}
		}


		public String sEditorEmail
		{
			get
			{
				return(_sEditorEmail);
			}
			set
			{
				_sEditorEmail = value;
			}
		}
		

		/// <summary>
		/// Builds the same path as LoadXml and SaveXml and only checks that the file is there, not
		/// that it parses.
		/// </summary>
		public static Boolean IsExisting
		{
			get
			{
				String sPath = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), Application.ProductName), SL2ConfConst.sSettingsFile);
				return (File.Exists(sPath));
			}
		}
		#endregion


		#region Constructor
		public SettingsData()
		{
		}


		public SettingsData(SettingsData Settings)
		{
			iLanguageId = Settings.iLanguageId;
			sEditorName = Settings.sEditorName;
			sEditorPhone = Settings.sEditorPhone;
			sEditorFax = Settings.sEditorFax;
			sEditorEmail = Settings.sEditorEmail;
		}


		public SettingsData(int iLanguageId, String sEditorName, String sEditorPhone, String sEditorFax, String sEditorEmail)
		{
			this.iLanguageId = iLanguageId;
			this.sEditorName = sEditorName;
			this.sEditorPhone = sEditorPhone;
			this.sEditorFax = sEditorFax;
			this.sEditorEmail = sEditorEmail;
		}
		#endregion


		#region Methods
		/// <summary>
		/// Fields are overwritten one by one while reading, so a failure part-way, such as a
		/// non-numeric LanguageId making Convert.ToInt32 throw FormatException, leaves the earlier
		/// fields replaced and the later ones unchanged.
		/// </summary>
		public void LoadXml()
		{
			try
			{
				String sPath = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), Application.ProductName), SL2ConfConst.sSettingsFile);
				if(File.Exists(sPath))
				{
					XmlTextReader xmlReader = new XmlTextReader(sPath);
					try
					{
						// With no resolver, external DTDs and entities referenced by the file are
						// not fetched.
						xmlReader.XmlResolver = null;
						// SaveXml writes indented output; skipping whitespace nodes lets each
						// ReadElementString land directly on the next element.
						xmlReader.WhitespaceHandling = WhitespaceHandling.None;
						//			Settings
						//			 +- LanguageId
						//			 +- EditorName
						//			 +- EditorPhone
						//			 +- EditorFax
						//			 +- EditorEmail
							xmlReader.ReadStartElement("Settings");
							// ReadElementString needs the elements with exactly these names and in
							// exactly this order; a missing, renamed or reordered element throws
							// XmlException.
							iLanguageId = Convert.ToInt32(xmlReader.ReadElementString("LanguageId").Trim());
							sEditorName = xmlReader.ReadElementString("EditorName").Trim();
							sEditorPhone = xmlReader.ReadElementString("EditorPhone").Trim();
							sEditorFax = xmlReader.ReadElementString("EditorFax").Trim();
							sEditorEmail = xmlReader.ReadElementString("EditorEmail").Trim();
							xmlReader.ReadEndElement();
					}
					catch(Exception exc)
					{
						throw(exc);
					}
					finally
					{
						// Closes the file handle whether reading succeeded or threw.
						if(xmlReader != null) xmlReader.Close();
					}
				}
			}
			catch(Exception exc)
			{
				throw(exc);
			}
		}


		/// <summary>
		/// Overwrites any existing settings file. Every string field is trimmed, so a field set to
		/// null makes Trim throw NullReferenceException before its element is written, and the
		/// finally block still closes the writer.
		/// </summary>
		public void SaveXml()
		{
			try
			{
				String sDirPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), Application.ProductName);
				if(!Directory.Exists(sDirPath))
				{
					Directory.CreateDirectory(sDirPath);
				}

				String sPath = Path.Combine(sDirPath, SL2ConfConst.sSettingsFile);
				// XmlTextWriter creates or truncates the file at once, before any element is
				// written.
				XmlTextWriter xmlTextWriter = new XmlTextWriter(sPath, Encoding.UTF8);
				try
				{
					//			Settings
					//			 +- LanguageId
					//			 +- EditorName
					//			 +- EditorPhone
					//			 +- EditorFax
					//			 +- EditorEmail
					xmlTextWriter.Formatting = Formatting.Indented;
					xmlTextWriter.Indentation = 4;
					xmlTextWriter.WriteStartDocument();
					// Written only as an XML comment; LoadXml reads elements and does not read it
					// back.
					xmlTextWriter.WriteComment(Application.ProductName);
					xmlTextWriter.WriteStartElement("Settings");
					xmlTextWriter.WriteElementString("LanguageId", iLanguageId.ToString());
					xmlTextWriter.WriteElementString("EditorName", sEditorName.Trim());   // Trim() --> schneidet Leerzeichen am Ende und am Anfang ab
					xmlTextWriter.WriteElementString("EditorPhone", sEditorPhone.Trim());
					xmlTextWriter.WriteElementString("EditorFax", sEditorFax.Trim());
					xmlTextWriter.WriteElementString("EditorEmail", sEditorEmail.Trim());
					xmlTextWriter.WriteEndElement();
					xmlTextWriter.WriteEndDocument();
				}
				catch(Exception exc)
				{
					throw(exc);
				}
				finally
				{
					// Closing flushes the buffered output, so the file is only complete after this
					// runs.
					if(xmlTextWriter != null) xmlTextWriter.Close();
				}
			}
			catch(Exception exc)
			{
				throw(exc);
			}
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
