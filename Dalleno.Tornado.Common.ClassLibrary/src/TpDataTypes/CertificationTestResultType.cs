using System;
using Dalleno.Tornado.Common.KeyGenerator;

namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes
{
	/// <summary>
	/// A record of the certification test result type table.
	/// </summary>
	[Serializable()]
	public class CertificationTestResultType
	{
		public Oid CertificationTestResultTypeKey = new Oid();
		public string Name = "";
		public CertificationTestResultType()
		{
		}
	}
}
