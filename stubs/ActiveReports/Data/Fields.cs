// Stand-in for DataDynamics.ActiveReports.Data (the unbound data fields of a report).
// Own code written from the callers in 012.
using System.Collections.Generic;

namespace DataDynamics.ActiveReports.Data
{
	/// <summary>One named value of the current record; controls show it through their DataField.</summary>
	public class Field
	{
		private string _Name;
		private object _Value;

		public Field(string name)
		{
			_Name = name;
		}

		public string Name { get { return _Name; } }

		/// <summary>The value; it keeps what was last set until it is set again.</summary>
		public object Value
		{
			get { return _Value; }
			set { _Value = value; }
		}
	}

	/// <summary>The fields a report's DataInitialize handler adds, looked up by name.</summary>
	public class FieldCollection
	{
		private Dictionary<string, Field> _Fields = new Dictionary<string, Field>();

		/// <summary>Adds a field; adding a name a second time keeps the first field.</summary>
		public Field Add(string name)
		{
			Field field;
			if (!_Fields.TryGetValue(name, out field))
			{
				field = new Field(name);
				_Fields.Add(name, field);
			}
			return field;
		}

		/// <summary>The field of that name, or null when no field of that name was added.</summary>
		public Field this[string name]
		{
			get
			{
				Field field;
				_Fields.TryGetValue(name, out field);
				return field;
			}
		}
	}
}
