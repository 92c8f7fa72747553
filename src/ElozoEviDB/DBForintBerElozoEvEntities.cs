/*
 * Entity Framework object context for the DBGalnoDorElozoEvModel model, using the container
 * DBForintBerElozoEvEntities. The assembly-level EdmRelationship attributes declare foreign-key
 * associations between KTGHELY, LakhatasiTamIngatlan and Vegzettseg and types in Ber such as
 * JOGVISZONY, VALLAL, SZEMELY and SZAMFEJT. Most let the one side be missing (ZeroOrOne), but each
 * KTGHELY needs exactly one VALLAL, each SzamfejtFelosztas and TeljBerFelosztas exactly one
 * KTGHELY, and each LakhatasiTamIngatlan and Vegzettseg exactly one SZEMELY. The constructors open
 * the context, reads go through the cached ObjectSet properties, and the AddTo methods queue new
 * rows, which are written only on SaveChanges.
 */
using System;
using System.Data.EntityClient;
using System.Data.Metadata.Edm;
using System.Data.Objects;
using System.Data.Objects.DataClasses;

[assembly: EdmRelationshipAttribute("DBGalnoDorElozoEvModel", "FK_JOGVISZONY_KOLTSEGHELY", "KTGHELY", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.ElozoEviDB.KTGHELY), "JOGVISZONY", RelationshipMultiplicity.Many, typeof(Ber.JOGVISZONY))]
[assembly: EdmRelationshipAttribute("DBGalnoDorElozoEvModel", "FK_KontirElemAdatErtek_Koltseghely", "KTGHELY", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.ElozoEviDB.KTGHELY), "KontirElemAdatErtek", RelationshipMultiplicity.Many, typeof(Ber.KontirElemAdatErtek))]
[assembly: EdmRelationshipAttribute("DBGalnoDorElozoEvModel", "FK__SZTAVOL__0000000000005390", "KTGHELY", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.ElozoEviDB.KTGHELY), "SZTAVOL", RelationshipMultiplicity.Many, typeof(Ber.SZTAVOL))]
[assembly: EdmRelationshipAttribute("DBGalnoDorElozoEvModel", "FK_KOLTSEGHELY_VALLALAT", "VALLAL", RelationshipMultiplicity.One, typeof(Ber.VALLAL), "KTGHELY", RelationshipMultiplicity.Many, typeof(Ber.ElozoEviDB.KTGHELY))]
[assembly: EdmRelationshipAttribute("DBGalnoDorElozoEvModel", "FK_SZAMFEJT_KTGHELY", "KTGHELY", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.ElozoEviDB.KTGHELY), "SZAMFEJT", RelationshipMultiplicity.Many, typeof(Ber.SZAMFEJT))]
[assembly: EdmRelationshipAttribute("DBGalnoDorElozoEvModel", "FK_SzamfejtFelosztas_KTGHELY", "KTGHELY", RelationshipMultiplicity.One, typeof(Ber.ElozoEviDB.KTGHELY), "SzamfejtFelosztas", RelationshipMultiplicity.Many, typeof(Ber.SzamfejtFelosztas))]
[assembly: EdmRelationshipAttribute("DBGalnoDorElozoEvModel", "FK_SZEJUT_KTGHELY", "KTGHELY", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.ElozoEviDB.KTGHELY), "SZEJUT", RelationshipMultiplicity.Many, typeof(Ber.SZEJUT))]
[assembly: EdmRelationshipAttribute("DBGalnoDorElozoEvModel", "FK_SZNEMREND_KTGHELY", "KTGHELY", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.ElozoEviDB.KTGHELY), "SZNEMREND", RelationshipMultiplicity.Many, typeof(Ber.SZNEMREND))]
[assembly: EdmRelationshipAttribute("DBGalnoDorElozoEvModel", "FK_SZTBELL_KTGHELY", "KTGHELY", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.ElozoEviDB.KTGHELY), "SZTBEL", RelationshipMultiplicity.Many, typeof(Ber.SZTBEL))]
[assembly: EdmRelationshipAttribute("DBGalnoDorElozoEvModel", "FK_TeljBerFelosztas_KTGHELY", "KTGHELY", RelationshipMultiplicity.One, typeof(Ber.ElozoEviDB.KTGHELY), "TeljBerFelosztas", RelationshipMultiplicity.Many, typeof(Ber.TeljBerFelosztas))]
[assembly: EdmRelationshipAttribute("DBGalnoDorElozoEvModel", "FK_JOGEJUT_LakhatasiTamIngatlan", "LakhatasiTamIngatlan", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.ElozoEviDB.LakhatasiTamIngatlan), "JOGEJUT", RelationshipMultiplicity.Many, typeof(Ber.JOGEJUT))]
[assembly: EdmRelationshipAttribute("DBGalnoDorElozoEvModel", "FK__LakhatasiTamIngatlan__000000000000115E", "SZEMELY", RelationshipMultiplicity.One, typeof(Ber.SZEMELY), "LakhatasiTamIngatlan", RelationshipMultiplicity.Many, typeof(Ber.ElozoEviDB.LakhatasiTamIngatlan))]
[assembly: EdmRelationshipAttribute("DBGalnoDorElozoEvModel", "FK_SZEJUT_LakhatasiTamIngatlan", "LakhatasiTamIngatlan", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.ElozoEviDB.LakhatasiTamIngatlan), "SZEJUT", RelationshipMultiplicity.Many, typeof(Ber.SZEJUT))]
[assembly: EdmRelationshipAttribute("DBGalnoDorElozoEvModel", "FK__Vegzettseg__0000000000001045", "SZEMELY", RelationshipMultiplicity.One, typeof(Ber.SZEMELY), "Vegzettseg", RelationshipMultiplicity.Many, typeof(Ber.ElozoEviDB.Vegzettseg))]

