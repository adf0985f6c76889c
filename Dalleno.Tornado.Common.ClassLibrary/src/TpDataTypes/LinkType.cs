using System;
using System.Xml.Serialization;

namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes
{
	/// <summary>
	/// Contains the primary key and name for a type of link.
	/// </summary>
	[Serializable]
	public class LinkType
	{
		public KeyGenerator.Oid	LinkTypeKey		= new KeyGenerator.Oid();
		public string	Name			= string.Empty;
		
		public LinkType()
		{
			
		}

		public LinkType( KeyGenerator.Oid linkTypeKey, string name )
		{
			LinkTypeKey	= linkTypeKey;
			Name		= name;
		}

	}

}
