/*
 * Maps the Biztosito entity of the DBForintBerModel Entity Framework model: a key Azon, an
 * optional Nev, and the SZEJUT rows linked through FK_SZEJUT_BIZTOSITO. Each scalar setter wraps
 * the assignment in ReportPropertyChanging and ReportPropertyChanged so the object context can
 * track the change.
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
    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="Biztosito")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Biztosito : EntityObject {
        private int _Azon;
        private string _Nev;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int Azon {
            get { return this._Azon; }
            set {
                // The key setter reports a change only when the value really differs, so assigning
                // the same Azon leaves the entity unmodified.
                if ((this._Azon != value)) {
                    this.ReportPropertyChanging("Azon");
                    this._Azon = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Azon");
                }
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Nev {
            get { return this._Nev; }
            // Unlike Azon, Nev reports a change on every assignment, even of the same text. The
            // true flag lets SetValidValue accept null, matching IsNullable=true.
            set { this.ReportPropertyChanging("Nev"); this._Nev = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("Nev"); }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_SZEJUT_BIZTOSITO", "SZEJUT")]
        public EntityCollection<SZEJUT> SZEJUT {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<SZEJUT>("DBForintBerModel.FK_SZEJUT_BIZTOSITO", "SZEJUT"); }
            set {
                // Assigning null is ignored, and the current related collection stays in place.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<SZEJUT>("DBForintBerModel.FK_SZEJUT_BIZTOSITO", "SZEJUT", value);
                }
            }
        }
    }
}
