/*
 * Entity Framework entity for the TeljBerFelosztas set of DBForintBerModel, with a key and two
 * integer columns. It links to one KTGHELY and one SZAMFEJT through named relationships. Scalar
 * setters wrap each write in ReportPropertyChanging/ReportPropertyChanged so the object context's
 * change tracking sees it. Navigation properties read and write through the entity's
 * RelationshipManager rather than through fields.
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
    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="TeljBerFelosztas")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class TeljBerFelosztas : EntityObject {
        /// <summary>
        /// Backing fields, written only through the properties so that change notifications fire.
        /// </summary>
        private int _ID;
        private int _KTGHELYAZON;
        private int _SZAMFAZON;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID {
            get { return this._ID; }
            set {
                // Assigning the current key again is a no-op and raises no change events.
                if ((this._ID != value)) {
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int KTGHELYAZON {
            get { return this._KTGHELYAZON; }
            // Unlike ID, this setter reports a change even when the new value equals the old one.
            set { this.ReportPropertyChanging("KTGHELYAZON"); this._KTGHELYAZON = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("KTGHELYAZON"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int SZAMFAZON {
            get { return this._SZAMFAZON; }
            set { this.ReportPropertyChanging("SZAMFAZON"); this._SZAMFAZON = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("SZAMFAZON"); }
        }
        /// <summary>
        /// XmlIgnore and SoapIgnore leave this navigation property out of XML and SOAP output,
        /// while DataMember keeps it in data contract serialization. IsReference=true on the class
        /// makes shared entities serialize once.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_TeljBerFelosztas_KTGHELY", "KTGHELY")]
        public KTGHELY KTGHELY {
            // Returns the related entity held by the reference; this is null while that entity is
            // neither loaded nor attached.
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<KTGHELY>("DBForintBerModel.FK_TeljBerFelosztas_KTGHELY", "KTGHELY").Value; }
            set { ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<KTGHELY>("DBForintBerModel.FK_TeljBerFelosztas_KTGHELY", "KTGHELY").Value = value; }
        }
        /// <summary>
        /// Exposes the EntityReference itself, for example to call Load on it. Browsable(false)
        /// hides it from designers.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<KTGHELY> KTGHELYReference {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<KTGHELY>("DBForintBerModel.FK_TeljBerFelosztas_KTGHELY", "KTGHELY"); }
            set {
                // A null assignment is ignored, and the existing reference stays in place.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<KTGHELY>("DBForintBerModel.FK_TeljBerFelosztas_KTGHELY", "KTGHELY", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_TeljBerFelosztas_SZAMFEJT", "SZAMFEJT")]
        public SZAMFEJT SZAMFEJT {
            // Works the same way as KTGHELY, through the FK_TeljBerFelosztas_SZAMFEJT
            // relationship.
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<SZAMFEJT>("DBForintBerModel.FK_TeljBerFelosztas_SZAMFEJT", "SZAMFEJT").Value; }
            set { ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<SZAMFEJT>("DBForintBerModel.FK_TeljBerFelosztas_SZAMFEJT", "SZAMFEJT").Value = value; }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<SZAMFEJT> SZAMFEJTReference {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<SZAMFEJT>("DBForintBerModel.FK_TeljBerFelosztas_SZAMFEJT", "SZAMFEJT"); }
            set {
                // As with KTGHELYReference, null does not replace the reference.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<SZAMFEJT>("DBForintBerModel.FK_TeljBerFelosztas_SZAMFEJT", "SZAMFEJT", value);
                }
            }
        }
    }
}
