/*
 * Entity Framework entity for one company-level value of the TB payer sheet: a text (Cimke) and an
 * optional number (SzamErtek) that TBKifhelyAdatlapForm shows side by side, the month number it
 * belongs to (Honap), modification stamp fields and a required VAzon, all linked to one VALLAL
 * record. Every setter reports the change to the object context before and after storing the
 * value, and that reporting is what lets tracked edits be written back when the context is saved.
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
    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="TBKifhelyCegAdat")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class TBKifhelyCegAdat : EntityObject {
        private int _ID;
        private string _Cimke;
        private int _Honap;
        /// <summary>
        /// MODDATE and MODNEV are nullable, and nothing in this class fills them.
        /// </summary>
        private Nullable<DateTime> _MODDATE;
        private string _MODNEV;
        private Nullable<decimal> _SzamErtek;
        private string _VAzon;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID {
            get { return this._ID; }
            set {
                if ((this._ID != value)) {
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Cimke {
            get { return this._Cimke; }
            // Passing true to SetValidValue lets Cimke hold null; the form's company grid shows
            // this text next to SzamErtek.
            set { this.ReportPropertyChanging("Cimke"); this._Cimke = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("Cimke"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int Honap {
            get { return this._Honap; }
            // TBKifhelyAdatlapForm selects the rows it shows by comparing this value with
            // Globalis.AktualisHonapInt.
            set { this.ReportPropertyChanging("Honap"); this._Honap = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("Honap"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> MODDATE {
            get { return this._MODDATE; }
            set { this.ReportPropertyChanging("MODDATE"); this._MODDATE = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("MODDATE"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MODNEV {
            get { return this._MODNEV; }
            set { this.ReportPropertyChanging("MODNEV"); this._MODNEV = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("MODNEV"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> SzamErtek {
            get { return this._SzamErtek; }
            set { this.ReportPropertyChanging("SzamErtek"); this._SzamErtek = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("SzamErtek"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string VAzon {
            get { return this._VAzon; }
            // Passing false makes SetValidValue throw on null, so VAzon cannot be given a null
            // value through this setter.
            set { this.ReportPropertyChanging("VAzon"); this._VAzon = StructuralObject.SetValidValue(value, false); this.ReportPropertyChanged("VAzon"); }
        }
        /// <summary>
        /// Navigation to the owning VALLAL, resolved through the relationship manager on each read.
        /// It is left out of XML and SOAP serialization but kept for data-contract serialization,
        /// where IsReference on the class keeps shared references as references.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK__TBKifhelyCegAdat__00000000000010D2", "VALLAL")]
        public VALLAL VALLAL {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<VALLAL>("DBForintBerModel.FK__TBKifhelyCegAdat__00000000000010D2", "VALLAL").Value; }
            set { ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<VALLAL>("DBForintBerModel.FK__TBKifhelyCegAdat__00000000000010D2", "VALLAL").Value = value; }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<VALLAL> VALLALReference {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<VALLAL>("DBForintBerModel.FK__TBKifhelyCegAdat__00000000000010D2", "VALLAL"); }
            set {
                // A null value is ignored and the existing reference stays in place; a non-null
                // one is attached through InitializeRelatedReference.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<VALLAL>("DBForintBerModel.FK__TBKifhelyCegAdat__00000000000010D2", "VALLAL", value);
                }
            }
        }
    }
}
