/*
 * Entity Framework object context for the DBForintBerModel model. The assembly attributes declare
 * the associations between the entity classes, with each end's multiplicity. All but
 * FK_SZAMFEJT_LEVONAS also carry the foreign-key flag. DBForintBerEntities exposes one ObjectSet
 * property per entity set and a matching AddTo method for each. Callers build the context from a
 * connection string or an EntityConnection, query through the sets, stage new rows through the
 * AddTo methods, and persist them with the inherited SaveChanges. All sets share this one
 * context's change tracker and connection, so an entity read through one set is the same tracked
 * instance reached through navigation properties from another.
 */
using System;
using System.Data.EntityClient;
using System.Data.Metadata.Edm;
using System.Data.Objects;
using System.Data.Objects.DataClasses;

[assembly: EdmSchemaAttribute()]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_VALLAL_BAKNSZAM", "VALLAL", RelationshipMultiplicity.One, typeof(Ber.VALLAL), "BANKSZAM", RelationshipMultiplicity.Many, typeof(Ber.BANKSZAM), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_BerstatisztikaBeallitas_VALLAL", "VALLAL", RelationshipMultiplicity.One, typeof(Ber.VALLAL), "BerstatisztikaBellaitas", RelationshipMultiplicity.Many, typeof(Ber.BerstatisztikaBellaitas), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_CEGAUTOADO_VALLALAT", "VALLAL", RelationshipMultiplicity.One, typeof(Ber.VALLAL), "CegAutoAdo", RelationshipMultiplicity.Many, typeof(Ber.CegAutoAdo), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_EGYEBAZ_VALLAL", "VALLAL", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.VALLAL), "EGYEBJUT", RelationshipMultiplicity.Many, typeof(Ber.EGYEBJUT), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_KontirElemAdat_VALLALAT", "VALLAL", RelationshipMultiplicity.One, typeof(Ber.VALLAL), "KontirElemAdat", RelationshipMultiplicity.Many, typeof(Ber.KontirElemAdat), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_KOLTSEGHELY_VALLALAT", "VALLAL", RelationshipMultiplicity.One, typeof(Ber.VALLAL), "KTGHELY", RelationshipMultiplicity.Many, typeof(Ber.KTGHELY), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_Levonas_VALLAL", "VALLAL", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.VALLAL), "Levonas", RelationshipMultiplicity.Many, typeof(Ber.Levonas), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_NAPTAT_VALLALAT", "VALLAL", RelationshipMultiplicity.One, typeof(Ber.VALLAL), "NAPTAR", RelationshipMultiplicity.Many, typeof(Ber.NAPTAR), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK__NAVM2MDokumentum__000000000000140B", "VALLAL", RelationshipMultiplicity.One, typeof(Ber.VALLAL), "NAVM2MDokumentum", RelationshipMultiplicity.Many, typeof(Ber.NAVM2MDokumentum), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK__NemMaganszemely__0000000000007F51", "VALLAL", RelationshipMultiplicity.One, typeof(Ber.VALLAL), "NemMaganszemely", RelationshipMultiplicity.Many, typeof(Ber.NemMaganszemely), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_NemRend_VALLAL", "VALLAL", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.VALLAL), "NemRend", RelationshipMultiplicity.Many, typeof(Ber.NemRend), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK__OLMImportBeallitas__0000000000001F0E", "VALLAL", RelationshipMultiplicity.One, typeof(Ber.VALLAL), "OLMImportBeallitas", RelationshipMultiplicity.Many, typeof(Ber.OLMImportBeallitas), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_ONELLENORZESADAT_VALLAL", "VALLAL", RelationshipMultiplicity.One, typeof(Ber.VALLAL), "OnellenorzesAdatlapAdat", RelationshipMultiplicity.Many, typeof(Ber.OnellenorzesAdatlapAdat), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_POTLEK_VALLAL", "VALLAL", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.VALLAL), "POTLEK", RelationshipMultiplicity.Many, typeof(Ber.POTLEK), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_SZEMELY_VALLALAT", "VALLAL", RelationshipMultiplicity.One, typeof(Ber.VALLAL), "SZEMELY", RelationshipMultiplicity.Many, typeof(Ber.SZEMELY), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK__TBKifhelyCegAdat__00000000000010D2", "VALLAL", RelationshipMultiplicity.One, typeof(Ber.VALLAL), "TBKifhelyCegAdat", RelationshipMultiplicity.Many, typeof(Ber.TBKifhelyCegAdat), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_JOGVISZONY_KOLTSEGHELY", "KTGHELY", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.KTGHELY), "JOGVISZONY", RelationshipMultiplicity.Many, typeof(Ber.JOGVISZONY), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_KontirElemAdatErtek_Koltseghely", "KTGHELY", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.KTGHELY), "KontirElemAdatErtek", RelationshipMultiplicity.Many, typeof(Ber.KontirElemAdatErtek), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK__SZTAVOL__0000000000005390", "KTGHELY", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.KTGHELY), "SZTAVOL", RelationshipMultiplicity.Many, typeof(Ber.SZTAVOL), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_SZAMFEJT_KTGHELY", "KTGHELY", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.KTGHELY), "SZAMFEJT", RelationshipMultiplicity.Many, typeof(Ber.SZAMFEJT), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_SzamfejtFelosztas_KTGHELY", "KTGHELY", RelationshipMultiplicity.One, typeof(Ber.KTGHELY), "SzamfejtFelosztas", RelationshipMultiplicity.Many, typeof(Ber.SzamfejtFelosztas), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_SZEJUT_KTGHELY", "KTGHELY", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.KTGHELY), "SZEJUT", RelationshipMultiplicity.Many, typeof(Ber.SZEJUT), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_SZNEMREND_KTGHELY", "KTGHELY", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.KTGHELY), "SZNEMREND", RelationshipMultiplicity.Many, typeof(Ber.SZNEMREND), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_SZTBELL_KTGHELY", "KTGHELY", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.KTGHELY), "SZTBEL", RelationshipMultiplicity.Many, typeof(Ber.SZTBEL), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_TeljBerFelosztas_KTGHELY", "KTGHELY", RelationshipMultiplicity.One, typeof(Ber.KTGHELY), "TeljBerFelosztas", RelationshipMultiplicity.Many, typeof(Ber.TeljBerFelosztas), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_JOGEJUT_LakhatasiTamIngatlan", "LakhatasiTamIngatlan", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.LakhatasiTamIngatlan), "JOGEJUT", RelationshipMultiplicity.Many, typeof(Ber.JOGEJUT), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK__LakhatasiTamIngatlan__000000000000115E", "SZEMELY", RelationshipMultiplicity.One, typeof(Ber.SZEMELY), "LakhatasiTamIngatlan", RelationshipMultiplicity.Many, typeof(Ber.LakhatasiTamIngatlan), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_SZEJUT_LakhatasiTamIngatlan", "LakhatasiTamIngatlan", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.LakhatasiTamIngatlan), "SZEJUT", RelationshipMultiplicity.Many, typeof(Ber.SZEJUT), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_SZEJUT_BIZTOSITO", "Biztosito", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.Biztosito), "SZEJUT", RelationshipMultiplicity.Many, typeof(Ber.SZEJUT), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_JUTTATAS_EGYEBJUTTATASOK", "EGYEBJUT", RelationshipMultiplicity.One, typeof(Ber.EGYEBJUT), "SZEJUT", RelationshipMultiplicity.Many, typeof(Ber.SZEJUT), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_JUTTATAS_SZAMFEJTES", "SZAMFEJT", RelationshipMultiplicity.One, typeof(Ber.SZAMFEJT), "SZEJUT", RelationshipMultiplicity.Many, typeof(Ber.SZEJUT), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_SZAMFEJT_JOGVISZONY", "JOGVISZONY", RelationshipMultiplicity.One, typeof(Ber.JOGVISZONY), "SZAMFEJT", RelationshipMultiplicity.Many, typeof(Ber.SZAMFEJT), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_SZAMFEJT_LEVONAS", "Levonas", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.Levonas), "SZAMFEJT", RelationshipMultiplicity.Many, typeof(Ber.SZAMFEJT))]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_NORA_SZAMFEJT", "SZAMFEJT", RelationshipMultiplicity.One, typeof(Ber.SZAMFEJT), "NORA", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.NORA), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK__SZTAVOL__000000000000538C", "SZAMFEJT", RelationshipMultiplicity.One, typeof(Ber.SZAMFEJT), "SZTAVOL", RelationshipMultiplicity.Many, typeof(Ber.SZTAVOL), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_BERPOTLEK_SZAMFEJTES", "SZAMFEJT", RelationshipMultiplicity.One, typeof(Ber.SZAMFEJT), "SZBERPOT", RelationshipMultiplicity.Many, typeof(Ber.SZBERPOT), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_SzamfejtFelosztas_SZAMFEJT", "SZAMFEJT", RelationshipMultiplicity.One, typeof(Ber.SZAMFEJT), "SzamfejtFelosztas", RelationshipMultiplicity.Many, typeof(Ber.SzamfejtFelosztas), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_SzamfejtModositottAdat_SZAMFEJT", "SZAMFEJT", RelationshipMultiplicity.One, typeof(Ber.SZAMFEJT), "SzamfejtModositottAdat", RelationshipMultiplicity.Many, typeof(Ber.SzamfejtModositottAdat), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_SZLEVONAS_SZAMFEJTES", "SZAMFEJT", RelationshipMultiplicity.One, typeof(Ber.SZAMFEJT), "SZLEVON", RelationshipMultiplicity.Many, typeof(Ber.SZLEVON), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_SZNEMRENDSZERESJUT_SZAMFEJETES", "SZAMFEJT", RelationshipMultiplicity.One, typeof(Ber.SZAMFEJT), "SZNEMREND", RelationshipMultiplicity.Many, typeof(Ber.SZNEMREND), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_SZTBELLATAS_SZAMFEJTES", "SZAMFEJT", RelationshipMultiplicity.One, typeof(Ber.SZAMFEJT), "SZTBEL", RelationshipMultiplicity.Many, typeof(Ber.SZTBEL), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_TeljBerFelosztas_SZAMFEJT", "SZAMFEJT", RelationshipMultiplicity.One, typeof(Ber.SZAMFEJT), "TeljBerFelosztas", RelationshipMultiplicity.Many, typeof(Ber.TeljBerFelosztas), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_JOGVISZONY_SZEMELY", "SZEMELY", RelationshipMultiplicity.One, typeof(Ber.SZEMELY), "JOGVISZONY", RelationshipMultiplicity.Many, typeof(Ber.JOGVISZONY), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_ELTARTOTT_SZEMELY", "SZEMELY", RelationshipMultiplicity.One, typeof(Ber.SZEMELY), "ELTARTOTT", RelationshipMultiplicity.Many, typeof(Ber.ELTARTOTT), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_EMLEKEZ_SZEMELY", "SZEMELY", RelationshipMultiplicity.One, typeof(Ber.SZEMELY), "EMLEKEZ", RelationshipMultiplicity.Many, typeof(Ber.EMLEKEZ), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_Vegzettseg_SZEMELY", "SZEMELY", RelationshipMultiplicity.One, typeof(Ber.SZEMELY), "Vegzettseg", RelationshipMultiplicity.Many, typeof(Ber.Vegzettseg), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_SZJAAdatlapAdat_SZEMELY", "SZEMELY", RelationshipMultiplicity.One, typeof(Ber.SZEMELY), "SZJAAdatlapAdat", RelationshipMultiplicity.Many, typeof(Ber.SZJAAdatlapAdat), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_SzemelySZJAAdat_SZEMELY", "SZEMELY", RelationshipMultiplicity.One, typeof(Ber.SZEMELY), "SzemelySZJAAdat", RelationshipMultiplicity.Many, typeof(Ber.SzemelySZJAAdat), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_JOGEltartott_ELTARTOTT", "ELTARTOTT", RelationshipMultiplicity.One, typeof(Ber.ELTARTOTT), "JOGEltartott", RelationshipMultiplicity.Many, typeof(Ber.JOGEltartott), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_ElozoTavollet_TAVOK", "TAVOK", RelationshipMultiplicity.One, typeof(Ber.TAVOK), "ElozoTavollet", RelationshipMultiplicity.Many, typeof(Ber.ElozoTavollet), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_HuzamosTavollet_TAVOK", "TAVOK", RelationshipMultiplicity.One, typeof(Ber.TAVOK), "HuzamosTavollet", RelationshipMultiplicity.Many, typeof(Ber.HuzamosTavollet), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_SZTAVOL_TAVOK", "TAVOK", RelationshipMultiplicity.One, typeof(Ber.TAVOK), "SZTAVOL", RelationshipMultiplicity.Many, typeof(Ber.SZTAVOL), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_FelhasznaloCege_Felhasznalo", "Felhasznalo", RelationshipMultiplicity.One, typeof(Ber.Felhasznalo), "FelhasznaloCege", RelationshipMultiplicity.Many, typeof(Ber.FelhasznaloCege), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_JOGEJUT_EGYEBJUT", "EGYEBJUT", RelationshipMultiplicity.One, typeof(Ber.EGYEBJUT), "JOGEJUT", RelationshipMultiplicity.Many, typeof(Ber.JOGEJUT), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_JOGLEVON_Levonas", "Levonas", RelationshipMultiplicity.One, typeof(Ber.Levonas), "JOGLEVON", RelationshipMultiplicity.Many, typeof(Ber.JOGLEVON), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_SZLEVON_JOGLEVON", "JOGLEVON", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.JOGLEVON), "SZLEVON", RelationshipMultiplicity.Many, typeof(Ber.SZLEVON), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_JOGPOTLEK_POTLEK", "POTLEK", RelationshipMultiplicity.One, typeof(Ber.POTLEK), "JOGPOTLEK", RelationshipMultiplicity.Many, typeof(Ber.JOGPOTLEK), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_JOGTBELL_TBELLATAS", "TBELLATAS", RelationshipMultiplicity.One, typeof(Ber.TBELLATAS), "JOGTBELL", RelationshipMultiplicity.Many, typeof(Ber.JOGTBELL), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_EHAVIBER_JOGVISZONY", "JOGVISZONY", RelationshipMultiplicity.One, typeof(Ber.JOGVISZONY), "EHAVIBER", RelationshipMultiplicity.Many, typeof(Ber.EHAVIBER), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_EMUNKAIDO_JOGVISZONY", "JOGVISZONY", RelationshipMultiplicity.One, typeof(Ber.JOGVISZONY), "EMUNKAIDO", RelationshipMultiplicity.Many, typeof(Ber.EMUNKAIDO), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_EMUNKAKOR_JOGVISZONY", "JOGVISZONY", RelationshipMultiplicity.One, typeof(Ber.JOGVISZONY), "EMUNKAKOR", RelationshipMultiplicity.Many, typeof(Ber.EMUNKAKOR), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_ElozoTavollet_JOGVISZONY", "JOGVISZONY", RelationshipMultiplicity.One, typeof(Ber.JOGVISZONY), "ElozoTavollet", RelationshipMultiplicity.Many, typeof(Ber.ElozoTavollet), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_HuzamosTavollet_JOGVISZONY", "JOGVISZONY", RelationshipMultiplicity.One, typeof(Ber.JOGVISZONY), "HuzamosTavollet", RelationshipMultiplicity.Many, typeof(Ber.HuzamosTavollet), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_JOGEJUT_JOGVISZONY", "JOGVISZONY", RelationshipMultiplicity.One, typeof(Ber.JOGVISZONY), "JOGEJUT", RelationshipMultiplicity.Many, typeof(Ber.JOGEJUT), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_JOGEltartott_JOGVISZONY", "JOGVISZONY", RelationshipMultiplicity.One, typeof(Ber.JOGVISZONY), "JOGEltartott", RelationshipMultiplicity.Many, typeof(Ber.JOGEltartott), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_JOGEltartottKedvezmeny_JOGVISZONY", "JOGVISZONY", RelationshipMultiplicity.One, typeof(Ber.JOGVISZONY), "JOGEltartottKedvezmeny", RelationshipMultiplicity.Many, typeof(Ber.JOGEltartottKedvezmeny), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_JOGLEVON_JOGVISZONY", "JOGVISZONY", RelationshipMultiplicity.One, typeof(Ber.JOGVISZONY), "JOGLEVON", RelationshipMultiplicity.Many, typeof(Ber.JOGLEVON), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_JOGPOTLEK_JOGVISZONY", "JOGVISZONY", RelationshipMultiplicity.One, typeof(Ber.JOGVISZONY), "JOGPOTLEK", RelationshipMultiplicity.Many, typeof(Ber.JOGPOTLEK), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_JOGTBELL_JOGVISZONY", "JOGVISZONY", RelationshipMultiplicity.One, typeof(Ber.JOGVISZONY), "JOGTBELL", RelationshipMultiplicity.Many, typeof(Ber.JOGTBELL), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_KilepoAdatlapAdat_JOGVISZONY", "JOGVISZONY", RelationshipMultiplicity.One, typeof(Ber.JOGVISZONY), "KilepoAdatlapAdat", RelationshipMultiplicity.Many, typeof(Ber.KilepoAdatlapAdat), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_MunkPJarulekNegyedevek_JOGVISZONY", "JOGVISZONY", RelationshipMultiplicity.One, typeof(Ber.JOGVISZONY), "MunkPJarulekNegyedevek", RelationshipMultiplicity.Many, typeof(Ber.MunkPJarulekNegyedevek), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_TBKifhelyReszletAdat_JOGVISZONY", "JOGVISZONY", RelationshipMultiplicity.One, typeof(Ber.JOGVISZONY), "TBKifhelyReszletAdat", RelationshipMultiplicity.Many, typeof(Ber.TBKifhelyReszletAdat), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_EGBiztJarulekElozoEv_JOGVISZONY", "JOGVISZONY", RelationshipMultiplicity.One, typeof(Ber.JOGVISZONY), "EGBiztJarulekElozoEv", RelationshipMultiplicity.Many, typeof(Ber.EGBiztJarulekElozoEv), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_JOGLevonasReszlet_JOGLEVON", "JOGLEVON", RelationshipMultiplicity.One, typeof(Ber.JOGLEVON), "JOGLevonasReszlet", RelationshipMultiplicity.Many, typeof(Ber.JOGLevonasReszlet), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_SZLEVONReszletFizetes_JOGLevonasReszlet", "JOGLevonasReszlet", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.JOGLevonasReszlet), "SZLEVONReszletFizetes", RelationshipMultiplicity.Many, typeof(Ber.SZLEVONReszletFizetes), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_SZLEVONReszletFizetes_SZLEVON", "SZLEVON", RelationshipMultiplicity.One, typeof(Ber.SZLEVON), "SZLEVONReszletFizetes", RelationshipMultiplicity.Many, typeof(Ber.SZLEVONReszletFizetes), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_SZBERPOT_POTLEK", "POTLEK", RelationshipMultiplicity.One, typeof(Ber.POTLEK), "SZBERPOT", RelationshipMultiplicity.Many, typeof(Ber.SZBERPOT), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_SZLEVON_Levonas", "Levonas", RelationshipMultiplicity.One, typeof(Ber.Levonas), "SZLEVON", RelationshipMultiplicity.Many, typeof(Ber.SZLEVON), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_SZNEMREND_NemRend", "NemRend", RelationshipMultiplicity.One, typeof(Ber.NemRend), "SZNEMREND", RelationshipMultiplicity.Many, typeof(Ber.SZNEMREND), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_SZTBEL_TBELLATAS", "TBELLATAS", RelationshipMultiplicity.One, typeof(Ber.TBELLATAS), "SZTBEL", RelationshipMultiplicity.Many, typeof(Ber.SZTBEL), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_SzamfejtModositottAdat_SzamfejtModosithatoMezo", "SzamfejtModosithatoMezo", RelationshipMultiplicity.One, typeof(Ber.SzamfejtModosithatoMezo), "SzamfejtModositottAdat", RelationshipMultiplicity.Many, typeof(Ber.SzamfejtModositottAdat), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_KontirElemAdat_KontirElem", "KontirElem", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.KontirElem), "KontirElemAdat", RelationshipMultiplicity.Many, typeof(Ber.KontirElemAdat), true)]

