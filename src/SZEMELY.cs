/*
 * Entity Framework entity for SZEMELY, built on the same pattern. Private backing fields hold the
 * values, and setters report changes to the tracker around StructuralObject.SetValidValue.
 * Relationship properties reach one VALLAL and collections of JOGVISZONY, ELTARTOTT, EMLEKEZ,
 * Vegzettseg, LakhatasiTamIngatlan and two SZJA entity types. Beyond the mapped members, TeljesNev
 * hands the person to Segedeszkoz.TeljesNev. Compare walks the mapped scalar properties by
 * reflection and returns the name of the first one that differs from another instance.
 * RiportAlap.Szemelyenkent groups payroll rows by the SZEMELYAZ reached through JOGVISZONY, so
 * this key is what separates people in those reports.
 */
namespace Ber {
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="SZEMELY")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class SZEMELY : EntityObject {
        /// <summary>
        /// Backing field of the key SZEMELYAZ. The fields below back the property of the same name.
        /// </summary>
        private int _SZEMELYAZ;
        private string _ADOAZON;
        private string _AJTO;
        private string _ALLAMPOLG;
        private string _AUTONEV;
        private string _AVEZNEV;
        private string _BANKSZ;
        /// <summary>
        /// Non-nullable bool, false on a new entity.
        /// </summary>
        private bool _Diak;
        private string _DiakIgazolvanySzama;
        /// <summary>
        /// Nullable bool with three states: null, true and false. Compare treats null as different
        /// from false.
        /// </summary>
        private Nullable<bool> _EGTTagallambanBiztositott;
        /// <summary>
        /// Non-nullable decimal, 0 on a new entity.
        /// </summary>
        private decimal _EKHOMaximum;
        private string _EMAIL;
        private string _EMELET;
        private string _EPULET;
        private string _ETITULUS;
        private string _EUAdoazonosito;
        private string _EUTONEV;
        private string _EVEZNEV;
        private string _HAZSZAM;
        private string _HELYSEG;
        private string _HazasTAdoazonosito;
        private string _HazasTAnyjaNeve;
        private string _HazasTSzuletesiHely;
        private string _HazasTSzuletesiNev;
        private string _HazasTTaj;
        private string _HazasTTipus;
        private string _HazasTUtonev;
        private Nullable<DateTime> _HazasTValtozasDatum;
        private string _HazasTVezeteknev;
        /// <summary>
        /// Nullable decimal. Null and 0 are distinct, and Compare reports them as different.
        /// </summary>
        private Nullable<decimal> _HozottEKHO;
        private string _IRSZAM;
        private string _ISKVEGZ;
        private string _KOZTER;
        private string _KOZTNEV;
        private Nullable<bool> _KulfoldiBankszFormatum;
        private string _KulfoldiIlletoseg;
        private string _LAJTO;
        private string _LEMELET;
        private string _LEPCSO;
        private string _LEPULET;
        private Nullable<bool> _LEVVAN;
        private string _LHAZSZAM;
        private string _LHELYSEG;
        private string _LIRSZAM;
        private string _LKOZTER;
        private string _LKOZTNEV;
        private string _LLEPCSO;
        private string _LUTONEV;
        private string _LVEZNEV;
        private Nullable<DateTime> _MODDATE;
        private string _MODNEV;
        /// <summary>
        /// Nullable bool. A new entity starts with null, not false.
        /// </summary>
        private Nullable<bool> _NEME;
        private Nullable<DateTime> _NEVVALTDATUM;
        private string _NYUGDKOD;
        private string _NYUGTSZ;
        private Nullable<DateTime> _NyugdijasIdoszakKezdet;
        private Nullable<DateTime> _NyugdijasIdoszakSzunetKezdet;
        private Nullable<DateTime> _NyugdijasIdoszakSzunetVeg;
        private Nullable<bool> _NyugdijasIdoszakSzuneteltetes;
        private Nullable<DateTime> _NyugdijasIdoszakVeg;
        private string _OMAzonosito;
        private Nullable<DateTime> _SZJAM30EmailbanElkuldveDatum;
        private string _SZULHELY;
        private Nullable<DateTime> _SZULIDO;
        private string _SzamlavezetoBankNeve;
        private string _TAJ;
        private string _TELEFON;
        private string _TITULUS;
        private string _UTCA;
        private string _UTONEV;
        private string _VEZNEV;
        /// <summary>
        /// Non-nullable column, but the field starts null on a new entity. Only the setter rejects
        /// null.
        /// </summary>
        private string _VAzon;
        /// <summary>
        /// The entity key. It is also compared by Compare unless "SZEMELYAZ" is in the exceptions
        /// list.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int SZEMELYAZ {
            get { return this._SZEMELYAZ; }
            set {
                // Assigning the key its current value is skipped with no change notification. All
                // other setters in this class notify unconditionally.
                if ((this._SZEMELYAZ != value)) {
                    this.ReportPropertyChanging("SZEMELYAZ");
                    this._SZEMELYAZ = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("SZEMELYAZ");
                }
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ADOAZON {
            get { return this._ADOAZON; }
            // The true argument lets SetValidValue accept null. Every nullable string property
            // below uses the same call.
            set { this.ReportPropertyChanging("ADOAZON"); this._ADOAZON = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("ADOAZON"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string AJTO {
            get { return this._AJTO; }
            // Nullable string. Null and "" are different values for Compare.
            set { this.ReportPropertyChanging("AJTO"); this._AJTO = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("AJTO"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ALLAMPOLG {
            get { return this._ALLAMPOLG; }
            set { this.ReportPropertyChanging("ALLAMPOLG"); this._ALLAMPOLG = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("ALLAMPOLG"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string AUTONEV {
            get { return this._AUTONEV; }
            set { this.ReportPropertyChanging("AUTONEV"); this._AUTONEV = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("AUTONEV"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string AVEZNEV {
            get { return this._AVEZNEV; }
            set { this.ReportPropertyChanging("AVEZNEV"); this._AVEZNEV = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("AVEZNEV"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string BANKSZ {
            get { return this._BANKSZ; }
            set { this.ReportPropertyChanging("BANKSZ"); this._BANKSZ = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("BANKSZ"); }
        }
        /// <summary>
        /// Non-nullable bool, so there is no null state to store or compare.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool Diak {
            get { return this._Diak; }
            set { this.ReportPropertyChanging("Diak"); this._Diak = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("Diak"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string DiakIgazolvanySzama {
            get { return this._DiakIgazolvanySzama; }
            set { this.ReportPropertyChanging("DiakIgazolvanySzama"); this._DiakIgazolvanySzama = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("DiakIgazolvanySzama"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> EGTTagallambanBiztositott {
            get { return this._EGTTagallambanBiztositott; }
            // Nullable bool passed through SetValidValue unchanged, null included.
            set { this.ReportPropertyChanging("EGTTagallambanBiztositott"); this._EGTTagallambanBiztositott = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("EGTTagallambanBiztositott"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal EKHOMaximum {
            get { return this._EKHOMaximum; }
            // Non-nullable decimal. Compare uses decimal equality, so 1.0 and 1.00 count as equal.
            set { this.ReportPropertyChanging("EKHOMaximum"); this._EKHOMaximum = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("EKHOMaximum"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string EMAIL {
            get { return this._EMAIL; }
            // Nullable string. Compare uses case-sensitive string equality, so "a" and "A" differ.
            set { this.ReportPropertyChanging("EMAIL"); this._EMAIL = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("EMAIL"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string EMELET {
            get { return this._EMELET; }
            set { this.ReportPropertyChanging("EMELET"); this._EMELET = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("EMELET"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string EPULET {
            get { return this._EPULET; }
            set { this.ReportPropertyChanging("EPULET"); this._EPULET = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("EPULET"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ETITULUS {
            get { return this._ETITULUS; }
            set { this.ReportPropertyChanging("ETITULUS"); this._ETITULUS = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("ETITULUS"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string EUAdoazonosito {
            get { return this._EUAdoazonosito; }
            set { this.ReportPropertyChanging("EUAdoazonosito"); this._EUAdoazonosito = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("EUAdoazonosito"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string EUTONEV {
            get { return this._EUTONEV; }
            set { this.ReportPropertyChanging("EUTONEV"); this._EUTONEV = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("EUTONEV"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string EVEZNEV {
            get { return this._EVEZNEV; }
            set { this.ReportPropertyChanging("EVEZNEV"); this._EVEZNEV = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("EVEZNEV"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string HAZSZAM {
            get { return this._HAZSZAM; }
            set { this.ReportPropertyChanging("HAZSZAM"); this._HAZSZAM = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("HAZSZAM"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string HELYSEG {
            get { return this._HELYSEG; }
            set { this.ReportPropertyChanging("HELYSEG"); this._HELYSEG = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("HELYSEG"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string HazasTAdoazonosito {
            get { return this._HazasTAdoazonosito; }
            set { this.ReportPropertyChanging("HazasTAdoazonosito"); this._HazasTAdoazonosito = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("HazasTAdoazonosito"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string HazasTAnyjaNeve {
            get { return this._HazasTAnyjaNeve; }
            set { this.ReportPropertyChanging("HazasTAnyjaNeve"); this._HazasTAnyjaNeve = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("HazasTAnyjaNeve"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string HazasTSzuletesiHely {
            get { return this._HazasTSzuletesiHely; }
            set { this.ReportPropertyChanging("HazasTSzuletesiHely"); this._HazasTSzuletesiHely = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("HazasTSzuletesiHely"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string HazasTSzuletesiNev {
            get { return this._HazasTSzuletesiNev; }
            set { this.ReportPropertyChanging("HazasTSzuletesiNev"); this._HazasTSzuletesiNev = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("HazasTSzuletesiNev"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string HazasTTaj {
            get { return this._HazasTTaj; }
            set { this.ReportPropertyChanging("HazasTTaj"); this._HazasTTaj = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("HazasTTaj"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string HazasTTipus {
            get { return this._HazasTTipus; }
            set { this.ReportPropertyChanging("HazasTTipus"); this._HazasTTipus = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("HazasTTipus"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string HazasTUtonev {
            get { return this._HazasTUtonev; }
            set { this.ReportPropertyChanging("HazasTUtonev"); this._HazasTUtonev = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("HazasTUtonev"); }
        }
        /// <summary>
        /// Nullable date. Compare checks DateTime equality by ticks, so two values that differ only
        /// in time of day are reported as different.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> HazasTValtozasDatum {
            get { return this._HazasTValtozasDatum; }
            set { this.ReportPropertyChanging("HazasTValtozasDatum"); this._HazasTValtozasDatum = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("HazasTValtozasDatum"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string HazasTVezeteknev {
            get { return this._HazasTVezeteknev; }
            set { this.ReportPropertyChanging("HazasTVezeteknev"); this._HazasTVezeteknev = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("HazasTVezeteknev"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> HozottEKHO {
            get { return this._HozottEKHO; }
            // Nullable decimal. Null is kept distinct from 0.
            set { this.ReportPropertyChanging("HozottEKHO"); this._HozottEKHO = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("HozottEKHO"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string IRSZAM {
            get { return this._IRSZAM; }
            set { this.ReportPropertyChanging("IRSZAM"); this._IRSZAM = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("IRSZAM"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ISKVEGZ {
            get { return this._ISKVEGZ; }
            set { this.ReportPropertyChanging("ISKVEGZ"); this._ISKVEGZ = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("ISKVEGZ"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string KOZTER {
            get { return this._KOZTER; }
            set { this.ReportPropertyChanging("KOZTER"); this._KOZTER = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("KOZTER"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string KOZTNEV {
            get { return this._KOZTNEV; }
            set { this.ReportPropertyChanging("KOZTNEV"); this._KOZTNEV = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("KOZTNEV"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> KulfoldiBankszFormatum {
            get { return this._KulfoldiBankszFormatum; }
            // Nullable bool with three states.
            set { this.ReportPropertyChanging("KulfoldiBankszFormatum"); this._KulfoldiBankszFormatum = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("KulfoldiBankszFormatum"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string KulfoldiIlletoseg {
            get { return this._KulfoldiIlletoseg; }
            set { this.ReportPropertyChanging("KulfoldiIlletoseg"); this._KulfoldiIlletoseg = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("KulfoldiIlletoseg"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string LAJTO {
            get { return this._LAJTO; }
            set { this.ReportPropertyChanging("LAJTO"); this._LAJTO = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("LAJTO"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string LEMELET {
            get { return this._LEMELET; }
            set { this.ReportPropertyChanging("LEMELET"); this._LEMELET = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("LEMELET"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string LEPCSO {
            get { return this._LEPCSO; }
            set { this.ReportPropertyChanging("LEPCSO"); this._LEPCSO = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("LEPCSO"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string LEPULET {
            get { return this._LEPULET; }
            set { this.ReportPropertyChanging("LEPULET"); this._LEPULET = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("LEPULET"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> LEVVAN {
            get { return this._LEVVAN; }
            // Nullable bool with three states. Compare treats null as different from false.
            set { this.ReportPropertyChanging("LEVVAN"); this._LEVVAN = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("LEVVAN"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string LHAZSZAM {
            get { return this._LHAZSZAM; }
            set { this.ReportPropertyChanging("LHAZSZAM"); this._LHAZSZAM = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("LHAZSZAM"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string LHELYSEG {
            get { return this._LHELYSEG; }
            set { this.ReportPropertyChanging("LHELYSEG"); this._LHELYSEG = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("LHELYSEG"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string LIRSZAM {
            get { return this._LIRSZAM; }
            set { this.ReportPropertyChanging("LIRSZAM"); this._LIRSZAM = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("LIRSZAM"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string LKOZTER {
            get { return this._LKOZTER; }
            set { this.ReportPropertyChanging("LKOZTER"); this._LKOZTER = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("LKOZTER"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string LKOZTNEV {
            get { return this._LKOZTNEV; }
            set { this.ReportPropertyChanging("LKOZTNEV"); this._LKOZTNEV = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("LKOZTNEV"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string LLEPCSO {
            get { return this._LLEPCSO; }
            set { this.ReportPropertyChanging("LLEPCSO"); this._LLEPCSO = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("LLEPCSO"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string LUTONEV {
            get { return this._LUTONEV; }
            set { this.ReportPropertyChanging("LUTONEV"); this._LUTONEV = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("LUTONEV"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string LVEZNEV {
            get { return this._LVEZNEV; }
            set { this.ReportPropertyChanging("LVEZNEV"); this._LVEZNEV = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("LVEZNEV"); }
        }
        /// <summary>
        /// MODDATE and MODNEV are ordinary mapped columns. Compare includes them unless they are
        /// named in the exceptions list.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> MODDATE {
            get { return this._MODDATE; }
            // Nullable date, stored as given.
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
        public Nullable<bool> NEME {
            get { return this._NEME; }
            set { this.ReportPropertyChanging("NEME"); this._NEME = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("NEME"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> NEVVALTDATUM {
            get { return this._NEVVALTDATUM; }
            // Nullable date, stored as given.
            set { this.ReportPropertyChanging("NEVVALTDATUM"); this._NEVVALTDATUM = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("NEVVALTDATUM"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NYUGDKOD {
            get { return this._NYUGDKOD; }
            set { this.ReportPropertyChanging("NYUGDKOD"); this._NYUGDKOD = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("NYUGDKOD"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NYUGTSZ {
            get { return this._NYUGTSZ; }
            set { this.ReportPropertyChanging("NYUGTSZ"); this._NYUGTSZ = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("NYUGTSZ"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> NyugdijasIdoszakKezdet {
            get { return this._NyugdijasIdoszakKezdet; }
            // Nullable date. A null start and a null end compare equal in Compare.
            set { this.ReportPropertyChanging("NyugdijasIdoszakKezdet"); this._NyugdijasIdoszakKezdet = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("NyugdijasIdoszakKezdet"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> NyugdijasIdoszakSzunetKezdet {
            get { return this._NyugdijasIdoszakSzunetKezdet; }
            set { this.ReportPropertyChanging("NyugdijasIdoszakSzunetKezdet"); this._NyugdijasIdoszakSzunetKezdet = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("NyugdijasIdoszakSzunetKezdet"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> NyugdijasIdoszakSzunetVeg {
            get { return this._NyugdijasIdoszakSzunetVeg; }
            set { this.ReportPropertyChanging("NyugdijasIdoszakSzunetVeg"); this._NyugdijasIdoszakSzunetVeg = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("NyugdijasIdoszakSzunetVeg"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> NyugdijasIdoszakSzuneteltetes {
            get { return this._NyugdijasIdoszakSzuneteltetes; }
            // Nullable bool, passed through unchanged.
            set { this.ReportPropertyChanging("NyugdijasIdoszakSzuneteltetes"); this._NyugdijasIdoszakSzuneteltetes = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("NyugdijasIdoszakSzuneteltetes"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> NyugdijasIdoszakVeg {
            get { return this._NyugdijasIdoszakVeg; }
            set { this.ReportPropertyChanging("NyugdijasIdoszakVeg"); this._NyugdijasIdoszakVeg = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("NyugdijasIdoszakVeg"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string OMAzonosito {
            get { return this._OMAzonosito; }
            set { this.ReportPropertyChanging("OMAzonosito"); this._OMAzonosito = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("OMAzonosito"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> SZJAM30EmailbanElkuldveDatum {
            get { return this._SZJAM30EmailbanElkuldveDatum; }
            // Nullable date, stored as given.
            set { this.ReportPropertyChanging("SZJAM30EmailbanElkuldveDatum"); this._SZJAM30EmailbanElkuldveDatum = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("SZJAM30EmailbanElkuldveDatum"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string SZULHELY {
            get { return this._SZULHELY; }
            set { this.ReportPropertyChanging("SZULHELY"); this._SZULHELY = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("SZULHELY"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> SZULIDO {
            get { return this._SZULIDO; }
            // Nullable date. Compare reports a difference between null and any set value.
            set { this.ReportPropertyChanging("SZULIDO"); this._SZULIDO = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("SZULIDO"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string SzamlavezetoBankNeve {
            get { return this._SzamlavezetoBankNeve; }
            set { this.ReportPropertyChanging("SzamlavezetoBankNeve"); this._SzamlavezetoBankNeve = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("SzamlavezetoBankNeve"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string TAJ {
            get { return this._TAJ; }
            // Nullable string, stored as given.
            set { this.ReportPropertyChanging("TAJ"); this._TAJ = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("TAJ"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string TELEFON {
            get { return this._TELEFON; }
            set { this.ReportPropertyChanging("TELEFON"); this._TELEFON = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("TELEFON"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string TITULUS {
            get { return this._TITULUS; }
            set { this.ReportPropertyChanging("TITULUS"); this._TITULUS = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("TITULUS"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string UTCA {
            get { return this._UTCA; }
            set { this.ReportPropertyChanging("UTCA"); this._UTCA = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("UTCA"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string UTONEV {
            get { return this._UTONEV; }
            // Nullable string, stored as given.
            set { this.ReportPropertyChanging("UTONEV"); this._UTONEV = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("UTONEV"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string VEZNEV {
            get { return this._VEZNEV; }
            // Nullable string, stored as given.
            set { this.ReportPropertyChanging("VEZNEV"); this._VEZNEV = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("VEZNEV"); }
        }
        /// <summary>
        /// The only non-nullable string column in this entity.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string VAzon {
            get { return this._VAzon; }
            // The false argument makes SetValidValue throw a ConstraintException when null is
            // assigned, so a null must not reach this setter.
            set { this.ReportPropertyChanging("VAzon"); this._VAzon = StructuralObject.SetValidValue(value, false); this.ReportPropertyChanged("VAzon"); }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_SZEMELY_VALLALAT", "VALLAL")]
        public VALLAL VALLAL {
            // Returns whatever the VALLAL reference holds, which can be null if it has not been
            // loaded or set. The relationship and role names must match the model exactly.
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<VALLAL>("DBForintBerModel.FK_SZEMELY_VALLALAT", "VALLAL").Value; }
            set { ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<VALLAL>("DBForintBerModel.FK_SZEMELY_VALLALAT", "VALLAL").Value = value; }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<VALLAL> VALLALReference {
            // Returns the reference object itself, through which the related VALLAL can be loaded
            // or inspected.
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<VALLAL>("DBForintBerModel.FK_SZEMELY_VALLALAT", "VALLAL"); }
            set {
                // Assigning null is ignored. A non-null reference is bound through
                // InitializeRelatedReference.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<VALLAL>("DBForintBerModel.FK_SZEMELY_VALLALAT", "VALLAL", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK__LakhatasiTamIngatlan__000000000000115E", "LakhatasiTamIngatlan")]
        public EntityCollection<LakhatasiTamIngatlan> LakhatasiTamIngatlan {
            // Returns the EntityCollection for this relationship, which is empty when nothing has
            // been loaded or added. The relationship name string must match the model exactly.
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<LakhatasiTamIngatlan>("DBForintBerModel.FK__LakhatasiTamIngatlan__000000000000115E", "LakhatasiTamIngatlan"); }
            set {
                // Assigning null is ignored. A non-null collection is bound through
                // InitializeRelatedCollection.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<LakhatasiTamIngatlan>("DBForintBerModel.FK__LakhatasiTamIngatlan__000000000000115E", "LakhatasiTamIngatlan", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_JOGVISZONY_SZEMELY", "JOGVISZONY")]
        public EntityCollection<JOGVISZONY> JOGVISZONY {
            // The JOGVISZONY rows whose relationship points to this person.
            // RiportAlap.Szemelyenkent goes the other way, from a row's JOGVISZONY to this
            // SZEMELYAZ.
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<JOGVISZONY>("DBForintBerModel.FK_JOGVISZONY_SZEMELY", "JOGVISZONY"); }
            set {
                // Null is ignored, as with every collection setter in this class.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<JOGVISZONY>("DBForintBerModel.FK_JOGVISZONY_SZEMELY", "JOGVISZONY", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_ELTARTOTT_SZEMELY", "ELTARTOTT")]
        public EntityCollection<ELTARTOTT> ELTARTOTT {
            // Collection of ELTARTOTT rows for this person, with the same getter and setter rules
            // as JOGVISZONY.
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<ELTARTOTT>("DBForintBerModel.FK_ELTARTOTT_SZEMELY", "ELTARTOTT"); }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<ELTARTOTT>("DBForintBerModel.FK_ELTARTOTT_SZEMELY", "ELTARTOTT", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_EMLEKEZ_SZEMELY", "EMLEKEZ")]
        public EntityCollection<EMLEKEZ> EMLEKEZ {
            // Collection of EMLEKEZ rows for this person, with the same rules.
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<EMLEKEZ>("DBForintBerModel.FK_EMLEKEZ_SZEMELY", "EMLEKEZ"); }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<EMLEKEZ>("DBForintBerModel.FK_EMLEKEZ_SZEMELY", "EMLEKEZ", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_Vegzettseg_SZEMELY", "Vegzettseg")]
        public EntityCollection<Vegzettseg> Vegzettseg {
            // Collection of Vegzettseg rows for this person, with the same rules.
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<Vegzettseg>("DBForintBerModel.FK_Vegzettseg_SZEMELY", "Vegzettseg"); }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<Vegzettseg>("DBForintBerModel.FK_Vegzettseg_SZEMELY", "Vegzettseg", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_SZJAAdatlapAdat_SZEMELY", "SZJAAdatlapAdat")]
        public EntityCollection<SZJAAdatlapAdat> SZJAAdatlapAdat {
            // Collection of SZJAAdatlapAdat rows, with the same rules.
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<SZJAAdatlapAdat>("DBForintBerModel.FK_SZJAAdatlapAdat_SZEMELY", "SZJAAdatlapAdat"); }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<SZJAAdatlapAdat>("DBForintBerModel.FK_SZJAAdatlapAdat_SZEMELY", "SZJAAdatlapAdat", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_SzemelySZJAAdat_SZEMELY", "SzemelySZJAAdat")]
        public EntityCollection<SzemelySZJAAdat> SzemelySZJAAdat {
            // Collection of SzemelySZJAAdat rows, with the same rules.
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<SzemelySZJAAdat>("DBForintBerModel.FK_SzemelySZJAAdat_SZEMELY", "SzemelySZJAAdat"); }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<SzemelySZJAAdat>("DBForintBerModel.FK_SzemelySZJAAdat_SZEMELY", "SzemelySZJAAdat", value);
                }
            }
        }
        /// <summary>
        /// Passes this person and the name type to Segedeszkoz.TeljesNev and returns its result
        /// unchanged.
        /// </summary>
        public string TeljesNev(Segedeszkoz.NevTipus tipus) {
            return Segedeszkoz.TeljesNev(this, tipus);
        }
        /// <summary>Az első eltérő adatmező neve a másik személyhez képest (a kivételek nélkül); egyezéskor üres.</summary>
        public string Compare(SZEMELY masik, System.Collections.Generic.List<string> kivetelek) {
            // Only properties declared with EdmScalarPropertyAttribute are compared, so navigation
            // and reference properties are skipped. EntityObject members such as EntityKey and
            // EntityState lack the attribute and are skipped too. GetProperties returns properties
            // in no guaranteed order, so when several fields differ, which name comes back is not
            // fixed. Both masik and kivetelek must be non-null, since both are used on the first
            // mapped property.
            foreach (System.Reflection.PropertyInfo p in typeof(SZEMELY).GetProperties()) {
                // Names in kivetelek are matched exactly and case-sensitively against property
                // names, for example "MODDATE" or "SZEMELYAZ".
                if (!p.IsDefined(typeof(EdmScalarPropertyAttribute), false) || kivetelek.Contains(p.Name)) continue;
                // The static Equals treats two nulls as equal and compares boxed values by their
                // own equality. If only TELEFON differs, the result is "TELEFON".
                if (!Equals(p.GetValue(this, null), p.GetValue(masik, null))) return p.Name;
            }
            // Reached when every compared field matches. For example, two copies of one person
            // that differ only in SZEMELYAZ, MODDATE and MODNEV return "" when those three names
            // are in kivetelek.
            return "";
        }
    }
}
