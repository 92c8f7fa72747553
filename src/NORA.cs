/*
 * Entity Framework entity for the NORA type of DBForintBerModel, with the key SZAMFAZON and one
 * related SZAMFEJT reached through the RelationshipManager under FK_NORA_SZAMFEJT. The key setter
 * reports changes around the assignment so the context tracks them.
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
    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="NORA")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class NORA : EntityObject {
        private int _SZAMFAZON;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int SZAMFAZON {
            get { return this._SZAMFAZON; }
            set {
                // Only an actual change of SZAMFAZON reaches the change tracker, which does not
                // allow a key change on an attached entity.
                if ((this._SZAMFAZON != value)) {
                    this.ReportPropertyChanging("SZAMFAZON");
                    this._SZAMFAZON = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("SZAMFAZON");
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_NORA_SZAMFEJT", "SZAMFEJT")]
        public SZAMFEJT SZAMFEJT {
            // Null when no SZAMFEJT is related or loaded; assigning null removes the link.
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<SZAMFEJT>("DBForintBerModel.FK_NORA_SZAMFEJT", "SZAMFEJT").Value; }
            set { ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<SZAMFEJT>("DBForintBerModel.FK_NORA_SZAMFEJT", "SZAMFEJT").Value = value; }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<SZAMFEJT> SZAMFEJTReference {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<SZAMFEJT>("DBForintBerModel.FK_NORA_SZAMFEJT", "SZAMFEJT"); }
            set {
                // Null is skipped; a non-null reference is given to InitializeRelatedReference to
                // serve as this entity's SZAMFEJT reference.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<SZAMFEJT>("DBForintBerModel.FK_NORA_SZAMFEJT", "SZAMFEJT", value);
                }
            }
        }
    }
}
