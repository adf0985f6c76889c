// Stand-in for the VistaDB engine over SQLite: the command builder, handed on to Mono.Data.Sqlite.
using System;
using Mono.Data.Sqlite;

namespace VistaDB.Provider
{
	/// <summary>
	/// Gives a data adapter the insert, update and delete commands for its select command's table.
	/// </summary>
	public class VistaDBCommandBuilder : IDisposable
	{
		private SqliteCommandBuilder _Builder;

		public VistaDBCommandBuilder(VistaDBDataAdapter Adapter)
		{
			_Builder = new SqliteCommandBuilder(Adapter.Adapter);
			Adapter.BindDatesAsText();
		}

		public void Dispose()
		{
			_Builder.Dispose();
		}
	}
}
