using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace Dalleno.Tornado.Desktop.ClassLibrary
{
	/// <summary>
	/// Provides pass fail strings based on int indexes.
	/// </summary>
	[Serializable]
	public class PassFailHashtable : Hashtable
	{
		public PassFailHashtable()
		{}

		/// <summary>
		/// The serialization constructor is needed so that deserialization can rebuild the table.
		/// </summary>
		protected PassFailHashtable(	SerializationInfo si,	StreamingContext context )
			: base( si, context )
		{}
		
		/// <summary>
		/// Pass/Fail.
		/// </summary>
		/// <param name="key">Pass/fail index; null gives an empty string.</param>
		public override object this[object key]
		{
			// Only the getter is overridden. The setter still comes from Hashtable, where a null
			// key throws.
			get
			{
				if ( key == null )
					return "";
				else
					return base[key];			
			}
		}

	}
}
