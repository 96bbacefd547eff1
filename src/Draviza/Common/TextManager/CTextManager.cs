using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;

namespace Draviza.Common.TextManager
{
	/// <summary>
	/// Process-wide store of the translated texts and languages read from translation files.
	/// A file looks like this:
	///		Translations
	///		 +- Languages
	///		 |   +- Language @ID @Name
	///		 +- Module @Name
	///		     +- Text @Key
	///		         +- Value @Lang   (the text in that language)
	/// </summary>
	public class CTextManager
	{
		private static CTextManager _Instance = null;

		private int _iCurrentLanguageID = 0;
		private ArrayList _Languages = new ArrayList();
		// application name -> module name -> key -> language id -> text
		private Dictionary<string, Dictionary<string, Dictionary<string, Dictionary<int, string>>>> _Texts = new Dictionary<string, Dictionary<string, Dictionary<string, Dictionary<int, string>>>>();

		private CTextManager()
		{
		}

		public static CTextManager GetInstance()
		{
			if (_Instance == null)
				_Instance = new CTextManager();
			return _Instance;
		}

		/// <summary>
		/// The language of every following GetText; 0 or an id the files do not know gives the
		/// defaults.
		/// </summary>
		public int CurrentLanguageID
		{
			get { return _iCurrentLanguageID; }
			set { _iCurrentLanguageID = value; }
		}

		/// <summary>
		/// Adds the languages and texts of the file to those of the application. A missing or
		/// malformed file adds nothing and throws nothing, so every lookup keeps its default text.
		/// </summary>
		public void AddTranslationFile(string sFile, string sApplicationName)
		{
			try
			{
				XmlDocument xmlDocument = new XmlDocument();
				// With no resolver set, external references in the file are not fetched.
				xmlDocument.XmlResolver = null;
				// A file that is not well-formed throws here, before anything is taken over.
				xmlDocument.Load(sFile);

				foreach (XmlElement xmlLanguage in xmlDocument.SelectNodes("/Translations/Languages/Language"))
				{
					CLanguage Language = new CLanguage(Convert.ToInt32(xmlLanguage.GetAttribute("ID").Trim()), xmlLanguage.GetAttribute("Name"));
					bool bKnown = false;
					foreach (CLanguage KnownLanguage in _Languages)
						if (KnownLanguage.ID == Language.ID)
							bKnown = true;
					if (!bKnown)
						_Languages.Add(Language);
				}

				if (!_Texts.ContainsKey(sApplicationName))
					_Texts[sApplicationName] = new Dictionary<string, Dictionary<string, Dictionary<int, string>>>();
				Dictionary<string, Dictionary<string, Dictionary<int, string>>> Modules = _Texts[sApplicationName];

				foreach (XmlElement xmlModule in xmlDocument.SelectNodes("/Translations/Module"))
				{
					string sModuleName = xmlModule.GetAttribute("Name");
					if (!Modules.ContainsKey(sModuleName))
						Modules[sModuleName] = new Dictionary<string, Dictionary<int, string>>();

					foreach (XmlElement xmlText in xmlModule.SelectNodes("Text"))
					{
						string sKey = xmlText.GetAttribute("Key");
						if (!Modules[sModuleName].ContainsKey(sKey))
							Modules[sModuleName][sKey] = new Dictionary<int, string>();

						// A later file or entry replaces the text of the same module, key and
						// language.
						foreach (XmlElement xmlValue in xmlText.SelectNodes("Value"))
							Modules[sModuleName][sKey][Convert.ToInt32(xmlValue.GetAttribute("Lang").Trim())] = xmlValue.InnerText;
					}
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// The CLanguage items of all files added, in the order of the files.
		/// </summary>
		public ICollection GetAllLanguages()
		{
			return _Languages;
		}

		internal string GetText(string sApplicationName, string sModuleName, string sKey, string sDefault)
		{
			Dictionary<string, Dictionary<string, Dictionary<int, string>>> Modules;
			Dictionary<string, Dictionary<int, string>> Texts;
			Dictionary<int, string> Values;
			string sText;

			// A product without a Name attribute asks with a null key.
			if ((sKey != null)
				&& _Texts.TryGetValue(sApplicationName, out Modules)
				&& Modules.TryGetValue(sModuleName, out Texts)
				&& Texts.TryGetValue(sKey, out Values)
				&& Values.TryGetValue(_iCurrentLanguageID, out sText))
				return sText;
			return sDefault;
		}
	}
}
