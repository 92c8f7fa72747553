/*
 * Entity Framework entity for SZBERPOT in the DBForintBerModel model. Each scalar property stores
 * its value in a private field. Each setter reports the change to the entity's change tracking
 * before and after storing the value through StructuralObject.SetValidValue. Two navigation
 * properties, each with a matching EntityReference property, reach a SZAMFEJT and a POTLEK through
 * the RelationshipManager. DataContract with IsReference=true keeps object identity under
 * DataContractSerializer, while XmlIgnore and SoapIgnore leave the navigation properties out of
 * XML and SOAP serialization.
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
    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="SZBERPOT")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class SZBERPOT : EntityObject {
        /// <summary>
        /// Backing field of the key property ID. The fields below back the property of the same
        /// name, and Nullable types mark columns that allow null.
        /// </summary>
        private int _ID;
        /// <summary>
        /// Nullable decimal: a new entity starts with null here, not with 0.
        /// </summary>
        private Nullable<decimal> _KeziOsszeg;
        private Nullable<decimal> _Osszeg;
        private string _SzamitasoMod;
        /// <summary>
        /// Non-nullable int. A new entity holds 0 until it is set.
        /// </summary>
        private int _TavolletiDijbaSzamit;
        private Nullable<DateTime> _MODDATE;
        private string _MODNEV;
        private Nullable<decimal> _ORA;
        private Nullable<decimal> _POTMERT;
        /// <summary>
        /// SZAMFAZON and POTAZON are non-nullable ints and default to 0 on a new entity.
        /// </summary>
        private int _SZAMFAZON;
        private int _POTAZON;
        /// <summary>
        /// The entity key. The ID setter differs from the others below.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID {
            get { return this._ID; }
            set {
                // Assigning the value the key already holds is skipped entirely, with no change
                // notification.
                if ((this._ID != value)) {
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// KeziOsszeg and Osszeg are stored independently. This class computes nothing from either.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> KeziOsszeg {
            get { return this._KeziOsszeg; }
            // Unlike the key, non-key setters report a change even when the new value equals the
            // old one.
            set { this.ReportPropertyChanging("KeziOsszeg"); this._KeziOsszeg = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("KeziOsszeg"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> Osszeg {
            get { return this._Osszeg; }
            // Null is stored as given. SetValidValue without a nullability flag passes Nullable
            // values through.
            set { this.ReportPropertyChanging("Osszeg"); this._Osszeg = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("Osszeg"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string SzamitasoMod {
            get { return this._SzamitasoMod; }
            // The true argument lets SetValidValue accept null for this nullable string column.
            set { this.ReportPropertyChanging("SzamitasoMod"); this._SzamitasoMod = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("SzamitasoMod"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int TavolletiDijbaSzamit {
            get { return this._TavolletiDijbaSzamit; }
            // Non-nullable int in the model, so null cannot be assigned.
            set { this.ReportPropertyChanging("TavolletiDijbaSzamit"); this._TavolletiDijbaSzamit = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("TavolletiDijbaSzamit"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> MODDATE {
            get { return this._MODDATE; }
            // MODDATE and MODNEV are plain nullable columns. Nothing in this class fills them on
            // change.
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
        public Nullable<decimal> ORA {
            get { return this._ORA; }
            // Nullable decimal. Null and 0 stay distinct values.
            set { this.ReportPropertyChanging("ORA"); this._ORA = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("ORA"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> POTMERT {
            get { return this._POTMERT; }
            set { this.ReportPropertyChanging("POTMERT"); this._POTMERT = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("POTMERT"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int SZAMFAZON {
            get { return this._SZAMFAZON; }
            // Non-nullable int, defaulting to 0 until assigned.
            set { this.ReportPropertyChanging("SZAMFAZON"); this._SZAMFAZON = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("SZAMFAZON"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int POTAZON {
            get { return this._POTAZON; }
            // Non-nullable int, defaulting to 0 until assigned.
            set { this.ReportPropertyChanging("POTAZON"); this._POTAZON = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("POTAZON"); }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_BERPOTLEK_SZAMFEJTES", "SZAMFEJT")]
        public SZAMFEJT SZAMFEJT {
            // Returns whatever the reference to the related SZAMFEJT holds, which can be null when
            // it has not been loaded or set. The relationship and role names must match the model
            // exactly, or the RelationshipManager cannot find the relationship.
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<SZAMFEJT>("DBForintBerModel.FK_BERPOTLEK_SZAMFEJTES", "SZAMFEJT").Value; }
            set { ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<SZAMFEJT>("DBForintBerModel.FK_BERPOTLEK_SZAMFEJTES", "SZAMFEJT").Value = value; }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<SZAMFEJT> SZAMFEJTReference {
            // Returns the reference object itself, through which the related SZAMFEJT can be
            // loaded or inspected.
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<SZAMFEJT>("DBForintBerModel.FK_BERPOTLEK_SZAMFEJTES", "SZAMFEJT"); }
            set {
                // Assigning null is ignored. A non-null reference is bound through
                // InitializeRelatedReference.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<SZAMFEJT>("DBForintBerModel.FK_BERPOTLEK_SZAMFEJTES", "SZAMFEJT", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_SZBERPOT_POTLEK", "POTLEK")]
        public POTLEK POTLEK {
            // Same pattern as SZAMFEJT, for the POTLEK reached through FK_SZBERPOT_POTLEK.
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<POTLEK>("DBForintBerModel.FK_SZBERPOT_POTLEK", "POTLEK").Value; }
            set { ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<POTLEK>("DBForintBerModel.FK_SZBERPOT_POTLEK", "POTLEK").Value = value; }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<POTLEK> POTLEKReference {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<POTLEK>("DBForintBerModel.FK_SZBERPOT_POTLEK", "POTLEK"); }
            set {
                // Null is ignored here as well.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<POTLEK>("DBForintBerModel.FK_SZBERPOT_POTLEK", "POTLEK", value);
                }
            }
        }
    }
}
