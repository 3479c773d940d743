/*
 * Event data for a progress report, a percentage and the text to display, both set once at
 * construction.
 */
using System;

namespace CyveZo.Core.UI
{
    public class ProgressEventArgs : EventArgs
    {
        public ProgressEventArgs(int percent, string display)
        {
            Percent = percent;
            Display = display;
        }

        /// <summary>
        /// From 0 to 100.
        /// </summary>
        public int Percent { get; }

        public string Display { get; }
    }
}
