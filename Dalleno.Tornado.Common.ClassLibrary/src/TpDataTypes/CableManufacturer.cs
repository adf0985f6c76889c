using System;
using Dalleno.Tornado.Common.KeyGenerator;

namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes
{
	/// <summary>
	/// A record of the cable manufacturer table.
	/// </summary>
	[Serializable()]
	public class CableManufacturer
	{
		public Oid CableManufacturerKey = new Oid();
		public string Name = "";
		public CableManufacturer()
		{
		}
	}
}
