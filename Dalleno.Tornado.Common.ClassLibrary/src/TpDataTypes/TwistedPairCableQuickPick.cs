using System;
using Dalleno.Tornado.Common.KeyGenerator;

namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes
{
	/// <summary>
	/// A twisted pair cable picked for quick use in a twisted pair project.
	/// </summary>
	[Serializable()]
	public class TwistedPairCableQuickPick
	{
		public Oid TwistedPairProjectKey = new Oid();
		public Oid TwistedPairCableKey = new Oid();
		public TwistedPairCableQuickPick()
		{
		}
	}
}
