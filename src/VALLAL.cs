/*
 * Maps the VALLAL entity type of the DBForintBerModel conceptual model onto a class that an Entity
 * Framework ObjectContext can materialize, track and save. Each scalar column sits in a private
 * field behind a property. The property's setter calls ReportPropertyChanging, checks the value
 * with StructuralObject.SetValidValue, stores it and then calls ReportPropertyChanged, so the
 * change tracker sees every write in that order. CreateVALLAL builds a detached instance with the
 * ten properties marked IsNullable=false already filled. The EntityCollection properties reach
 * related entities through the relationship manager, looked up by relationship and role name
 * strings rather than kept in fields. DataContract attributes with IsReference=true let the graph
 * be serialized with its collections, while XmlIgnore and SoapIgnore keep those collections out of
 * XML and SOAP output.
 */
namespace Ber {
    using System;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="VALLAL")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class VALLAL : EntityObject {
        /// <summary>
        /// Private backing fields, one for each scalar property below; in this class only the
        /// property setters write them. A write that went straight to a field would skip
        /// ReportPropertyChanging, ReportPropertyChanged and the null check in SetValidValue, so
        /// the change tracker would not learn of it.
        /// </summary>
        private string _VAzon;
        private string _VNEV;
        private string _VTIPUS;
        private string _VKEPV;
        private string _IRSZAM;
        private string _HELYSEG;
        private string _UTCA;
        private string _KOZTER;
        private string _HAZSZAM;
        private string _EPULET;
        private string _LEPCSO;
        private string _EMELET;
        private string _AJTO;
        /// <summary>
        /// A bool? rather than a bool, so the value can be null, true or false; the setter's
        /// SetValidValue overload for nullable values lets null through unchanged.
        /// </summary>
        private Nullable<bool> _VANLEVCIM;
        private string _LIRSZAM;
        private string _LHELYSEG;
        private string _LUTCA;
        private string _LKOZTER;
        private string _LHAZSZAM;
        private string _LEPULET;
        private string _LLEPCSO;
        private string _LEMELET;
        private string _LAJTO;
        private string _ADOSZAM;
        private string _TBTORZSSZ;
        private string _MEP;
        private string _KSHSZAM;
        private string _TELEFON;
        private string _UGYINT;
        private string _TBKIFHELY;
        private string _KELLKTG;
        private string _TBFOLYO;
        /// <summary>
        /// A decimal? field; the BETSZABSZ setter stores any decimal or null as given, with no
        /// rounding, scale or range check of its own.
        /// </summary>
        private Nullable<decimal> _BETSZABSZ;
        /// <summary>
        /// DateTime? fields such as this one accept null and any DateTime, DateTime.MinValue
        /// included, because the setters add no range or Kind check.
        /// </summary>
        private Nullable<global::System.DateTime> _ALAKUL;
        /// <summary>
        /// short? fields only hold values from -32768 to 32767; narrowing from a wider type happens
        /// in the caller before the setter runs, so any overflow handling belongs there.
        /// </summary>
        private Nullable<short> _NAPTARKUL;
        private Nullable<short> _MAXTORA;
        private string _EBNYILV;
        private string _FELVEG;
        private Nullable<short> _FELSZKOD;
        private Nullable<global::System.DateTime> _CEGVEGE;
        private string _EMAIL;
        private string _MJNEV;
        private string _MJBEOSZT;
        private Nullable<short> _LEZARTHO;
        private Nullable<global::System.DateTime> _MODDATE;
        private string _MODNEV;
        /// <summary>
        /// A plain int with no null state: on an instance made with new it reads 0 until assigned,
        /// and CreateVALLAL always assigns it.
        /// </summary>
        private int _AdofizetesModja;
        private string _TBj56ATipus;
        private string _TBj56AAzonosito;
        private string _TBj56AAllam;
        /// <summary>
        /// A plain bool that reads false until assigned; the model marks it non-nullable, so it is
        /// one of the ten values CreateVALLAL requires.
        /// </summary>
        private bool _VanBevEllenjegyz;
        private string _BevEllenjegyzNev;
        private string _BevEllenjegyzAdoszm;
        private string _BevEllenjegyzIgszam;
        /// <summary>
        /// A plain int that reads 0 until assigned; like _AdofizetesModja, CreateVALLAL requires
        /// it, and it has no null state to mark an unset value.
        /// </summary>
        private int _UtolsoLekezeltUzenetSzama;
        private string _EgyszAlapertFoglMod;
        private string _Cegjegyzekszam;
        private Nullable<global::System.DateTime> _CsoportosBeremelesDatum;
        private string _MunkaltatoiJogkTelefon;
        private string _MunkaltatoiJogkEMail;
        /// <summary>
        /// This and the other bool? fields below allow null, so code that reads them must decide
        /// what null means; GetValueOrDefault() on such a value turns null into false.
        /// </summary>
        private Nullable<bool> _KtghelyFelosztasMasolas;
        private string _UgyintezoEmail;
        private Nullable<bool> _UtalasGyakorisagRakerdez;
        private string _RNY;
        private Nullable<bool> _EMailSajatSMTPHasznalata;
        private Nullable<bool> _EMailSajatEMailTestHasznalata;
        private string _EMailSMTPSrvNev;
        /// <summary>
        /// An int? field, so null and 0 are distinct stored states; the setter accepts any int or
        /// null without a range check.
        /// </summary>
        private Nullable<int> _EMailSMTPPort;
        private Nullable<bool> _EMailSMTPSSL;
        private Nullable<bool> _EMailSMTPTLS12;
        private string _EMailSMTPLogin;
        private string _EMailSMTPPwd;
        private string _EMailSMTPFeladoCim;
        private string _EMailSMTPFeladoNev;
        /// <summary>
        /// Another int? field; null here is not the same as 0, and nothing in this class supplies a
        /// default when it is null.
        /// </summary>
        private Nullable<int> _EMailIntervallum;
        private string _EMailTest1;
        private string _EMailTest2;
        private string _EMailTest3;
        private string _EMailTest4;
        private string _EMailCc;
        private string _EMailBcc;
        /// <summary>
        /// Create a new VALLAL object.
        /// </summary>
        /// <param name="vAzon">Initial value of the VAzon property.</param>
        /// <param name="vNEV">Initial value of the VNEV property.</param>
        /// <param name="vTIPUS">Initial value of the VTIPUS property.</param>
        /// <param name="mEP">Initial value of the MEP property.</param>
        /// <param name="adofizetesModja">Initial value of the AdofizetesModja property.</param>
        /// <param name="vanBevEllenjegyz">Initial value of the VanBevEllenjegyz property.</param>
        /// <param name="bevEllenjegyzNev">Initial value of the BevEllenjegyzNev property.</param>
        /// <param name="bevEllenjegyzAdoszm">Initial value of the BevEllenjegyzAdoszm property.</param>
        /// <param name="bevEllenjegyzIgszam">Initial value of the BevEllenjegyzIgszam property.</param>
        /// <param name="utolsoLekezeltUzenetSzama">Initial value of the UtolsoLekezeltUzenetSzama property.</param>
        public static VALLAL CreateVALLAL(global::System.String vAzon, global::System.String vNEV, global::System.String vTIPUS, global::System.String mEP, global::System.Int32 adofizetesModja, global::System.Boolean vanBevEllenjegyz, global::System.String bevEllenjegyzNev, global::System.String bevEllenjegyzAdoszm, global::System.String bevEllenjegyzIgszam, global::System.Int32 utolsoLekezeltUzenetSzama) {
            // Fills exactly the ten properties the model marks non-nullable, and goes through
            // their setters rather than the fields so each value passes SetValidValue. Passing
            // null for any of the seven string arguments throws ConstraintException and no
            // instance is returned. Every property not listed keeps its default: null for strings
            // and Nullable types.
            VALLAL vALLAL = new VALLAL();
            // The new object is not attached to any context yet, so these setter calls raise their
            // notifications with no tracker listening, and setting the key here cannot clash with
            // key rules for tracked entities. The caller still has to add the object to an
            // ObjectContext for it to be saved.
            vALLAL.VAzon = vAzon;
            vALLAL.VNEV = vNEV;
            vALLAL.VTIPUS = vTIPUS;
            vALLAL.MEP = mEP;
            vALLAL.AdofizetesModja = adofizetesModja;
            vALLAL.VanBevEllenjegyz = vanBevEllenjegyz;
            // The three BevEllenjegyz strings are required whatever vanBevEllenjegyz holds: no
            // branch here or in their setters looks at that flag, so callers must pass non-null
            // strings for them even when the flag is false.
            vALLAL.BevEllenjegyzNev = bevEllenjegyzNev;
            vALLAL.BevEllenjegyzAdoszm = bevEllenjegyzAdoszm;
            vALLAL.BevEllenjegyzIgszam = bevEllenjegyzIgszam;
            vALLAL.UtolsoLekezeltUzenetSzama = utolsoLekezeltUzenetSzama;
            // Returns the detached instance; nothing here adds it to a context or registers its
            // key.
            return vALLAL;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string VAzon {
            // Returns the stored key as is; reading a property never notifies the change tracker.
            get {
                return this._VAzon;
            }
            set {
                // Only a differing value reaches the notifications, and string != compares
                // ordinally. With the key at "A1", assigning "A1" does nothing, while "a1" counts
                // as a change. The check keeps a same-value reassignment on an attached entity
                // away from the change tracker, which can reject key edits on the entities it
                // tracks.
                if ((this._VAzon != value)) {
                    // Reported before the field changes so that a tracking context can record the
                    // old value as the original; swapping this step with the store would make it
                    // record the new value instead.
                    this.ReportPropertyChanging("VAzon");
                    // The false argument makes SetValidValue throw ConstraintException for null.
                    // By then ReportPropertyChanging has already run, but the field keeps its old
                    // value and ReportPropertyChanged is skipped.
                    this._VAzon = StructuralObject.SetValidValue(value, false);
                    // Reported after the store, so PropertyChanged listeners read the new value,
                    // and a tracked entity gets this property marked as modified.
                    this.ReportPropertyChanged("VAzon");
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string VNEV {
            get {
                return this._VNEV;
            }
            set {
                // Unlike VAzon, this setter has no equality check. Assigning the value VNEV
                // already holds still runs both notifications and, on a tracked entity, still
                // counts as a change to VNEV.
                this.ReportPropertyChanging("VNEV");
                // A required column: null is rejected with ConstraintException, and no other
                // content or length check is made here.
                this._VNEV = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("VNEV");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string VTIPUS {
            get {
                return this._VTIPUS;
            }
            set {
                // The name string given to both Report calls must match the model's property name
                // exactly, because the change tracker looks the member up by that string. Renaming
                // the property therefore means updating the property name and both strings
                // together.
                this.ReportPropertyChanging("VTIPUS");
                // The same required-value rule as VNEV applies: null throws and leaves VTIPUS
                // unchanged.
                this._VTIPUS = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("VTIPUS");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string VKEPV {
            get {
                return this._VKEPV;
            }
            set {
                this.ReportPropertyChanging("VKEPV");
                // The true argument marks the column nullable, so SetValidValue passes null
                // straight through; every string property whose attribute says IsNullable=true
                // follows this pattern.
                this._VKEPV = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("VKEPV");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string IRSZAM {
            get {
                return this._IRSZAM;
            }
            set {
                // Clearing IRSZAM to null is reported exactly like any other edit; both
                // notifications fire even when the field was already null.
                this.ReportPropertyChanging("IRSZAM");
                this._IRSZAM = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("IRSZAM");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string HELYSEG {
            get {
                return this._HELYSEG;
            }
            set {
                // The value is stored as given, with no trimming or normalizing: " Alma" and
                // "Alma" are different values, and changing one into the other is a tracked
                // change.
                this.ReportPropertyChanging("HELYSEG");
                this._HELYSEG = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("HELYSEG");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string UTCA {
            get {
                return this._UTCA;
            }
            set {
                // With no equality check, code that copies every value onto a tracked entity marks
                // UTCA modified even when the text has not changed.
                this.ReportPropertyChanging("UTCA");
                this._UTCA = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("UTCA");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string KOZTER {
            get {
                return this._KOZTER;
            }
            set {
                // PropertyChanging and PropertyChanged handlers run synchronously inside this
                // setter, so an exception thrown by a handler comes out of the assignment to
                // KOZTER itself.
                this.ReportPropertyChanging("KOZTER");
                this._KOZTER = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("KOZTER");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string HAZSZAM {
            get {
                return this._HAZSZAM;
            }
            set {
                // Like the other optional strings here, HAZSZAM gets no length check from its
                // setter.
                this.ReportPropertyChanging("HAZSZAM");
                this._HAZSZAM = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("HAZSZAM");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string EPULET {
            get {
                return this._EPULET;
            }
            set {
                // A nullable string handled the same way as IRSZAM: null is allowed, and every
                // assignment is reported.
                this.ReportPropertyChanging("EPULET");
                this._EPULET = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("EPULET");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string LEPCSO {
            get {
                return this._LEPCSO;
            }
            set {
                this.ReportPropertyChanging("LEPCSO");
                this._LEPCSO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("LEPCSO");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string EMELET {
            get {
                return this._EMELET;
            }
            set {
                // The setter does not parse EMELET as a number; any text, or null, is stored as
                // given.
                this.ReportPropertyChanging("EMELET");
                this._EMELET = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("EMELET");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string AJTO {
            get {
                return this._AJTO;
            }
            set {
                this.ReportPropertyChanging("AJTO");
                this._AJTO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("AJTO");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> VANLEVCIM {
            get {
                return this._VANLEVCIM;
            }
            set {
                // Nullable<bool> uses the SetValidValue overload without an isNullable flag; it
                // returns the value unchanged, so null, true and false all reach the field.
                this.ReportPropertyChanging("VANLEVCIM");
                this._VANLEVCIM = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VANLEVCIM");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string LIRSZAM {
            get {
                return this._LIRSZAM;
            }
            set {
                this.ReportPropertyChanging("LIRSZAM");
                // Nothing in this setter looks at VANLEVCIM or IRSZAM. Each L-prefixed property is
                // stored on its own, so any rule that ties it to another property has to be kept
                // by callers.
                this._LIRSZAM = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("LIRSZAM");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string LHELYSEG {
            get {
                return this._LHELYSEG;
            }
            set {
                this.ReportPropertyChanging("LHELYSEG");
                this._LHELYSEG = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("LHELYSEG");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string LUTCA {
            get {
                return this._LUTCA;
            }
            set {
                this.ReportPropertyChanging("LUTCA");
                this._LUTCA = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("LUTCA");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string LKOZTER {
            get {
                return this._LKOZTER;
            }
            set {
                this.ReportPropertyChanging("LKOZTER");
                this._LKOZTER = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("LKOZTER");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string LHAZSZAM {
            get {
                return this._LHAZSZAM;
            }
            set {
                this.ReportPropertyChanging("LHAZSZAM");
                // Another independent nullable string: setting LHAZSZAM does not touch HAZSZAM,
                // and HAZSZAM does not touch it.
                this._LHAZSZAM = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("LHAZSZAM");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string LEPULET {
            get {
                return this._LEPULET;
            }
            set {
                this.ReportPropertyChanging("LEPULET");
                this._LEPULET = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("LEPULET");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string LLEPCSO {
            get {
                return this._LLEPCSO;
            }
            set {
                this.ReportPropertyChanging("LLEPCSO");
                this._LLEPCSO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("LLEPCSO");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string LEMELET {
            get {
                return this._LEMELET;
            }
            set {
                this.ReportPropertyChanging("LEMELET");
                this._LEMELET = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("LEMELET");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string LAJTO {
            get {
                return this._LAJTO;
            }
            set {
                this.ReportPropertyChanging("LAJTO");
                // LAJTO follows the same nullable, always-reported pattern as the other L-prefixed
                // strings.
                this._LAJTO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("LAJTO");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ADOSZAM {
            get {
                return this._ADOSZAM;
            }
            set {
                this.ReportPropertyChanging("ADOSZAM");
                // ADOSZAM accepts null and any text; the setter makes no format check.
                this._ADOSZAM = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ADOSZAM");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string TBTORZSSZ {
            get {
                return this._TBTORZSSZ;
            }
            set {
                this.ReportPropertyChanging("TBTORZSSZ");
                // A nullable string using the same pattern as ADOSZAM.
                this._TBTORZSSZ = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TBTORZSSZ");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string MEP {
            get {
                return this._MEP;
            }
            set {
                this.ReportPropertyChanging("MEP");
                // MEP is the only required string among its neighbours from ADOSZAM to TBFOLYO, so
                // it passes false and throws ConstraintException for null; that is why
                // CreateVALLAL asks for it.
                this._MEP = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("MEP");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string KSHSZAM {
            get {
                return this._KSHSZAM;
            }
            set {
                this.ReportPropertyChanging("KSHSZAM");
                // KSHSZAM is optional: SetValidValue lets null through, and no content check is
                // made.
                this._KSHSZAM = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("KSHSZAM");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string TELEFON {
            get {
                return this._TELEFON;
            }
            set {
                this.ReportPropertyChanging("TELEFON");
                // TELEFON is stored as given, with no check on its characters or length.
                this._TELEFON = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TELEFON");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string UGYINT {
            get {
                return this._UGYINT;
            }
            set {
                this.ReportPropertyChanging("UGYINT");
                // A nullable string stored the same way as TELEFON.
                this._UGYINT = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("UGYINT");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string TBKIFHELY {
            get {
                return this._TBKIFHELY;
            }
            set {
                this.ReportPropertyChanging("TBKIFHELY");
                this._TBKIFHELY = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TBKIFHELY");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string KELLKTG {
            get {
                return this._KELLKTG;
            }
            set {
                this.ReportPropertyChanging("KELLKTG");
                // KELLKTG is kept as a string, not a bool; the setter does not restrict which text
                // it may hold.
                this._KELLKTG = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("KELLKTG");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string TBFOLYO {
            get {
                return this._TBFOLYO;
            }
            set {
                this.ReportPropertyChanging("TBFOLYO");
                this._TBFOLYO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TBFOLYO");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> BETSZABSZ {
            get {
                return this._BETSZABSZ;
            }
            set {
                this.ReportPropertyChanging("BETSZABSZ");
                // The decimal? overload of SetValidValue returns its argument, so 12.345m is
                // stored with all its digits and null stays null.
                this._BETSZABSZ = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BETSZABSZ");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ALAKUL {
            get {
                return this._ALAKUL;
            }
            set {
                this.ReportPropertyChanging("ALAKUL");
                // DateTime values keep the Kind they were given; the setter converts neither time
                // zone nor precision.
                this._ALAKUL = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ALAKUL");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<short> NAPTARKUL {
            get {
                return this._NAPTARKUL;
            }
            set {
                this.ReportPropertyChanging("NAPTARKUL");
                // short? input: a caller holding an int must cast first, and an unchecked cast of
                // 40000 gives -25536 before this setter ever sees the value. Null and 0 stay
                // distinct.
                this._NAPTARKUL = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NAPTARKUL");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<short> MAXTORA {
            get {
                return this._MAXTORA;
            }
            set {
                this.ReportPropertyChanging("MAXTORA");
                // MAXTORA has the same short? range and the same null handling as NAPTARKUL.
                this._MAXTORA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MAXTORA");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string EBNYILV {
            get {
                return this._EBNYILV;
            }
            set {
                this.ReportPropertyChanging("EBNYILV");
                this._EBNYILV = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("EBNYILV");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string FELVEG {
            get {
                return this._FELVEG;
            }
            set {
                this.ReportPropertyChanging("FELVEG");
                // A nullable string with no check on its allowed values.
                this._FELVEG = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FELVEG");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<short> FELSZKOD {
            get {
                return this._FELSZKOD;
            }
            set {
                this.ReportPropertyChanging("FELSZKOD");
                // Another short? column; the setter passes the value through unchanged, null
                // included.
                this._FELSZKOD = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FELSZKOD");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> CEGVEGE {
            get {
                return this._CEGVEGE;
            }
            set {
                this.ReportPropertyChanging("CEGVEGE");
                // CEGVEGE can be null, and the setter checks it against no other date such as
                // ALAKUL.
                this._CEGVEGE = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CEGVEGE");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string EMAIL {
            get {
                return this._EMAIL;
            }
            set {
                this.ReportPropertyChanging("EMAIL");
                // No format check is made: any string or null is stored as given.
                this._EMAIL = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("EMAIL");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MJNEV {
            get {
                return this._MJNEV;
            }
            set {
                this.ReportPropertyChanging("MJNEV");
                this._MJNEV = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MJNEV");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MJBEOSZT {
            get {
                return this._MJBEOSZT;
            }
            set {
                this.ReportPropertyChanging("MJBEOSZT");
                // A nullable string stored the same way as MJNEV.
                this._MJBEOSZT = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MJBEOSZT");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<short> LEZARTHO {
            get {
                return this._LEZARTHO;
            }
            set {
                this.ReportPropertyChanging("LEZARTHO");
                // LEZARTHO is a short?, so it keeps the -32768 to 32767 range and null.
                this._LEZARTHO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LEZARTHO");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> MODDATE {
            get {
                return this._MODDATE;
            }
            set {
                this.ReportPropertyChanging("MODDATE");
                // Nothing in this class sets MODDATE when other properties change; callers write
                // it like any other property.
                this._MODDATE = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MODDATE");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MODNEV {
            get {
                return this._MODNEV;
            }
            set {
                this.ReportPropertyChanging("MODNEV");
                // MODNEV is likewise written only by callers; no setter here fills it in.
                this._MODNEV = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MODNEV");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int AdofizetesModja {
            get {
                return this._AdofizetesModja;
            }
            set {
                this.ReportPropertyChanging("AdofizetesModja");
                // A value-type int: SetValidValue has no null to reject here and returns the value
                // unchanged, so the IsNullable=false in the attribute is enforced by the type
                // alone.
                this._AdofizetesModja = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AdofizetesModja");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string TBj56ATipus {
            get {
                return this._TBj56ATipus;
            }
            set {
                this.ReportPropertyChanging("TBj56ATipus");
                // The three TBj56A strings are separate optional columns; each setter checks only
                // for null and enforces no link between them.
                this._TBj56ATipus = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TBj56ATipus");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string TBj56AAzonosito {
            get {
                return this._TBj56AAzonosito;
            }
            set {
                this.ReportPropertyChanging("TBj56AAzonosito");
                this._TBj56AAzonosito = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TBj56AAzonosito");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string TBj56AAllam {
            get {
                return this._TBj56AAllam;
            }
            set {
                this.ReportPropertyChanging("TBj56AAllam");
                this._TBj56AAllam = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TBj56AAllam");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool VanBevEllenjegyz {
            get {
                return this._VanBevEllenjegyz;
            }
            set {
                this.ReportPropertyChanging("VanBevEllenjegyz");
                // A plain bool, so the assignment cannot fail, and every set reports a change even
                // when the value is the same.
                this._VanBevEllenjegyz = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VanBevEllenjegyz");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string BevEllenjegyzNev {
            get {
                return this._BevEllenjegyzNev;
            }
            set {
                this.ReportPropertyChanging("BevEllenjegyzNev");
                // Required whatever VanBevEllenjegyz holds: null throws ConstraintException even
                // when that flag is false.
                this._BevEllenjegyzNev = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("BevEllenjegyzNev");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string BevEllenjegyzAdoszm {
            get {
                return this._BevEllenjegyzAdoszm;
            }
            set {
                this.ReportPropertyChanging("BevEllenjegyzAdoszm");
                // The same required-string rule as BevEllenjegyzNev.
                this._BevEllenjegyzAdoszm = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("BevEllenjegyzAdoszm");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string BevEllenjegyzIgszam {
            get {
                return this._BevEllenjegyzIgszam;
            }
            set {
                this.ReportPropertyChanging("BevEllenjegyzIgszam");
                // Also required; all three BevEllenjegyz strings must be non-null for a save to
                // pass these setters.
                this._BevEllenjegyzIgszam = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("BevEllenjegyzIgszam");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int UtolsoLekezeltUzenetSzama {
            get {
                return this._UtolsoLekezeltUzenetSzama;
            }
            set {
                this.ReportPropertyChanging("UtolsoLekezeltUzenetSzama");
                // An int setter with no range check; any int value, negatives included, is stored
                // and reported.
                this._UtolsoLekezeltUzenetSzama = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("UtolsoLekezeltUzenetSzama");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string EgyszAlapertFoglMod {
            get {
                return this._EgyszAlapertFoglMod;
            }
            set {
                this.ReportPropertyChanging("EgyszAlapertFoglMod");
                // An optional string with the usual nullable handling.
                this._EgyszAlapertFoglMod = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("EgyszAlapertFoglMod");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Cegjegyzekszam {
            get {
                return this._Cegjegyzekszam;
            }
            set {
                this.ReportPropertyChanging("Cegjegyzekszam");
                // Cegjegyzekszam is stored as given, with no format check.
                this._Cegjegyzekszam = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Cegjegyzekszam");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> CsoportosBeremelesDatum {
            get {
                return this._CsoportosBeremelesDatum;
            }
            set {
                this.ReportPropertyChanging("CsoportosBeremelesDatum");
                // A DateTime? that allows null; the setter compares it with no other property.
                this._CsoportosBeremelesDatum = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CsoportosBeremelesDatum");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MunkaltatoiJogkTelefon {
            get {
                return this._MunkaltatoiJogkTelefon;
            }
            set {
                this.ReportPropertyChanging("MunkaltatoiJogkTelefon");
                // A nullable string with no format check, stored as given.
                this._MunkaltatoiJogkTelefon = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MunkaltatoiJogkTelefon");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MunkaltatoiJogkEMail {
            get {
                return this._MunkaltatoiJogkEMail;
            }
            set {
                this.ReportPropertyChanging("MunkaltatoiJogkEMail");
                // A nullable string; the setter does no address validation.
                this._MunkaltatoiJogkEMail = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MunkaltatoiJogkEMail");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> KtghelyFelosztasMasolas {
            get {
                return this._KtghelyFelosztasMasolas;
            }
            set {
                this.ReportPropertyChanging("KtghelyFelosztasMasolas");
                // A three-state bool?: code that only tests == true treats null and false alike.
                this._KtghelyFelosztasMasolas = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KtghelyFelosztasMasolas");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string UgyintezoEmail {
            get {
                return this._UgyintezoEmail;
            }
            set {
                this.ReportPropertyChanging("UgyintezoEmail");
                // A nullable string handled like MunkaltatoiJogkEMail.
                this._UgyintezoEmail = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("UgyintezoEmail");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> UtalasGyakorisagRakerdez {
            get {
                return this._UtalasGyakorisagRakerdez;
            }
            set {
                this.ReportPropertyChanging("UtalasGyakorisagRakerdez");
                // Another bool?; null is a separate state from false.
                this._UtalasGyakorisagRakerdez = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("UtalasGyakorisagRakerdez");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string RNY {
            get {
                return this._RNY;
            }
            set {
                this.ReportPropertyChanging("RNY");
                // RNY is an optional string with the usual null-permitting validation.
                this._RNY = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("RNY");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> EMailSajatSMTPHasznalata {
            get {
                return this._EMailSajatSMTPHasznalata;
            }
            set {
                this.ReportPropertyChanging("EMailSajatSMTPHasznalata");
                // The bool? flags EMailSajatSMTPHasznalata and EMailSajatEMailTestHasznalata are
                // set independently; neither setter reads the other or any of the EMailSMTP
                // values.
                this._EMailSajatSMTPHasznalata = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EMailSajatSMTPHasznalata");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> EMailSajatEMailTestHasznalata {
            get {
                return this._EMailSajatEMailTestHasznalata;
            }
            set {
                this.ReportPropertyChanging("EMailSajatEMailTestHasznalata");
                this._EMailSajatEMailTestHasznalata = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EMailSajatEMailTestHasznalata");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string EMailSMTPSrvNev {
            get {
                return this._EMailSMTPSrvNev;
            }
            set {
                this.ReportPropertyChanging("EMailSMTPSrvNev");
                // The setter does not check that the name can be resolved; any text or null is
                // stored.
                this._EMailSMTPSrvNev = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("EMailSMTPSrvNev");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> EMailSMTPPort {
            get {
                return this._EMailSMTPPort;
            }
            set {
                this.ReportPropertyChanging("EMailSMTPPort");
                // Accepts any int or null; a value such as -1 or 70000 is stored without
                // complaint.
                this._EMailSMTPPort = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EMailSMTPPort");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> EMailSMTPSSL {
            get {
                return this._EMailSMTPSSL;
            }
            set {
                this.ReportPropertyChanging("EMailSMTPSSL");
                // EMailSMTPSSL and EMailSMTPTLS12 are separate bool? properties. The setters
                // enforce no relation between them, so both can be true, false or null at the same
                // time.
                this._EMailSMTPSSL = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EMailSMTPSSL");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> EMailSMTPTLS12 {
            get {
                return this._EMailSMTPTLS12;
            }
            set {
                this.ReportPropertyChanging("EMailSMTPTLS12");
                this._EMailSMTPTLS12 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EMailSMTPTLS12");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string EMailSMTPLogin {
            get {
                return this._EMailSMTPLogin;
            }
            set {
                this.ReportPropertyChanging("EMailSMTPLogin");
                // A nullable string stored as given.
                this._EMailSMTPLogin = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("EMailSMTPLogin");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string EMailSMTPPwd {
            get {
                return this._EMailSMTPPwd;
            }
            set {
                this.ReportPropertyChanging("EMailSMTPPwd");
                this._EMailSMTPPwd = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("EMailSMTPPwd");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string EMailSMTPFeladoCim {
            get {
                return this._EMailSMTPFeladoCim;
            }
            set {
                this.ReportPropertyChanging("EMailSMTPFeladoCim");
                // A nullable string stored as given, with no format check.
                this._EMailSMTPFeladoCim = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("EMailSMTPFeladoCim");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string EMailSMTPFeladoNev {
            get {
                return this._EMailSMTPFeladoNev;
            }
            set {
                this.ReportPropertyChanging("EMailSMTPFeladoNev");
                this._EMailSMTPFeladoNev = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("EMailSMTPFeladoNev");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> EMailIntervallum {
            get {
                return this._EMailIntervallum;
            }
            set {
                this.ReportPropertyChanging("EMailIntervallum");
                // An int?; null and 0 are distinct, and no range check is made.
                this._EMailIntervallum = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EMailIntervallum");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string EMailTest1 {
            get {
                return this._EMailTest1;
            }
            set {
                this.ReportPropertyChanging("EMailTest1");
                // EMailTest1 to EMailTest4 are four independent nullable strings: none is
                // required, and the setters do not check one against another.
                this._EMailTest1 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("EMailTest1");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string EMailTest2 {
            get {
                return this._EMailTest2;
            }
            set {
                this.ReportPropertyChanging("EMailTest2");
                this._EMailTest2 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("EMailTest2");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string EMailTest3 {
            get {
                return this._EMailTest3;
            }
            set {
                this.ReportPropertyChanging("EMailTest3");
                this._EMailTest3 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("EMailTest3");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string EMailTest4 {
            get {
                return this._EMailTest4;
            }
            set {
                this.ReportPropertyChanging("EMailTest4");
                this._EMailTest4 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("EMailTest4");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string EMailCc {
            get {
                return this._EMailCc;
            }
            set {
                this.ReportPropertyChanging("EMailCc");
                // Stored as a single string as given; nothing here splits it or checks its parts.
                this._EMailCc = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("EMailCc");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string EMailBcc {
            get {
                return this._EMailBcc;
            }
            set {
                this.ReportPropertyChanging("EMailBcc");
                // Handled the same way as EMailCc: one nullable string, unchecked.
                this._EMailBcc = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("EMailBcc");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_VALLAL_BAKNSZAM", "BANKSZAM")]
        public EntityCollection<BANKSZAM> BANKSZAM {
            get {
                // Reads the BANKSZAM end of the relationship named in the attribute through the
                // relationship manager. The first call creates the EntityCollection, and later
                // calls return that same instance. The relationship and role strings must match
                // the model exactly, because the lookup is done by name and a mismatch fails at
                // run time, not at compile time.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<BANKSZAM>("DBForintBerModel.FK_VALLAL_BAKNSZAM", "BANKSZAM");
            }
            set {
                // A null assignment is ignored and the current collection stays. A non-null
                // collection goes to InitializeRelatedCollection, which throws
                // InvalidOperationException when this entity already holds a collection for the
                // relationship and role, for example after the getter has run, or when the entity
                // is attached to a context. Setting it is therefore only usable on a fresh,
                // detached object, such as one a deserializer builds.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<BANKSZAM>("DBForintBerModel.FK_VALLAL_BAKNSZAM", "BANKSZAM", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_BerstatisztikaBeallitas_VALLAL", "BerstatisztikaBellaitas")]
        public EntityCollection<BerstatisztikaBellaitas> BerstatisztikaBellaitas {
            get {
                // The same pattern as BANKSZAM, for the BerstatisztikaBellaitas role. The getter
                // returns the live collection object, not a copy, so Add and Remove on it change
                // the relationship itself, and a tracking context sees those changes.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<BerstatisztikaBellaitas>("DBForintBerModel.FK_BerstatisztikaBeallitas_VALLAL", "BerstatisztikaBellaitas");
            }
            set {
                // Null is skipped here as well, so this property offers no way to drop all related
                // objects; removal has to go through the collection's own Remove or Clear.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<BerstatisztikaBellaitas>("DBForintBerModel.FK_BerstatisztikaBeallitas_VALLAL", "BerstatisztikaBellaitas", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_CEGAUTOADO_VALLALAT", "CegAutoAdo")]
        public EntityCollection<CegAutoAdo> CegAutoAdo {
            get {
                // The second string is the role name of the target end. It equals the property
                // name CegAutoAdo, but the lookup uses the string, not the property, so renaming
                // the property alone changes nothing.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<CegAutoAdo>("DBForintBerModel.FK_CEGAUTOADO_VALLALAT", "CegAutoAdo");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<CegAutoAdo>("DBForintBerModel.FK_CEGAUTOADO_VALLALAT", "CegAutoAdo", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_EGYEBAZ_VALLAL", "EGYEBJUT")]
        public EntityCollection<EGYEBJUT> EGYEBJUT {
            get {
                // The relationship name FK_EGYEBAZ_VALLAL differs from the role name EGYEBJUT, so
                // renaming either one in the model means editing the matching string in both the
                // getter and the setter.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<EGYEBJUT>("DBForintBerModel.FK_EGYEBAZ_VALLAL", "EGYEBJUT");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<EGYEBJUT>("DBForintBerModel.FK_EGYEBAZ_VALLAL", "EGYEBJUT", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_KontirElemAdat_VALLALAT", "KontirElemAdat")]
        public EntityCollection<KontirElemAdat> KontirElemAdat {
            get {
                // The returned EntityCollection is typed, so only KontirElemAdat instances can be
                // added; adding one relates it to this VALLAL for the context that tracks them.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<KontirElemAdat>("DBForintBerModel.FK_KontirElemAdat_VALLALAT", "KontirElemAdat");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<KontirElemAdat>("DBForintBerModel.FK_KontirElemAdat_VALLALAT", "KontirElemAdat", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_KOLTSEGHELY_VALLALAT", "KTGHELY")]
        public EntityCollection<KTGHELY> KTGHELY {
            get {
                // Calling Load() on the returned collection fetches the related KTGHELY rows from
                // the store; that call needs this entity to be attached to a context.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<KTGHELY>("DBForintBerModel.FK_KOLTSEGHELY_VALLALAT", "KTGHELY");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<KTGHELY>("DBForintBerModel.FK_KOLTSEGHELY_VALLALAT", "KTGHELY", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_Levonas_VALLAL", "Levonas")]
        public EntityCollection<Levonas> Levonas {
            get {
                // The getter always hands back a collection, even when no Levonas relates to this
                // entity, so an empty collection, not null, signals that none are present.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<Levonas>("DBForintBerModel.FK_Levonas_VALLAL", "Levonas");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<Levonas>("DBForintBerModel.FK_Levonas_VALLAL", "Levonas", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_NAPTAT_VALLALAT", "NAPTAR")]
        public EntityCollection<NAPTAR> NAPTAR {
            get {
                // RelationshipManager is reached through a cast to IEntityWithRelationships
                // because EntityObject exposes it through that interface; every collection getter
                // and setter here goes through the same cast.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<NAPTAR>("DBForintBerModel.FK_NAPTAT_VALLALAT", "NAPTAR");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<NAPTAR>("DBForintBerModel.FK_NAPTAT_VALLALAT", "NAPTAR", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK__NAVM2MDokumentum__000000000000140B", "NAVM2MDokumentum")]
        public EntityCollection<NAVM2MDokumentum> NAVM2MDokumentum {
            get {
                // The relationship name ends in a fixed suffix that has to be copied character for
                // character. Both this getter and the setter below repeat it, so both must change
                // if the model's name changes.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<NAVM2MDokumentum>("DBForintBerModel.FK__NAVM2MDokumentum__000000000000140B", "NAVM2MDokumentum");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<NAVM2MDokumentum>("DBForintBerModel.FK__NAVM2MDokumentum__000000000000140B", "NAVM2MDokumentum", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK__NemMaganszemely__0000000000007F51", "NemMaganszemely")]
        public EntityCollection<NemMaganszemely> NemMaganszemely {
            get {
                // As with the other collections, XmlIgnore and SoapIgnore keep NemMaganszemely out
                // of XmlSerializer and SOAP output, while DataMember keeps it in
                // DataContractSerializer output.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<NemMaganszemely>("DBForintBerModel.FK__NemMaganszemely__0000000000007F51", "NemMaganszemely");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<NemMaganszemely>("DBForintBerModel.FK__NemMaganszemely__0000000000007F51", "NemMaganszemely", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_NemRend_VALLAL", "NemRend")]
        public EntityCollection<NemRend> NemRend {
            get {
                // IsReference=true on the class makes DataContractSerializer write this VALLAL
                // once and refer to it by id. Related objects that reach it again through their
                // own navigation properties are written as references instead of repeated copies.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<NemRend>("DBForintBerModel.FK_NemRend_VALLAL", "NemRend");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<NemRend>("DBForintBerModel.FK_NemRend_VALLAL", "NemRend", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK__OLMImportBeallitas__0000000000001F0E", "OLMImportBeallitas")]
        public EntityCollection<OLMImportBeallitas> OLMImportBeallitas {
            get {
                // Another relationship name with a fixed suffix, repeated as is in the getter and
                // the setter.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<OLMImportBeallitas>("DBForintBerModel.FK__OLMImportBeallitas__0000000000001F0E", "OLMImportBeallitas");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<OLMImportBeallitas>("DBForintBerModel.FK__OLMImportBeallitas__0000000000001F0E", "OLMImportBeallitas", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_ONELLENORZESADAT_VALLAL", "OnellenorzesAdatlapAdat")]
        public EntityCollection<OnellenorzesAdatlapAdat> OnellenorzesAdatlapAdat {
            get {
                // The collection belongs to the relationship manager, so once it has been read,
                // swapping in a new one through the setter fails; callers change its members
                // instead.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<OnellenorzesAdatlapAdat>("DBForintBerModel.FK_ONELLENORZESADAT_VALLAL", "OnellenorzesAdatlapAdat");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<OnellenorzesAdatlapAdat>("DBForintBerModel.FK_ONELLENORZESADAT_VALLAL", "OnellenorzesAdatlapAdat", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_POTLEK_VALLAL", "POTLEK")]
        public EntityCollection<POTLEK> POTLEK {
            get {
                // The POTLEK collection follows the same get-or-create getter and null-ignoring
                // setter as BANKSZAM.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<POTLEK>("DBForintBerModel.FK_POTLEK_VALLAL", "POTLEK");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<POTLEK>("DBForintBerModel.FK_POTLEK_VALLAL", "POTLEK", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_SZEMELY_VALLALAT", "SZEMELY")]
        public EntityCollection<SZEMELY> SZEMELY {
            get {
                // To filter the related SZEMELY rows in the store instead of in memory, calling
                // CreateSourceQuery() on the returned collection gives a query over exactly those
                // rows.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<SZEMELY>("DBForintBerModel.FK_SZEMELY_VALLALAT", "SZEMELY");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<SZEMELY>("DBForintBerModel.FK_SZEMELY_VALLALAT", "SZEMELY", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK__TBKifhelyCegAdat__00000000000010D2", "TBKifhelyCegAdat")]
        public EntityCollection<TBKifhelyCegAdat> TBKifhelyCegAdat {
            get {
                // The last of the sixteen collections, with the same get-or-create getter and
                // null-ignoring setter as the rest.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<TBKifhelyCegAdat>("DBForintBerModel.FK__TBKifhelyCegAdat__00000000000010D2", "TBKifhelyCegAdat");
            }
            set {
                // As in each collection setter, this non-null branch is the only path to
                // InitializeRelatedCollection, and it has to run before anything reads the getter.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<TBKifhelyCegAdat>("DBForintBerModel.FK__TBKifhelyCegAdat__00000000000010D2", "TBKifhelyCegAdat", value);
                }
            }
        }
    }
}
