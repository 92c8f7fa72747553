/*
 * Entity Framework entity for the DBForintBerModel SzamfejtFelosztas type, built on EntityObject
 * so the object context tracks it. Every scalar setter wraps its field write in
 * ReportPropertyChanging and ReportPropertyChanged, which is how the state manager learns which
 * columns changed. The KTGHELY and SZAMFEJT navigation properties keep no fields; they read and
 * write through the RelationshipManager by relationship name, alongside the plain integer columns
 * KTGHELYAZON and SZAMFAZON.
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
    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="SzamfejtFelosztas")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class SzamfejtFelosztas : EntityObject {
        /// <summary>
        /// Backing fields for the scalar columns; writing them directly would skip the setters'
        /// change notifications.
        /// </summary>
        private int _ID;
        private Nullable<int> _KtgHely;
        private Nullable<DateTime> _MODDATE;
        private string _MODNEV;
        private decimal _Mertek;
        private int _KTGHELYAZON;
        private int _SZAMFAZON;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID {
            get { return this._ID; }
            set {
                // The key is compared first, so assigning the current ID raises no notifications;
                // Entity Framework rejects a real key change on an attached entity.
                if ((this._ID != value)) {
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> KtgHely {
            get { return this._KtgHely; }
            // Non-key setters report a change on every assignment, even when the new value equals
            // the old one.
            set { this.ReportPropertyChanging("KtgHely"); this._KtgHely = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("KtgHely"); }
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
            // The true argument lets null through; with false, SetValidValue would throw a
            // ConstraintException on null.
            set { this.ReportPropertyChanging("MODNEV"); this._MODNEV = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("MODNEV"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal Mertek {
            get { return this._Mertek; }
            // Mertek is a non-nullable decimal, so a newly created entity holds 0 here.
            set { this.ReportPropertyChanging("Mertek"); this._Mertek = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("Mertek"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int KTGHELYAZON {
            get { return this._KTGHELYAZON; }
            // KTGHELYAZON and the nullable KtgHely are separate properties; setting one leaves the
            // other unchanged.
            set { this.ReportPropertyChanging("KTGHELYAZON"); this._KTGHELYAZON = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("KTGHELYAZON"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int SZAMFAZON {
            get { return this._SZAMFAZON; }
            set { this.ReportPropertyChanging("SZAMFAZON"); this._SZAMFAZON = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("SZAMFAZON"); }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_SzamfejtFelosztas_KTGHELY", "KTGHELY")]
        public KTGHELY KTGHELY {
            // Returns the related KTGHELY held by the reference, or null when none is loaded or
            // attached; the relationship name string must match the model exactly.
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<KTGHELY>("DBForintBerModel.FK_SzamfejtFelosztas_KTGHELY", "KTGHELY").Value; }
            // Assigning null removes the relationship; assigning an entity relates this row to it
            // in the context.
            set { ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<KTGHELY>("DBForintBerModel.FK_SzamfejtFelosztas_KTGHELY", "KTGHELY").Value = value; }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<KTGHELY> KTGHELYReference {
            // Exposes the same EntityReference that the KTGHELY property uses, so callers can Load
            // it or check IsLoaded.
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<KTGHELY>("DBForintBerModel.FK_SzamfejtFelosztas_KTGHELY", "KTGHELY"); }
            set {
                // A null assignment is ignored; a non-null reference is attached through
                // InitializeRelatedReference, which deserialization relies on.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<KTGHELY>("DBForintBerModel.FK_SzamfejtFelosztas_KTGHELY", "KTGHELY", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_SzamfejtFelosztas_SZAMFEJT", "SZAMFEJT")]
        public SZAMFEJT SZAMFEJT {
            // Same pattern for the SZAMFEJT relationship; SZAMFAZON is a separate integer column
            // beside it.
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<SZAMFEJT>("DBForintBerModel.FK_SzamfejtFelosztas_SZAMFEJT", "SZAMFEJT").Value; }
            set { ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<SZAMFEJT>("DBForintBerModel.FK_SzamfejtFelosztas_SZAMFEJT", "SZAMFEJT").Value = value; }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<SZAMFEJT> SZAMFEJTReference {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<SZAMFEJT>("DBForintBerModel.FK_SzamfejtFelosztas_SZAMFEJT", "SZAMFEJT"); }
            set {
                // Null is ignored here too, so an entity keeps its existing reference when given
                // none.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<SZAMFEJT>("DBForintBerModel.FK_SzamfejtFelosztas_SZAMFEJT", "SZAMFEJT", value);
                }
            }
        }
    }
}
