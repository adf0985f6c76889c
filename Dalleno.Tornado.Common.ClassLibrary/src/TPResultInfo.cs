namespace Dalleno.Tornado.Common.ClassLibrary
{
	/// <summary>
	/// This class is used by the web service only.
	/// Defines the AXT result object passed back to the web client.
	/// </summary>
	/// 
	public class TPResultInfo
	{
		/// <summary>
		/// Identifies a disturbed link's result and whether its graph data was stored.
		/// </summary>
		public string CertificationResultKey;
		public string CircuitId;
		public int NumOfFreqPoints;
		public bool GraphicDataSaved;

		public TPResultInfo()
		{
		}
	}
}
