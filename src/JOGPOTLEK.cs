/*
 * Maps a JOGPOTLEK row linking one JOGVISZONY to one POTLEK onto an Entity Framework entity. The
 * row carries its own JOGPOTAZ key, the POTAZON and JOGAZON ints, an optional POTMERT decimal and
 * modification stamps. Each scalar setter wraps the field write in
 * ReportPropertyChanging/ReportPropertyChanged so the object context tracks edits; the key setter
 * does so only on a real change. The two references resolve through the RelationshipManager by
 * relationship name, and JOGVISZONY.JOGPOTLEK is the collection on the other side of the second
 * one.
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
    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="JOGPOTLEK")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class JOGPOTLEK : EntityObject {
        /// <summary>
        /// Key backing field; only the guarded JOGPOTAZ setter writes it.
        /// </summary>
        private int _JOGPOTAZ;
        /// <summary>
        /// _MODDATE and _MODNEV change only when their properties are assigned; no code here fills
        /// them in on edit.
        /// </summary>
        private Nullable<DateTime> _MODDATE;
        private string _MODNEV;
        /// <summary>
        /// _POTAZON and _JOGAZON are non-nullable ints that sit beside the POTLEK and JOGVISZONY
        /// references; neither reference setter writes them here.
        /// </summary>
        private int _POTAZON;
        /// <summary>
        /// Nullable, so a missing value stays null instead of turning into 0.
        /// </summary>
        private Nullable<decimal> _POTMERT;
        private int _JOGAZON;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int JOGPOTAZ {
            get { return this._JOGPOTAZ; }
            set {
                // Comparing before reporting means that writing the same key again raises no
                // events.
                if ((this._JOGPOTAZ != value)) {
                    this.ReportPropertyChanging("JOGPOTAZ");
                    this._JOGPOTAZ = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("JOGPOTAZ");
                }
            }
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
            // Passing true lets a null name through SetValidValue, which stores it as null.
            set { this.ReportPropertyChanging("MODNEV"); this._MODNEV = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("MODNEV"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int POTAZON {
            get { return this._POTAZON; }
            set { this.ReportPropertyChanging("POTAZON"); this._POTAZON = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("POTAZON"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> POTMERT {
            get { return this._POTMERT; }
            set { this.ReportPropertyChanging("POTMERT"); this._POTMERT = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("POTMERT"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int JOGAZON {
            get { return this._JOGAZON; }
            set { this.ReportPropertyChanging("JOGAZON"); this._JOGAZON = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("JOGAZON"); }
        }
        /// <summary>
        /// Single related POTLEK. Value is null when none is linked or loaded, and assigning null
        /// unlinks it.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_JOGPOTLEK_POTLEK", "POTLEK")]
        public POTLEK POTLEK {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<POTLEK>("DBForintBerModel.FK_JOGPOTLEK_POTLEK", "POTLEK").Value; }
            set { ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<POTLEK>("DBForintBerModel.FK_JOGPOTLEK_POTLEK", "POTLEK").Value = value; }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<POTLEK> POTLEKReference {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<POTLEK>("DBForintBerModel.FK_JOGPOTLEK_POTLEK", "POTLEK"); }
            set {
                // A null EntityReference is ignored; only a non-null one is attached through
                // InitializeRelatedReference.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<POTLEK>("DBForintBerModel.FK_JOGPOTLEK_POTLEK", "POTLEK", value);
                }
            }
        }
        /// <summary>
        /// Parent relation. Linking here adds this row to JOGVISZONY.JOGPOTLEK in memory, because
        /// both sides use FK_JOGPOTLEK_JOGVISZONY.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_JOGPOTLEK_JOGVISZONY", "JOGVISZONY")]
        public JOGVISZONY JOGVISZONY {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBForintBerModel.FK_JOGPOTLEK_JOGVISZONY", "JOGVISZONY").Value; }
            set { ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBForintBerModel.FK_JOGPOTLEK_JOGVISZONY", "JOGVISZONY").Value = value; }
        }
        /// <summary>
        /// Returns the EntityReference itself, for IsLoaded checks or an explicit Load;
        /// Browsable(false) hides it from designers.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<JOGVISZONY> JOGVISZONYReference {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBForintBerModel.FK_JOGPOTLEK_JOGVISZONY", "JOGVISZONY"); }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<JOGVISZONY>("DBForintBerModel.FK_JOGPOTLEK_JOGVISZONY", "JOGVISZONY", value);
                }
            }
        }
    }
}
