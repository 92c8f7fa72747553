/*
 * Entity Framework entity for the TorzsKodSzotar set, with a key, two required integers, RegiAzon
 * and TorzsTipus, and an optional UjAzon. Each setter reports the change before and after writing,
 * so the object context tracks edits.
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
    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="TorzsKodSzotar")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class TorzsKodSzotar : EntityObject {
        private int _ID;
        private int _RegiAzon;
        private int _TorzsTipus;
        /// <summary>
        /// Nullable, matching IsNullable=true on UjAzon; the other columns are required.
        /// </summary>
        private Nullable<int> _UjAzon;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID {
            get { return this._ID; }
            set {
                // Re-assigning the same key does nothing and raises no events.
                if ((this._ID != value)) {
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int RegiAzon {
            get { return this._RegiAzon; }
            // Reports a change on every assignment, even an equal one.
            set { this.ReportPropertyChanging("RegiAzon"); this._RegiAzon = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("RegiAzon"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int TorzsTipus {
            get { return this._TorzsTipus; }
            set { this.ReportPropertyChanging("TorzsTipus"); this._TorzsTipus = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("TorzsTipus"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> UjAzon {
            get { return this._UjAzon; }
            // SetValidValue is applied to the nullable value, so null can be stored.
            set { this.ReportPropertyChanging("UjAzon"); this._UjAzon = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("UjAzon"); }
        }
    }
}
