/*
 * Maps the ParamRiportMezoTipus entity of DBForintBerModel to a change-tracked object with seven
 * scalar columns, keyed by Azonosito and with no relationships. Every setter reports the change
 * before and after storing the value, so the object context can track the edit. Only the key
 * setter skips the events and the store when the value is unchanged.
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
    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="ParamRiportMezoTipus")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class ParamRiportMezoTipus : EntityObject {
        /// <summary>
        /// These fields hold the current values, and the context records the originals when a
        /// setter reports a change. Writing a field directly would bypass that, and the edit would
        /// not be tracked.
        /// </summary>
        private int _Azonosito;
        private string _LekerdzesAzonosito;
        private string _OszlopSQL;
        private bool _ListabanLatszik;
        private string _MegjelenitettNev;
        private string _Tipus;
        private string _ASNev;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int Azonosito {
            get { return this._Azonosito; }
            set {
                // Equal values are filtered out here. Reassigning 12 to a key that is already 12
                // neither stores nor reports anything.
                if ((this._Azonosito != value)) {
                    this.ReportPropertyChanging("Azonosito");
                    this._Azonosito = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Azonosito");
                }
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string LekerdzesAzonosito {
            get { return this._LekerdzesAzonosito; }
            // SetValidValue with true accepts null, which matches IsNullable=true. The same holds
            // for all five string columns.
            set { this.ReportPropertyChanging("LekerdzesAzonosito"); this._LekerdzesAzonosito = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("LekerdzesAzonosito"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string OszlopSQL {
            get { return this._OszlopSQL; }
            set { this.ReportPropertyChanging("OszlopSQL"); this._OszlopSQL = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("OszlopSQL"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool ListabanLatszik {
            get { return this._ListabanLatszik; }
            // ListabanLatszik is a non-nullable bool, so a new entity starts with false. Unlike
            // the key, its setter raises change events even when the value stays the same.
            set { this.ReportPropertyChanging("ListabanLatszik"); this._ListabanLatszik = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("ListabanLatszik"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MegjelenitettNev {
            get { return this._MegjelenitettNev; }
            set { this.ReportPropertyChanging("MegjelenitettNev"); this._MegjelenitettNev = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("MegjelenitettNev"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Tipus {
            get { return this._Tipus; }
            set { this.ReportPropertyChanging("Tipus"); this._Tipus = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("Tipus"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ASNev {
            get { return this._ASNev; }
            set { this.ReportPropertyChanging("ASNev"); this._ASNev = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("ASNev"); }
        }
    }
}
