using System;
using Dalleno.Tornado.Common.KeyGenerator;

namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes
{
	/// <summary>
	/// A record of the twisted pair test type table.
	/// </summary>
	[Serializable()]
	public class TwistedPairTestType
	{
		public Oid TwistedPairTestTypeKey = new Oid();
		public string Name = "";
		public TwistedPairTestType()
		{
		}
	}
}
