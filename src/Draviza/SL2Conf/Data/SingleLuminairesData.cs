/*
 * Holds one Guid that the constructor sets to a newly generated value, so each instance gets its
 * own identifier.
 */
using System;
using System.Diagnostics;

namespace Draviza.SL2Conf.Data
{
    public class SingleLuminairesData
    {
        private Guid _gGuid = new Guid();
        public Guid gGuid { get { return _gGuid; } set { _gGuid = value; } }

        public SingleLuminairesData()
        {
            gGuid = Guid.NewGuid();
        }




        [Conditional("DEBUG")]
        public void _Debug()
        {
        }
    }
}
