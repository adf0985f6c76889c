using System;
using Dalleno.Tornado.Common.KeyGenerator;

namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes
{
	/// <summary>
	/// A record of the origin type table: where a record came from.
	/// </summary>
	[Serializable()]
	public class OriginType
	{
		public Oid OriginTypeKey = new Oid();
		public string Name = "";
		public OriginType()
		{
		}
	}
}
