/*
 * Event arguments carrying one ProjectData reference, passed to BasedProjectDataHandler
 * subscribers. The constructor stores the project through the settable Project property without
 * checks, so null passes through. The DEBUG-only _Debug method has an empty body, and its calls
 * are dropped in other builds.
 */
using System;
using Draviza.SL2Conf.Data;

namespace Draviza.SL2Conf
{
    public class ProjectDataEventArgs : EventArgs
    {
        /// <summary>
        /// Projekt.
        /// </summary>
        private ProjectData _Project;

        /// <summary>
        /// Eigenschaft: Projekt
        /// Projekt.
        /// </summary>
        public ProjectData Project
        {
            get { return _Project; }
            set { _Project = value; }
        }

        /// <summary>
        /// Standard-Konstruktor
        /// </summary>
        /// <param name="Project">Projekt.</param>
        public ProjectDataEventArgs(ProjectData Project)
        {
            this.Project = Project;
        }

        [System.Diagnostics.Conditional("DEBUG")]
        public void _Debug()
        {

        }
    }
}
