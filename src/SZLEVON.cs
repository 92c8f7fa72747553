/*
 * Maps one SZLEVON row of DBForintBerModel for the Entity Framework object layer. The entity has
 * an integer key and a set of scalar columns, where nullable columns use Nullable<T> or a nullable
 * string. It also has three single references (SZAMFEJT, JOGLEVON, Levonas) and one collection,
 * SZLEVONReszletFizetes. Every scalar setter reports the change to the tracker before and after
 * assigning. Every navigation member resolves through the RelationshipManager by relationship and
 * role name, so those strings must match the model exactly.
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
    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="SZLEVON")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class SZLEVON : EntityObject {
        /// <summary>
        /// Backing fields for the scalar properties; assigning them directly bypasses the change
        /// notifications the setters raise.
        /// </summary>
        private int _ID;
        private string _AdatlapSor;
        private Nullable<int> _JOGLEVAZ;
        private int _LEVAZON;
        private int _Sorrend;
        private Nullable<decimal> _TENYLEV;
        private Nullable<bool> _Vht63szerint;
        /// <summary>
        /// The non-nullable bool fields here hold false on a new instance, so an unset flag cannot
        /// be told apart from an explicit false.
        /// </summary>
        private bool _AdoalapotCsokkenti;
        private bool _BerelolegLevonasa;
        private string _BruttoNettoKifiz;
        private Nullable<bool> _CsaladiKedvezmenyMentesseg;
        /// <summary>
        /// The nullable decimal fields keep null apart from zero: null means no value was given,
        /// while 0 is a stored amount.
        /// </summary>
        private Nullable<decimal> _HaviOsszesLevonhatoNettoSzaz;
        private Nullable<decimal> _LEVFT;
        private Nullable<decimal> _LEVSZAZ;
        /// <summary>
        /// MODDATE is nullable, so an unset date stays null rather than DateTime.MinValue.
        /// </summary>
        private Nullable<DateTime> _MODDATE;
        private string _MODNEV;
        private Nullable<decimal> _MaxLevonhato;
        private Nullable<decimal> _MinLevonando;
        private bool _NemKevesebbOregNyugdij;
        private Nullable<decimal> _OsszesFizetnedoJutalek;
        private Nullable<decimal> _OsszesFizetnedoKamat;
        private Nullable<decimal> _OsszesenLevonando;
        /// <summary>
        /// SZAMFAZON is a required int, so it holds 0 until it is assigned.
        /// </summary>
        private int _SZAMFAZON;
        /// <summary>
        /// EntityKeyProperty=true marks ID as the entity key. Throughout this class,
        /// IsNullable=false appears exactly on the properties whose type is a plain int or bool.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID {
            get { return this._ID; }
            set {
                // Only the key setter compares first, so an unchanged ID raises no change events.
                // Every other setter raises them even when the same value is assigned again.
                if ((this._ID != value)) {
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string AdatlapSor {
            get { return this._AdatlapSor; }
            // Passing true lets SetValidValue accept a null string for this nullable column; the
            // same holds for BruttoNettoKifiz and MODNEV.
            set { this.ReportPropertyChanging("AdatlapSor"); this._AdatlapSor = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("AdatlapSor"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> JOGLEVAZ {
            get { return this._JOGLEVAZ; }
            // JOGLEVAZ is set independently of the JOGLEVON navigation property below; this class
            // does not copy one into the other.
            set { this.ReportPropertyChanging("JOGLEVAZ"); this._JOGLEVAZ = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("JOGLEVAZ"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int LEVAZON {
            get { return this._LEVAZON; }
            // LEVAZON is required, so unlike JOGLEVAZ it cannot be null and starts at 0.
            set { this.ReportPropertyChanging("LEVAZON"); this._LEVAZON = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("LEVAZON"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int Sorrend {
            get { return this._Sorrend; }
            // Sorrend has no range check here; any int value, negatives included, is stored as
            // given.
            set { this.ReportPropertyChanging("Sorrend"); this._Sorrend = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("Sorrend"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> TENYLEV {
            get { return this._TENYLEV; }
            set { this.ReportPropertyChanging("TENYLEV"); this._TENYLEV = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("TENYLEV"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> Vht63szerint {
            get { return this._Vht63szerint; }
            // Vht63szerint has three states: null, true or false. CsaladiKedvezmenyMentesseg works
            // the same way.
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
            // BruttoNettoKifiz is a free string; this class enforces no set of allowed values.
            set { this.ReportPropertyChanging("BruttoNettoKifiz"); this._BruttoNettoKifiz = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("BruttoNettoKifiz"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> CsaladiKedvezmenyMentesseg {
            get { return this._CsaladiKedvezmenyMentesseg; }
            set { this.ReportPropertyChanging("CsaladiKedvezmenyMentesseg"); this._CsaladiKedvezmenyMentesseg = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("CsaladiKedvezmenyMentesseg"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> HaviOsszesLevonhatoNettoSzaz {
            get { return this._HaviOsszesLevonhatoNettoSzaz; }
            set { this.ReportPropertyChanging("HaviOsszesLevonhatoNettoSzaz"); this._HaviOsszesLevonhatoNettoSzaz = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("HaviOsszesLevonhatoNettoSzaz"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> LEVFT {
            get { return this._LEVFT; }
            set { this.ReportPropertyChanging("LEVFT"); this._LEVFT = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("LEVFT"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> LEVSZAZ {
            get { return this._LEVSZAZ; }
            // LEVSZAZ and LEVFT are stored independently; neither is computed from the other in
            // this class.
            set { this.ReportPropertyChanging("LEVSZAZ"); this._LEVSZAZ = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("LEVSZAZ"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> MODDATE {
            get { return this._MODDATE; }
            // MODDATE and MODNEV are plain columns; nothing in this class fills them in when other
            // properties change.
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
        public Nullable<decimal> MaxLevonhato {
            get { return this._MaxLevonhato; }
            // MaxLevonhato and MinLevonando are each stored as assigned, with no comparison
            // between them in this class.
            set { this.ReportPropertyChanging("MaxLevonhato"); this._MaxLevonhato = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("MaxLevonhato"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> MinLevonando {
            get { return this._MinLevonando; }
            set { this.ReportPropertyChanging("MinLevonando"); this._MinLevonando = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("MinLevonando"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool NemKevesebbOregNyugdij {
            get { return this._NemKevesebbOregNyugdij; }
            set { this.ReportPropertyChanging("NemKevesebbOregNyugdij"); this._NemKevesebbOregNyugdij = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("NemKevesebbOregNyugdij"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> OsszesFizetnedoJutalek {
            get { return this._OsszesFizetnedoJutalek; }
            set { this.ReportPropertyChanging("OsszesFizetnedoJutalek"); this._OsszesFizetnedoJutalek = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("OsszesFizetnedoJutalek"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> OsszesFizetnedoKamat {
            get { return this._OsszesFizetnedoKamat; }
            // OsszesFizetnedoKamat and OsszesFizetnedoJutalek change only through their own
            // setters; nothing in this class sums or derives them.
            set { this.ReportPropertyChanging("OsszesFizetnedoKamat"); this._OsszesFizetnedoKamat = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("OsszesFizetnedoKamat"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> OsszesenLevonando {
            get { return this._OsszesenLevonando; }
            // OsszesenLevonando is stored as assigned, not derived from the other amounts in this
            // class.
            set { this.ReportPropertyChanging("OsszesenLevonando"); this._OsszesenLevonando = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("OsszesenLevonando"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int SZAMFAZON {
            get { return this._SZAMFAZON; }
            // SZAMFAZON is a separate scalar from the SZAMFEJT navigation reference below; setting
            // one does not set the other here.
            set { this.ReportPropertyChanging("SZAMFAZON"); this._SZAMFAZON = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("SZAMFAZON"); }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_SZLEVONAS_SZAMFEJTES", "SZAMFEJT")]
        public SZAMFEJT SZAMFEJT {
            // Gets or sets the Value of the FK_SZLEVONAS_SZAMFEJTES reference. Its relationship
            // name differs in spelling from the entity name SZLEVON, so it must be copied exactly
            // as written.
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<SZAMFEJT>("DBForintBerModel.FK_SZLEVONAS_SZAMFEJTES", "SZAMFEJT").Value; }
            set { ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<SZAMFEJT>("DBForintBerModel.FK_SZLEVONAS_SZAMFEJTES", "SZAMFEJT").Value = value; }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<SZAMFEJT> SZAMFEJTReference {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<SZAMFEJT>("DBForintBerModel.FK_SZLEVONAS_SZAMFEJTES", "SZAMFEJT"); }
            set {
                // A null assignment is ignored, so the existing reference object stays. To detach
                // the related SZAMFEJT, set the SZAMFEJT property to null instead.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<SZAMFEJT>("DBForintBerModel.FK_SZLEVONAS_SZAMFEJTES", "SZAMFEJT", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_SZLEVON_JOGLEVON", "JOGLEVON")]
        public JOGLEVON JOGLEVON {
            // Gets or sets the Value of the FK_SZLEVON_JOGLEVON reference; the value can be null
            // when no JOGLEVON is related.
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<JOGLEVON>("DBForintBerModel.FK_SZLEVON_JOGLEVON", "JOGLEVON").Value; }
            set { ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<JOGLEVON>("DBForintBerModel.FK_SZLEVON_JOGLEVON", "JOGLEVON").Value = value; }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<JOGLEVON> JOGLEVONReference {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<JOGLEVON>("DBForintBerModel.FK_SZLEVON_JOGLEVON", "JOGLEVON"); }
            set {
                // As with SZAMFEJTReference, a null reference object is ignored rather than
                // clearing the link.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<JOGLEVON>("DBForintBerModel.FK_SZLEVON_JOGLEVON", "JOGLEVON", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_SZLEVONReszletFizetes_SZLEVON", "SZLEVONReszletFizetes")]
        public EntityCollection<SZLEVONReszletFizetes> SZLEVONReszletFizetes {
            // Returns the live EntityCollection for FK_SZLEVONReszletFizetes_SZLEVON. Items are
            // added to or removed from this collection rather than replacing the property.
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<SZLEVONReszletFizetes>("DBForintBerModel.FK_SZLEVONReszletFizetes_SZLEVON", "SZLEVONReszletFizetes"); }
            set {
                // A null collection is ignored. A non-null one is passed to
                // InitializeRelatedCollection instead of being stored as a field.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<SZLEVONReszletFizetes>("DBForintBerModel.FK_SZLEVONReszletFizetes_SZLEVON", "SZLEVONReszletFizetes", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_SZLEVON_Levonas", "Levonas")]
        public Levonas Levonas {
            // Gets or sets the Value of the FK_SZLEVON_Levonas reference; the value can be null
            // when no Levonas is related.
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Levonas>("DBForintBerModel.FK_SZLEVON_Levonas", "Levonas").Value; }
            set { ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Levonas>("DBForintBerModel.FK_SZLEVON_Levonas", "Levonas").Value = value; }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Levonas> LevonasReference {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Levonas>("DBForintBerModel.FK_SZLEVON_Levonas", "Levonas"); }
            set {
                // A null reference object is ignored here as well, so the existing Levonas link is
                // kept.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<Levonas>("DBForintBerModel.FK_SZLEVON_Levonas", "Levonas", value);
                }
            }
        }
    }
}
