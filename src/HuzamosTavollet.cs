/*
 * Maps one HuzamosTavollet row of the DBForintBerModel entity model. It holds an integer ID key,
 * an optional DATUMTOL–DATUMIG date range, MODDATE/MODNEV stamps, the TAVOKAZ and JOGAZON
 * integers, and navigation to TAVOK and JOGVISZONY. Every scalar setter brackets its assignment
 * with ReportPropertyChanging and ReportPropertyChanged, so the object context's change tracking
 * sees the edit. The navigation properties read and write through the RelationshipManager by
 * relationship and role name.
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
    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="HuzamosTavollet")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class HuzamosTavollet : EntityObject {
        private int _ID;
        /// <summary>
        /// Either end of the date range may be null, and the setters accept the two dates in any
        /// order.
        /// </summary>
        private Nullable<DateTime> _DATUMIG;
        private Nullable<DateTime> _DATUMTOL;
        private Nullable<DateTime> _MODDATE;
        private string _MODNEV;
        private int _TAVOKAZ;
        private int _JOGAZON;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID {
            get { return this._ID; }
            set {
                // Only a differing value is reported, so re-assigning the current key leaves
                // change tracking untouched; the other setters have no such check and report even
                // an equal value.
                if ((this._ID != value)) {
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> DATUMIG {
            get { return this._DATUMIG; }
            set { this.ReportPropertyChanging("DATUMIG"); this._DATUMIG = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("DATUMIG"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> DATUMTOL {
            get { return this._DATUMTOL; }
            set { this.ReportPropertyChanging("DATUMTOL"); this._DATUMTOL = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("DATUMTOL"); }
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
            // Passing true to SetValidValue lets MODNEV be null, matching IsNullable=true; with
            // false, a null would throw a ConstraintException.
            set { this.ReportPropertyChanging("MODNEV"); this._MODNEV = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("MODNEV"); }
        }
        /// <summary>
        /// TAVOKAZ and JOGAZON are non-nullable ints, so a new object holds 0 in both until they
        /// are assigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int TAVOKAZ {
            get { return this._TAVOKAZ; }
            set { this.ReportPropertyChanging("TAVOKAZ"); this._TAVOKAZ = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("TAVOKAZ"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int JOGAZON {
            get { return this._JOGAZON; }
            set { this.ReportPropertyChanging("JOGAZON"); this._JOGAZON = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("JOGAZON"); }
        }
        /// <summary>
        /// XmlIgnore and SoapIgnore keep the XML and SOAP serializers from following the related
        /// TAVOK. DataMember still includes it in data contract serialization, where
        /// IsReference=true on the class lets repeated or cyclic references be written once.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_HuzamosTavollet_TAVOK", "TAVOK")]
        public TAVOK TAVOK {
            // Reads through the named relationship's EntityReference on each call; Value is null
            // when no TAVOK is attached to the relationship.
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<TAVOK>("DBForintBerModel.FK_HuzamosTavollet_TAVOK", "TAVOK").Value; }
            // Assigning null removes the relationship; assigning an entity replaces the current
            // one.
            set { ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<TAVOK>("DBForintBerModel.FK_HuzamosTavollet_TAVOK", "TAVOK").Value = value; }
        }
        /// <summary>
        /// Browsable(false) hides the raw reference from property grids; the reference gives access
        /// to Load and EntityKey for the TAVOK side.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TAVOK> TAVOKReference {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<TAVOK>("DBForintBerModel.FK_HuzamosTavollet_TAVOK", "TAVOK"); }
            set {
                // A null value is ignored; InitializeRelatedReference lets a reference restored by
                // deserialization be attached to this object.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<TAVOK>("DBForintBerModel.FK_HuzamosTavollet_TAVOK", "TAVOK", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_HuzamosTavollet_JOGVISZONY", "JOGVISZONY")]
        public JOGVISZONY JOGVISZONY {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBForintBerModel.FK_HuzamosTavollet_JOGVISZONY", "JOGVISZONY").Value; }
            set { ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBForintBerModel.FK_HuzamosTavollet_JOGVISZONY", "JOGVISZONY").Value = value; }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<JOGVISZONY> JOGVISZONYReference {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBForintBerModel.FK_HuzamosTavollet_JOGVISZONY", "JOGVISZONY"); }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<JOGVISZONY>("DBForintBerModel.FK_HuzamosTavollet_JOGVISZONY", "JOGVISZONY", value);
                }
            }
        }
    }
}
