using System;
using System.Diagnostics;

namespace Draviza.SL2Conf
{
	/// <summary>Event data carrying a file name.</summary>
	public class FileNameEventArgs : System.EventArgs
	{
		// Property
		/// <summary>Property containing the file name.</summary>
		/// <include file='FileNameEventArgs.xml' path='docs/class[@name="FileNameEventArgs"]/member[@name="sFileName"]/*' />
		public string sFileName { get { return _sFileName; } set { _sFileName = value; } }

		// Members
		private string _sFileName = string.Empty;

		/// <summary>Constructor that accepts the file name.</summary>
		/// <include file='FileNameEventArgs.xml' path='docs/class[@name="FileNameEventArgs"]/member[@name="sFileName"]/*' />
		public FileNameEventArgs(string sFileName)
		{
			this.sFileName	= sFileName;
		}		

		/// <summary>Debug code inserted by compiler directive.</summary>
		/// <include file='FileNameEventArgs.xml' path='docs/class[@name="FileNameEventArgs"]/member[@name="_Debug"]/*' />
		[System.Diagnostics.Conditional("DEBUG")]
		public void _Debug()
		{
		}
	}
}
