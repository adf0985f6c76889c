/*
 * Pairs a cable media type key with a display name as a serializable record, built either empty or
 * from both values.
 */
using System;
using Dalleno.Tornado.Common.KeyGenerator;

namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes
{
	/// <summary>
	/// Summary for CableMediaType
	/// </summary>
	[Serializable]
	public class CableMediaType
	{
		#region PUBLIC VARIABLES
		public Dalleno.Tornado.Common.KeyGenerator.Oid CableMediaTypeEnum = new Dalleno.Tornado.Common.KeyGenerator.Oid();
		public string Name = string.Empty;
		#endregion

		#region CONSTRUCTORS
        /// <summary>
        /// Basic Constructor for CableMediaType.
        /// </summary>
        public CableMediaType()
        {
        }
		public CableMediaType(Dalleno.Tornado.Common.KeyGenerator.Oid CableMediaTypeEnum, string name)
		{
			// The parameter has the same name as the field, so this. is needed here; without it
			// the parameter would be assigned to itself.
			this.CableMediaTypeEnum = CableMediaTypeEnum;
			Name = name;
		}
		#endregion

	}
}
