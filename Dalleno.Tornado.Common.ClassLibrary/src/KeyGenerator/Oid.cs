using System;

namespace Dalleno.Tornado.Common.KeyGenerator
{
	/// <summary>
	/// An object identifier: the key of a record, held as a Guid. Files and streams store the 16
	/// bytes of Value; tables and SQL store the text of OidToShortString, which the string
	/// constructor reads back.
	/// </summary>
	[Serializable]
	public class Oid
	{
		#region Fields
		/// <summary>
		/// The Guid this identifier stands for.
		/// </summary>
		private Guid _Value;
		#endregion

		#region Constructors
		/// <summary>
		/// Creates a new, unique identifier.
		/// </summary>
		public Oid()
		{
			_Value = Guid.NewGuid();
		}

		/// <summary>
		/// Creates the identifier held in OidString, the text that OidToShortString gives.
		/// </summary>
		/// <param name="OidString">The identifier as text.</param>
		public Oid(string OidString)
		{
			_Value = new Guid(OidString);
		}

		/// <summary>
		/// Creates the identifier of the given Guid.
		/// </summary>
		/// <param name="OidValue">The Guid.</param>
		public Oid(Guid OidValue)
		{
			_Value = OidValue;
		}
		#endregion

		#region Properties
		/// <summary>
		/// The Guid of this identifier.
		/// </summary>
		public Guid Value
		{
			get { return _Value; }
		}
		#endregion

		#region Methods
		/// <summary>
		/// Returns a new, unique identifier.
		/// </summary>
		public static Oid NewOID()
		{
			return new Oid();
		}

		/// <summary>
		/// The identifier as text, the form that tables and SQL store.
		/// </summary>
		public string OidToShortString()
		{
			return _Value.ToString();
		}

		/// <summary>
		/// The same text as OidToShortString, so a key put into a string matches a stored one.
		/// </summary>
		public override string ToString()
		{
			return OidToShortString();
		}
		#endregion
	}
}
