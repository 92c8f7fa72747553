/*
 * Entity Framework entity for the DBForintBerModel SzamfejtModosithatoMezo type: an integer key,
 * an integer KepernyoSorrend and two nullable name strings, each set through change-reporting
 * setters. Its SzamfejtModositottAdat collection is the many side of the relationship whose single
 * side is the SzamfejtModosithatoMezo reference on SzamfejtModositottAdat, so both navigate by the
 * same relationship name.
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
    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="SzamfejtModosithatoMezo")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class SzamfejtModosithatoMezo : EntityObject {
        private int _ID;
        private int _KepernyoSorrend;
        private string _MezoHosszuNev;
        private string _MezoNev;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID {
            get { return this._ID; }
            set {
                // Assigning the current key does nothing; any other key change goes through change
                // tracking, which rejects it on attached entities.
                if ((this._ID != value)) {
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int KepernyoSorrend {
            get { return this._KepernyoSorrend; }
            // Non-key setters report a change even when the value is unchanged.
            set { this.ReportPropertyChanging("KepernyoSorrend"); this._KepernyoSorrend = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("KepernyoSorrend"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MezoHosszuNev {
            get { return this._MezoHosszuNev; }
            // Both name strings pass true to SetValidValue, so null is accepted and stored.
            set { this.ReportPropertyChanging("MezoHosszuNev"); this._MezoHosszuNev = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("MezoHosszuNev"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MezoNev {
            get { return this._MezoNev; }
            set { this.ReportPropertyChanging("MezoNev"); this._MezoNev = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("MezoNev"); }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_SzamfejtModositottAdat_SzamfejtModosithatoMezo", "SzamfejtModositottAdat")]
        public EntityCollection<SzamfejtModositottAdat> SzamfejtModositottAdat {
            // Returns the live EntityCollection, which holds only rows the context has loaded or
            // attached; call Load before counting or enumerating it.
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<SzamfejtModositottAdat>("DBForintBerModel.FK_SzamfejtModositottAdat_SzamfejtModosithatoMezo", "SzamfejtModositottAdat"); }
            set {
                // Null is ignored; a non-null collection is attached through
                // InitializeRelatedCollection, as happens during deserialization.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<SzamfejtModositottAdat>("DBForintBerModel.FK_SzamfejtModositottAdat_SzamfejtModosithatoMezo", "SzamfejtModositottAdat", value);
                }
            }
        }
    }
}
