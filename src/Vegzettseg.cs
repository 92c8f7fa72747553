/*
 * Entity Framework entity for the Vegzettseg entity type: a key ID, four nullable strings, a
 * nullable MODDATE and a required integer SZEMELYAZ, plus a navigation to one SZEMELY. Scalar
 * setters report each store to the change tracker. The SZEMELY link is held by the relationship
 * manager under the DBForintBerModel.FK_Vegzettseg_SZEMELY association, and both navigation
 * members read and write the same EntityReference.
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
    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="Vegzettseg")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Vegzettseg : EntityObject {
        private int _ID;
        private string _IntezmenyNev;
        private Nullable<DateTime> _MODDATE;
        private string _MODNEV;
        private string _Megnevezes;
        private string _OkiratSzam;
        private int _SZEMELYAZ;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID {
            get { return this._ID; }
            // ID is the entity key, so its setter skips the change notifications when the value is
            // equal. Every other setter reports on each assignment.
            set {
                if ((this._ID != value)) {
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string IntezmenyNev {
            get { return this._IntezmenyNev; }
            // The true argument tells SetValidValue that null is allowed, matching
            // IsNullable=true. With false it would throw a ConstraintException on null. MODNEV,
            // Megnevezes and OkiratSzam follow the same rule.
            set { this.ReportPropertyChanging("IntezmenyNev"); this._IntezmenyNev = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("IntezmenyNev"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> MODDATE {
            get { return this._MODDATE; }
            // Nullable DateTime: null is stored as is, and an unset value stays null.
            set { this.ReportPropertyChanging("MODDATE"); this._MODDATE = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("MODDATE"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MODNEV {
            get { return this._MODNEV; }
            set { this.ReportPropertyChanging("MODNEV"); this._MODNEV = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("MODNEV"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Megnevezes {
            get { return this._Megnevezes; }
            set { this.ReportPropertyChanging("Megnevezes"); this._Megnevezes = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("Megnevezes"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string OkiratSzam {
            get { return this._OkiratSzam; }
            set { this.ReportPropertyChanging("OkiratSzam"); this._OkiratSzam = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("OkiratSzam"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int SZEMELYAZ {
            get { return this._SZEMELYAZ; }
            // Not nullable: an entity whose SZEMELYAZ was never assigned holds 0.
            set { this.ReportPropertyChanging("SZEMELYAZ"); this._SZEMELYAZ = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("SZEMELYAZ"); }
        }
        /// <summary>
        /// XmlIgnore and SoapIgnore keep the related SZEMELY out of XML and SOAP serialization,
        /// while DataMember still includes it in data-contract serialization.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_Vegzettseg_SZEMELY", "SZEMELY")]
        public SZEMELY SZEMELY {
            // Returns the Value of the same EntityReference that SZEMELYReference exposes, so both
            // members always show one link. The relationship and role strings must match the
            // model's association exactly, here and in the three calls below.
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<SZEMELY>("DBForintBerModel.FK_Vegzettseg_SZEMELY", "SZEMELY").Value; }
            // Setting Value changes the association through the relationship manager, which
            // records it as a change for the context.
            set { ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<SZEMELY>("DBForintBerModel.FK_Vegzettseg_SZEMELY", "SZEMELY").Value = value; }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<SZEMELY> SZEMELYReference {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<SZEMELY>("DBForintBerModel.FK_Vegzettseg_SZEMELY", "SZEMELY"); }
            set {
                // A null assignment is ignored and leaves the current reference in place. Only a
                // non-null reference is passed to InitializeRelatedReference.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<SZEMELY>("DBForintBerModel.FK_Vegzettseg_SZEMELY", "SZEMELY", value);
                }
            }
        }
    }
}
