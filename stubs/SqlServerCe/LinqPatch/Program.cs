// Build tool of the SQL Server Compact stand-in (not shipped): rewrites System.Data.SQLite.Linq 1.0.115.5
// (the EF4 provider of SQLite) so that it runs on System.Data.SQLite 2.0.4 and e_sqlite3.
// Usage: LinqPatch <input System.Data.SQLite.Linq.dll> <output dll>
using System;
using System.Linq;
using Mono.Cecil;
using Mono.Cecil.Cil;

static class Program
{
    static int Main(string[] args)
    {
        using (var asm = AssemblyDefinition.ReadAssembly(args[0]))
        {
            var module = asm.MainModule;
            foreach (var r in module.AssemblyReferences.Where(r => r.Name == "System.Data.SQLite"))
                r.Version = new Version(2, 0, 4, 0);
            module.Attributes &= ~ModuleAttributes.StrongNameSigned;

            var bodies = module.GetTypes().SelectMany(t => t.Methods).Where(m => m.HasBody).Select(m => m.Body).ToList();
            // 2.0.4 has SQLiteConnection.ParseConnectionString(string, bool, bool, bool strict): pass strict = false.
            var calls = bodies.SelectMany(b => b.Instructions.Select(i => (b, i)))
                .Where(x => x.i.Operand is MethodReference mr && mr.Name == "ParseConnectionString"
                            && mr.DeclaringType.FullName == "System.Data.SQLite.SQLiteConnection" && mr.Parameters.Count == 3)
                .ToList();
            foreach (var mr in calls.Select(x => (MethodReference)x.i.Operand).Distinct())
                mr.Parameters.Add(new ParameterDefinition(module.TypeSystem.Boolean));
            foreach (var (body, call) in calls)
                body.GetILProcessor().InsertBefore(call, Instruction.Create(OpCodes.Ldc_I4_0));
            // e_sqlite3 has changes(), not the old interop's last_rows_affected().
            int strings = 0;
            foreach (var ldstr in bodies.SelectMany(b => b.Instructions).Where(i => i.OpCode == OpCodes.Ldstr && ((string)i.Operand).Contains("last_rows_affected()")))
            {
                ldstr.Operand = ((string)ldstr.Operand).Replace("last_rows_affected()", "changes()");
                strings++;
            }
            asm.Write(args[1]);
            Console.WriteLine($"LinqPatch: {calls.Count} ParseConnectionString calls, {strings} strings patched -> {args[1]}");
        }
        return 0;
    }
}
