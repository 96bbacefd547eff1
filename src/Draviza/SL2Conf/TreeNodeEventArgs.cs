/*
 * Carries four untyped values with a tree-node event: the node value, the product value, the
 * project value and the selected parent. Handlers must cast each one to the type they expect. Any
 * of them may be null, since the constructor stores its arguments without checks.
 */
using System;

namespace Draviza.SL2Conf
{
    public class TreeNodeEventArgs : EventArgs
    {
	    private object _objTreeNodeValue;
        private object _objProductValue;
        private object _objProjectValue;
        private object _objSelectedParent;

		public object objTreeNodeValue{ get{ return _objTreeNodeValue; } set{ _objTreeNodeValue = value; } }
        public object objProductValue { get { return _objProductValue; } set { _objProductValue = value; } }
        public object objProjectValue { get { return _objProjectValue; } set { _objProjectValue = value; } }
	    public object objSelectedParent { get { return _objSelectedParent; } set { _objSelectedParent = value; } }

        public TreeNodeEventArgs(object objTreeNodeValue, object objProductValue, object objProjectValue, object selectedParent)
	    {
		    try
		    {
			    this.objTreeNodeValue = objTreeNodeValue;
                this.objProductValue = objProductValue;
                this.objProjectValue = objProjectValue;
			    this.objSelectedParent = selectedParent;
		    }
		    catch (System.Exception exp) {throw exp;}
	    }
        
        #region Debug

        /// <summary>
        /// Marked Conditional on DEBUG, so calls to it are dropped from builds without that symbol.
        /// The read inside the empty catch does not change any state.
        /// </summary>
        [System.Diagnostics.Conditional("DEBUG")]
        public void _Debug()
        {
            try
            {
                var objTest = this.objSelectedParent;
            }
            catch
            {
            }
        }

        #endregion	// Debug
    }
}
