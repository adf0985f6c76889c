/*
 * Records a quick pick as four Oid keys held in public fields. Only an empty constructor exists,
 * so callers set the fields after construction.
 */
using System;

namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes
{
	/// <summary>
	/// Summary for QuickPick
	/// </summary>
	[Serializable]
	public class QuickPick
	{
		#region PUBLIC VARIABLES
		/// <summary>
		/// Each of the four keys starts as new Oid(), so none of them is null until a caller
		/// assigns another value.
		/// </summary>
		public Dalleno.Tornado.Common.KeyGenerator.Oid QuickPickKey = new Dalleno.Tornado.Common.KeyGenerator.Oid();
		public Dalleno.Tornado.Common.KeyGenerator.Oid QuickPickTypeKey = new Dalleno.Tornado.Common.KeyGenerator.Oid();
		public Dalleno.Tornado.Common.KeyGenerator.Oid QuickPickObjectKey = new Dalleno.Tornado.Common.KeyGenerator.Oid();
		public Dalleno.Tornado.Common.KeyGenerator.Oid ProjectKey = new Dalleno.Tornado.Common.KeyGenerator.Oid();
		#endregion

		#region CONSTRUCTORS
		/// <summary>
		/// Basic Constructor for QuickPick.
		/// </summary>
		public QuickPick()
		{
		}
		#endregion

	}
}
