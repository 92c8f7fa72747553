// Stand-in for SQL Server Compact 4.0's provider factory (System.Data.SqlServerCe.SqlCeProviderFactory, invariant
// System.Data.SqlServerCe.4.0): hands out System.Data.SQLite objects and, for Entity Framework 4, the provider
// services of (the patched) System.Data.SQLite.Linq. Registered in App.config's system.data/DbProviderFactories.
using System;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.IO;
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
            // An IDENTITY key is "INTEGER PRIMARY KEY" in SQLite (rowid), "int" (Int32) in SQL Server Compact and the model.
            if (e.EventType == SQLiteConnectionEventType.Opening)
                ((SQLiteConnection)sender).AddTypeMapping("INTEGER", DbType.Int32, false);
            // SQL Server Compact runs on Windows: a "Data source" path built with '\' names the same file here with '/'.
            if (e.EventType == SQLiteConnectionEventType.ConnectionStringPreview && e.Result != null && Path.DirectorySeparatorChar == '/')
                e.Result = Regex.Replace(e.Result, @"(data\s*source\s*=)([^;]*)", m => m.Groups[1].Value + m.Groups[2].Value.Replace('\\', '/'), RegexOptions.IgnoreCase);
        }

        static SQLiteFactory SQLite => SQLiteFactory.Instance;

        public override DbCommand CreateCommand() => SQLite.CreateCommand();
        public override DbCommandBuilder CreateCommandBuilder() => SQLite.CreateCommandBuilder();
        public override DbConnection CreateConnection() => SQLite.CreateConnection();
        public override DbConnectionStringBuilder CreateConnectionStringBuilder() => SQLite.CreateConnectionStringBuilder();
        public override DbDataAdapter CreateDataAdapter() => SQLite.CreateDataAdapter();
        public override DbParameter CreateParameter() => SQLite.CreateParameter();

        // Entity Framework asks for DbProviderServices here: SQLiteFactory loads System.Data.SQLite.Linq's SQLiteProviderServices.
        public object GetService(Type serviceType) => ((IServiceProvider)SQLite).GetService(serviceType);
    }
}
