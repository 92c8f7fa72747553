/*
 * Entity Framework entity for the DBForintBerModel SzamfejtModositottAdat type. It pairs a
 * nullable KeziAdat with a nullable SzamitottAdat under a MezoID and a SZAMFAZON. Every scalar
 * setter wraps its write in ReportPropertyChanging and ReportPropertyChanged so the context tracks
 * it. The SZAMFEJT and SzamfejtModosithatoMezo navigation properties go through the
 * RelationshipManager by relationship name; the latter is the single side of the collection
 * exposed on SzamfejtModosithatoMezo.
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
    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="SzamfejtModositottAdat")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class SzamfejtModositottAdat : EntityObject {
        /// <summary>
        /// Backing fields for the columns; writing them directly would skip change tracking.
        /// </summary>
        private int _ID;
        /// <summary>
        /// Both decimal values are nullable, so null and 0 are different states to anyone reading
        /// them.
        /// </summary>
        private Nullable<decimal> _KeziAdat;
        private Nullable<DateTime> _MODDATE;
        private string _MODNEV;
        private int _MezoID;
        private Nullable<decimal> _SzamitottAdat;
        private int _SZAMFAZON;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID {
            get { return this._ID; }
            set {
                // The key is compared first, so assigning the same key raises no notifications;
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
        public Nullable<decimal> KeziAdat {
            get { return this._KeziAdat; }
            // Accepts null; like every non-key setter here, it reports a change on every
            // assignment, whether the value differs or not.
            set { this.ReportPropertyChanging("KeziAdat"); this._KeziAdat = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("KeziAdat"); }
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
            // The true argument lets SetValidValue accept a null string.
            set { this.ReportPropertyChanging("MODNEV"); this._MODNEV = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("MODNEV"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int MezoID {
            get { return this._MezoID; }
            // MezoID and the SzamfejtModosithatoMezo reference are separate properties; setting
            // one leaves the other unchanged.
            set { this.ReportPropertyChanging("MezoID"); this._MezoID = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("MezoID"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> SzamitottAdat {
            get { return this._SzamitottAdat; }
            set { this.ReportPropertyChanging("SzamitottAdat"); this._SzamitottAdat = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("SzamitottAdat"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int SZAMFAZON {
            get { return this._SZAMFAZON; }
            // SZAMFAZON likewise stands apart from the SZAMFEJT reference below.
            set { this.ReportPropertyChanging("SZAMFAZON"); this._SZAMFAZON = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("SZAMFAZON"); }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_SzamfejtModositottAdat_SZAMFEJT", "SZAMFEJT")]
        public SZAMFEJT SZAMFEJT {
            // Returns the related SZAMFEJT, or null when none is loaded or attached; the
            // relationship name must match the model exactly.
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<SZAMFEJT>("DBForintBerModel.FK_SzamfejtModositottAdat_SZAMFEJT", "SZAMFEJT").Value; }
            // Assigning null removes the relationship; assigning an entity relates this row to it
            // in the context.
            set { ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<SZAMFEJT>("DBForintBerModel.FK_SzamfejtModositottAdat_SZAMFEJT", "SZAMFEJT").Value = value; }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<SZAMFEJT> SZAMFEJTReference {
            // Returns the same EntityReference that SZAMFEJT uses, for Load or IsLoaded checks.
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<SZAMFEJT>("DBForintBerModel.FK_SzamfejtModositottAdat_SZAMFEJT", "SZAMFEJT"); }
            set {
                // Null assignments are ignored; non-null ones are attached through
                // InitializeRelatedReference, which is used when deserializing.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<SZAMFEJT>("DBForintBerModel.FK_SzamfejtModositottAdat_SZAMFEJT", "SZAMFEJT", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_SzamfejtModositottAdat_SzamfejtModosithatoMezo", "SzamfejtModosithatoMezo")]
        public SzamfejtModosithatoMezo SzamfejtModosithatoMezo {
            // Reads the related field entity through the relationship whose other end is the
            // SzamfejtModosithatoMezo.SzamfejtModositottAdat collection, or null when none is
            // loaded.
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<SzamfejtModosithatoMezo>("DBForintBerModel.FK_SzamfejtModositottAdat_SzamfejtModosithatoMezo", "SzamfejtModosithatoMezo").Value; }
            // Both ends share one relationship, so after this assignment the row appears in the
            // assigned entity's SzamfejtModositottAdat collection.
            set { ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<SzamfejtModosithatoMezo>("DBForintBerModel.FK_SzamfejtModositottAdat_SzamfejtModosithatoMezo", "SzamfejtModosithatoMezo").Value = value; }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<SzamfejtModosithatoMezo> SzamfejtModosithatoMezoReference {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<SzamfejtModosithatoMezo>("DBForintBerModel.FK_SzamfejtModositottAdat_SzamfejtModosithatoMezo", "SzamfejtModosithatoMezo"); }
            set {
                // Null is ignored here as well.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<SzamfejtModosithatoMezo>("DBForintBerModel.FK_SzamfejtModositottAdat_SzamfejtModosithatoMezo", "SzamfejtModosithatoMezo", value);
                }
            }
        }
    }
}
