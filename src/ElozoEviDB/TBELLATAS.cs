/*
 * Maps the TBELLATAS entity of the DBGalnoDorElozoEvModel model: key ELLAZON and the nullable
 * strings ELLNEV and BevallasKod, each set through the change-tracking notifications of
 * EntityObject.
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
    [EdmEntityTypeAttribute(NamespaceName="DBGalnoDorElozoEvModel", Name="TBELLATAS")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class TBELLATAS : EntityObject {
        private int _ELLAZON;
        private string _ELLNEV;
        private string _BevallasKod;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ELLAZON {
            get { return this._ELLAZON; }
            set {
                // The equality guard means assigning the existing key raises no change events and
                // leaves the entity state untouched.
                if ((this._ELLAZON != value)) {
                    this.ReportPropertyChanging("ELLAZON");
                    this._ELLAZON = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ELLAZON");
                }
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ELLNEV {
            get { return this._ELLNEV; }
            set { this.ReportPropertyChanging("ELLNEV"); this._ELLNEV = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("ELLNEV"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string BevallasKod {
            get { return this._BevallasKod; }
            // Null is accepted because the second SetValidValue argument is true. An empty string
            // is stored as given and is not turned into null.
            set { this.ReportPropertyChanging("BevallasKod"); this._BevallasKod = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("BevallasKod"); }
        }
    }
}
