using System.Xml.Serialization;

namespace Dalleno.Tornado.Common.ClassLibrary
{
	/// <summary>
	/// Contains an OID and associated string name used primiarily as a return value pair.
	/// </summary>
	public class OidName
	{

		public KeyGenerator.Oid		Key		= new KeyGenerator.Oid();
		public string		Name	= string.Empty;

		public OidName()
		{

		}
	}
}
