namespace Ber {
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="SZEJUT")]
    public partial class SZEJUT : global::System.Data.Objects.DataClasses.EntityObject {
        private int _ID;
        private int _SZAMFAZON;
        private int _EGYEBAZ;
        private decimal _OSSZEG;
        private decimal _AdoAlap;
        private string _OsszegSzamitasiMod;
        private global::System.Nullable<decimal> _EURO;
        private global::System.Nullable<decimal> _NAP;
        private global::System.Nullable<decimal> _ARFOLYAM;
        private global::System.Nullable<decimal> _SZJAMerteke;
        private global::System.Nullable<decimal> _LevonhatoSzazalek;
        private global::System.Nullable<decimal> _LevonhatoFT;
        private global::System.Nullable<decimal> _LevonhatoEUR;
        private global::System.Nullable<global::System.DateTime> _MODDATE;
        private string _MODNEV;
        private bool _KifizetendoOsszegben;
        private global::System.Nullable<decimal> _BerenKivuliErthatFT;
        private global::System.Nullable<decimal> _BerenKivuliErthatSzaz;
        private decimal _BerenKivuliOsszeg;
        private global::System.Nullable<decimal> _KeziBerenKivuliOsszeg;
        private global::System.Nullable<decimal> _KeziAdoAlap;
        private global::System.Nullable<decimal> _KeziOsszeg;
        private string _SzamitasiMod;
        private global::System.Nullable<bool> _HaviBerenkivuli;
        private global::System.Nullable<decimal> _JogviszonyOsszeg;
        private global::System.Nullable<decimal> _GongyolitettBerenKivuliOsszeg;
        private bool _EgyeniJarulekKoteles;
        private bool _SzocialisHozAdoKoteles;
        private decimal _EKHOsJovedelem;
        private decimal _EKHOEGTOsszeg;
        private decimal _EKHONyugdijasOssszeg;
        private decimal _EKHOSZJAMaganszemelyOszeg;
        private bool _OsztalekTipus;
        private bool _OsztalekElolegTipus;
        private bool _OstermeloiTevekenysegre;
        private string _AdatlapSor;
        private bool _Rendszeres;
        private global::System.Nullable<int> _Biztosito;
        private global::System.Nullable<int> _KtgHely;
        private string _N08Sor;
        private string _TermeszetbeniTipus;
        private global::System.Nullable<decimal> _Oraszam;
        private bool _SzochjMaganszemelyKoteles;
        private bool _SzochjJuttatasokUtaniMunkaltatoKoteles;
        private string _Bankszamlaszam;
        private bool _Anyak4GyermekNEMErvenyesitheto;
        private decimal _EKHOTbJarulekMaganszemelyOsszeg;
        private global::System.Nullable<bool> _LevonasAlapja;
        private global::System.Nullable<bool> _NemEredmenyezFoglalk;
        private decimal _AdoalapBerenkivuliHatarFelettReszbol;
        private global::System.Nullable<int> _Ingatlan;
        private global::System.Nullable<decimal> _EKHOSZJAMaganszemelyOszegAtvallalt;
        private global::System.Nullable<decimal> _EKHONyugdijasOssszegAtvallalt;
        private global::System.Nullable<decimal> _EKHOEGTOsszegAtvallalt;
        private global::System.Nullable<decimal> _EKHOTbJarulekMaganszemelyOsszegAtvallalt;
        /// <summary>
        /// Create a new SZEJUT object.
        /// </summary>
        /// <param name="id">Initial value of ID.</param>
        /// <param name="sZAMFAZON">Initial value of SZAMFAZON.</param>
        /// <param name="eGYEBAZ">Initial value of EGYEBAZ.</param>
        /// <param name="oSSZEG">Initial value of OSSZEG.</param>
        /// <param name="adoAlap">Initial value of AdoAlap.</param>
        /// <param name="osszegSzamitasiMod">Initial value of OsszegSzamitasiMod.</param>
        /// <param name="kifizetendoOsszegben">Initial value of KifizetendoOsszegben.</param>
        /// <param name="berenKivuliOsszeg">Initial value of BerenKivuliOsszeg.</param>
        /// <param name="szamitasiMod">Initial value of SzamitasiMod.</param>
        /// <param name="egyeniJarulekKoteles">Initial value of EgyeniJarulekKoteles.</param>
        /// <param name="szocialisHozAdoKoteles">Initial value of SzocialisHozAdoKoteles.</param>
        /// <param name="eKHOsJovedelem">Initial value of EKHOsJovedelem.</param>
        /// <param name="eKHOEGTOsszeg">Initial value of EKHOEGTOsszeg.</param>
        /// <param name="eKHONyugdijasOssszeg">Initial value of EKHONyugdijasOssszeg.</param>
        /// <param name="eKHOSZJAMaganszemelyOszeg">Initial value of EKHOSZJAMaganszemelyOszeg.</param>
        /// <param name="osztalekTipus">Initial value of OsztalekTipus.</param>
        /// <param name="osztalekElolegTipus">Initial value of OsztalekElolegTipus.</param>
        /// <param name="ostermeloiTevekenysegre">Initial value of OstermeloiTevekenysegre.</param>
        /// <param name="rendszeres">Initial value of Rendszeres.</param>
        /// <param name="szochjMaganszemelyKoteles">Initial value of SzochjMaganszemelyKoteles.</param>
        /// <param name="szochjJuttatasokUtaniMunkaltatoKoteles">Initial value of SzochjJuttatasokUtaniMunkaltatoKoteles.</param>
        /// <param name="anyak4GyermekNEMErvenyesitheto">Initial value of Anyak4GyermekNEMErvenyesitheto.</param>
        /// <param name="eKHOTbJarulekMaganszemelyOsszeg">Initial value of EKHOTbJarulekMaganszemelyOsszeg.</param>
        /// <param name="adoalapBerenkivuliHatarFelettReszbol">Initial value of AdoalapBerenkivuliHatarFelettReszbol.</param>
        public static SZEJUT CreateSZEJUT(int id, int sZAMFAZON, int eGYEBAZ, decimal oSSZEG, decimal adoAlap, string osszegSzamitasiMod, bool kifizetendoOsszegben, decimal berenKivuliOsszeg, string szamitasiMod, bool egyeniJarulekKoteles, bool szocialisHozAdoKoteles, decimal eKHOsJovedelem, decimal eKHOEGTOsszeg, decimal eKHONyugdijasOssszeg, decimal eKHOSZJAMaganszemelyOszeg, bool osztalekTipus, bool osztalekElolegTipus, bool ostermeloiTevekenysegre, bool rendszeres, bool szochjMaganszemelyKoteles, bool szochjJuttatasokUtaniMunkaltatoKoteles, bool anyak4GyermekNEMErvenyesitheto, decimal eKHOTbJarulekMaganszemelyOsszeg, decimal adoalapBerenkivuliHatarFelettReszbol) {
            SZEJUT sZEJUT = new SZEJUT();
            sZEJUT.ID = id;
            sZEJUT.SZAMFAZON = sZAMFAZON;
            sZEJUT.EGYEBAZ = eGYEBAZ;
            sZEJUT.OSSZEG = oSSZEG;
            sZEJUT.AdoAlap = adoAlap;
            sZEJUT.OsszegSzamitasiMod = osszegSzamitasiMod;
            sZEJUT.KifizetendoOsszegben = kifizetendoOsszegben;
            sZEJUT.BerenKivuliOsszeg = berenKivuliOsszeg;
            sZEJUT.SzamitasiMod = szamitasiMod;
            sZEJUT.EgyeniJarulekKoteles = egyeniJarulekKoteles;
            sZEJUT.SzocialisHozAdoKoteles = szocialisHozAdoKoteles;
            sZEJUT.EKHOsJovedelem = eKHOsJovedelem;
            sZEJUT.EKHOEGTOsszeg = eKHOEGTOsszeg;
            sZEJUT.EKHONyugdijasOssszeg = eKHONyugdijasOssszeg;
            sZEJUT.EKHOSZJAMaganszemelyOszeg = eKHOSZJAMaganszemelyOszeg;
            sZEJUT.OsztalekTipus = osztalekTipus;
            sZEJUT.OsztalekElolegTipus = osztalekElolegTipus;
            sZEJUT.OstermeloiTevekenysegre = ostermeloiTevekenysegre;
            sZEJUT.Rendszeres = rendszeres;
            sZEJUT.SzochjMaganszemelyKoteles = szochjMaganszemelyKoteles;
            sZEJUT.SzochjJuttatasokUtaniMunkaltatoKoteles = szochjJuttatasokUtaniMunkaltatoKoteles;
            sZEJUT.Anyak4GyermekNEMErvenyesitheto = anyak4GyermekNEMErvenyesitheto;
            sZEJUT.EKHOTbJarulekMaganszemelyOsszeg = eKHOTbJarulekMaganszemelyOsszeg;
            sZEJUT.AdoalapBerenkivuliHatarFelettReszbol = adoalapBerenkivuliHatarFelettReszbol;
            return sZEJUT;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
            get {
                return this._ID;
            }
            set {
                if ((this._ID != value)) {
                    this.ReportPropertyChanging("ID");
                    this._ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int SZAMFAZON {
            get {
                return this._SZAMFAZON;
            }
            set {
                this.ReportPropertyChanging("SZAMFAZON");
                this._SZAMFAZON = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SZAMFAZON");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int EGYEBAZ {
            get {
                return this._EGYEBAZ;
            }
            set {
                this.ReportPropertyChanging("EGYEBAZ");
                this._EGYEBAZ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EGYEBAZ");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal OSSZEG {
            get {
                return this._OSSZEG;
            }
            set {
                this.ReportPropertyChanging("OSSZEG");
                this._OSSZEG = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OSSZEG");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal AdoAlap {
            get {
                return this._AdoAlap;
            }
            set {
                this.ReportPropertyChanging("AdoAlap");
                this._AdoAlap = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AdoAlap");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string OsszegSzamitasiMod {
            get {
                return this._OsszegSzamitasiMod;
            }
            set {
                this.ReportPropertyChanging("OsszegSzamitasiMod");
                this._OsszegSzamitasiMod = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("OsszegSzamitasiMod");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> EURO {
            get {
                return this._EURO;
            }
            set {
                this.ReportPropertyChanging("EURO");
                this._EURO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EURO");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> NAP {
            get {
                return this._NAP;
            }
            set {
                this.ReportPropertyChanging("NAP");
                this._NAP = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NAP");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> ARFOLYAM {
            get {
                return this._ARFOLYAM;
            }
            set {
                this.ReportPropertyChanging("ARFOLYAM");
                this._ARFOLYAM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ARFOLYAM");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> SZJAMerteke {
            get {
                return this._SZJAMerteke;
            }
            set {
                this.ReportPropertyChanging("SZJAMerteke");
                this._SZJAMerteke = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SZJAMerteke");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> LevonhatoSzazalek {
            get {
                return this._LevonhatoSzazalek;
            }
            set {
                this.ReportPropertyChanging("LevonhatoSzazalek");
                this._LevonhatoSzazalek = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LevonhatoSzazalek");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> LevonhatoFT {
            get {
                return this._LevonhatoFT;
            }
            set {
                this.ReportPropertyChanging("LevonhatoFT");
                this._LevonhatoFT = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LevonhatoFT");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> LevonhatoEUR {
            get {
                return this._LevonhatoEUR;
            }
            set {
                this.ReportPropertyChanging("LevonhatoEUR");
                this._LevonhatoEUR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LevonhatoEUR");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> MODDATE {
            get {
                return this._MODDATE;
            }
            set {
                this.ReportPropertyChanging("MODDATE");
                this._MODDATE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MODDATE");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MODNEV {
            get {
                return this._MODNEV;
            }
            set {
                this.ReportPropertyChanging("MODNEV");
                this._MODNEV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MODNEV");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool KifizetendoOsszegben {
            get {
                return this._KifizetendoOsszegben;
            }
            set {
                this.ReportPropertyChanging("KifizetendoOsszegben");
                this._KifizetendoOsszegben = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KifizetendoOsszegben");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> BerenKivuliErthatFT {
            get {
                return this._BerenKivuliErthatFT;
            }
            set {
                this.ReportPropertyChanging("BerenKivuliErthatFT");
                this._BerenKivuliErthatFT = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BerenKivuliErthatFT");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> BerenKivuliErthatSzaz {
            get {
                return this._BerenKivuliErthatSzaz;
            }
            set {
                this.ReportPropertyChanging("BerenKivuliErthatSzaz");
                this._BerenKivuliErthatSzaz = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BerenKivuliErthatSzaz");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal BerenKivuliOsszeg {
            get {
                return this._BerenKivuliOsszeg;
            }
            set {
                this.ReportPropertyChanging("BerenKivuliOsszeg");
                this._BerenKivuliOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BerenKivuliOsszeg");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> KeziBerenKivuliOsszeg {
            get {
                return this._KeziBerenKivuliOsszeg;
            }
            set {
                this.ReportPropertyChanging("KeziBerenKivuliOsszeg");
                this._KeziBerenKivuliOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KeziBerenKivuliOsszeg");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> KeziAdoAlap {
            get {
                return this._KeziAdoAlap;
            }
            set {
                this.ReportPropertyChanging("KeziAdoAlap");
                this._KeziAdoAlap = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KeziAdoAlap");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> KeziOsszeg {
            get {
                return this._KeziOsszeg;
            }
            set {
                this.ReportPropertyChanging("KeziOsszeg");
                this._KeziOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KeziOsszeg");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SzamitasiMod {
            get {
                return this._SzamitasiMod;
            }
            set {
                this.ReportPropertyChanging("SzamitasiMod");
                this._SzamitasiMod = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("SzamitasiMod");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> HaviBerenkivuli {
            get {
                return this._HaviBerenkivuli;
            }
            set {
                this.ReportPropertyChanging("HaviBerenkivuli");
                this._HaviBerenkivuli = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("HaviBerenkivuli");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> JogviszonyOsszeg {
            get {
                return this._JogviszonyOsszeg;
            }
            set {
                this.ReportPropertyChanging("JogviszonyOsszeg");
                this._JogviszonyOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("JogviszonyOsszeg");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> GongyolitettBerenKivuliOsszeg {
            get {
                return this._GongyolitettBerenKivuliOsszeg;
            }
            set {
                this.ReportPropertyChanging("GongyolitettBerenKivuliOsszeg");
                this._GongyolitettBerenKivuliOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("GongyolitettBerenKivuliOsszeg");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EgyeniJarulekKoteles {
            get {
                return this._EgyeniJarulekKoteles;
            }
            set {
                this.ReportPropertyChanging("EgyeniJarulekKoteles");
                this._EgyeniJarulekKoteles = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EgyeniJarulekKoteles");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool SzocialisHozAdoKoteles {
            get {
                return this._SzocialisHozAdoKoteles;
            }
            set {
                this.ReportPropertyChanging("SzocialisHozAdoKoteles");
                this._SzocialisHozAdoKoteles = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzocialisHozAdoKoteles");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal EKHOsJovedelem {
            get {
                return this._EKHOsJovedelem;
            }
            set {
                this.ReportPropertyChanging("EKHOsJovedelem");
                this._EKHOsJovedelem = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EKHOsJovedelem");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal EKHOEGTOsszeg {
            get {
                return this._EKHOEGTOsszeg;
            }
            set {
                this.ReportPropertyChanging("EKHOEGTOsszeg");
                this._EKHOEGTOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EKHOEGTOsszeg");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal EKHONyugdijasOssszeg {
            get {
                return this._EKHONyugdijasOssszeg;
            }
            set {
                this.ReportPropertyChanging("EKHONyugdijasOssszeg");
                this._EKHONyugdijasOssszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EKHONyugdijasOssszeg");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal EKHOSZJAMaganszemelyOszeg {
            get {
                return this._EKHOSZJAMaganszemelyOszeg;
            }
            set {
                this.ReportPropertyChanging("EKHOSZJAMaganszemelyOszeg");
                this._EKHOSZJAMaganszemelyOszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EKHOSZJAMaganszemelyOszeg");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool OsztalekTipus {
            get {
                return this._OsztalekTipus;
            }
            set {
                this.ReportPropertyChanging("OsztalekTipus");
                this._OsztalekTipus = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OsztalekTipus");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool OsztalekElolegTipus {
            get {
                return this._OsztalekElolegTipus;
            }
            set {
                this.ReportPropertyChanging("OsztalekElolegTipus");
                this._OsztalekElolegTipus = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OsztalekElolegTipus");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool OstermeloiTevekenysegre {
            get {
                return this._OstermeloiTevekenysegre;
            }
            set {
                this.ReportPropertyChanging("OstermeloiTevekenysegre");
                this._OstermeloiTevekenysegre = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OstermeloiTevekenysegre");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AdatlapSor {
            get {
                return this._AdatlapSor;
            }
            set {
                this.ReportPropertyChanging("AdatlapSor");
                this._AdatlapSor = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("AdatlapSor");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Rendszeres {
            get {
                return this._Rendszeres;
            }
            set {
                this.ReportPropertyChanging("Rendszeres");
                this._Rendszeres = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Rendszeres");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> Biztosito {
            get {
                return this._Biztosito;
            }
            set {
                this.ReportPropertyChanging("Biztosito");
                this._Biztosito = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Biztosito");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> KtgHely {
            get {
                return this._KtgHely;
            }
            set {
                this.ReportPropertyChanging("KtgHely");
                this._KtgHely = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KtgHely");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string N08Sor {
            get {
                return this._N08Sor;
            }
            set {
                this.ReportPropertyChanging("N08Sor");
                this._N08Sor = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("N08Sor");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TermeszetbeniTipus {
            get {
                return this._TermeszetbeniTipus;
            }
            set {
                this.ReportPropertyChanging("TermeszetbeniTipus");
                this._TermeszetbeniTipus = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TermeszetbeniTipus");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Oraszam {
            get {
                return this._Oraszam;
            }
            set {
                this.ReportPropertyChanging("Oraszam");
                this._Oraszam = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Oraszam");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool SzochjMaganszemelyKoteles {
            get {
                return this._SzochjMaganszemelyKoteles;
            }
            set {
                this.ReportPropertyChanging("SzochjMaganszemelyKoteles");
                this._SzochjMaganszemelyKoteles = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzochjMaganszemelyKoteles");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool SzochjJuttatasokUtaniMunkaltatoKoteles {
            get {
                return this._SzochjJuttatasokUtaniMunkaltatoKoteles;
            }
            set {
                this.ReportPropertyChanging("SzochjJuttatasokUtaniMunkaltatoKoteles");
                this._SzochjJuttatasokUtaniMunkaltatoKoteles = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzochjJuttatasokUtaniMunkaltatoKoteles");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Bankszamlaszam {
            get {
                return this._Bankszamlaszam;
            }
            set {
                this.ReportPropertyChanging("Bankszamlaszam");
                this._Bankszamlaszam = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Bankszamlaszam");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Anyak4GyermekNEMErvenyesitheto {
            get {
                return this._Anyak4GyermekNEMErvenyesitheto;
            }
            set {
                this.ReportPropertyChanging("Anyak4GyermekNEMErvenyesitheto");
                this._Anyak4GyermekNEMErvenyesitheto = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Anyak4GyermekNEMErvenyesitheto");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal EKHOTbJarulekMaganszemelyOsszeg {
            get {
                return this._EKHOTbJarulekMaganszemelyOsszeg;
            }
            set {
                this.ReportPropertyChanging("EKHOTbJarulekMaganszemelyOsszeg");
                this._EKHOTbJarulekMaganszemelyOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EKHOTbJarulekMaganszemelyOsszeg");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> LevonasAlapja {
            get {
                return this._LevonasAlapja;
            }
            set {
                this.ReportPropertyChanging("LevonasAlapja");
                this._LevonasAlapja = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LevonasAlapja");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> NemEredmenyezFoglalk {
            get {
                return this._NemEredmenyezFoglalk;
            }
            set {
                this.ReportPropertyChanging("NemEredmenyezFoglalk");
                this._NemEredmenyezFoglalk = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NemEredmenyezFoglalk");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal AdoalapBerenkivuliHatarFelettReszbol {
            get {
                return this._AdoalapBerenkivuliHatarFelettReszbol;
            }
            set {
                this.ReportPropertyChanging("AdoalapBerenkivuliHatarFelettReszbol");
                this._AdoalapBerenkivuliHatarFelettReszbol = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AdoalapBerenkivuliHatarFelettReszbol");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> Ingatlan {
            get {
                return this._Ingatlan;
            }
            set {
                this.ReportPropertyChanging("Ingatlan");
                this._Ingatlan = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Ingatlan");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> EKHOSZJAMaganszemelyOszegAtvallalt {
            get {
                return this._EKHOSZJAMaganszemelyOszegAtvallalt;
            }
            set {
                this.ReportPropertyChanging("EKHOSZJAMaganszemelyOszegAtvallalt");
                this._EKHOSZJAMaganszemelyOszegAtvallalt = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EKHOSZJAMaganszemelyOszegAtvallalt");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> EKHONyugdijasOssszegAtvallalt {
            get {
                return this._EKHONyugdijasOssszegAtvallalt;
            }
            set {
                this.ReportPropertyChanging("EKHONyugdijasOssszegAtvallalt");
                this._EKHONyugdijasOssszegAtvallalt = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EKHONyugdijasOssszegAtvallalt");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> EKHOEGTOsszegAtvallalt {
            get {
                return this._EKHOEGTOsszegAtvallalt;
            }
            set {
                this.ReportPropertyChanging("EKHOEGTOsszegAtvallalt");
                this._EKHOEGTOsszegAtvallalt = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EKHOEGTOsszegAtvallalt");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> EKHOTbJarulekMaganszemelyOsszegAtvallalt {
            get {
                return this._EKHOTbJarulekMaganszemelyOsszegAtvallalt;
            }
            set {
                this.ReportPropertyChanging("EKHOTbJarulekMaganszemelyOsszegAtvallalt");
                this._EKHOTbJarulekMaganszemelyOsszegAtvallalt = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EKHOTbJarulekMaganszemelyOsszegAtvallalt");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_SZEJUT_BIZTOSITO", "Biztosito")]
        public global::Ber.Biztosito Biztosito1 {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<global::Ber.Biztosito>("DBForintBerModel.FK_SZEJUT_BIZTOSITO", "Biztosito").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<global::Ber.Biztosito>("DBForintBerModel.FK_SZEJUT_BIZTOSITO", "Biztosito").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::Ber.Biztosito> Biztosito1Reference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<global::Ber.Biztosito>("DBForintBerModel.FK_SZEJUT_BIZTOSITO", "Biztosito");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<global::Ber.Biztosito>("DBForintBerModel.FK_SZEJUT_BIZTOSITO", "Biztosito", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_JUTTATAS_EGYEBJUTTATASOK", "EGYEBJUT")]
        public global::Ber.EGYEBJUT EGYEBJUT {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<global::Ber.EGYEBJUT>("DBForintBerModel.FK_JUTTATAS_EGYEBJUTTATASOK", "EGYEBJUT").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<global::Ber.EGYEBJUT>("DBForintBerModel.FK_JUTTATAS_EGYEBJUTTATASOK", "EGYEBJUT").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::Ber.EGYEBJUT> EGYEBJUTReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<global::Ber.EGYEBJUT>("DBForintBerModel.FK_JUTTATAS_EGYEBJUTTATASOK", "EGYEBJUT");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<global::Ber.EGYEBJUT>("DBForintBerModel.FK_JUTTATAS_EGYEBJUTTATASOK", "EGYEBJUT", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_SZEJUT_KTGHELY", "KTGHELY")]
        public global::Ber.KTGHELY KTGHELY1 {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<global::Ber.KTGHELY>("DBForintBerModel.FK_SZEJUT_KTGHELY", "KTGHELY").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<global::Ber.KTGHELY>("DBForintBerModel.FK_SZEJUT_KTGHELY", "KTGHELY").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::Ber.KTGHELY> KTGHELY1Reference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<global::Ber.KTGHELY>("DBForintBerModel.FK_SZEJUT_KTGHELY", "KTGHELY");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<global::Ber.KTGHELY>("DBForintBerModel.FK_SZEJUT_KTGHELY", "KTGHELY", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_SZEJUT_LakhatasiTamIngatlan", "LakhatasiTamIngatlan")]
        public global::Ber.LakhatasiTamIngatlan LakhatasiTamIngatlan {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<global::Ber.LakhatasiTamIngatlan>("DBForintBerModel.FK_SZEJUT_LakhatasiTamIngatlan", "LakhatasiTamIngatlan").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<global::Ber.LakhatasiTamIngatlan>("DBForintBerModel.FK_SZEJUT_LakhatasiTamIngatlan", "LakhatasiTamIngatlan").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::Ber.LakhatasiTamIngatlan> LakhatasiTamIngatlanReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<global::Ber.LakhatasiTamIngatlan>("DBForintBerModel.FK_SZEJUT_LakhatasiTamIngatlan", "LakhatasiTamIngatlan");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<global::Ber.LakhatasiTamIngatlan>("DBForintBerModel.FK_SZEJUT_LakhatasiTamIngatlan", "LakhatasiTamIngatlan", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_JUTTATAS_SZAMFEJTES", "SZAMFEJT")]
        public global::Ber.SZAMFEJT SZAMFEJT {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<global::Ber.SZAMFEJT>("DBForintBerModel.FK_JUTTATAS_SZAMFEJTES", "SZAMFEJT").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<global::Ber.SZAMFEJT>("DBForintBerModel.FK_JUTTATAS_SZAMFEJTES", "SZAMFEJT").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::Ber.SZAMFEJT> SZAMFEJTReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<global::Ber.SZAMFEJT>("DBForintBerModel.FK_JUTTATAS_SZAMFEJTES", "SZAMFEJT");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<global::Ber.SZAMFEJT>("DBForintBerModel.FK_JUTTATAS_SZAMFEJTES", "SZAMFEJT", value);
                }
            }
        }
    }
}
