using System;
using Draviza.SL2Conf.Data;

namespace Draviza.SL2Conf
{
    /// <summary>
    /// Arguments for events concerned with system channels.
    /// </summary>
    public class SystemChannelEventArgs : EventArgs
    {
        /// <summary>
        /// System channel.
        /// </summary>
        private SystemChannelDataBase _SystemChannel;

        /// <summary>
        /// Gets or sets system channel.
        /// </summary>
        public SystemChannelDataBase SystemChannel
        {
            get { return _SystemChannel; }
            set { _SystemChannel = value; }
        }

        /// <summary>
        /// Standard-Konstruktor
        /// </summary>
        /// <param name="SystemChannel">System channel.</param>
        public SystemChannelEventArgs(SystemChannelDataBase SystemChannel)
        {
            // The channel is passed by reference, so changes a handler makes are visible to the
            // sender.
            this.SystemChannel = SystemChannel;
        }

        [System.Diagnostics.Conditional("DEBUG")]
        public void _Degug()
        {

        }
    }
}
