using System;

namespace Dalleno.Tornado.Common.ClassLibrary
{
	/// <summary>
	/// This class [CalibrationAdapterInfo] stores information for the current adapter.
	/// </summary>
    public class CalibrationAdapterInfo
    {
        /// <summary>
        /// The number of the adapter which is to be stored for this object.
        /// </summary>
        public Int16 AdapterNumber;
        /// <summary>
        /// Whether this calibration item has been processed. This is to ensure that it only has to be processed the once.
        /// </summary>
        public bool Processed;
    }
}