namespace Ber.ElozoEviDB {
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public partial class DBForintBerElozoEvEntities : ObjectContext {
        /// <summary>
        /// The second argument is the default container name, so the bare set names passed to
        /// CreateObjectSet and AddObject below, such as "VERZIO", are looked up in that container,
        /// and the connection string has to lead to metadata that defines it.
        /// </summary>
        public DBForintBerElozoEvEntities(string connectionString) : base(connectionString, "DBForintBerElozoEvEntities") {
            // With lazy loading on, reading a navigation property of a tracked entity whose
            // related rows are not yet loaded runs a query on first access, so such reads need the
            // context still undisposed.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        /// <summary>
        /// Same setup over an EntityConnection supplied by the caller, with the same container name
        /// and lazy loading as the string constructor.
        /// </summary>
        public DBForintBerElozoEvEntities(EntityConnection connection) : base(connection, "DBForintBerElozoEvEntities") {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        /// <summary>
        /// Each set is created on its first read and then kept in its field, so every later read on
        /// this context returns the same ObjectSet instance.
        /// </summary>
        private ObjectSet<VERZIO> _VERZIO;
        public ObjectSet<VERZIO> VERZIO {
            // The string must match an entity set name in the container. A typo compiles but fails
            // when the property is first read.
            get { return _VERZIO ?? (_VERZIO = base.CreateObjectSet<VERZIO>("VERZIO")); }
        }
        private ObjectSet<POTLEK> _POTLEK;
        public ObjectSet<POTLEK> POTLEK {
            get { return _POTLEK ?? (_POTLEK = base.CreateObjectSet<POTLEK>("POTLEK")); }
        }
        private ObjectSet<NemRend> _NemRend;
        public ObjectSet<NemRend> NemRend {
            get { return _NemRend ?? (_NemRend = base.CreateObjectSet<NemRend>("NemRend")); }
        }
        private ObjectSet<Levonas> _Levonas;
        public ObjectSet<Levonas> Levonas {
            get { return _Levonas ?? (_Levonas = base.CreateObjectSet<Levonas>("Levonas")); }
        }
        private ObjectSet<TBELLATAS> _TBELLATAS;
        public ObjectSet<TBELLATAS> TBELLATAS {
            get { return _TBELLATAS ?? (_TBELLATAS = base.CreateObjectSet<TBELLATAS>("TBELLATAS")); }
        }
        private ObjectSet<Biztosito> _Biztosito;
        public ObjectSet<Biztosito> Biztosito {
            get { return _Biztosito ?? (_Biztosito = base.CreateObjectSet<Biztosito>("Biztosito")); }
        }
        private ObjectSet<EGYEBJUT> _EGYEBJUT;
        public ObjectSet<EGYEBJUT> EGYEBJUT {
            get { return _EGYEBJUT ?? (_EGYEBJUT = base.CreateObjectSet<EGYEBJUT>("EGYEBJUT")); }
        }
        /// <summary>
        /// Each AddTo method puts the given new entity into the named set in the Added state, and
        /// nothing reaches the database until SaveChanges is called on this context.
        /// </summary>
        public void AddToVERZIO(VERZIO vERZIO) {
            base.AddObject("VERZIO", vERZIO);
        }
        public void AddToPOTLEK(POTLEK pOTLEK) {
            base.AddObject("POTLEK", pOTLEK);
        }
        public void AddToNemRend(NemRend nemRend) {
            base.AddObject("NemRend", nemRend);
        }
        public void AddToLevonas(Levonas levonas) {
            base.AddObject("Levonas", levonas);
        }
        public void AddToTBELLATAS(TBELLATAS tBELLATAS) {
            base.AddObject("TBELLATAS", tBELLATAS);
        }
        public void AddToBiztosito(Biztosito biztosito) {
            base.AddObject("Biztosito", biztosito);
        }
        /// <summary>
        /// As with the other AddTo methods, this set name is a bare string that must stay in step
        /// with the name of the EGYEBJUT property above.
        /// </summary>
        public void AddToEGYEBJUT(EGYEBJUT eGYEBJUT) {
            base.AddObject("EGYEBJUT", eGYEBJUT);
        }
    }
}
