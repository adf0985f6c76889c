namespace Dalleno.Tornado.Desktop.ClassLibrary.Managers
{
	/// <summary>
	/// Summary description for GraphicData.
	/// </summary>
	public class GraphicData
    {
        /// <summary>
        /// One plotted trace point: a distance paired with the reading at that distance.
        /// </summary>
        public double dDistance = 0;
        public int iValue = 0;
    }
}
