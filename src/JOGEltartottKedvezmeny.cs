/*
 * Maps one JOGEltartottKedvezmeny row of the DBForintBerModel model, with a single navigation
 * property to JOGVISZONY. It holds an ID key, a required CsaladiKedvJarulekokbol flag, the Honap
 * and JOGAZON integers, a required decimal KedvMegosztasErteke with an optional KedvMegosztasMod
 * text, and MODDATE/MODNEV stamps. Each setter reports before and after writing its field so the
 * object context tracks the change; only the ID setter checks for an equal value first.
 */
namespace Ber {
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="JOGEltartottKedvezmeny")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class JOGEltartottKedvezmeny : EntityObject {
        private int _ID;
        /// <summary>
        /// A bool defaults to false, so a new object has CsaladiKedvJarulekokbol off until it is
        /// set.
        /// </summary>
        private bool _CsaladiKedvJarulekokbol;
        private int _Honap;
        /// <summary>
        /// KedvMegosztasErteke is non-nullable and starts at 0, while its KedvMegosztasMod partner
        /// may be null; the setters do not tie the two together.
        /// </summary>
        private decimal _KedvMegosztasErteke;
        private string _KedvMegosztasMod;
        private Nullable<DateTime> _MODDATE;
        private string _MODNEV;
        private int _JOGAZON;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID {
            get { return this._ID; }
            set {
                // The equality guard means re-assigning the key reports nothing; a different value
                // is reported like any other property.
                if ((this._ID != value)) {
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool CsaladiKedvJarulekokbol {
            get { return this._CsaladiKedvJarulekokbol; }
            // Setting false again still reports a change, since this setter has no equality check.
            set { this.ReportPropertyChanging("CsaladiKedvJarulekokbol"); this._CsaladiKedvJarulekokbol = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("CsaladiKedvJarulekokbol"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int Honap {
            get { return this._Honap; }
            set { this.ReportPropertyChanging("Honap"); this._Honap = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("Honap"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal KedvMegosztasErteke {
            // Any decimal is accepted; SetValidValue returns it unchanged and no range is enforced
            // here.
            get { return this._KedvMegosztasErteke; }
            set { this.ReportPropertyChanging("KedvMegosztasErteke"); this._KedvMegosztasErteke = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("KedvMegosztasErteke"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string KedvMegosztasMod {
            get { return this._KedvMegosztasMod; }
            // The true argument permits a null KedvMegosztasMod.
            set { this.ReportPropertyChanging("KedvMegosztasMod"); this._KedvMegosztasMod = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("KedvMegosztasMod"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> MODDATE {
            get { return this._MODDATE; }
            set { this.ReportPropertyChanging("MODDATE"); this._MODDATE = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("MODDATE"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MODNEV {
            get { return this._MODNEV; }
            set { this.ReportPropertyChanging("MODNEV"); this._MODNEV = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("MODNEV"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int JOGAZON {
            get { return this._JOGAZON; }
            set { this.ReportPropertyChanging("JOGAZON"); this._JOGAZON = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("JOGAZON"); }
        }
        /// <summary>
        /// JOGVISZONY is the only relationship of this entity; the scalar JOGAZON and this
        /// navigation property are separate members.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_JOGEltartottKedvezmeny_JOGVISZONY", "JOGVISZONY")]
        public JOGVISZONY JOGVISZONY {
            // Looked up under FK_JOGEltartottKedvezmeny_JOGVISZONY with the JOGVISZONY role; both
            // strings must match the entity model or the call fails at run time.
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBForintBerModel.FK_JOGEltartottKedvezmeny_JOGVISZONY", "JOGVISZONY").Value; }
            set { ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBForintBerModel.FK_JOGEltartottKedvezmeny_JOGVISZONY", "JOGVISZONY").Value = value; }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<JOGVISZONY> JOGVISZONYReference {
            // The reference exposes Load and EntityKey for the related JOGVISZONY.
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBForintBerModel.FK_JOGEltartottKedvezmeny_JOGVISZONY", "JOGVISZONY"); }
            set {
                // A null value leaves the existing reference in place; clearing goes through the
                // JOGVISZONY setter instead.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<JOGVISZONY>("DBForintBerModel.FK_JOGEltartottKedvezmeny_JOGVISZONY", "JOGVISZONY", value);
                }
            }
        }
    }
}
