// Stand-in for the VistaDB engine over SQLite: the data adapter, handed on to Mono.Data.Sqlite.
using System;
using System.Data;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace VistaDB.Provider
{
	/// <summary>
	/// Fills tables from a select command and writes their changes back with the commands that a
	/// VistaDBCommandBuilder makes from it.
	/// </summary>
	public class VistaDBDataAdapter : IDisposable
	{
		#region Fields
		private SqliteDataAdapter _Adapter;
		private VistaDBCommand _SelectCommand;
		private TableFiller _Filler = new TableFiller();
		#endregion

		public VistaDBDataAdapter(string SelectCommandText, VistaDBConnection Connection)
		{
			_SelectCommand = new VistaDBCommand(SelectCommandText, Connection);
			_Adapter = new SqliteDataAdapter(_SelectCommand.Command);
		}

		#region Properties
		public VistaDBCommand SelectCommand
		{
			get { return _SelectCommand; }
			set
			{
				_SelectCommand = value;
				_Adapter.SelectCommand = value.Command;
			}
		}

		internal SqliteDataAdapter Adapter
		{
			get { return _Adapter; }
		}
		#endregion

		#region Methods
		public int Fill(DataSet DbDataSet)
		{
			return Fill(DbDataSet, null);
		}

		public int Fill(DataTable Table)
		{
			return Fill(null, Table);
		}

		/// <summary>
		/// Runs the select command and fills the DataSet's "Table" or the given table from its
		/// rows; a closed connection is opened for it and closed again.
		/// </summary>
		private int Fill(DataSet DbDataSet, DataTable Table)
		{
			SqliteConnection Connection = _SelectCommand.Command.Connection;
			bool WasClosed = (Connection.State == ConnectionState.Closed);
			if (WasClosed)
				Connection.Open();
			try
			{
				using (VistaDBDataReader Reader = _SelectCommand.ExecuteReader())
				{
					return (Table == null) ? _Filler.FillFrom(DbDataSet, Reader) : _Filler.FillFrom(Table, Reader);
				}
			}
			finally
			{
				if (WasClosed)
					Connection.Close();
			}
		}

		public DataTable[] FillSchema(DataSet DbDataSet, SchemaType Type)
		{
			return _Adapter.FillSchema(DbDataSet, Type);
		}

		public int Update(DataSet DbDataSet)
		{
			return _Adapter.Update(DbDataSet);
		}

		public int Update(DataTable Table)
		{
			return _Adapter.Update(Table);
		}

		public void Dispose()
		{
			_Adapter.Dispose();
		}
		#endregion

		/// <summary>
		/// Binds the dates of the rows written back as text, like VistaDBParameter. Hooked after
		/// the command builder, which makes the commands in the same event.
		/// </summary>
		internal void BindDatesAsText()
		{
			_Adapter.RowUpdating += delegate(object sender, RowUpdatingEventArgs e)
			{
				if (e.Command != null)
					VistaDBParameter.DatesToText((SqliteCommand)e.Command);
			};
		}

		/// <summary>
		/// Fills tables from a VistaDBDataReader, so that dates are read from their text.
		/// </summary>
		private class TableFiller : DataAdapter
		{
			internal int FillFrom(DataSet DbDataSet, IDataReader Reader)
			{
				return Fill(DbDataSet, "Table", Reader, 0, 0);
			}

			internal int FillFrom(DataTable Table, IDataReader Reader)
			{
				return Fill(new DataTable[] { Table }, Reader, 0, 0);
			}
		}
	}
}
