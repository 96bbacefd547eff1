using System;

namespace Draviza.Common.TextManager
{
	/// <summary>
	/// The texts of one module (a form, a control or a section such as "Products") of one
	/// application. It only keeps the two names; the texts stay in the CTextManager, so an
	/// instance is cheap to create for every lookup.
	/// </summary>
	public class CModuleTexts
	{
		private string _sApplicationName = string.Empty;
		private string _sModuleName = string.Empty;

		public CModuleTexts(string sApplicationName, string sModuleName)
		{
			_sApplicationName = sApplicationName;
			_sModuleName = sModuleName;
		}

		/// <summary>
		/// The text of the key in the CTextManager's current language, or sDefault when the
		/// translation files hold none.
		/// </summary>
		public string GetText(string sKey, string sDefault)
		{
			return CTextManager.GetInstance().GetText(_sApplicationName, _sModuleName, sKey, sDefault);
		}
	}
}
