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
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int POTAZON {
            get { return this._POTAZON; }
            set {
                if ((this._POTAZON != value)) {
                    this.ReportPropertyChanging("POTAZON");
                    this._POTAZON = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("POTAZON");
                }
            }
        }
    }
}
