/*
 * Represents one POTLEK row of the DBGalnoDorElozoEvModel Entity Framework model: an integer key
 * POTAZON plus four nullable strings. Each setter brackets the field write with
 * ReportPropertyChanging and ReportPropertyChanged, which is how the owning object context learns
 * that the entity must be saved. Assigning a field directly would skip that notification.
 */
namespace Ber.ElozoEviDB {
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DBGalnoDorElozoEvModel", Name="POTLEK")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class POTLEK : EntityObject {
        private int _POTAZON;
        private string _POTNEV;
        private string _POTLJELL;
        private string _SzamitasiMod;
        private string _VAzon;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int POTAZON {
            get { return this._POTAZON; }
            set {
                // Only a different key value is written and reported, so assigning the current
                // POTAZON again does nothing and cannot trip the key-change check on an attached
                // entity.
                if ((this._POTAZON != value)) {
                    this.ReportPropertyChanging("POTAZON");
                    this._POTAZON = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("POTAZON");
                }
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string POTNEV {
            get { return this._POTNEV; }
            // SetValidValue(value, true) permits null for these IsNullable=true columns; with
            // false it would throw on null.
            set { this.ReportPropertyChanging("POTNEV"); this._POTNEV = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("POTNEV"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string POTLJELL {
            get { return this._POTLJELL; }
            set { this.ReportPropertyChanging("POTLJELL"); this._POTLJELL = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("POTLJELL"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string SzamitasiMod {
            get { return this._SzamitasiMod; }
            // SzamitasiMod is stored exactly as assigned, and its content is not checked here. As
            // with the other strings, the change is reported on every assignment.
            set { this.ReportPropertyChanging("SzamitasiMod"); this._SzamitasiMod = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("SzamitasiMod"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string VAzon {
            get { return this._VAzon; }
            set { this.ReportPropertyChanging("VAzon"); this._VAzon = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("VAzon"); }
        }
    }
}
