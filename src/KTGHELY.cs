/*
 * Defines the KTGHELY entity that the ObjectContext tracks and persists as the DBForintBerModel
 * type of the same name. Scalar columns live in private fields. Every scalar setter reports the
 * change to the tracker before and after writing, and validates through
 * StructuralObject.SetValidValue. Each navigation property reads or replaces this entity's end of
 * a named association through the RelationshipManager. Nine associations are shown: eight
 * collections and one single reference to VALLAL. The attributes decide how each member is
 * serialized by the DataContract, XML and SOAP serializers.
 */
namespace Ber {
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    /// <summary>
    /// IsReference=true makes the DataContractSerializer write each object once and refer back to
    /// it after that. This matters because navigation properties lead to related entities whose own
    /// navigation properties can lead back here, forming cycles.
    /// </summary>
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="KTGHELY")]
    [DataContractAttribute(IsReference=true)]
    public class KTGHELY : EntityObject {
        /// <summary>
        /// Backing field for the entity key. On a new instance it holds 0 until the key property is
        /// assigned.
        /// </summary>
        private int _KTGHELYAZON;

        private string _KTGNEV;

        private Nullable<global::System.DateTime> _MODDATE;

        private string _MODNEV;

        /// <summary>
        /// VAzon and Kod are the only strings declared non-nullable; the factory below fills them
        /// together with the key.
        /// </summary>
        private string _VAzon;

        private string _Kod;

        private string _Telephely;

        private string _KSHTelepulesAzon;

        /// <summary>
        /// Builds an instance with only the key and the two non-nullable strings set, through their
        /// property setters so the same checks apply. For example, CreateKTGHELY(5, null, "A")
        /// throws in the VAzon setter, because SetValidValue rejects null when nullability is
        /// false. Passing 0 as the key leaves the setter's body unrun, since the new field already
        /// equals 0.
        /// </summary>
        public static KTGHELY CreateKTGHELY(int kTGHELYAZON, string vAzon, string kod) {
            return new KTGHELY() { KTGHELYAZON = kTGHELYAZON, VAzon = vAzon, Kod = kod };
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int KTGHELYAZON {
            get {
                return this._KTGHELYAZON;
            }
            set {
                // The equality guard keeps change notifications for the key from firing when the
                // same value is assigned again. The Entity Framework does not allow the key of an
                // attached, already-saved entity to be modified.
                if ((this._KTGHELYAZON != value)) {
                    this.ReportPropertyChanging("KTGHELYAZON");
                    // For an int, SetValidValue returns the value unchanged; the call keeps every
                    // setter on the same pattern.
                    this._KTGHELYAZON = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("KTGHELYAZON");
                }
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string KTGNEV {
            get {
                return this._KTGNEV;
            }
            set {
                // Unlike the key, this setter has no equality check, so assigning an equal value
                // still reports changing and changed to the tracker.
                this.ReportPropertyChanging("KTGNEV");
                // The second argument true declares the column nullable, so null is stored as-is.
                this._KTGNEV = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("KTGNEV");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> MODDATE {
            get {
                return this._MODDATE;
            }
            set {
                this.ReportPropertyChanging("MODDATE");
                // The Nullable<DateTime> overload of SetValidValue accepts null, which clears the
                // stored value.
                this._MODDATE = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MODDATE");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MODNEV {
            get {
                return this._MODNEV;
            }
            set {
                this.ReportPropertyChanging("MODNEV");
                this._MODNEV = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MODNEV");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string VAzon {
            get {
                return this._VAzon;
            }
            set {
                this.ReportPropertyChanging("VAzon");
                // With false as the nullability flag, assigning null throws instead of storing it.
                // Because this happens after ReportPropertyChanging, the field keeps its old
                // value.
                this._VAzon = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("VAzon");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Kod {
            get {
                return this._Kod;
            }
            set {
                this.ReportPropertyChanging("Kod");
                // Same non-null rule as VAzon. Both must be valid before the entity can be built
                // by the factory.
                this._Kod = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Kod");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Telephely {
            get {
                return this._Telephely;
            }
            set {
                this.ReportPropertyChanging("Telephely");
                this._Telephely = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Telephely");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string KSHTelepulesAzon {
            get {
                return this._KSHTelepulesAzon;
            }
            set {
                this.ReportPropertyChanging("KSHTelepulesAzon");
                this._KSHTelepulesAzon = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("KSHTelepulesAzon");
            }
        }

        /// <summary>
        /// Navigation properties are skipped by the XML and SOAP serializers but kept for the
        /// DataContractSerializer, which can handle the reference cycles they create.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_JOGVISZONY_KOLTSEGHELY", "JOGVISZONY")]
        public EntityCollection<JOGVISZONY> JOGVISZONY {
            get {
                // The association and role strings must match the
                // EdmRelationshipNavigationProperty attribute above. The relationship manager
                // hands back this entity's collection for that end, and the collection holds only
                // what has been loaded or added so far.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<JOGVISZONY>("DBForintBerModel.FK_JOGVISZONY_KOLTSEGHELY", "JOGVISZONY");
            }
            set {
                // A null value is ignored, so the current collection stays. A non-null value is
                // given to the relationship manager to use as this end's collection, rather than
                // being merged item by item into the existing one.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<JOGVISZONY>("DBForintBerModel.FK_JOGVISZONY_KOLTSEGHELY", "JOGVISZONY", value);
                }
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_KontirElemAdatErtek_Koltseghely", "KontirElemAdatErtek")]
        public EntityCollection<KontirElemAdatErtek> KontirElemAdatErtek {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<KontirElemAdatErtek>("DBForintBerModel.FK_KontirElemAdatErtek_Koltseghely", "KontirElemAdatErtek");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<KontirElemAdatErtek>("DBForintBerModel.FK_KontirElemAdatErtek_Koltseghely", "KontirElemAdatErtek", value);
                }
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK__SZTAVOL__0000000000005390", "SZTAVOL")]
        public EntityCollection<SZTAVOL> SZTAVOL {
            get {
                // The association name is used verbatim in both the getter and the setter; both
                // copies must be changed together with the attribute.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<SZTAVOL>("DBForintBerModel.FK__SZTAVOL__0000000000005390", "SZTAVOL");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<SZTAVOL>("DBForintBerModel.FK__SZTAVOL__0000000000005390", "SZTAVOL", value);
                }
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_KOLTSEGHELY_VALLALAT", "VALLAL")]
        public VALLAL VALLAL {
            get {
                // Returns the related VALLAL held by the reference, or null when none is loaded or
                // set. Assigning through the setter replaces the related entity, and assigning
                // null removes the relationship.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<VALLAL>("DBForintBerModel.FK_KOLTSEGHELY_VALLALAT", "VALLAL").Value;
            }
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<VALLAL>("DBForintBerModel.FK_KOLTSEGHELY_VALLALAT", "VALLAL").Value = value;
            }
        }

        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<VALLAL> VALLALReference {
            get {
                // Exposes the underlying EntityReference itself, which gives access to operations
                // the plain VALLAL property lacks, such as loading on demand or reading its
                // EntityKey. Browsable(false) hides it from designer property grids.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<VALLAL>("DBForintBerModel.FK_KOLTSEGHELY_VALLALAT", "VALLAL");
            }
            set {
                // As with the collections, null is ignored; a non-null reference is installed as
                // this end of the association.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<VALLAL>("DBForintBerModel.FK_KOLTSEGHELY_VALLALAT", "VALLAL", value);
                }
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_SZAMFEJT_KTGHELY", "SZAMFEJT")]
        public EntityCollection<SZAMFEJT> SZAMFEJT {
            get {
                // Follows the same pattern as the collections above, for the FK_SZAMFEJT_KTGHELY
                // association.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<SZAMFEJT>("DBForintBerModel.FK_SZAMFEJT_KTGHELY", "SZAMFEJT");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<SZAMFEJT>("DBForintBerModel.FK_SZAMFEJT_KTGHELY", "SZAMFEJT", value);
                }
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_SzamfejtFelosztas_KTGHELY", "SzamfejtFelosztas")]
        public EntityCollection<SzamfejtFelosztas> SzamfejtFelosztas {
            get {
                // Same collection pattern, keyed by the FK_SzamfejtFelosztas_KTGHELY association.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<SzamfejtFelosztas>("DBForintBerModel.FK_SzamfejtFelosztas_KTGHELY", "SzamfejtFelosztas");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<SzamfejtFelosztas>("DBForintBerModel.FK_SzamfejtFelosztas_KTGHELY", "SzamfejtFelosztas", value);
                }
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_SZEJUT_KTGHELY", "SZEJUT")]
        public EntityCollection<SZEJUT> SZEJUT {
            get {
                // SZEJUT is also reachable from LakhatasiTamIngatlan, but through a different
                // association, so the two collections are tracked separately.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<SZEJUT>("DBForintBerModel.FK_SZEJUT_KTGHELY", "SZEJUT");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<SZEJUT>("DBForintBerModel.FK_SZEJUT_KTGHELY", "SZEJUT", value);
                }
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_SZNEMREND_KTGHELY", "SZNEMREND")]
        public EntityCollection<SZNEMREND> SZNEMREND {
            get {
                // Same collection pattern, for the FK_SZNEMREND_KTGHELY association.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<SZNEMREND>("DBForintBerModel.FK_SZNEMREND_KTGHELY", "SZNEMREND");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<SZNEMREND>("DBForintBerModel.FK_SZNEMREND_KTGHELY", "SZNEMREND", value);
                }
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_SZTBELL_KTGHELY", "SZTBEL")]
        public EntityCollection<SZTBEL> SZTBEL {
            get {
                // The association name here, FK_SZTBELL_KTGHELY, differs in spelling from the role
                // and type name SZTBEL. The string must stay exactly as the attribute declares it.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<SZTBEL>("DBForintBerModel.FK_SZTBELL_KTGHELY", "SZTBEL");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<SZTBEL>("DBForintBerModel.FK_SZTBELL_KTGHELY", "SZTBEL", value);
                }
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_TeljBerFelosztas_KTGHELY", "TeljBerFelosztas")]
        public EntityCollection<TeljBerFelosztas> TeljBerFelosztas {
            get {
                // This is the last collection end. Its getter and setter both use the
                // FK_TeljBerFelosztas_KTGHELY association, like every other member above.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<TeljBerFelosztas>("DBForintBerModel.FK_TeljBerFelosztas_KTGHELY", "TeljBerFelosztas");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<TeljBerFelosztas>("DBForintBerModel.FK_TeljBerFelosztas_KTGHELY", "TeljBerFelosztas", value);
                }
            }
        }
    }
}
