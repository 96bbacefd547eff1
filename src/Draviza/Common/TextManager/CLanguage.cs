using System;

namespace Draviza.Common.TextManager
{
	/// <summary>
	/// A language declared in a translation file: its id (7 German, 9 English) and the name shown
	/// in the language combo boxes.
	/// </summary>
	public class CLanguage
	{
		private int _ID = 0;
		private string _Name = string.Empty;

		public CLanguage(int ID, string Name)
		{
			_ID = ID;
			_Name = Name;
		}

		public int ID
		{
			get { return _ID; }
		}

		public string Name
		{
			get { return _Name; }
		}
	}
}