namespace Ber {
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public partial class DBForintBerEntities : ObjectContext {
        /// <summary>
        /// connectionString may be a full EntityClient connection string or a name= reference to a
        /// configured one. The second argument becomes DefaultContainerName, which lets the bare
        /// entity set names used below, such as "VALLAL" or "SZAMFEJT", resolve without a container
        /// prefix.
        /// </summary>
        public DBForintBerEntities(string connectionString) : base(connectionString, "DBForintBerEntities") {
            // With lazy loading on, reading an unloaded navigation property, such as a SZEMELY's
            // JOGVISZONY collection, sends a query on first access. That only works while the
            // context is undisposed. Walking many parents this way costs one query per parent
            // unless the related rows are loaded up front with Include.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        /// <summary>
        /// Overload for callers that already hold an EntityConnection. Its metadata must contain a
        /// container named DBForintBerEntities, because the set names below are resolved against it
        /// exactly as in the string overload.
        /// </summary>
        public DBForintBerEntities(EntityConnection connection) : base(connection, "DBForintBerEntities") {
            // Set again here because each constructor configures options on its own. Without it, a
            // context built through this overload keeps the ObjectContext default of lazy loading
            // off, and navigation properties stay empty until loaded explicitly.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        /// <summary>
        /// Cache for the VALLAL property, as each underscore-prefixed field below is for its
        /// property. It stays null until the first read and then holds the same ObjectSet for the
        /// rest of this context's life.
        /// </summary>
        private ObjectSet<VALLAL> _VALLAL;
        /// <summary>
        /// VALLAL is the principal end of sixteen associations. BANKSZAM, BerstatisztikaBellaitas,
        /// CegAutoAdo, KontirElemAdat, KTGHELY, NAPTAR, NAVM2MDokumentum, NemMaganszemely,
        /// OLMImportBeallitas, OnellenorzesAdatlapAdat, SZEMELY and TBKifhelyCegAdat each need
        /// exactly one VALLAL. EGYEBJUT, Levonas, NemRend and POTLEK rows may have none. It has no
        /// parent of its own.
        /// </summary>
        public ObjectSet<VALLAL> VALLAL {
            // The ?? limits CreateObjectSet to one call per context. The string must match the
            // entity set name in the model; a misspelling still compiles and only fails when this
            // getter first runs. Queries composed on the returned set execute when enumerated, not
            // here.
            get { return _VALLAL ?? (_VALLAL = base.CreateObjectSet<VALLAL>("VALLAL")); }
        }
        private ObjectSet<SZAMFEJT> _SZAMFEJT;
        /// <summary>
        /// Each SZAMFEJT is the required parent of SZEJUT, SZTAVOL, SZBERPOT, SzamfejtFelosztas,
        /// SzamfejtModositottAdat, SZLEVON, SZNEMREND, SZTBEL and TeljBerFelosztas rows, and owns
        /// at most one NORA. On the other side it belongs to exactly one JOGVISZONY and optionally
        /// to a KTGHELY and a Levonas.
        /// </summary>
        public ObjectSet<SZAMFEJT> SZAMFEJT {
            get { return _SZAMFEJT ?? (_SZAMFEJT = base.CreateObjectSet<SZAMFEJT>("SZAMFEJT")); }
        }
        private ObjectSet<SZEJUT> _SZEJUT;
        /// <summary>
        /// SZEJUT is only ever a dependent. Each row needs one SZAMFEJT and one EGYEBJUT, and may
        /// also point at a KTGHELY, a LakhatasiTamIngatlan and a Biztosito.
        /// </summary>
        public ObjectSet<SZEJUT> SZEJUT {
            get { return _SZEJUT ?? (_SZEJUT = base.CreateObjectSet<SZEJUT>("SZEJUT")); }
        }
        private ObjectSet<KTGHELY> _KTGHELY;
        /// <summary>
        /// KTGHELY belongs to exactly one VALLAL. It is an optional reference for JOGVISZONY,
        /// KontirElemAdatErtek, SZTAVOL, SZAMFEJT, SZEJUT, SZNEMREND and SZTBEL. For
        /// SzamfejtFelosztas and TeljBerFelosztas it is required.
        /// </summary>
        public ObjectSet<KTGHELY> KTGHELY {
            get { return _KTGHELY ?? (_KTGHELY = base.CreateObjectSet<KTGHELY>("KTGHELY")); }
        }
        private ObjectSet<LakhatasiTamIngatlan> _LakhatasiTamIngatlan;
        /// <summary>
        /// Each LakhatasiTamIngatlan belongs to one SZEMELY and may be referenced, optionally, by
        /// JOGEJUT and SZEJUT rows.
        /// </summary>
        public ObjectSet<LakhatasiTamIngatlan> LakhatasiTamIngatlan {
            get { return _LakhatasiTamIngatlan ?? (_LakhatasiTamIngatlan = base.CreateObjectSet<LakhatasiTamIngatlan>("LakhatasiTamIngatlan")); }
        }
        private ObjectSet<JOGVISZONY> _JOGVISZONY;
        /// <summary>
        /// JOGVISZONY needs one SZEMELY and may name a KTGHELY. It is the required parent of
        /// SZAMFEJT, EHAVIBER, EMUNKAIDO, EMUNKAKOR, ElozoTavollet, HuzamosTavollet, JOGEJUT,
        /// JOGEltartott, JOGEltartottKedvezmeny, JOGLEVON, JOGPOTLEK, JOGTBELL, KilepoAdatlapAdat,
        /// MunkPJarulekNegyedevek, TBKifhelyReszletAdat and EGBiztJarulekElozoEv. That makes it the
        /// principal with the most dependents in the model.
        /// </summary>
        public ObjectSet<JOGVISZONY> JOGVISZONY {
            get { return _JOGVISZONY ?? (_JOGVISZONY = base.CreateObjectSet<JOGVISZONY>("JOGVISZONY")); }
        }
        private ObjectSet<SZEMELY> _SZEMELY;
        /// <summary>
        /// SZEMELY needs one VALLAL and is the required parent of JOGVISZONY, ELTARTOTT, EMLEKEZ,
        /// Vegzettseg, SZJAAdatlapAdat, SzemelySZJAAdat and LakhatasiTamIngatlan. The chain VALLAL
        /// to SZEMELY to JOGVISZONY to SZAMFEJT to SZEJUT therefore links one VALLAL row down to
        /// individual SZEJUT rows through required ends only.
        /// </summary>
        public ObjectSet<SZEMELY> SZEMELY {
            get { return _SZEMELY ?? (_SZEMELY = base.CreateObjectSet<SZEMELY>("SZEMELY")); }
        }
        private ObjectSet<SZTAVOL> _SZTAVOL;
        /// <summary>
        /// SZTAVOL rows need both a SZAMFEJT and a TAVOK and may name a KTGHELY. No declared
        /// association has SZTAVOL as principal.
        /// </summary>
        public ObjectSet<SZTAVOL> SZTAVOL {
            get { return _SZTAVOL ?? (_SZTAVOL = base.CreateObjectSet<SZTAVOL>("SZTAVOL")); }
        }
        private ObjectSet<SZTBEL> _SZTBEL;
        /// <summary>
        /// Same shape as SZTAVOL, with TBELLATAS in place of TAVOK: required SZAMFEJT and
        /// TBELLATAS, optional KTGHELY.
        /// </summary>
        public ObjectSet<SZTBEL> SZTBEL {
            get { return _SZTBEL ?? (_SZTBEL = base.CreateObjectSet<SZTBEL>("SZTBEL")); }
        }
        private ObjectSet<SZLEVON> _SZLEVON;
        /// <summary>
        /// SZLEVON needs a SZAMFEJT and a Levonas and may point at a JOGLEVON. It is itself the
        /// required parent of SZLEVONReszletFizetes.
        /// </summary>
        public ObjectSet<SZLEVON> SZLEVON {
            get { return _SZLEVON ?? (_SZLEVON = base.CreateObjectSet<SZLEVON>("SZLEVON")); }
        }
        private ObjectSet<SZNEMREND> _SZNEMREND;
        /// <summary>
        /// SZNEMREND requires a SZAMFEJT and a NemRend; its KTGHELY is optional.
        /// </summary>
        public ObjectSet<SZNEMREND> SZNEMREND {
            get { return _SZNEMREND ?? (_SZNEMREND = base.CreateObjectSet<SZNEMREND>("SZNEMREND")); }
        }
        private ObjectSet<SZBERPOT> _SZBERPOT;
        /// <summary>
        /// SZBERPOT requires a SZAMFEJT and a POTLEK and has no optional references.
        /// </summary>
        public ObjectSet<SZBERPOT> SZBERPOT {
            get { return _SZBERPOT ?? (_SZBERPOT = base.CreateObjectSet<SZBERPOT>("SZBERPOT")); }
        }
        private ObjectSet<EGYEBJUT> _EGYEBJUT;
        /// <summary>
        /// EGYEBJUT's VALLAL end is ZeroOrOne, so a row may belong to no VALLAL. It is the required
        /// parent of both SZEJUT and JOGEJUT, so one EGYEBJUT row can be referenced by rows under
        /// many different JOGVISZONY and SZAMFEJT records.
        /// </summary>
        public ObjectSet<EGYEBJUT> EGYEBJUT {
            get { return _EGYEBJUT ?? (_EGYEBJUT = base.CreateObjectSet<EGYEBJUT>("EGYEBJUT")); }
        }
        private ObjectSet<POTLEK> _POTLEK;
        /// <summary>
        /// Like EGYEBJUT, POTLEK may have no VALLAL. It is the required parent of JOGPOTLEK and
        /// SZBERPOT.
        /// </summary>
        public ObjectSet<POTLEK> POTLEK {
            get { return _POTLEK ?? (_POTLEK = base.CreateObjectSet<POTLEK>("POTLEK")); }
        }
        private ObjectSet<NemRend> _NemRend;
        /// <summary>
        /// NemRend has an optional VALLAL and is the required parent of SZNEMREND.
        /// </summary>
        public ObjectSet<NemRend> NemRend {
            get { return _NemRend ?? (_NemRend = base.CreateObjectSet<NemRend>("NemRend")); }
        }
        private ObjectSet<Levonas> _Levonas;
        /// <summary>
        /// Levonas has an optional VALLAL and is the required parent of JOGLEVON and SZLEVON. Its
        /// optional link from SZAMFEJT is the one association declared without the foreign-key
        /// flag, so EF tracks it as an independent association rather than through a foreign-key
        /// property.
        /// </summary>
        public ObjectSet<Levonas> Levonas {
            get { return _Levonas ?? (_Levonas = base.CreateObjectSet<Levonas>("Levonas")); }
        }
        private ObjectSet<TBELLATAS> _TBELLATAS;
        /// <summary>
        /// TBELLATAS has no declared parent and is the required parent of JOGTBELL and SZTBEL.
        /// </summary>
        public ObjectSet<TBELLATAS> TBELLATAS {
            get { return _TBELLATAS ?? (_TBELLATAS = base.CreateObjectSet<TBELLATAS>("TBELLATAS")); }
        }
        private ObjectSet<Biztosito> _Biztosito;
        /// <summary>
        /// Biztosito's only declared association is an optional reference from SZEJUT.
        /// </summary>
        public ObjectSet<Biztosito> Biztosito {
            get { return _Biztosito ?? (_Biztosito = base.CreateObjectSet<Biztosito>("Biztosito")); }
        }
        private ObjectSet<TAVOK> _TAVOK;
        /// <summary>
        /// TAVOK is the required parent of ElozoTavollet, HuzamosTavollet and SZTAVOL, and has no
        /// parent of its own.
        /// </summary>
        public ObjectSet<TAVOK> TAVOK {
            get { return _TAVOK ?? (_TAVOK = base.CreateObjectSet<TAVOK>("TAVOK")); }
        }
        private ObjectSet<ELTARTOTT> _ELTARTOTT;
        /// <summary>
        /// ELTARTOTT belongs to one SZEMELY and is the required parent of JOGEltartott.
        /// </summary>
        public ObjectSet<ELTARTOTT> ELTARTOTT {
            get { return _ELTARTOTT ?? (_ELTARTOTT = base.CreateObjectSet<ELTARTOTT>("ELTARTOTT")); }
        }
        private ObjectSet<JOGEltartott> _JOGEltartott;
        /// <summary>
        /// Each JOGEltartott row requires both an ELTARTOTT and a JOGVISZONY. Both parents should
        /// therefore come from the same SZEMELY if the data is to stay consistent, though no
        /// declared association enforces that.
        /// </summary>
        public ObjectSet<JOGEltartott> JOGEltartott {
            get { return _JOGEltartott ?? (_JOGEltartott = base.CreateObjectSet<JOGEltartott>("JOGEltartott")); }
        }
        private ObjectSet<JOGEltartottKedvezmeny> _JOGEltartottKedvezmeny;
        /// <summary>
        /// JOGEltartottKedvezmeny depends only on JOGVISZONY; unlike JOGEltartott, it has no
        /// ELTARTOTT link.
        /// </summary>
        public ObjectSet<JOGEltartottKedvezmeny> JOGEltartottKedvezmeny {
            get { return _JOGEltartottKedvezmeny ?? (_JOGEltartottKedvezmeny = base.CreateObjectSet<JOGEltartottKedvezmeny>("JOGEltartottKedvezmeny")); }
        }
        private ObjectSet<JOGLEVON> _JOGLEVON;
        /// <summary>
        /// JOGLEVON needs a Levonas and a JOGVISZONY. It is the required parent of
        /// JOGLevonasReszlet and an optional target for SZLEVON.
        /// </summary>
        public ObjectSet<JOGLEVON> JOGLEVON {
            get { return _JOGLEVON ?? (_JOGLEVON = base.CreateObjectSet<JOGLEVON>("JOGLEVON")); }
        }
        private ObjectSet<JOGTBELL> _JOGTBELL;
        /// <summary>
        /// JOGTBELL needs a TBELLATAS and a JOGVISZONY and has no dependents.
        /// </summary>
        public ObjectSet<JOGTBELL> JOGTBELL {
            get { return _JOGTBELL ?? (_JOGTBELL = base.CreateObjectSet<JOGTBELL>("JOGTBELL")); }
        }
        private ObjectSet<JOGEJUT> _JOGEJUT;
        /// <summary>
        /// JOGEJUT needs an EGYEBJUT and a JOGVISZONY and may point at a LakhatasiTamIngatlan.
        /// </summary>
        public ObjectSet<JOGEJUT> JOGEJUT {
            get { return _JOGEJUT ?? (_JOGEJUT = base.CreateObjectSet<JOGEJUT>("JOGEJUT")); }
        }
        private ObjectSet<JOGPOTLEK> _JOGPOTLEK;
        /// <summary>
        /// JOGPOTLEK needs a POTLEK and a JOGVISZONY.
        /// </summary>
        public ObjectSet<JOGPOTLEK> JOGPOTLEK {
            get { return _JOGPOTLEK ?? (_JOGPOTLEK = base.CreateObjectSet<JOGPOTLEK>("JOGPOTLEK")); }
        }
        private ObjectSet<EHAVIBER> _EHAVIBER;
        /// <summary>
        /// EHAVIBER, like EMUNKAKOR and EMUNKAIDO below, has JOGVISZONY as its single required
        /// parent and no dependents.
        /// </summary>
        public ObjectSet<EHAVIBER> EHAVIBER {
            get { return _EHAVIBER ?? (_EHAVIBER = base.CreateObjectSet<EHAVIBER>("EHAVIBER")); }
        }
        private ObjectSet<EMUNKAKOR> _EMUNKAKOR;
        public ObjectSet<EMUNKAKOR> EMUNKAKOR {
            get { return _EMUNKAKOR ?? (_EMUNKAKOR = base.CreateObjectSet<EMUNKAKOR>("EMUNKAKOR")); }
        }
        private ObjectSet<EMUNKAIDO> _EMUNKAIDO;
        public ObjectSet<EMUNKAIDO> EMUNKAIDO {
            get { return _EMUNKAIDO ?? (_EMUNKAIDO = base.CreateObjectSet<EMUNKAIDO>("EMUNKAIDO")); }
        }
        private ObjectSet<HuzamosTavollet> _HuzamosTavollet;
        /// <summary>
        /// HuzamosTavollet needs both a TAVOK and a JOGVISZONY.
        /// </summary>
        public ObjectSet<HuzamosTavollet> HuzamosTavollet {
            get { return _HuzamosTavollet ?? (_HuzamosTavollet = base.CreateObjectSet<HuzamosTavollet>("HuzamosTavollet")); }
        }
        private ObjectSet<ElozoTavollet> _ElozoTavollet;
        /// <summary>
        /// ElozoTavollet has the same two required parents as HuzamosTavollet: a TAVOK and a
        /// JOGVISZONY.
        /// </summary>
        public ObjectSet<ElozoTavollet> ElozoTavollet {
            get { return _ElozoTavollet ?? (_ElozoTavollet = base.CreateObjectSet<ElozoTavollet>("ElozoTavollet")); }
        }
        private ObjectSet<VERZIO> _VERZIO;
        /// <summary>
        /// No declared association involves VERZIO, so its rows are read and written independently
        /// of every other set.
        /// </summary>
        public ObjectSet<VERZIO> VERZIO {
            get { return _VERZIO ?? (_VERZIO = base.CreateObjectSet<VERZIO>("VERZIO")); }
        }
        private ObjectSet<Felhasznalo> _Felhasznalo;
        /// <summary>
        /// Felhasznalo is the required parent of FelhasznaloCege and has no declared link to
        /// VALLAL.
        /// </summary>
        public ObjectSet<Felhasznalo> Felhasznalo {
            get { return _Felhasznalo ?? (_Felhasznalo = base.CreateObjectSet<Felhasznalo>("Felhasznalo")); }
        }
        private ObjectSet<FelhasznaloCege> _FelhasznaloCege;
        /// <summary>
        /// Each FelhasznaloCege needs one Felhasznalo. That is its only declared association, so it
        /// offers no navigation to VALLAL.
        /// </summary>
        public ObjectSet<FelhasznaloCege> FelhasznaloCege {
            get { return _FelhasznaloCege ?? (_FelhasznaloCege = base.CreateObjectSet<FelhasznaloCege>("FelhasznaloCege")); }
        }
        private ObjectSet<NAPTAR> _NAPTAR;
        /// <summary>
        /// Each NAPTAR belongs to exactly one VALLAL.
        /// </summary>
        public ObjectSet<NAPTAR> NAPTAR {
            get { return _NAPTAR ?? (_NAPTAR = base.CreateObjectSet<NAPTAR>("NAPTAR")); }
        }
        private ObjectSet<BANKSZAM> _BANKSZAM;
        /// <summary>
        /// Each BANKSZAM belongs to exactly one VALLAL.
        /// </summary>
        public ObjectSet<BANKSZAM> BANKSZAM {
            get { return _BANKSZAM ?? (_BANKSZAM = base.CreateObjectSet<BANKSZAM>("BANKSZAM")); }
        }
        private ObjectSet<KontirElem> _KontirElem;
        /// <summary>
        /// KontirElem is an optional parent of KontirElemAdat.
        /// </summary>
        public ObjectSet<KontirElem> KontirElem {
            get { return _KontirElem ?? (_KontirElem = base.CreateObjectSet<KontirElem>("KontirElem")); }
        }
        private ObjectSet<KontirElemAdat> _KontirElemAdat;
        /// <summary>
        /// KontirElemAdat requires a VALLAL, and its KontirElem is optional.
        /// </summary>
        public ObjectSet<KontirElemAdat> KontirElemAdat {
            get { return _KontirElemAdat ?? (_KontirElemAdat = base.CreateObjectSet<KontirElemAdat>("KontirElemAdat")); }
        }
        private ObjectSet<KontirElemAdatErtek> _KontirElemAdatErtek;
        /// <summary>
        /// KontirElemAdatErtek's only declared association is an optional KTGHELY.
        /// </summary>
        public ObjectSet<KontirElemAdatErtek> KontirElemAdatErtek {
            get { return _KontirElemAdatErtek ?? (_KontirElemAdatErtek = base.CreateObjectSet<KontirElemAdatErtek>("KontirElemAdatErtek")); }
        }
        private ObjectSet<JegybankiAlapKamat> _JegybankiAlapKamat;
        /// <summary>
        /// JegybankiAlapKamat takes part in no declared association.
        /// </summary>
        public ObjectSet<JegybankiAlapKamat> JegybankiAlapKamat {
            get { return _JegybankiAlapKamat ?? (_JegybankiAlapKamat = base.CreateObjectSet<JegybankiAlapKamat>("JegybankiAlapKamat")); }
        }
        private ObjectSet<SzamfejtFelosztas> _SzamfejtFelosztas;
        /// <summary>
        /// SzamfejtFelosztas requires both a KTGHELY and a SZAMFEJT, even though KTGHELY is
        /// optional on SZAMFEJT itself.
        /// </summary>
        public ObjectSet<SzamfejtFelosztas> SzamfejtFelosztas {
            get { return _SzamfejtFelosztas ?? (_SzamfejtFelosztas = base.CreateObjectSet<SzamfejtFelosztas>("SzamfejtFelosztas")); }
        }
        private ObjectSet<TeljBerFelosztas> _TeljBerFelosztas;
        /// <summary>
        /// TeljBerFelosztas has the same required pair as SzamfejtFelosztas: a KTGHELY and a
        /// SZAMFEJT.
        /// </summary>
        public ObjectSet<TeljBerFelosztas> TeljBerFelosztas {
            get { return _TeljBerFelosztas ?? (_TeljBerFelosztas = base.CreateObjectSet<TeljBerFelosztas>("TeljBerFelosztas")); }
        }
        private ObjectSet<SzamfejtModositottAdat> _SzamfejtModositottAdat;
        /// <summary>
        /// SzamfejtModositottAdat requires a SZAMFEJT and a SzamfejtModosithatoMezo.
        /// </summary>
        public ObjectSet<SzamfejtModositottAdat> SzamfejtModositottAdat {
            get { return _SzamfejtModositottAdat ?? (_SzamfejtModositottAdat = base.CreateObjectSet<SzamfejtModositottAdat>("SzamfejtModositottAdat")); }
        }
        private ObjectSet<SzamfejtModosithatoMezo> _SzamfejtModosithatoMezo;
        /// <summary>
        /// SzamfejtModosithatoMezo is the required parent of SzamfejtModositottAdat and has no
        /// parent of its own.
        /// </summary>
        public ObjectSet<SzamfejtModosithatoMezo> SzamfejtModosithatoMezo {
            get { return _SzamfejtModosithatoMezo ?? (_SzamfejtModosithatoMezo = base.CreateObjectSet<SzamfejtModosithatoMezo>("SzamfejtModosithatoMezo")); }
        }
        private ObjectSet<MunkPJarulekNegyedevek> _MunkPJarulekNegyedevek;
        /// <summary>
        /// MunkPJarulekNegyedevek has JOGVISZONY as its only, required, parent.
        /// </summary>
        public ObjectSet<MunkPJarulekNegyedevek> MunkPJarulekNegyedevek {
            get { return _MunkPJarulekNegyedevek ?? (_MunkPJarulekNegyedevek = base.CreateObjectSet<MunkPJarulekNegyedevek>("MunkPJarulekNegyedevek")); }
        }
        private ObjectSet<TBKifhelyCegAdat> _TBKifhelyCegAdat;
        /// <summary>
        /// TBKifhelyCegAdat belongs to one VALLAL.
        /// </summary>
        public ObjectSet<TBKifhelyCegAdat> TBKifhelyCegAdat {
            get { return _TBKifhelyCegAdat ?? (_TBKifhelyCegAdat = base.CreateObjectSet<TBKifhelyCegAdat>("TBKifhelyCegAdat")); }
        }
        private ObjectSet<TBKifhelyReszletAdat> _TBKifhelyReszletAdat;
        /// <summary>
        /// TBKifhelyReszletAdat belongs to one JOGVISZONY.
        /// </summary>
        public ObjectSet<TBKifhelyReszletAdat> TBKifhelyReszletAdat {
            get { return _TBKifhelyReszletAdat ?? (_TBKifhelyReszletAdat = base.CreateObjectSet<TBKifhelyReszletAdat>("TBKifhelyReszletAdat")); }
        }
        private ObjectSet<NAVM2MDokumentum> _NAVM2MDokumentum;
        /// <summary>
        /// NAVM2MDokumentum belongs to one VALLAL.
        /// </summary>
        public ObjectSet<NAVM2MDokumentum> NAVM2MDokumentum {
            get { return _NAVM2MDokumentum ?? (_NAVM2MDokumentum = base.CreateObjectSet<NAVM2MDokumentum>("NAVM2MDokumentum")); }
        }
        private ObjectSet<CegAutoAdo> _CegAutoAdo;
        /// <summary>
        /// CegAutoAdo belongs to one VALLAL.
        /// </summary>
        public ObjectSet<CegAutoAdo> CegAutoAdo {
            get { return _CegAutoAdo ?? (_CegAutoAdo = base.CreateObjectSet<CegAutoAdo>("CegAutoAdo")); }
        }
        private ObjectSet<KilepoAdatlapAdat> _KilepoAdatlapAdat;
        /// <summary>
        /// KilepoAdatlapAdat belongs to one JOGVISZONY.
        /// </summary>
        public ObjectSet<KilepoAdatlapAdat> KilepoAdatlapAdat {
            get { return _KilepoAdatlapAdat ?? (_KilepoAdatlapAdat = base.CreateObjectSet<KilepoAdatlapAdat>("KilepoAdatlapAdat")); }
        }
        private ObjectSet<SZJAAdatlapAdat> _SZJAAdatlapAdat;
        /// <summary>
        /// SZJAAdatlapAdat belongs to one SZEMELY.
        /// </summary>
        public ObjectSet<SZJAAdatlapAdat> SZJAAdatlapAdat {
            get { return _SZJAAdatlapAdat ?? (_SZJAAdatlapAdat = base.CreateObjectSet<SZJAAdatlapAdat>("SZJAAdatlapAdat")); }
        }
        private ObjectSet<OnellenorzesAdatlapAdat> _OnellenorzesAdatlapAdat;
        /// <summary>
        /// OnellenorzesAdatlapAdat belongs to one VALLAL.
        /// </summary>
        public ObjectSet<OnellenorzesAdatlapAdat> OnellenorzesAdatlapAdat {
            get { return _OnellenorzesAdatlapAdat ?? (_OnellenorzesAdatlapAdat = base.CreateObjectSet<OnellenorzesAdatlapAdat>("OnellenorzesAdatlapAdat")); }
        }
        private ObjectSet<ParamRiportMezoTipus> _ParamRiportMezoTipus;
        /// <summary>
        /// ParamRiportMezoTipus takes part in no declared association.
        /// </summary>
        public ObjectSet<ParamRiportMezoTipus> ParamRiportMezoTipus {
            get { return _ParamRiportMezoTipus ?? (_ParamRiportMezoTipus = base.CreateObjectSet<ParamRiportMezoTipus>("ParamRiportMezoTipus")); }
        }
        private ObjectSet<Vegzettseg> _Vegzettseg;
        /// <summary>
        /// Vegzettseg belongs to one SZEMELY.
        /// </summary>
        public ObjectSet<Vegzettseg> Vegzettseg {
            get { return _Vegzettseg ?? (_Vegzettseg = base.CreateObjectSet<Vegzettseg>("Vegzettseg")); }
        }
        private ObjectSet<EMLEKEZ> _EMLEKEZ;
        /// <summary>
        /// EMLEKEZ belongs to one SZEMELY.
        /// </summary>
        public ObjectSet<EMLEKEZ> EMLEKEZ {
            get { return _EMLEKEZ ?? (_EMLEKEZ = base.CreateObjectSet<EMLEKEZ>("EMLEKEZ")); }
        }
        private ObjectSet<NORA> _NORA;
        /// <summary>
        /// On FK_NORA_SZAMFEJT the SZAMFEJT end is One and the NORA end is ZeroOrOne, so a SZAMFEJT
        /// has at most one NORA. It is the only declared association whose dependent end is not
        /// Many.
        /// </summary>
        public ObjectSet<NORA> NORA {
            get { return _NORA ?? (_NORA = base.CreateObjectSet<NORA>("NORA")); }
        }
        private ObjectSet<BerstatisztikaBellaitas> _BerstatisztikaBellaitas;
        /// <summary>
        /// BerstatisztikaBellaitas belongs to one VALLAL.
        /// </summary>
        public ObjectSet<BerstatisztikaBellaitas> BerstatisztikaBellaitas {
            get { return _BerstatisztikaBellaitas ?? (_BerstatisztikaBellaitas = base.CreateObjectSet<BerstatisztikaBellaitas>("BerstatisztikaBellaitas")); }
        }
        private ObjectSet<NemMaganszemely> _NemMaganszemely;
        /// <summary>
        /// NemMaganszemely belongs to one VALLAL.
        /// </summary>
        public ObjectSet<NemMaganszemely> NemMaganszemely {
            get { return _NemMaganszemely ?? (_NemMaganszemely = base.CreateObjectSet<NemMaganszemely>("NemMaganszemely")); }
        }
        private ObjectSet<OLMImportBeallitas> _OLMImportBeallitas;
        /// <summary>
        /// OLMImportBeallitas belongs to one VALLAL.
        /// </summary>
        public ObjectSet<OLMImportBeallitas> OLMImportBeallitas {
            get { return _OLMImportBeallitas ?? (_OLMImportBeallitas = base.CreateObjectSet<OLMImportBeallitas>("OLMImportBeallitas")); }
        }
        private ObjectSet<TorzsKodSzotar> _TorzsKodSzotar;
        /// <summary>
        /// TorzsKodSzotar takes part in no declared association.
        /// </summary>
        public ObjectSet<TorzsKodSzotar> TorzsKodSzotar {
            get { return _TorzsKodSzotar ?? (_TorzsKodSzotar = base.CreateObjectSet<TorzsKodSzotar>("TorzsKodSzotar")); }
        }
        private ObjectSet<JOGLevonasReszlet> _JOGLevonasReszlet;
        /// <summary>
        /// JOGLevonasReszlet needs one JOGLEVON and is an optional parent of SZLEVONReszletFizetes.
        /// </summary>
        public ObjectSet<JOGLevonasReszlet> JOGLevonasReszlet {
            get { return _JOGLevonasReszlet ?? (_JOGLevonasReszlet = base.CreateObjectSet<JOGLevonasReszlet>("JOGLevonasReszlet")); }
        }
        private ObjectSet<SZLEVONReszletFizetes> _SZLEVONReszletFizetes;
        /// <summary>
        /// SZLEVONReszletFizetes needs one SZLEVON and may point at a JOGLevonasReszlet, which
        /// links a SZLEVON row back to the JOGLEVON side through a second path.
        /// </summary>
        public ObjectSet<SZLEVONReszletFizetes> SZLEVONReszletFizetes {
            get { return _SZLEVONReszletFizetes ?? (_SZLEVONReszletFizetes = base.CreateObjectSet<SZLEVONReszletFizetes>("SZLEVONReszletFizetes")); }
        }
        private ObjectSet<SzemelySZJAAdat> _SzemelySZJAAdat;
        /// <summary>
        /// SzemelySZJAAdat belongs to one SZEMELY.
        /// </summary>
        public ObjectSet<SzemelySZJAAdat> SzemelySZJAAdat {
            get { return _SzemelySZJAAdat ?? (_SzemelySZJAAdat = base.CreateObjectSet<SzemelySZJAAdat>("SzemelySZJAAdat")); }
        }
        private ObjectSet<EGBiztJarulekElozoEv> _EGBiztJarulekElozoEv;
        /// <summary>
        /// EGBiztJarulekElozoEv belongs to one JOGVISZONY.
        /// </summary>
        public ObjectSet<EGBiztJarulekElozoEv> EGBiztJarulekElozoEv {
            get { return _EGBiztJarulekElozoEv ?? (_EGBiztJarulekElozoEv = base.CreateObjectSet<EGBiztJarulekElozoEv>("EGBiztJarulekElozoEv")); }
        }
        /// <summary>
        /// Puts vALLAL into the Added state in the VALLAL set; nothing reaches the database until
        /// SaveChanges. Detached entities reachable through its navigation properties, for example
        /// new SZEMELY objects in its collection, are added with it. An entity this context already
        /// tracks cannot be added a second time.
        /// </summary>
        public void AddToVALLAL(VALLAL vALLAL) {
            // The literal must name the same entity set as the VALLAL property getter, because
            // both resolve against the default container fixed in the constructors.
            base.AddObject("VALLAL", vALLAL);
        }
        /// <summary>
        /// Before SaveChanges a new SZAMFEJT must be tied to exactly one JOGVISZONY, since that end
        /// is One, either through the navigation property or its foreign-key value, which the FK
        /// association keeps in sync. Its KTGHELY and Levonas ends may stay empty.
        /// </summary>
        public void AddToSZAMFEJT(SZAMFEJT sZAMFEJT) {
            base.AddObject("SZAMFEJT", sZAMFEJT);
        }
        /// <summary>
        /// A new SZEJUT needs two parents set before saving, one SZAMFEJT and one EGYEBJUT. For
        /// example, adding a SZEJUT whose SZAMFEJT is set but whose EGYEBJUT is not violates the
        /// required EGYEBJUT end.
        /// </summary>
        public void AddToSZEJUT(SZEJUT sZEJUT) {
            base.AddObject("SZEJUT", sZEJUT);
        }
        public void AddToKTGHELY(KTGHELY kTGHELY) {
            base.AddObject("KTGHELY", kTGHELY);
        }
        public void AddToLakhatasiTamIngatlan(LakhatasiTamIngatlan lakhatasiTamIngatlan) {
            base.AddObject("LakhatasiTamIngatlan", lakhatasiTamIngatlan);
        }
        /// <summary>
        /// A JOGVISZONY added here must reference a SZEMELY. If that SZEMELY is itself new and
        /// detached, it is added along with this call through the navigation property.
        /// </summary>
        public void AddToJOGVISZONY(JOGVISZONY jOGVISZONY) {
            base.AddObject("JOGVISZONY", jOGVISZONY);
        }
        /// <summary>
        /// Adding a new SZEMELY that holds a new JOGVISZONY, which holds a new SZAMFEJT, stages all
        /// three in one call. SaveChanges then orders the inserts so that principals precede
        /// dependents.
        /// </summary>
        public void AddToSZEMELY(SZEMELY sZEMELY) {
            base.AddObject("SZEMELY", sZEMELY);
        }
        public void AddToSZTAVOL(SZTAVOL sZTAVOL) {
            base.AddObject("SZTAVOL", sZTAVOL);
        }
        public void AddToSZTBEL(SZTBEL sZTBEL) {
            base.AddObject("SZTBEL", sZTBEL);
        }
        /// <summary>
        /// A new SZLEVON needs both a SZAMFEJT and a Levonas; the JOGLEVON reference may be left
        /// unset.
        /// </summary>
        public void AddToSZLEVON(SZLEVON sZLEVON) {
            base.AddObject("SZLEVON", sZLEVON);
        }
        public void AddToSZNEMREND(SZNEMREND sZNEMREND) {
            base.AddObject("SZNEMREND", sZNEMREND);
        }
        public void AddToSZBERPOT(SZBERPOT sZBERPOT) {
            base.AddObject("SZBERPOT", sZBERPOT);
        }
        public void AddToEGYEBJUT(EGYEBJUT eGYEBJUT) {
            base.AddObject("EGYEBJUT", eGYEBJUT);
        }
        public void AddToPOTLEK(POTLEK pOTLEK) {
            base.AddObject("POTLEK", pOTLEK);
        }
        public void AddToNemRend(NemRend nemRend) {
            base.AddObject("NemRend", nemRend);
        }
        /// <summary>
        /// A Levonas can be added without a VALLAL because that end is ZeroOrOne. JOGLEVON and
        /// SZLEVON rows added later must point at it.
        /// </summary>
        public void AddToLevonas(Levonas levonas) {
            base.AddObject("Levonas", levonas);
        }
        public void AddToTBELLATAS(TBELLATAS tBELLATAS) {
            base.AddObject("TBELLATAS", tBELLATAS);
        }
        public void AddToBiztosito(Biztosito biztosito) {
            base.AddObject("Biztosito", biztosito);
        }
        public void AddToTAVOK(TAVOK tAVOK) {
            base.AddObject("TAVOK", tAVOK);
        }
        public void AddToELTARTOTT(ELTARTOTT eLTARTOTT) {
            base.AddObject("ELTARTOTT", eLTARTOTT);
        }
        public void AddToJOGEltartott(JOGEltartott jOGEltartott) {
            base.AddObject("JOGEltartott", jOGEltartott);
        }
        public void AddToJOGEltartottKedvezmeny(JOGEltartottKedvezmeny jOGEltartottKedvezmeny) {
            base.AddObject("JOGEltartottKedvezmeny", jOGEltartottKedvezmeny);
        }
        public void AddToJOGLEVON(JOGLEVON jOGLEVON) {
            base.AddObject("JOGLEVON", jOGLEVON);
        }
        public void AddToJOGTBELL(JOGTBELL jOGTBELL) {
            base.AddObject("JOGTBELL", jOGTBELL);
        }
        public void AddToJOGEJUT(JOGEJUT jOGEJUT) {
            base.AddObject("JOGEJUT", jOGEJUT);
        }
        public void AddToJOGPOTLEK(JOGPOTLEK jOGPOTLEK) {
            base.AddObject("JOGPOTLEK", jOGPOTLEK);
        }
        public void AddToEHAVIBER(EHAVIBER eHAVIBER) {
            base.AddObject("EHAVIBER", eHAVIBER);
        }
        public void AddToEMUNKAKOR(EMUNKAKOR eMUNKAKOR) {
            base.AddObject("EMUNKAKOR", eMUNKAKOR);
        }
        public void AddToEMUNKAIDO(EMUNKAIDO eMUNKAIDO) {
            base.AddObject("EMUNKAIDO", eMUNKAIDO);
        }
        public void AddToHuzamosTavollet(HuzamosTavollet huzamosTavollet) {
            base.AddObject("HuzamosTavollet", huzamosTavollet);
        }
        public void AddToElozoTavollet(ElozoTavollet elozoTavollet) {
            base.AddObject("ElozoTavollet", elozoTavollet);
        }
        /// <summary>
        /// VERZIO has no declared associations, so what this call adds is exactly the one object
        /// passed, with no related graph.
        /// </summary>
        public void AddToVERZIO(VERZIO vERZIO) {
            base.AddObject("VERZIO", vERZIO);
        }
        public void AddToFelhasznalo(Felhasznalo felhasznalo) {
            base.AddObject("Felhasznalo", felhasznalo);
        }
        public void AddToFelhasznaloCege(FelhasznaloCege felhasznaloCege) {
            base.AddObject("FelhasznaloCege", felhasznaloCege);
        }
        public void AddToNAPTAR(NAPTAR nAPTAR) {
            base.AddObject("NAPTAR", nAPTAR);
        }
        public void AddToBANKSZAM(BANKSZAM bANKSZAM) {
            base.AddObject("BANKSZAM", bANKSZAM);
        }
        public void AddToKontirElem(KontirElem kontirElem) {
            base.AddObject("KontirElem", kontirElem);
        }
        public void AddToKontirElemAdat(KontirElemAdat kontirElemAdat) {
            base.AddObject("KontirElemAdat", kontirElemAdat);
        }
        public void AddToKontirElemAdatErtek(KontirElemAdatErtek kontirElemAdatErtek) {
            base.AddObject("KontirElemAdatErtek", kontirElemAdatErtek);
        }
        public void AddToJegybankiAlapKamat(JegybankiAlapKamat jegybankiAlapKamat) {
            base.AddObject("JegybankiAlapKamat", jegybankiAlapKamat);
        }
        public void AddToSzamfejtFelosztas(SzamfejtFelosztas szamfejtFelosztas) {
            base.AddObject("SzamfejtFelosztas", szamfejtFelosztas);
        }
        public void AddToTeljBerFelosztas(TeljBerFelosztas teljBerFelosztas) {
            base.AddObject("TeljBerFelosztas", teljBerFelosztas);
        }
        public void AddToSzamfejtModositottAdat(SzamfejtModositottAdat szamfejtModositottAdat) {
            base.AddObject("SzamfejtModositottAdat", szamfejtModositottAdat);
        }
        public void AddToSzamfejtModosithatoMezo(SzamfejtModosithatoMezo szamfejtModosithatoMezo) {
            base.AddObject("SzamfejtModosithatoMezo", szamfejtModosithatoMezo);
        }
        public void AddToMunkPJarulekNegyedevek(MunkPJarulekNegyedevek munkPJarulekNegyedevek) {
            base.AddObject("MunkPJarulekNegyedevek", munkPJarulekNegyedevek);
        }
        public void AddToTBKifhelyCegAdat(TBKifhelyCegAdat tBKifhelyCegAdat) {
            base.AddObject("TBKifhelyCegAdat", tBKifhelyCegAdat);
        }
        public void AddToTBKifhelyReszletAdat(TBKifhelyReszletAdat tBKifhelyReszletAdat) {
            base.AddObject("TBKifhelyReszletAdat", tBKifhelyReszletAdat);
        }
        public void AddToNAVM2MDokumentum(NAVM2MDokumentum nAVM2MDokumentum) {
            base.AddObject("NAVM2MDokumentum", nAVM2MDokumentum);
        }
        public void AddToCegAutoAdo(CegAutoAdo cegAutoAdo) {
            base.AddObject("CegAutoAdo", cegAutoAdo);
        }
        public void AddToKilepoAdatlapAdat(KilepoAdatlapAdat kilepoAdatlapAdat) {
            base.AddObject("KilepoAdatlapAdat", kilepoAdatlapAdat);
        }
        public void AddToSZJAAdatlapAdat(SZJAAdatlapAdat sZJAAdatlapAdat) {
            base.AddObject("SZJAAdatlapAdat", sZJAAdatlapAdat);
        }
        public void AddToOnellenorzesAdatlapAdat(OnellenorzesAdatlapAdat onellenorzesAdatlapAdat) {
            base.AddObject("OnellenorzesAdatlapAdat", onellenorzesAdatlapAdat);
        }
        public void AddToParamRiportMezoTipus(ParamRiportMezoTipus paramRiportMezoTipus) {
            base.AddObject("ParamRiportMezoTipus", paramRiportMezoTipus);
        }
        public void AddToVegzettseg(Vegzettseg vegzettseg) {
            base.AddObject("Vegzettseg", vegzettseg);
        }
        public void AddToEMLEKEZ(EMLEKEZ eMLEKEZ) {
            base.AddObject("EMLEKEZ", eMLEKEZ);
        }
        /// <summary>
        /// A NORA must reference a SZAMFEJT. A second NORA tied to a SZAMFEJT that already has one
        /// breaks the declared at-most-one multiplicity.
        /// </summary>
        public void AddToNORA(NORA nORA) {
            base.AddObject("NORA", nORA);
        }
        public void AddToBerstatisztikaBellaitas(BerstatisztikaBellaitas berstatisztikaBellaitas) {
            base.AddObject("BerstatisztikaBellaitas", berstatisztikaBellaitas);
        }
        public void AddToNemMaganszemely(NemMaganszemely nemMaganszemely) {
            base.AddObject("NemMaganszemely", nemMaganszemely);
        }
        public void AddToOLMImportBeallitas(OLMImportBeallitas oLMImportBeallitas) {
            base.AddObject("OLMImportBeallitas", oLMImportBeallitas);
        }
        public void AddToTorzsKodSzotar(TorzsKodSzotar torzsKodSzotar) {
            base.AddObject("TorzsKodSzotar", torzsKodSzotar);
        }
        public void AddToJOGLevonasReszlet(JOGLevonasReszlet jOGLevonasReszlet) {
            base.AddObject("JOGLevonasReszlet", jOGLevonasReszlet);
        }
        public void AddToSZLEVONReszletFizetes(SZLEVONReszletFizetes sZLEVONReszletFizetes) {
            base.AddObject("SZLEVONReszletFizetes", sZLEVONReszletFizetes);
        }
        public void AddToSzemelySZJAAdat(SzemelySZJAAdat szemelySZJAAdat) {
            base.AddObject("SzemelySZJAAdat", szemelySZJAAdat);
        }
        /// <summary>
        /// Like every AddTo wrapper here, this does the same as calling AddObject on the matching
        /// ObjectSet property, here EGBiztJarulekElozoEv.
        /// </summary>
        public void AddToEGBiztJarulekElozoEv(EGBiztJarulekElozoEv eGBiztJarulekElozoEv) {
            base.AddObject("EGBiztJarulekElozoEv", eGBiztJarulekElozoEv);
        }
    }
}
