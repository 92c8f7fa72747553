namespace Ber.ElozoEviDB {
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DBGalnoDorElozoEvModel", Name="EGYEBJUT")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class EGYEBJUT : EntityObject {
        private int _EGYEBAZ;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int EGYEBAZ {
            get { return this._EGYEBAZ; }
            set {
                if ((this._EGYEBAZ != value)) {
                    this.ReportPropertyChanging("EGYEBAZ");
                    this._EGYEBAZ = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("EGYEBAZ");
                }
            }
        }
    }
}
