// Stand-in for SQL Server Compact 4.0's provider factory (System.Data.SqlServerCe.SqlCeProviderFactory, invariant
// System.Data.SqlServerCe.4.0): hands out System.Data.SQLite objects and, for Entity Framework 4, the provider
// services of (the patched) System.Data.SQLite.Linq. Registered in App.config's system.data/DbProviderFactories.
using System;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerCeStandIn
{
    public sealed class SqlCeProviderFactory : DbProviderFactory, IServiceProvider
    {
        public static readonly SqlCeProviderFactory Instance = new SqlCeProviderFactory();

        static SqlCeProviderFactory()
        {
            EdmSchemaMend.Apply();
            SqlCeFunctions.Register();
            SQLiteConnection.SharedFlags |= SQLiteConnectionFlags.UseConnectionTypes;
            SQLiteConnection.Changed += Megnyitas;
        }

        static void Megnyitas(object sender, ConnectionEventArgs e)
        {
            switch (e.EventType)
            {
                // SQL Server Compact enforces foreign keys (and their cascades); SQLite only when asked.
                // It runs on Windows: a "Data source" path built with '\' names the same file here with '/'.
                case SQLiteConnectionEventType.ConnectionStringPreview when e.Result != null:
                    string cs = e.Result;
                    if (Path.DirectorySeparatorChar == '/')
                        cs = Regex.Replace(cs, @"(data\s*source\s*=)([^;]*)", m => m.Groups[1].Value + m.Groups[2].Value.Replace('\\', '/'), RegexOptions.IgnoreCase);
                    if (!Regex.IsMatch(cs, @"foreign\s*keys\s*=", RegexOptions.IgnoreCase))
                        cs = cs.TrimEnd().TrimEnd(';') + ";Foreign Keys=True";
                    e.Result = cs;
                    break;
                // An IDENTITY key is "INTEGER PRIMARY KEY" in SQLite (rowid), "int" (Int32) in SQL Server Compact and the model.
                case SQLiteConnectionEventType.Opening:
                    ((SQLiteConnection)sender).AddTypeMapping("INTEGER", DbType.Int32, false);
                    break;
                // SQL Server Compact's T-SQL writes Unicode literals as N'...'.
                case SQLiteConnectionEventType.SqlStringPreview when e.Result != null:
                    e.Result = UnicodeLiteralNelkul(e.Result);
                    break;
            }
        }

        // N'abc' -> 'abc' outside string literals and quoted/bracketed names.
        static string UnicodeLiteralNelkul(string sql)
        {
            if (sql.IndexOf('\'') < 0) return sql;
            var sb = new StringBuilder(sql.Length);
            char zaro = '\0';
            for (int i = 0; i < sql.Length; i++)
            {
                char c = sql[i];
                if (zaro != '\0') { if (c == zaro) zaro = '\0'; }
                else if (c == '\'') zaro = '\'';
                else if (c == '"') zaro = '"';
                else if (c == '[') zaro = ']';
                else if ((c == 'N' || c == 'n') && i + 1 < sql.Length && sql[i + 1] == '\''
                         && (i == 0 || !(char.IsLetterOrDigit(sql[i - 1]) || sql[i - 1] == '_')))
                    continue;
                sb.Append(c);
            }
            return sb.ToString();
        }

        static SQLiteFactory SQLite => SQLiteFactory.Instance;

        public override DbCommand CreateCommand() => SQLite.CreateCommand();
        public override DbCommandBuilder CreateCommandBuilder() => SQLite.CreateCommandBuilder();
        public override DbConnection CreateConnection() => SQLite.CreateConnection();
        public override DbConnectionStringBuilder CreateConnectionStringBuilder() => SQLite.CreateConnectionStringBuilder();
        public override DbDataAdapter CreateDataAdapter() => SQLite.CreateDataAdapter();
        public override DbParameter CreateParameter() => SQLite.CreateParameter();

        // Entity Framework asks for DbProviderServices here: SQLiteFactory loads System.Data.SQLite.Linq's SQLiteProviderServices.
        public object GetService(Type serviceType)
        {
            object szolgaltatas = ((IServiceProvider)SQLite).GetService(serviceType);
            return szolgaltatas is DbProviderServices s ? new SqlCeProviderServices(s) : szolgaltatas;
        }
    }
}
