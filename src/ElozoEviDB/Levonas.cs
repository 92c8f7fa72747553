namespace Ber.ElozoEviDB {
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DBGalnoDorElozoEvModel", Name="Levonas")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Levonas : EntityObject {
        private int _LEVAZON;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int LEVAZON {
            get { return this._LEVAZON; }
            set {
                if ((this._LEVAZON != value)) {
                    this.ReportPropertyChanging("LEVAZON");
                    this._LEVAZON = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("LEVAZON");
                }
            }
        }
    }
}
