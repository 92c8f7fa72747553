/*
 * Entity Framework entity for the Levonas type of the DBForintBerModel model; LevonasokForm lists
 * and edits it through the Levonas set of Adatbazis.DB.DbForintBer. Scalar values live in private
 * fields, and every setter wraps the write in ReportPropertyChanging and ReportPropertyChanged so
 * the change tracker sees it. The key setter does this only when the value changes. Related
 * VALLAL, SZAMFEJT, JOGLEVON and SZLEVON entities are not held in fields: each access looks them
 * up in the RelationshipManager by association name, so a getter returns whatever the object
 * context has loaded or attached.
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
    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="Levonas")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Levonas : EntityObject {
        /// <summary>
        /// Entity key; LevonasokForm shows it as the code column and uses it as the key of its
        /// selectable rows.
        /// </summary>
        private int _LEVAZON;
        private string _ADLAPSOR;
        private string _LEVNEV;
        private bool _Vht63szerint;
        private bool _AdoalapotCsokkenti;
        private bool _BerelolegLevonasa;
        /// <summary>
        /// LevonasokForm labels this column with the code list of Allando.LevonasBNK.
        /// </summary>
        private string _BruttoNettoKifiz;
        /// <summary>
        /// Nullable, so it has three states: true, false and not set.
        /// </summary>
        private Nullable<bool> _CsaladiKedvezmenyMentesseg;
        private bool _NemKevesebbOregNyugdij;
        /// <summary>
        /// LevonasokForm treats null as a row common to all companies and a non-null value as one
        /// company's own row. In company mode it lists both, but it edits and creates only the
        /// company's own rows.
        /// </summary>
        private string _VAzon;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int LEVAZON {
            get { return this._LEVAZON; }
            set {
                // Only a different value is reported and stored, so setting the current key again
                // fires no change events.
                if ((this._LEVAZON != value)) {
                    this.ReportPropertyChanging("LEVAZON");
                    this._LEVAZON = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("LEVAZON");
                }
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ADLAPSOR {
            get { return this._ADLAPSOR; }
            // The second argument marks the string as nullable, so null is accepted; with false,
            // SetValidValue would throw a ConstraintException on null.
            set { this.ReportPropertyChanging("ADLAPSOR"); this._ADLAPSOR = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("ADLAPSOR"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string LEVNEV {
            get { return this._LEVNEV; }
            // This setter and the ones below report a change on each assignment, even when the
            // value is the same.
            set { this.ReportPropertyChanging("LEVNEV"); this._LEVNEV = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("LEVNEV"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool Vht63szerint {
            // A new entity starts with false, the field's default, as do the other non-nullable
            // flags.
            get { return this._Vht63szerint; }
            set { this.ReportPropertyChanging("Vht63szerint"); this._Vht63szerint = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("Vht63szerint"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool AdoalapotCsokkenti {
            get { return this._AdoalapotCsokkenti; }
            set { this.ReportPropertyChanging("AdoalapotCsokkenti"); this._AdoalapotCsokkenti = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("AdoalapotCsokkenti"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool BerelolegLevonasa {
            get { return this._BerelolegLevonasa; }
            set { this.ReportPropertyChanging("BerelolegLevonasa"); this._BerelolegLevonasa = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("BerelolegLevonasa"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string BruttoNettoKifiz {
            get { return this._BruttoNettoKifiz; }
            set { this.ReportPropertyChanging("BruttoNettoKifiz"); this._BruttoNettoKifiz = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("BruttoNettoKifiz"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> CsaladiKedvezmenyMentesseg {
            get { return this._CsaladiKedvezmenyMentesseg; }
            set { this.ReportPropertyChanging("CsaladiKedvezmenyMentesseg"); this._CsaladiKedvezmenyMentesseg = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("CsaladiKedvezmenyMentesseg"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool NemKevesebbOregNyugdij {
            get { return this._NemKevesebbOregNyugdij; }
            set { this.ReportPropertyChanging("NemKevesebbOregNyugdij"); this._NemKevesebbOregNyugdij = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("NemKevesebbOregNyugdij"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string VAzon {
            get { return this._VAzon; }
            set { this.ReportPropertyChanging("VAzon"); this._VAzon = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("VAzon"); }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_Levonas_VALLAL", "VALLAL")]
        public VALLAL VALLAL {
            // Reads the Value of the FK_Levonas_VALLAL reference, which is null when no related
            // VALLAL is loaded or attached.
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<VALLAL>("DBForintBerModel.FK_Levonas_VALLAL", "VALLAL").Value; }
            // Assigning null removes the link to the VALLAL.
            set { ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<VALLAL>("DBForintBerModel.FK_Levonas_VALLAL", "VALLAL").Value = value; }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<VALLAL> VALLALReference {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<VALLAL>("DBForintBerModel.FK_Levonas_VALLAL", "VALLAL"); }
            set {
                // A null value leaves the current reference untouched.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<VALLAL>("DBForintBerModel.FK_Levonas_VALLAL", "VALLAL", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_SZAMFEJT_LEVONAS", "SZAMFEJT")]
        public EntityCollection<SZAMFEJT> SZAMFEJT {
            // Returns the related-entity collection of the FK_SZAMFEJT_LEVONAS association, looked
            // up again on every access.
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<SZAMFEJT>("DBForintBerModel.FK_SZAMFEJT_LEVONAS", "SZAMFEJT"); }
            set {
                // As with VALLALReference, a null collection is ignored.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<SZAMFEJT>("DBForintBerModel.FK_SZAMFEJT_LEVONAS", "SZAMFEJT", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_JOGLEVON_Levonas", "JOGLEVON")]
        public EntityCollection<JOGLEVON> JOGLEVON {
            // Rows of JOGLEVON that point at this Levonas through FK_JOGLEVON_Levonas; the
            // collection is empty, not null, until related rows are loaded or added.
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<JOGLEVON>("DBForintBerModel.FK_JOGLEVON_Levonas", "JOGLEVON"); }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<JOGLEVON>("DBForintBerModel.FK_JOGLEVON_Levonas", "JOGLEVON", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_SZLEVON_Levonas", "SZLEVON")]
        public EntityCollection<SZLEVON> SZLEVON {
            // Adding to or removing from this collection changes the FK_SZLEVON_Levonas
            // relationships that the context tracks.
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<SZLEVON>("DBForintBerModel.FK_SZLEVON_Levonas", "SZLEVON"); }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<SZLEVON>("DBForintBerModel.FK_SZLEVON_Levonas", "SZLEVON", value);
                }
            }
        }
    }
}
