/*
 * Maps the CegAutoAdo entity: one record with a Tol–Ig date range and KW, KornyVedelmiOsztaly and
 * TulajdoniHanyad values, owned by a VALLAL through FK_CEGAUTOADO_VALLALAT. Every scalar setter
 * brackets the write with ReportPropertyChanging and ReportPropertyChanged so the Entity Framework
 * context sees it. The company link can be read either as the VALLAL object or as its
 * EntityReference.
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
    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="CegAutoAdo")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class CegAutoAdo : EntityObject {
        /// <summary>
        /// The backing fields hold the raw column values and are changed only through the
        /// properties, so change tracking is never bypassed here.
        /// </summary>
        private int _ID;
        private DateTime _Ig;
        private decimal _KW;
        private int _KornyVedelmiOsztaly;
        private DateTime _Tol;
        private decimal _TulajdoniHanyad;
        private string _VAzon;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID {
            get { return this._ID; }
            set {
                // Only the ID key setter skips assignments of an equal value; the other setters
                // report a change every time they are set.
                if ((this._ID != value)) {
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// All scalar columns here are non-nullable, so the value-typed properties never hold null.
        /// A fresh entity starts with DateTime.MinValue dates and zero numbers until they are set.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public DateTime Ig {
            get { return this._Ig; }
            set { this.ReportPropertyChanging("Ig"); this._Ig = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("Ig"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal KW {
            get { return this._KW; }
            set { this.ReportPropertyChanging("KW"); this._KW = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("KW"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int KornyVedelmiOsztaly {
            get { return this._KornyVedelmiOsztaly; }
            set { this.ReportPropertyChanging("KornyVedelmiOsztaly"); this._KornyVedelmiOsztaly = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("KornyVedelmiOsztaly"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public DateTime Tol {
            get { return this._Tol; }
            set { this.ReportPropertyChanging("Tol"); this._Tol = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("Tol"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal TulajdoniHanyad {
            get { return this._TulajdoniHanyad; }
            set { this.ReportPropertyChanging("TulajdoniHanyad"); this._TulajdoniHanyad = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("TulajdoniHanyad"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string VAzon {
            get { return this._VAzon; }
            // The false flag makes SetValidValue reject a null VAzon, since the column is declared
            // IsNullable=false.
            set { this.ReportPropertyChanging("VAzon"); this._VAzon = StructuralObject.SetValidValue(value, false); this.ReportPropertyChanged("VAzon"); }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_CEGAUTOADO_VALLALAT", "VALLAL")]
        public VALLAL VALLAL {
            // Reads through the reference below: Value is null while the related VALLAL is not
            // loaded or not set, and assigning here replaces the link.
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<VALLAL>("DBForintBerModel.FK_CEGAUTOADO_VALLALAT", "VALLAL").Value; }
            set { ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<VALLAL>("DBForintBerModel.FK_CEGAUTOADO_VALLALAT", "VALLAL").Value = value; }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<VALLAL> VALLALReference {
            // Exposes the reference itself, for example to call Load or check IsLoaded before
            // reading VALLAL. Browsable(false) hides it from property grids.
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<VALLAL>("DBForintBerModel.FK_CEGAUTOADO_VALLALAT", "VALLAL"); }
            set {
                // Assigning null is ignored, so the existing reference stays in place.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<VALLAL>("DBForintBerModel.FK_CEGAUTOADO_VALLALAT", "VALLAL", value);
                }
            }
        }
    }
}
