/*
 * Entity Framework entity for one benefit line of the TB payer sheet, tied to one JOGVISZONY and
 * one month number (Honap). Most MAK and Rec fields are nullable strings or dates, while the two
 * entitlement days, the calendar day base, the gross amount, the manual flag and JOGAZON are
 * non-nullable. TBKifhelyAdatlapForm shows the person's name, the plan type, the start and end
 * dates and MAKGrossAmount for each line. When the user overwrites MAKGrossAmount, the form also
 * sets KezzelRogzitett. Each setter notifies the context's change tracker, so such edits are found
 * when the context is saved.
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
    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="TBKifhelyReszletAdat")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class TBKifhelyReszletAdat : EntityObject {
        /// <summary>
        /// The non-nullable value-type backing fields hold their defaults (0, 0m, false,
        /// DateTime.MinValue) until they are assigned.
        /// </summary>
        private int _ID;
        private Nullable<int> _EltartottAzonosito;
        private int _Honap;
        /// <summary>
        /// False for a new row until a grid edit in TBKifhelyAdatlapForm sets it.
        /// </summary>
        private bool _KezzelRogzitett;
        private Nullable<DateTime> _MAKBenefitEndDate;
        private string _MAKBenefitExtId;
        private string _MAKBenefitPercent;
        private string _MAKBenefitPlanType;
        private Nullable<DateTime> _MAKBenefitStartDate;
        private string _MAKCalcRule;
        private int _MAKCalendarDayBase;
        private string _MAKCodeforNoEarnings;
        private string _MAKEmployment;
        private string _MAKEmploymentWBenefit;
        private DateTime _MAKFirstDayOfEntitlement;
        private decimal _MAKGrossAmount;
        private Nullable<DateTime> _MAKInsuranceEndDate;
        private DateTime _MAKLastDayOfEntitlement;
        private string _MAKOperationType;
        private string _MAKPassiveBenefit;
        private Nullable<DateTime> _MODDATE;
        private string _MODNEV;
        private string _RecCutAddress;
        private string _RecPersonalPaymentProfile;
        private int _JOGAZON;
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
        public Nullable<int> EltartottAzonosito {
            get { return this._EltartottAzonosito; }
            set { this.ReportPropertyChanging("EltartottAzonosito"); this._EltartottAzonosito = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("EltartottAzonosito"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int Honap {
            get { return this._Honap; }
            set { this.ReportPropertyChanging("Honap"); this._Honap = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("Honap"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool KezzelRogzitett {
            get { return this._KezzelRogzitett; }
            set { this.ReportPropertyChanging("KezzelRogzitett"); this._KezzelRogzitett = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("KezzelRogzitett"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> MAKBenefitEndDate {
            get { return this._MAKBenefitEndDate; }
            set { this.ReportPropertyChanging("MAKBenefitEndDate"); this._MAKBenefitEndDate = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("MAKBenefitEndDate"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MAKBenefitExtId {
            get { return this._MAKBenefitExtId; }
            // Every string setter in this class passes true to SetValidValue, so each string field
            // accepts null; only the non-nullable value-type fields are sure to hold a value.
            set { this.ReportPropertyChanging("MAKBenefitExtId"); this._MAKBenefitExtId = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("MAKBenefitExtId"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MAKBenefitPercent {
            get { return this._MAKBenefitPercent; }
            set { this.ReportPropertyChanging("MAKBenefitPercent"); this._MAKBenefitPercent = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("MAKBenefitPercent"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MAKBenefitPlanType {
            get { return this._MAKBenefitPlanType; }
            set { this.ReportPropertyChanging("MAKBenefitPlanType"); this._MAKBenefitPlanType = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("MAKBenefitPlanType"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> MAKBenefitStartDate {
            get { return this._MAKBenefitStartDate; }
            set { this.ReportPropertyChanging("MAKBenefitStartDate"); this._MAKBenefitStartDate = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("MAKBenefitStartDate"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MAKCalcRule {
            get { return this._MAKCalcRule; }
            set { this.ReportPropertyChanging("MAKCalcRule"); this._MAKCalcRule = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("MAKCalcRule"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int MAKCalendarDayBase {
            get { return this._MAKCalendarDayBase; }
            set { this.ReportPropertyChanging("MAKCalendarDayBase"); this._MAKCalendarDayBase = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("MAKCalendarDayBase"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MAKCodeforNoEarnings {
            get { return this._MAKCodeforNoEarnings; }
            set { this.ReportPropertyChanging("MAKCodeforNoEarnings"); this._MAKCodeforNoEarnings = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("MAKCodeforNoEarnings"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MAKEmployment {
            get { return this._MAKEmployment; }
            set { this.ReportPropertyChanging("MAKEmployment"); this._MAKEmployment = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("MAKEmployment"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MAKEmploymentWBenefit {
            get { return this._MAKEmploymentWBenefit; }
            set { this.ReportPropertyChanging("MAKEmploymentWBenefit"); this._MAKEmploymentWBenefit = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("MAKEmploymentWBenefit"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public DateTime MAKFirstDayOfEntitlement {
            get { return this._MAKFirstDayOfEntitlement; }
            set { this.ReportPropertyChanging("MAKFirstDayOfEntitlement"); this._MAKFirstDayOfEntitlement = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("MAKFirstDayOfEntitlement"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal MAKGrossAmount {
            get { return this._MAKGrossAmount; }
            set { this.ReportPropertyChanging("MAKGrossAmount"); this._MAKGrossAmount = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("MAKGrossAmount"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> MAKInsuranceEndDate {
            get { return this._MAKInsuranceEndDate; }
            set { this.ReportPropertyChanging("MAKInsuranceEndDate"); this._MAKInsuranceEndDate = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("MAKInsuranceEndDate"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public DateTime MAKLastDayOfEntitlement {
            get { return this._MAKLastDayOfEntitlement; }
            set { this.ReportPropertyChanging("MAKLastDayOfEntitlement"); this._MAKLastDayOfEntitlement = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("MAKLastDayOfEntitlement"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MAKOperationType {
            get { return this._MAKOperationType; }
            set { this.ReportPropertyChanging("MAKOperationType"); this._MAKOperationType = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("MAKOperationType"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MAKPassiveBenefit {
            get { return this._MAKPassiveBenefit; }
            set { this.ReportPropertyChanging("MAKPassiveBenefit"); this._MAKPassiveBenefit = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("MAKPassiveBenefit"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> MODDATE {
            // MODDATE and MODNEV are nullable modification stamps, and nothing in this class fills
            // them.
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
        public string RecCutAddress {
            get { return this._RecCutAddress; }
            set { this.ReportPropertyChanging("RecCutAddress"); this._RecCutAddress = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("RecCutAddress"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string RecPersonalPaymentProfile {
            get { return this._RecPersonalPaymentProfile; }
            set { this.ReportPropertyChanging("RecPersonalPaymentProfile"); this._RecPersonalPaymentProfile = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("RecPersonalPaymentProfile"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int JOGAZON {
            get { return this._JOGAZON; }
            set { this.ReportPropertyChanging("JOGAZON"); this._JOGAZON = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("JOGAZON"); }
        }
        /// <summary>
        /// Navigation to the owning JOGVISZONY, resolved through the relationship manager on each
        /// read. The form reads JOGVISZONY.SZEMELY from it to show the person's name. It is left
        /// out of XML and SOAP serialization but kept for data-contract serialization, where
        /// IsReference on the class keeps shared references intact.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_TBKifhelyReszletAdat_JOGVISZONY", "JOGVISZONY")]
        public JOGVISZONY JOGVISZONY {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBForintBerModel.FK_TBKifhelyReszletAdat_JOGVISZONY", "JOGVISZONY").Value; }
            set { ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBForintBerModel.FK_TBKifhelyReszletAdat_JOGVISZONY", "JOGVISZONY").Value = value; }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<JOGVISZONY> JOGVISZONYReference {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBForintBerModel.FK_TBKifhelyReszletAdat_JOGVISZONY", "JOGVISZONY"); }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<JOGVISZONY>("DBForintBerModel.FK_TBKifhelyReszletAdat_JOGVISZONY", "JOGVISZONY", value);
                }
            }
        }
    }
}
