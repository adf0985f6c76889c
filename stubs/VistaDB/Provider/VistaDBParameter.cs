// Stand-in for the VistaDB engine over SQLite: command parameters, handed on to Mono.Data.Sqlite.
using System;
using System.Data;
using Mono.Data.Sqlite;

namespace VistaDB.Provider
{
	/// <summary>
	/// One named parameter ("@Column"). Dates are stored as text in the same form as the dates
	/// the SQL itself writes as strings, so that stored dates compare alike.
	/// </summary>
	public class VistaDBParameter
	{
		#region Fields
		private SqliteParameter _Parameter = new SqliteParameter();
		#endregion

		internal VistaDBParameter()
		{
		}

		#region Properties
		public string ParameterName
		{
			set { _Parameter.ParameterName = value; }
		}

		/// <summary>
		/// Dates are bound as text (DbType.String), in the form DateTime.ToString gives.
		/// </summary>
		public DbType DbType
		{
			set { _Parameter.DbType = (value == DbType.DateTime) ? DbType.String : value; }
		}

		/// <summary>
		/// A null value is stored as NULL.
		/// </summary>
		public object Value
		{
			set { _Parameter.Value = (value == null) ? DBNull.Value : value; }
		}

		internal SqliteParameter Parameter
		{
			get { return _Parameter; }
		}
		#endregion

		/// <summary>
		/// Binds the date parameters of an engine command as text, like DbType above.
		/// </summary>
		internal static void DatesToText(SqliteCommand Command)
		{
			foreach (SqliteParameter Parameter in Command.Parameters)
			{
				if (Parameter.DbType == DbType.DateTime)
					Parameter.DbType = DbType.String;
			}
		}
	}

	public class VistaDBParameterCollection
	{
		private SqliteParameterCollection _Parameters;

		internal VistaDBParameterCollection(SqliteParameterCollection Parameters)
		{
			_Parameters = Parameters;
		}

		public void Add(VistaDBParameter Parameter)
		{
			_Parameters.Add(Parameter.Parameter);
		}
	}
}
