// Stand-in for the VistaDB engine over SQLite: the SQL functions the engine has and SQLite lacks.
using System;
using Mono.Data.Sqlite;

namespace VistaDB.Provider
{
	/// <summary>
	/// Registers the functions with SQLite for every connection opened afterwards.
	/// </summary>
	internal static class SqlFunctions
	{
		internal static void Register()
		{
			SqliteFunction.RegisterFunction(typeof(NewId));
		}

		/// <summary>
		/// NEWID(): a new unique identifier, as the text that keys are stored and compared in.
		/// </summary>
		[SqliteFunction(Name = "NEWID", Arguments = 0, FuncType = FunctionType.Scalar)]
		private class NewId : SqliteFunction
		{
			public override object Invoke(object[] args)
			{
				return Guid.NewGuid().ToString();
			}
		}
	}
}
