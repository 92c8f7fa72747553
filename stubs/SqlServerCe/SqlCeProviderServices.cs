// Part of the SQL Server Compact stand-in: the Entity Framework 4 provider services handed out by
// SqlCeProviderFactory. They pass every command tree to System.Data.SQLite.Linq's services. SQL Server
// Compact 4.0 runs OUTER/CROSS APPLY, which EF4 leaves in a query that spans two collections below a
// collection (e.g. Include "SZAMFEJT.SZTAVOL" and "SZAMFEJT.SZNEMREND"); SQLite has no APPLY. When the
// SQLite generator refuses one, an apply whose right side is correlated only by equalities
// (outer.column = inner.column) is turned into the equivalent LEFT OUTER / INNER JOIN and tried again.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Common.CommandTrees;
using System.Data.Common.CommandTrees.ExpressionBuilder;
using System.Data.Metadata.Edm;
using System.Linq;
using System.Reflection;

namespace SqlServerCeStandIn
{
    sealed class SqlCeProviderServices : DbProviderServices
    {
        readonly DbProviderServices sqlite;
        public SqlCeProviderServices(DbProviderServices sqlite) { this.sqlite = sqlite; }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            // SQL Server Compact translates every command tree itself. Here, only a query tree
            // whose SQLite translation fails with a NotSupportedException wrapped in a
            // ProviderIncompatibleException gets a second attempt. Insert, update, delete and
            // function trees, and every other failure, reach the caller as SQLite reports them.
            try { return sqlite.CreateCommandDefinition(providerManifest, commandTree); }
            catch (System.Data.ProviderIncompatibleException ex) when (ex.InnerException is NotSupportedException && commandTree is DbQueryCommandTree q)
            {
                DbExpression query = new ApplyJoinna().Atalakit(q.Query);
                // When no APPLY could be rewritten, the visitor hands back the same instance, so
                // the SQLite error is rethrown, where SQL Server Compact would simply have run the
                // APPLY.
                if (query == q.Query) throw;
                // The tree's constructor and metadata are internal in EF4.
                const BindingFlags belso = BindingFlags.Instance | BindingFlags.NonPublic;
                object[] adatok = { Tulajdonsag(q, "MetadataWorkspace"), Tulajdonsag(q, "DataSpace"), query };
                var fa = (DbCommandTree)typeof(DbQueryCommandTree).GetConstructor(belso, null, adatok.Select(a => a.GetType()).ToArray(), null).Invoke(adatok);
                var sor = (RowType)((CollectionType)query.ResultType.EdmType).TypeUsage.EdmType;
                // Only the retried query wraps its definition so that readers convert each column
                // to the model's primitive CLR type. A property that is not primitive gets a null
                // entry, and its column passes through unconverted.
                return new TipusosDefinicio(sqlite.CreateCommandDefinition(providerManifest, fa),
                    sor.Properties.Select(o => (o.TypeUsage.EdmType as PrimitiveType)?.ClrEquivalentType).ToArray());
            }
        }
        static object Tulajdonsag(object o, string nev) => typeof(DbCommandTree).GetProperty(nev, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        protected override string GetDbProviderManifestToken(DbConnection connection) => sqlite.GetProviderManifestToken(connection);
        protected override DbProviderManifest GetDbProviderManifest(string manifestToken) => sqlite.GetProviderManifest(manifestToken);

        sealed class ApplyJoinna : DefaultExpressionVisitor
        {
            const string Kulcs = "ApplyKulcs";

            public override DbExpression Visit(DbApplyExpression expression)
            {
                var e = (DbApplyExpression)base.Visit(expression);
                var kulsoOszlopok = new List<string>();
                DbExpression jobb = Szetvalaszt(e.Apply.Expression, e.Input.VariableName, kulsoOszlopok);
                if (jobb == null) return e;
                DbExpressionBinding jobbKotes = jobb.BindAs(e.Apply.VariableName);
                DbExpression feltetel = null;
                for (int i = 0; i < kulsoOszlopok.Count; i++)
                {
                    DbExpression egyenlo = Utvonal(e.Input.Variable, kulsoOszlopok[i]).Equal(jobbKotes.Variable.Property(Kulcs + i));
                    feltetel = feltetel == null ? egyenlo : feltetel.And(egyenlo);
                }
                return e.ExpressionKind == DbExpressionKind.OuterApply ? e.Input.LeftOuterJoin(jobbKotes, feltetel) : e.Input.InnerJoin(jobbKotes, feltetel);
            }

            // Project(Filter(X, p)) or a UNION ALL of such: the conjuncts of p that compare an outer column with an
            // inner one leave the filter, the inner side becomes column ApplyKulcs<i>. Null when another form.
            static DbExpression Szetvalaszt(DbExpression kifejezes, string kulsoValtozo, List<string> kulsoOszlopok)
            {
                if (kifejezes is DbUnionAllExpression u)
                {
                    var jobbOszlopok = new List<string>();
                    DbExpression bal = Szetvalaszt(u.Left, kulsoValtozo, kulsoOszlopok), jobb = Szetvalaszt(u.Right, kulsoValtozo, jobbOszlopok);
                    return bal == null || jobb == null || !kulsoOszlopok.SequenceEqual(jobbOszlopok) ? null : bal.UnionAll(jobb);
                }
                if (!(kifejezes is DbProjectExpression p && p.Input.Expression is DbFilterExpression f && p.Projection is DbNewInstanceExpression sor && sor.ResultType.EdmType is RowType rt)) return null;
                var maradek = new List<DbExpression>();
                var belsoOszlopok = new List<string>();
                foreach (DbExpression tag in Tagok(f.Predicate))
                {
                    if (tag is DbComparisonExpression c && c.ExpressionKind == DbExpressionKind.Equals
                        && Ut(c.Left, out string balValtozo) is string balUt && Ut(c.Right, out string jobbValtozo) is string jobbUt)
                    {
                        if (balValtozo == kulsoValtozo && jobbValtozo == f.Input.VariableName) { kulsoOszlopok.Add(balUt); belsoOszlopok.Add(jobbUt); continue; }
                        if (jobbValtozo == kulsoValtozo && balValtozo == f.Input.VariableName) { kulsoOszlopok.Add(jobbUt); belsoOszlopok.Add(balUt); continue; }
                    }
                    // Any other conjunct that mentions the outer variable, such as a range test or
                    // a comparison with a computed value, leaves the whole apply as it is.
                    if (Hivatkozik(tag, kulsoValtozo)) return null;
                    maradek.Add(tag);
                }
                if (kulsoOszlopok.Count == 0 || Hivatkozik(p.Projection, kulsoValtozo)) return null;
                DbExpression forras = maradek.Count == 0 ? f.Input.Expression : f.Input.Filter(maradek.Aggregate((a, b) => a.And(b)));
                DbExpressionBinding kotes = forras.BindAs(p.Input.VariableName);
                var oszlopok = rt.Properties.Select((o, i) => new KeyValuePair<string, DbExpression>(o.Name, sor.Arguments[i])).ToList();
                oszlopok.AddRange(belsoOszlopok.Select((o, i) => new KeyValuePair<string, DbExpression>(Kulcs + i, Utvonal(kotes.Variable, o))));
                return kotes.Project(DbExpressionBuilder.NewRow(oszlopok));
            }

            static IEnumerable<DbExpression> Tagok(DbExpression e) =>
                e is DbAndExpression a ? Tagok(a.Left).Concat(Tagok(a.Right)) : new[] { e };

            // The path "A.B" of a property chain over a variable, and the variable's name; null for another form.
            static string Ut(DbExpression e, out string valtozo)
            {
                valtozo = null;
                var nevek = new List<string>();
                while (e is DbPropertyExpression pe) { nevek.Insert(0, pe.Property.Name); e = pe.Instance; }
                if (!(e is DbVariableReferenceExpression v) || nevek.Count == 0) return null;
                valtozo = v.VariableName;
                return string.Join(".", nevek);
            }

            static DbExpression Utvonal(DbExpression e, string ut) => ut.Split('.').Aggregate(e, (x, nev) => x.Property(nev));

            public DbExpression Atalakit(DbExpression e) => VisitExpression(e);

            static bool Hivatkozik(DbExpression e, string valtozo)
            {
                var kereso = new ValtozoKereso(valtozo);
                kereso.Atalakit(e);
                return kereso.Talalt;
            }

            sealed class ValtozoKereso : DefaultExpressionVisitor
            {
                readonly string valtozo;
                public bool Talalt;
                public ValtozoKereso(string valtozo) { this.valtozo = valtozo; }
                public DbExpression Atalakit(DbExpression e) => VisitExpression(e);
                public override DbExpression Visit(DbVariableReferenceExpression e) { Talalt |= e.VariableName == valtozo; return e; }
            }
        }
    }
}
