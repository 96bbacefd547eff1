/*
 * Holds a GUID, which the constructor replaces with a freshly generated value on every new
 * instance.
 */
using System;
using System.Diagnostics;

namespace Draviza.SL2Conf.Data
{
	#region public class SystemLuminairesData

	public class SystemLuminairesData
	{
		private Guid _gGuid = new Guid();
		public Guid gGuid { get { return _gGuid; } set { _gGuid = value; } }
		
		
		public SystemLuminairesData()
		{
			// Vygenerovani noveho GUID 
			gGuid = System.Guid.NewGuid();
		}

		[Conditional("DEBUG")]
		public void _Debug() { }
	}

	#endregion
	
}
