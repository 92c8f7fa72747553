/*
 * Maps the EMLEKEZ table of DBForintBerModel onto an Entity Framework EntityObject. It has an int
 * key, a nullable flag, a nullable date, a string and a required SZEMELYAZ column. Every setter
 * reports to the change tracker before and after the write. The SZEMELY navigation property and
 * its EntityReference resolve the FK_EMLEKEZ_SZEMELY relationship through the relationship
 * manager.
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
    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="EMLEKEZ")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class EMLEKEZ : EntityObject {
        private int _ID;
        private Nullable<bool> _AKTIV;
        private Nullable<DateTime> _EMLEKD;
        private string _EMLEKSZ;
        private int _SZEMELYAZ;
        /// <summary>
        /// Key setter. The equality guard means re-assigning the same ID sends no change
        /// notification. Other setters in this class report a change even when the value is
        /// identical.
        /// </summary>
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
        /// <summary>
        /// A null AKTIV is a separate state from false, so code that filters on it must decide how
        /// to treat null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> AKTIV {
            get { return this._AKTIV; }
            set { this.ReportPropertyChanging("AKTIV"); this._AKTIV = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("AKTIV"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> EMLEKD {
            get { return this._EMLEKD; }
            set { this.ReportPropertyChanging("EMLEKD"); this._EMLEKD = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("EMLEKD"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string EMLEKSZ {
            get { return this._EMLEKSZ; }
            // Passing true to SetValidValue lets EMLEKSZ be stored as null without an exception.
            set { this.ReportPropertyChanging("EMLEKSZ"); this._EMLEKSZ = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("EMLEKSZ"); }
        }
        /// <summary>
        /// Required int; a new entity carries 0 here until it is set or the SZEMELY link supplies
        /// the value.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int SZEMELYAZ {
            get { return this._SZEMELYAZ; }
            set { this.ReportPropertyChanging("SZEMELYAZ"); this._SZEMELYAZ = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("SZEMELYAZ"); }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_EMLEKEZ_SZEMELY", "SZEMELY")]
        public SZEMELY SZEMELY {
            // Null unless the related SZEMELY is loaded or attached.
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<SZEMELY>("DBForintBerModel.FK_EMLEKEZ_SZEMELY", "SZEMELY").Value; }
            set { ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<SZEMELY>("DBForintBerModel.FK_EMLEKEZ_SZEMELY", "SZEMELY").Value = value; }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<SZEMELY> SZEMELYReference {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<SZEMELY>("DBForintBerModel.FK_EMLEKEZ_SZEMELY", "SZEMELY"); }
            set {
                // Null is ignored, so the current reference survives. A non-null reference is
                // attached through InitializeRelatedReference.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<SZEMELY>("DBForintBerModel.FK_EMLEKEZ_SZEMELY", "SZEMELY", value);
                }
            }
        }
    }
}
