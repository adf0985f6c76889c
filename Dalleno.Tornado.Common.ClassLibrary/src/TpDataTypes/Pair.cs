using System;
using System.Xml.Serialization;
using Dalleno.Tornado.Common.ClassLibrary;

namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes
{
	/// <summary>
	/// Holds the names of pairs.
	/// </summary>
	[Serializable]
	public class Pair
	{

		public KeyGenerator.Oid PairKey	= new KeyGenerator.Oid();
		public string Name					= string.Empty;

		public Pair()
		{
			
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="pairKey">Id of the pair.</param>
		/// <param name="name">Name of the pair.</param>
		public Pair( KeyGenerator.Oid pairKey, string name )
		{
			PairKey = pairKey;	
			Name = name;
		}

	}

}
