/*
 * Maps the ElozoTavollet entity of the DBForintBerModel Entity Framework model: a period from
 * DatumTol to DatumIg with an integer key, the integers JOGAZON, TavolletOKAzonosito and TAVOKAZ,
 * and a nullable decimal Napok. Besides the scalar columns it exposes two navigation pairs, TAVOK
 * and JOGVISZONY, each as a related-entity property plus an EntityReference. Both are resolved
 * through the entity's RelationshipManager by the relationship names FK_ElozoTavollet_TAVOK and
 * FK_ElozoTavollet_JOGVISZONY. Every scalar setter reports the change to the object context before
 * and after writing.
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
    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="ElozoTavollet")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class ElozoTavollet : EntityObject {
        private int _ID;
        /// <summary>
        /// DatumIg and DatumTol are non-nullable DateTime columns, so a new entity holds
        /// DateTime.MinValue in both until they are set.
        /// </summary>
        private DateTime _DatumIg;
        private DateTime _DatumTol;
        private int _JOGAZON;
        private int _TavolletOKAzonosito;
        /// <summary>
        /// Napok is the only nullable scalar here, so null and 0 are distinct stored values.
        /// </summary>
        private Nullable<decimal> _Napok;
        private int _TAVOKAZ;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID {
            get { return this._ID; }
            set {
                // Only the key setter skips equal values; the other setters report on every
                // assignment.
                if ((this._ID != value)) {
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public DateTime DatumIg {
            get { return this._DatumIg; }
            set { this.ReportPropertyChanging("DatumIg"); this._DatumIg = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("DatumIg"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public DateTime DatumTol {
            get { return this._DatumTol; }
            set { this.ReportPropertyChanging("DatumTol"); this._DatumTol = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("DatumTol"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int JOGAZON {
            get { return this._JOGAZON; }
            set { this.ReportPropertyChanging("JOGAZON"); this._JOGAZON = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("JOGAZON"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int TavolletOKAzonosito {
            get { return this._TavolletOKAzonosito; }
            set { this.ReportPropertyChanging("TavolletOKAzonosito"); this._TavolletOKAzonosito = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("TavolletOKAzonosito"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> Napok {
            get { return this._Napok; }
            set { this.ReportPropertyChanging("Napok"); this._Napok = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("Napok"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int TAVOKAZ {
            get { return this._TAVOKAZ; }
            set { this.ReportPropertyChanging("TAVOKAZ"); this._TAVOKAZ = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("TAVOKAZ"); }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_ElozoTavollet_TAVOK", "TAVOK")]
        public TAVOK TAVOK {
            // Reads the entity at the TAVOK end of the association. Value is null when no related
            // TAVOK is attached or loaded, so callers must check it before dereferencing.
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<TAVOK>("DBForintBerModel.FK_ElozoTavollet_TAVOK", "TAVOK").Value; }
            // Assigning a TAVOK links or relinks this row through the relationship manager. This
            // setter itself does not write the TAVOKAZ field.
            set { ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<TAVOK>("DBForintBerModel.FK_ElozoTavollet_TAVOK", "TAVOK").Value = value; }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TAVOK> TAVOKReference {
            // Returns the EntityReference itself, which offers Load to fetch the related TAVOK
            // explicitly and EntityKey to see the link without loading it.
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<TAVOK>("DBForintBerModel.FK_ElozoTavollet_TAVOK", "TAVOK"); }
            set {
                // A null value is ignored. A non-null one is handed to InitializeRelatedReference,
                // which attaches a separately created reference object, as during deserialization.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<TAVOK>("DBForintBerModel.FK_ElozoTavollet_TAVOK", "TAVOK", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_ElozoTavollet_JOGVISZONY", "JOGVISZONY")]
        public JOGVISZONY JOGVISZONY {
            // Same pattern as TAVOK, for the JOGVISZONY end of FK_ElozoTavollet_JOGVISZONY; the
            // value is null until the related entity is present in the context.
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBForintBerModel.FK_ElozoTavollet_JOGVISZONY", "JOGVISZONY").Value; }
            set { ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBForintBerModel.FK_ElozoTavollet_JOGVISZONY", "JOGVISZONY").Value = value; }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<JOGVISZONY> JOGVISZONYReference {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBForintBerModel.FK_ElozoTavollet_JOGVISZONY", "JOGVISZONY"); }
            set {
                // Null is skipped here too, so this setter can replace the reference but never
                // clear it.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<JOGVISZONY>("DBForintBerModel.FK_ElozoTavollet_JOGVISZONY", "JOGVISZONY", value);
                }
            }
        }
    }
}
