// Stand-in for the VistaDB engine over SQLite: an SQL command, handed on to Mono.Data.Sqlite.
using System;
using System.Data;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace VistaDB.Provider
{
	public class VistaDBCommand : IDisposable
	{
		#region Fields
		private SqliteCommand _Command;
		private VistaDBParameterCollection _Parameters;
		#endregion

		#region Constructors
		public VistaDBCommand() : this(new SqliteCommand())
		{
		}

		public VistaDBCommand(string CommandText) : this(new SqliteCommand(ToEngineSql(CommandText)))
		{
		}

		public VistaDBCommand(string CommandText, VistaDBConnection Connection)
			: this(new SqliteCommand(ToEngineSql(CommandText), Connection.Connection))
		{
		}

		internal VistaDBCommand(SqliteCommand Command)
		{
			_Command = Command;
			_Parameters = new VistaDBParameterCollection(Command.Parameters);
		}
		#endregion

		#region Properties
		public string CommandText
		{
			get { return _Command.CommandText; }
			set { _Command.CommandText = ToEngineSql(value); }
		}

		/// <summary>
		/// Only CommandType.Text is supported: the engine has no stored procedures.
		/// </summary>
		public CommandType CommandType
		{
			set { _Command.CommandType = value; }
		}

		public VistaDBConnection Connection
		{
			set { _Command.Connection = (value == null) ? null : value.Connection; }
		}

		public VistaDBTransaction Transaction
		{
			set { _Command.Transaction = (value == null) ? null : value.Transaction; }
		}

		public VistaDBParameterCollection Parameters
		{
			get { return _Parameters; }
		}

		internal SqliteCommand Command
		{
			get { return _Command; }
		}
		#endregion

		#region Methods
		/// <summary>
		/// Column names that are keywords to SQLite (Limit) but plain names to the callers' SQL are
		/// handed on quoted; string literals, quoted names and @parameters are left as they are.
		/// </summary>
		internal static string ToEngineSql(string Sql)
		{
			if (Sql == null)
				return Sql;
			return Regex.Replace(Sql, @"'(?:[^']|'')*'|""[^""]*""|\[[^\]]*\]|(?<![\w@:$])Limit(?!\w)",
				delegate(Match Found) { return Char.IsLetter(Found.Value[0]) ? "\"" + Found.Value + "\"" : Found.Value; },
				RegexOptions.IgnoreCase);
		}

		public VistaDBParameter CreateParameter()
		{
			return new VistaDBParameter();
		}

		public int ExecuteNonQuery()
		{
			return _Command.ExecuteNonQuery();
		}

		public VistaDBDataReader ExecuteReader()
		{
			return new VistaDBDataReader(_Command.ExecuteReader());
		}

		/// <summary>
		/// The first column of the first row, or null when there is no row.
		/// </summary>
		public object ExecuteScalar()
		{
			using (VistaDBDataReader Reader = ExecuteReader())
			{
				return Reader.Read() ? Reader.GetValue(0) : null;
			}
		}

		public void Dispose()
		{
			_Command.Dispose();
		}
		#endregion
	}
}
