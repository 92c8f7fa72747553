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
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int NEMRAZ {
            get { return this._NEMRAZ; }
            set {
                if ((this._NEMRAZ != value)) {
                    this.ReportPropertyChanging("NEMRAZ");
                    this._NEMRAZ = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("NEMRAZ");
                }
            }
        }
    }
}
