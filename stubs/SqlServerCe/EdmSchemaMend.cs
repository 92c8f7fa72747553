// Stand-in for the EDM XSD resources (CSDL/SSDL/MSL/provider manifest schemas) that the .NET Framework's
// System.Data.Entity carries and Mono's lacks. Before the first metadata load it points System.Data.Entity's
// schema caches, by reflection, at schema sets read from EntityFramework.dll 6.4.4's manifest resources
// (the same XSD files, shipped beside the program). Does nothing where System.Data.Entity has them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Objects;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Xml.Schema;

namespace SqlServerCeStandIn
{
    static class EdmSchemaMend
    {
        const BindingFlags Statikus = BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;
        const BindingFlags Peldany = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        static readonly Assembly Entity = typeof(ObjectContext).Assembly;
        static Assembly xsdForras;

        internal static void Apply()
        {
            if (Entity.GetManifestResourceInfo("System.Data.Resources.CSDLSchema_2.xsd") != null) return;
            // Beside this assembly (CodeBase: its place before any shadow copy), else beside the program.
            string ef6 = new[] { Path.GetDirectoryName(new Uri(typeof(EdmSchemaMend).Assembly.CodeBase).LocalPath), AppDomain.CurrentDomain.BaseDirectory }
                .Select(d => Path.Combine(d, "EntityFramework.dll")).First(File.Exists);
            xsdForras = Assembly.ReflectionOnlyLoadFrom(ef6);

            // Schema.SomSchemaSetHelper._cachedSchemaSets = new Memoizer<SchemaDataModelOption, XmlSchemaSet>(SchemaSet, EqualityComparer.Default)
            Type helper = Entity.GetType("System.Data.EntityModel.SchemaObjectModel.Schema+SomSchemaSetHelper", true);
            Type option = Entity.GetType("System.Data.EntityModel.SchemaObjectModel.SchemaDataModelOption", true);
            Type memoizer = Entity.GetType("System.Data.Common.Utils.Memoizer`2", true).MakeGenericType(option, typeof(XmlSchemaSet));
            var p = Expression.Parameter(option, "option");
            Delegate fv = Expression.Lambda(typeof(Func<,>).MakeGenericType(option, typeof(XmlSchemaSet)),
                Expression.Call(typeof(EdmSchemaMend).GetMethod(nameof(SchemaSet), Statikus), Expression.Convert(p, typeof(object))), p).Compile();
            object comparer = typeof(EqualityComparer<>).MakeGenericType(option).GetProperty("Default").GetValue(null, null);
            helper.GetField("_cachedSchemaSets", Statikus).SetValue(null, Activator.CreateInstance(memoizer, Peldany, null, new[] { fv, comparer }, null));

            // StorageMappingItemLoader.s_mappingXmlSchema = { CSMSL_1, CSMSL_2, CSMSL_3 }
            var msl = new XmlSchemaSet();
            foreach (string nev in new[] { "CSMSL_1", "CSMSL_2", "CSMSL_3" })
                msl.Add(Olvas("System.Data.Resources." + nev + ".xsd"));
            Entity.GetType("System.Data.Mapping.StorageMappingItemLoader", true).GetField("s_mappingXmlSchema", Statikus).SetValue(null, msl);
        }

        // As SomSchemaSetHelper.ComputeSchemaSet: the primary schemas of the data model with their imports.
        static XmlSchemaSet SchemaSet(object option)
        {
            Type helper = Entity.GetType("System.Data.EntityModel.SchemaObjectModel.Schema+SomSchemaSetHelper", true);
            Type resource = Entity.GetType("System.Data.EntityModel.SchemaObjectModel.XmlSchemaResource", true);
            var nevterek = (IEnumerable<string>)helper.GetMethod("GetPrimarySchemaNamespaces", Statikus).Invoke(null, new[] { option });
            var terkep = (IDictionary)resource.GetMethod("GetMetadataSchemaResourceMap", Statikus).Invoke(null, new object[] { 3.0 });
            var set = new XmlSchemaSet { XmlResolver = null };
            var hozzaadva = new HashSet<string>();
            foreach (string nevter in nevterek)
                Hozzaad(set, terkep[nevter], hozzaadva);
            set.Compile();
            return set;
        }

        static void Hozzaad(XmlSchemaSet set, object resource, HashSet<string> hozzaadva)
        {
            Type t = resource.GetType();
            foreach (object import in (Array)t.GetField("ImportedSchemas", Peldany).GetValue(resource))
                Hozzaad(set, import, hozzaadva);
            if (hozzaadva.Add((string)t.GetField("NamespaceUri", Peldany).GetValue(resource)))
                set.Add(Olvas((string)t.GetField("ResourceName", Peldany).GetValue(resource)));
        }

        static XmlSchema Olvas(string resourceName)
        {
            using (Stream s = xsdForras.GetManifestResourceStream(resourceName))
                return XmlSchema.Read(s, null);
        }
    }
}
