/*
 * Holds an endpoint type's key, name and description as a serializable record; the empty
 * constructor keeps the defaults and the second sets all three.
 */
using System;

namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes
{
	/// <summary>
	/// Summary for EndpointType
	/// </summary>
	[Serializable]
	public class EndpointType
	{
		#region PUBLIC VARIABLES
		public Dalleno.Tornado.Common.KeyGenerator.Oid EndpointTypeKey = new Dalleno.Tornado.Common.KeyGenerator.Oid();
		/// <summary>
		/// Name and Description default to empty strings, so an instance from the empty constructor
		/// has no null text.
		/// </summary>
		public string Name = "";
		public string Description = "";
		#endregion

		#region CONSTRUCTORS
		/// <summary>
		/// Basic Constructor for EndpointType.
		/// </summary>
		public EndpointType()
		{
		}
		public EndpointType(Dalleno.Tornado.Common.KeyGenerator.Oid endpointTypeKey, string name, string description)
		{
			EndpointTypeKey = endpointTypeKey;
			Name = name;
			Description = description;
		}
		#endregion

	}
}
