namespace Dalleno.Tornado.Common.ClassLibrary
{
	/// <summary>
	/// This class [TraceInfo] is used to store information for the trace
	/// </summary>
    public class TraceInfo
    {
        /// <summary>
        /// This stores the Trace Key for this <see cref="TraceInfo"/>
        /// </summary>
        public string TraceKey;
        /// <summary>
        /// This stores the Trace Name for this <see cref="TraceInfo"/>
        /// </summary>
        public string TraceName;
        /// <summary>
        /// This stores the ProjectKey for this <see cref="TraceInfo"/>
        /// </summary>
        public string ProjectKey;
        /// <summary>
        /// This stores the ProjectName for this <see cref="TraceInfo"/>
        /// </summary>
        public string ProjectName;
    }
}
