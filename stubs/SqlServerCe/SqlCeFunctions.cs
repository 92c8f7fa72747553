// Stand-in for SQL Server Compact's built-in string functions that SQLite lacks and the EF4 SQLite generator emits:
// CHARINDEX (String.Contains/StartsWith/IndexOf; 1-based, 0 = not found, case-insensitive) and REVERSE (EndsWith).
using System;
using System.Data.SQLite;
using System.Globalization;

namespace SqlServerCeStandIn
{
    static class SqlCeFunctions
    {
        internal static void Register()
        {
            SQLiteFunction.RegisterFunction(typeof(CharIndex));
            SQLiteFunction.RegisterFunction(typeof(Reverse));
        }

        static string Text(object value) => value == null || value is DBNull ? null : Convert.ToString(value, CultureInfo.InvariantCulture);

        // CHARINDEX(expressionToFind, expressionToSearch [, start_location])
        [SQLiteFunction(Name = "CHARINDEX", Arguments = -1, FuncType = FunctionType.Scalar)]
        sealed class CharIndex : SQLiteFunction
        {
            public override object Invoke(object[] args)
            {
                // Arguments = -1 lets SQLite pass any number of arguments, so a single argument
                // gives NULL here and any argument after the third is ignored, whereas SQL Server
                // Compact rejects a CHARINDEX call that does not have two or three arguments.
                string keresett = Text(args[0]), szoveg = args.Length > 1 ? Text(args[1]) : null;
                if (keresett == null || szoveg == null) return DBNull.Value;
                int kezdet = args.Length > 2 && Text(args[2]) != null ? Math.Max(Convert.ToInt32(args[2], CultureInfo.InvariantCulture) - 1, 0) : 0;
                if (keresett.Length == 0 || kezdet > szoveg.Length) return 0;
                return szoveg.IndexOf(keresett, kezdet, StringComparison.OrdinalIgnoreCase) + 1;
            }
        }

        [SQLiteFunction(Name = "REVERSE", Arguments = 1, FuncType = FunctionType.Scalar)]
        sealed class Reverse : SQLiteFunction
        {
            public override object Invoke(object[] args)
            {
                string szoveg = Text(args[0]);
                if (szoveg == null) return DBNull.Value;
                char[] betuk = szoveg.ToCharArray();
                Array.Reverse(betuk);
                return new string(betuk);
            }
        }
    }
}
