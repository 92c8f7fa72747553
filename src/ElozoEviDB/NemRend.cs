/*
 * Maps one NemRend row of the DBGalnoDorElozoEvModel Entity Framework model to an object with four
 * scalar properties, each backed by a private field. Every setter wraps its write in
 * ReportPropertyChanging and ReportPropertyChanged, so the object context's change tracker records
 * the modification. Writing a field directly would bypass that tracking. NEMRAZ is the entity key;
 * the three strings may be null.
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
    [EdmEntityTypeAttribute(NamespaceName="DBGalnoDorElozoEvModel", Name="NemRend")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class NemRend : EntityObject {
        private int _NEMRAZ;
        private string _ADLAPSOR;
        private string _NEMRNEV;
        private string _VAzon;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int NEMRAZ {
            get { return this._NEMRAZ; }
            set {
                // The key is written and reported only when it differs. Entity Framework does not
                // allow the key of a tracked entity to change, so assigning the current number
                // again stays a no-op.
                if ((this._NEMRAZ != value)) {
                    this.ReportPropertyChanging("NEMRAZ");
                    this._NEMRAZ = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("NEMRAZ");
                }
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ADLAPSOR {
            get { return this._ADLAPSOR; }
            // The true argument lets SetValidValue accept null, matching IsNullable=true. Unlike
            // the key, these setters report a change even when the new string equals the old one.
            set { this.ReportPropertyChanging("ADLAPSOR"); this._ADLAPSOR = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("ADLAPSOR"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NEMRNEV {
            get { return this._NEMRNEV; }
            set { this.ReportPropertyChanging("NEMRNEV"); this._NEMRNEV = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("NEMRNEV"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string VAzon {
            get { return this._VAzon; }
            set { this.ReportPropertyChanging("VAzon"); this._VAzon = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("VAzon"); }
        }
    }
}
