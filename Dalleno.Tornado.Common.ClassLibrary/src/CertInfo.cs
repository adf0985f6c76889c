/*
 * Three string fields, all initialized to empty rather than null.
 */
namespace Dalleno.Tornado.Common.ClassLibrary
{
	public class CertInfo
	{
		public string CertificationResultKey = "";
		public string NewCertificationResultKey = "";
		public string CircuitID = "";
	}
}
