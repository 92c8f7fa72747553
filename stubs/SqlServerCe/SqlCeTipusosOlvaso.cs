// Part of the SQL Server Compact stand-in: a command definition whose reader returns each column as the CLR type
// the query's result row gives. SQLite types a column of a UNION ALL by the declared type of its last SELECT
// only; where that SELECT has NULL, an integer comes back as Int64 and Entity Framework refuses it as an Int32 key.
using System;
using System.Collections;
using System.Data;
using System.Data.Common;

namespace SqlServerCeStandIn
{
    sealed class TipusosDefinicio : DbCommandDefinition
    {
        readonly DbCommandDefinition sqlite;
        readonly Type[] tipusok;
        public TipusosDefinicio(DbCommandDefinition sqlite, Type[] tipusok) { this.sqlite = sqlite; this.tipusok = tipusok; }
        public override DbCommand CreateCommand() => new TipusosParancs(sqlite.CreateCommand(), tipusok);
    }

    sealed class TipusosParancs : DbCommand
    {
        readonly DbCommand p;
        readonly Type[] tipusok;
        public TipusosParancs(DbCommand p, Type[] tipusok) { this.p = p; this.tipusok = tipusok; }
        public override string CommandText { get => p.CommandText; set => p.CommandText = value; }
        public override int CommandTimeout { get => p.CommandTimeout; set => p.CommandTimeout = value; }
        public override CommandType CommandType { get => p.CommandType; set => p.CommandType = value; }
        public override bool DesignTimeVisible { get => p.DesignTimeVisible; set => p.DesignTimeVisible = value; }
        public override UpdateRowSource UpdatedRowSource { get => p.UpdatedRowSource; set => p.UpdatedRowSource = value; }
        protected override DbConnection DbConnection { get => p.Connection; set => p.Connection = value; }
        protected override DbParameterCollection DbParameterCollection => p.Parameters;
        protected override DbTransaction DbTransaction { get => p.Transaction; set => p.Transaction = value; }
        public override void Cancel() => p.Cancel();
        protected override DbParameter CreateDbParameter() => p.CreateParameter();
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) => new TipusosOlvaso(p.ExecuteReader(behavior), tipusok);
        public override int ExecuteNonQuery() => p.ExecuteNonQuery();
        public override object ExecuteScalar() => p.ExecuteScalar();
        public override void Prepare() => p.Prepare();
        protected override void Dispose(bool disposing) { if (disposing) p.Dispose(); base.Dispose(disposing); }
    }

    sealed class TipusosOlvaso : DbDataReader
    {
        readonly DbDataReader r;
        readonly Type[] tipusok;
        public TipusosOlvaso(DbDataReader r, Type[] tipusok) { this.r = r; this.tipusok = tipusok; }
        /// <summary>
        /// A column past the end of the result row's properties, or one whose entry is null, keeps
        /// SQLite's own value and reported type.
        /// </summary>
        Type Tipus(int i) => i < tipusok.Length ? tipusok[i] : null;
        public override object GetValue(int i)
        {
            object v = r.GetValue(i);
            Type t = Tipus(i);
            // If a value does not fit the model type, for example an Int64 of 3000000000 read for
            // an Int32 key, Convert.ChangeType throws an OverflowException rather than returning
            // the wider value.
            return v is DBNull || t == null || t.IsInstanceOfType(v) ? v : Convert.ChangeType(v, t, System.Globalization.CultureInfo.InvariantCulture);
        }
        public override int GetValues(object[] values)
        {
            int n = Math.Min(values.Length, FieldCount);
            for (int i = 0; i < n; i++) values[i] = GetValue(i);
            return n;
        }
        public override Type GetFieldType(int i) => Tipus(i) ?? r.GetFieldType(i);
        public override object this[int i] => GetValue(i);
        public override object this[string name] => GetValue(GetOrdinal(name));
        public override int Depth => r.Depth;
        public override int FieldCount => r.FieldCount;
        public override bool HasRows => r.HasRows;
        public override bool IsClosed => r.IsClosed;
        public override int RecordsAffected => r.RecordsAffected;
        public override bool GetBoolean(int i) => (bool)GetValue(i);
        public override byte GetByte(int i) => (byte)GetValue(i);
        /// <summary>
        /// Byte and character streams, GetChar and IsDBNull read the SQLite reader directly,
        /// without the conversion.
        /// </summary>
        public override long GetBytes(int i, long o, byte[] b, int bo, int n) => r.GetBytes(i, o, b, bo, n);
        public override char GetChar(int i) => r.GetChar(i);
        public override long GetChars(int i, long o, char[] b, int bo, int n) => r.GetChars(i, o, b, bo, n);
        public override string GetDataTypeName(int i) => r.GetDataTypeName(i);
        public override DateTime GetDateTime(int i) => (DateTime)GetValue(i);
        public override decimal GetDecimal(int i) => (decimal)GetValue(i);
        public override double GetDouble(int i) => (double)GetValue(i);
        public override float GetFloat(int i) => (float)GetValue(i);
        public override Guid GetGuid(int i) => (Guid)GetValue(i);
        public override short GetInt16(int i) => (short)GetValue(i);
        public override int GetInt32(int i) => (int)GetValue(i);
        public override long GetInt64(int i) => (long)GetValue(i);
        public override string GetName(int i) => r.GetName(i);
        public override int GetOrdinal(string name) => r.GetOrdinal(name);
        public override DataTable GetSchemaTable() => r.GetSchemaTable();
        public override string GetString(int i) => (string)GetValue(i);
        public override bool IsDBNull(int i) => r.IsDBNull(i);
        public override bool NextResult() => r.NextResult();
        public override bool Read() => r.Read();
        public override void Close() => r.Close();
        public override IEnumerator GetEnumerator() => new DbEnumerator(this);
        protected override void Dispose(bool disposing) { if (disposing) r.Dispose(); base.Dispose(disposing); }
    }
}
