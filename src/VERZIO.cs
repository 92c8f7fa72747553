/*
 * Entity Framework entity for the VERZIO entity type of the DBForintBerModel model: three
 * non-nullable integers, of which Verzio1 is the entity key. Each setter wraps the store in
 * ReportPropertyChanging and ReportPropertyChanged, so the object context that tracks the entity
 * sees every assignment.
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
    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="VERZIO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class VERZIO : EntityObject {
        private int _Verzio1;
        private int _Ev;
        private int _UtolsoLekezeltUzenetSzama;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int Verzio1 {
            get { return this._Verzio1; }
            // Only the key setter compares first. Assigning an equal value raises no
            // notifications, so setting the same key on a tracked entity never reaches
            // ReportPropertyChanging, which rejects key changes on attached entities. Ev and
            // UtolsoLekezeltUzenetSzama report a change on every assignment, even of an equal
            // value.
            set {
                if ((this._Verzio1 != value)) {
                    this.ReportPropertyChanging("Verzio1");
                    this._Verzio1 = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Verzio1");
                }
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int Ev {
            get { return this._Ev; }
            set { this.ReportPropertyChanging("Ev"); this._Ev = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("Ev"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int UtolsoLekezeltUzenetSzama {
            get { return this._UtolsoLekezeltUzenetSzama; }
            set { this.ReportPropertyChanging("UtolsoLekezeltUzenetSzama"); this._UtolsoLekezeltUzenetSzama = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("UtolsoLekezeltUzenetSzama"); }
        }
    }
}
