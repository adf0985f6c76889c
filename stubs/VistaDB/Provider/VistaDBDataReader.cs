// Stand-in for the VistaDB engine over SQLite: a forward-only reader, handed on to Mono.Data.Sqlite.
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace VistaDB.Provider
{
	/// <summary>
	/// Reads the rows of a command. Date columns hold dates written as strings by the SQL; they
	/// are read back as DateTime from that text. The data adapter fills tables through it.
	/// </summary>
	public class VistaDBDataReader : DbDataReader
	{
		private SqliteDataReader _Reader;

		internal VistaDBDataReader(SqliteDataReader Reader)
		{
			_Reader = Reader;
		}

		#region Values
		public override object GetValue(int ordinal)
		{
			if (_Reader.GetFieldType(ordinal) == typeof(DateTime) && !_Reader.IsDBNull(ordinal))
				return GetDateTime(ordinal);
			return _Reader.GetValue(ordinal);
		}

		public override DateTime GetDateTime(int ordinal)
		{
			return DateTime.Parse(_Reader.GetString(ordinal));
		}

		public override int GetValues(object[] values)
		{
			int Count = Math.Min(values.Length, FieldCount);
			for (int i = 0; i < Count; i++)
				values[i] = GetValue(i);
			return Count;
		}

		public override object this[int ordinal]
		{
			get { return GetValue(ordinal); }
		}

		public override object this[string name]
		{
			get { return GetValue(GetOrdinal(name)); }
		}
		#endregion

		#region Handed on unchanged
		public override bool Read() { return _Reader.Read(); }
		public override void Close() { _Reader.Close(); }
		public override bool NextResult() { return _Reader.NextResult(); }
		public override DataTable GetSchemaTable() { return _Reader.GetSchemaTable(); }
		public override int Depth { get { return _Reader.Depth; } }
		public override int FieldCount { get { return _Reader.FieldCount; } }
		public override bool HasRows { get { return _Reader.HasRows; } }
		public override bool IsClosed { get { return _Reader.IsClosed; } }
		public override int RecordsAffected { get { return _Reader.RecordsAffected; } }
		public override string GetName(int ordinal) { return _Reader.GetName(ordinal); }
		public override int GetOrdinal(string name) { return _Reader.GetOrdinal(name); }
		public override Type GetFieldType(int ordinal) { return _Reader.GetFieldType(ordinal); }
		public override string GetDataTypeName(int ordinal) { return _Reader.GetDataTypeName(ordinal); }
		public override bool IsDBNull(int ordinal) { return _Reader.IsDBNull(ordinal); }
		public override bool GetBoolean(int ordinal) { return _Reader.GetBoolean(ordinal); }
		public override byte GetByte(int ordinal) { return _Reader.GetByte(ordinal); }
		public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) { return _Reader.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length); }
		public override char GetChar(int ordinal) { return _Reader.GetChar(ordinal); }
		public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) { return _Reader.GetChars(ordinal, dataOffset, buffer, bufferOffset, length); }
		public override decimal GetDecimal(int ordinal) { return _Reader.GetDecimal(ordinal); }
		public override double GetDouble(int ordinal) { return _Reader.GetDouble(ordinal); }
		public override float GetFloat(int ordinal) { return _Reader.GetFloat(ordinal); }
		public override Guid GetGuid(int ordinal) { return _Reader.GetGuid(ordinal); }
		public override short GetInt16(int ordinal) { return _Reader.GetInt16(ordinal); }
		public override int GetInt32(int ordinal) { return _Reader.GetInt32(ordinal); }
		public override long GetInt64(int ordinal) { return _Reader.GetInt64(ordinal); }
		public override string GetString(int ordinal) { return _Reader.GetString(ordinal); }
		public override IEnumerator GetEnumerator() { return new DbEnumerator(this); }
		#endregion
	}
}
