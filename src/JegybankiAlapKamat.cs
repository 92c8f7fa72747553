/*
 * Entity Framework entity of the DBForintBerModel model, holding a key ID, an optional end date
 * Datumig and a rate Kamat. Each setter reports the change before and after storing the value, so
 * the object context can track the modification.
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
    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="JegybankiAlapKamat")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class JegybankiAlapKamat : EntityObject {
        private int _ID;
        private Nullable<DateTime> _Datumig;
        private decimal _Kamat;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID {
            get { return this._ID; }
            set {
                // Only a differing value is reported and stored, so assigning the same key leaves
                // the entity unmodified.
                if ((this._ID != value)) {
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> Datumig {
            get { return this._Datumig; }
            // Unlike ID, this setter reports a change even when an equal value is assigned. Null
            // is allowed here.
            set { this.ReportPropertyChanging("Datumig"); this._Datumig = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("Datumig"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal Kamat {
            get { return this._Kamat; }
            // Also reports a change on every assignment. The property is non-nullable, so it
            // always holds a rate.
            set { this.ReportPropertyChanging("Kamat"); this._Kamat = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("Kamat"); }
        }
    }
}
