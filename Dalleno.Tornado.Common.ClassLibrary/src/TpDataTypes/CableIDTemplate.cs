/*
 * Holds the settings of a cable ID template as public fields and is marked serializable so whole
 * instances can be serialized. An instance is built either empty, keeping the field defaults, or
 * filled from all six values at once through the second constructor.
 */
using System;

namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes
{
	/// <summary>
	/// Summary for CableIDTamplate
	/// </summary>
	[Serializable]
	public class CableIDTemplate
	{
		#region PUBLIC VARIABLES
		public bool IsDelimited;
		public bool IsProject;
		/// <summary>
		/// Starts as new Oid(); only the second constructor replaces it, with the key passed in.
		/// </summary>
		public Dalleno.Tornado.Common.KeyGenerator.Oid CableIDTemplateKey = new Dalleno.Tornado.Common.KeyGenerator.Oid();
		public string Name = "";
		public string Description = "";
		public string Delimiter = "";
		#endregion

		#region CONSTRUCTORS
		/// <summary>
		/// Basic Constructor for CableIDTemplate.
		/// </summary>
		public CableIDTemplate()
		{
		}
		/// <summary>
		/// The parameter order differs from the field order, with delimiter after isDelimited and
		/// isProject last. Any null string argument replaces the empty-string default.
		/// </summary>
		public CableIDTemplate(Dalleno.Tornado.Common.KeyGenerator.Oid cableIDTemplateKey, string name, string description, bool isDelimited, string delimiter, bool isProject)
		{
			CableIDTemplateKey = cableIDTemplateKey;
			Name = name;
			Description = description;
			IsDelimited = isDelimited;
			Delimiter = delimiter;
			IsProject = isProject;
		}
		#endregion

	}
}
