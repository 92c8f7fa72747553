using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Ber {
    public partial class SZAMFEJT : EntityObject
    {
        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal SzemelyiKedvIgenybeNemVettErteke
        {
            get
            {
                return _SzemelyiKedvIgenybeNemVettErteke;
            }
            set
            {
                OnSzemelyiKedvIgenybeNemVettErtekeChanging(value);
                ReportPropertyChanging("SzemelyiKedvIgenybeNemVettErteke");
                _SzemelyiKedvIgenybeNemVettErteke = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzemelyiKedvIgenybeNemVettErteke");
                OnSzemelyiKedvIgenybeNemVettErtekeChanged();
            }
        }
        private global::System.Decimal _SzemelyiKedvIgenybeNemVettErteke;
        partial void OnSzemelyiKedvIgenybeNemVettErtekeChanging(global::System.Decimal value);
        partial void OnSzemelyiKedvIgenybeNemVettErtekeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal ElozolegIgenybeNemVettSzemelyiKedv
        {
            get
            {
                return _ElozolegIgenybeNemVettSzemelyiKedv;
            }
            set
            {
                OnElozolegIgenybeNemVettSzemelyiKedvChanging(value);
                ReportPropertyChanging("ElozolegIgenybeNemVettSzemelyiKedv");
                _ElozolegIgenybeNemVettSzemelyiKedv = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ElozolegIgenybeNemVettSzemelyiKedv");
                OnElozolegIgenybeNemVettSzemelyiKedvChanged();
            }
        }
        private global::System.Decimal _ElozolegIgenybeNemVettSzemelyiKedv;
        partial void OnElozolegIgenybeNemVettSzemelyiKedvChanging(global::System.Decimal value);
        partial void OnElozolegIgenybeNemVettSzemelyiKedvChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal NemFizTavOrakAmiMunkanapSzemelyesNaptarban
        {
            get
            {
                return _NemFizTavOrakAmiMunkanapSzemelyesNaptarban;
            }
            set
            {
                OnNemFizTavOrakAmiMunkanapSzemelyesNaptarbanChanging(value);
                ReportPropertyChanging("NemFizTavOrakAmiMunkanapSzemelyesNaptarban");
                _NemFizTavOrakAmiMunkanapSzemelyesNaptarban = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NemFizTavOrakAmiMunkanapSzemelyesNaptarban");
                OnNemFizTavOrakAmiMunkanapSzemelyesNaptarbanChanged();
            }
        }
        private global::System.Decimal _NemFizTavOrakAmiMunkanapSzemelyesNaptarban;
        partial void OnNemFizTavOrakAmiMunkanapSzemelyesNaptarbanChanging(global::System.Decimal value);
        partial void OnNemFizTavOrakAmiMunkanapSzemelyesNaptarbanChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal FelmentesiIdoreEsoUnnepnapOrakOraberesnek
        {
            get
            {
                return _FelmentesiIdoreEsoUnnepnapOrakOraberesnek;
            }
            set
            {
                OnFelmentesiIdoreEsoUnnepnapOrakOraberesnekChanging(value);
                ReportPropertyChanging("FelmentesiIdoreEsoUnnepnapOrakOraberesnek");
                _FelmentesiIdoreEsoUnnepnapOrakOraberesnek = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FelmentesiIdoreEsoUnnepnapOrakOraberesnek");
                OnFelmentesiIdoreEsoUnnepnapOrakOraberesnekChanged();
            }
        }
        private global::System.Decimal _FelmentesiIdoreEsoUnnepnapOrakOraberesnek;
        partial void OnFelmentesiIdoreEsoUnnepnapOrakOraberesnekChanging(global::System.Decimal value);
        partial void OnFelmentesiIdoreEsoUnnepnapOrakOraberesnekChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> MunkaeroPiacraGyerKedvKerelemDatum
        {
            get
            {
                return _MunkaeroPiacraGyerKedvKerelemDatum;
            }
            set
            {
                OnMunkaeroPiacraGyerKedvKerelemDatumChanging(value);
                ReportPropertyChanging("MunkaeroPiacraGyerKedvKerelemDatum");
                _MunkaeroPiacraGyerKedvKerelemDatum = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MunkaeroPiacraGyerKedvKerelemDatum");
                OnMunkaeroPiacraGyerKedvKerelemDatumChanged();
            }
        }
        private Nullable<global::System.DateTime> _MunkaeroPiacraGyerKedvKerelemDatum;
        partial void OnMunkaeroPiacraGyerKedvKerelemDatumChanging(Nullable<global::System.DateTime> value);
        partial void OnMunkaeroPiacraGyerKedvKerelemDatumChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> KoronaAlkalmazottNovEgyenilegNemErvenyesit
        {
            get
            {
                return _KoronaAlkalmazottNovEgyenilegNemErvenyesit;
            }
            set
            {
                OnKoronaAlkalmazottNovEgyenilegNemErvenyesitChanging(value);
                ReportPropertyChanging("KoronaAlkalmazottNovEgyenilegNemErvenyesit");
                _KoronaAlkalmazottNovEgyenilegNemErvenyesit = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KoronaAlkalmazottNovEgyenilegNemErvenyesit");
                OnKoronaAlkalmazottNovEgyenilegNemErvenyesitChanged();
            }
        }
        private Nullable<global::System.Boolean> _KoronaAlkalmazottNovEgyenilegNemErvenyesit;
        partial void OnKoronaAlkalmazottNovEgyenilegNemErvenyesitChanging(Nullable<global::System.Boolean> value);
        partial void OnKoronaAlkalmazottNovEgyenilegNemErvenyesitChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal SzochjBerenKivuliAlap
        {
            get
            {
                return _SzochjBerenKivuliAlap;
            }
            set
            {
                OnSzochjBerenKivuliAlapChanging(value);
                ReportPropertyChanging("SzochjBerenKivuliAlap");
                _SzochjBerenKivuliAlap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzochjBerenKivuliAlap");
                OnSzochjBerenKivuliAlapChanged();
            }
        }
        private global::System.Decimal _SzochjBerenKivuliAlap;
        partial void OnSzochjBerenKivuliAlapChanging(global::System.Decimal value);
        partial void OnSzochjBerenKivuliAlapChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal SzochjNEMBerenKivuliAlap
        {
            get
            {
                return _SzochjNEMBerenKivuliAlap;
            }
            set
            {
                OnSzochjNEMBerenKivuliAlapChanging(value);
                ReportPropertyChanging("SzochjNEMBerenKivuliAlap");
                _SzochjNEMBerenKivuliAlap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzochjNEMBerenKivuliAlap");
                OnSzochjNEMBerenKivuliAlapChanged();
            }
        }
        private global::System.Decimal _SzochjNEMBerenKivuliAlap;
        partial void OnSzochjNEMBerenKivuliAlapChanging(global::System.Decimal value);
        partial void OnSzochjNEMBerenKivuliAlapChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> MIdo08Arany1
        {
            get
            {
                return _MIdo08Arany1;
            }
            set
            {
                OnMIdo08Arany1Changing(value);
                ReportPropertyChanging("MIdo08Arany1");
                _MIdo08Arany1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MIdo08Arany1");
                OnMIdo08Arany1Changed();
            }
        }
        private Nullable<global::System.Decimal> _MIdo08Arany1;
        partial void OnMIdo08Arany1Changing(Nullable<global::System.Decimal> value);
        partial void OnMIdo08Arany1Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> MIdo08Arany2
        {
            get
            {
                return _MIdo08Arany2;
            }
            set
            {
                OnMIdo08Arany2Changing(value);
                ReportPropertyChanging("MIdo08Arany2");
                _MIdo08Arany2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MIdo08Arany2");
                OnMIdo08Arany2Changed();
            }
        }
        private Nullable<global::System.Decimal> _MIdo08Arany2;
        partial void OnMIdo08Arany2Changing(Nullable<global::System.Decimal> value);
        partial void OnMIdo08Arany2Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> MIdo08Arany3
        {
            get
            {
                return _MIdo08Arany3;
            }
            set
            {
                OnMIdo08Arany3Changing(value);
                ReportPropertyChanging("MIdo08Arany3");
                _MIdo08Arany3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MIdo08Arany3");
                OnMIdo08Arany3Changed();
            }
        }
        private Nullable<global::System.Decimal> _MIdo08Arany3;
        partial void OnMIdo08Arany3Changing(Nullable<global::System.Decimal> value);
        partial void OnMIdo08Arany3Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal FiatalKedvezmenySZJAKedvOsszeg
        {
            get
            {
                return _FiatalKedvezmenySZJAKedvOsszeg;
            }
            set
            {
                OnFiatalKedvezmenySZJAKedvOsszegChanging(value);
                ReportPropertyChanging("FiatalKedvezmenySZJAKedvOsszeg");
                _FiatalKedvezmenySZJAKedvOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FiatalKedvezmenySZJAKedvOsszeg");
                OnFiatalKedvezmenySZJAKedvOsszegChanged();
            }
        }
        private global::System.Decimal _FiatalKedvezmenySZJAKedvOsszeg;
        partial void OnFiatalKedvezmenySZJAKedvOsszegChanging(global::System.Decimal value);
        partial void OnFiatalKedvezmenySZJAKedvOsszegChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean FiatalKedvezmenyEnged
        {
            get
            {
                return _FiatalKedvezmenyEnged;
            }
            set
            {
                OnFiatalKedvezmenyEngedChanging(value);
                ReportPropertyChanging("FiatalKedvezmenyEnged");
                _FiatalKedvezmenyEnged = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FiatalKedvezmenyEnged");
                OnFiatalKedvezmenyEngedChanged();
            }
        }
        private global::System.Boolean _FiatalKedvezmenyEnged;
        partial void OnFiatalKedvezmenyEngedChanging(global::System.Boolean value);
        partial void OnFiatalKedvezmenyEngedChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> FiatalKedvezmenyKezdete
        {
            get
            {
                return _FiatalKedvezmenyKezdete;
            }
            set
            {
                OnFiatalKedvezmenyKezdeteChanging(value);
                ReportPropertyChanging("FiatalKedvezmenyKezdete");
                _FiatalKedvezmenyKezdete = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FiatalKedvezmenyKezdete");
                OnFiatalKedvezmenyKezdeteChanged();
            }
        }
        private Nullable<global::System.DateTime> _FiatalKedvezmenyKezdete;
        partial void OnFiatalKedvezmenyKezdeteChanging(Nullable<global::System.DateTime> value);
        partial void OnFiatalKedvezmenyKezdeteChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> FiatalKedvezmenyVege
        {
            get
            {
                return _FiatalKedvezmenyVege;
            }
            set
            {
                OnFiatalKedvezmenyVegeChanging(value);
                ReportPropertyChanging("FiatalKedvezmenyVege");
                _FiatalKedvezmenyVege = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FiatalKedvezmenyVege");
                OnFiatalKedvezmenyVegeChanged();
            }
        }
        private Nullable<global::System.DateTime> _FiatalKedvezmenyVege;
        partial void OnFiatalKedvezmenyVegeChanging(Nullable<global::System.DateTime> value);
        partial void OnFiatalKedvezmenyVegeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal FiatalKedvezmenyMaxOsszeg
        {
            get
            {
                return _FiatalKedvezmenyMaxOsszeg;
            }
            set
            {
                OnFiatalKedvezmenyMaxOsszegChanging(value);
                ReportPropertyChanging("FiatalKedvezmenyMaxOsszeg");
                _FiatalKedvezmenyMaxOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FiatalKedvezmenyMaxOsszeg");
                OnFiatalKedvezmenyMaxOsszegChanged();
            }
        }
        private global::System.Decimal _FiatalKedvezmenyMaxOsszeg;
        partial void OnFiatalKedvezmenyMaxOsszegChanging(global::System.Decimal value);
        partial void OnFiatalKedvezmenyMaxOsszegChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal EgyebOsztalekElolegAlapja
        {
            get
            {
                return _EgyebOsztalekElolegAlapja;
            }
            set
            {
                OnEgyebOsztalekElolegAlapjaChanging(value);
                ReportPropertyChanging("EgyebOsztalekElolegAlapja");
                _EgyebOsztalekElolegAlapja = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EgyebOsztalekElolegAlapja");
                OnEgyebOsztalekElolegAlapjaChanged();
            }
        }
        private global::System.Decimal _EgyebOsztalekElolegAlapja;
        partial void OnEgyebOsztalekElolegAlapjaChanging(global::System.Decimal value);
        partial void OnEgyebOsztalekElolegAlapjaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal AtalanyadozoTargyhaviAdomentesAlap
        {
            get
            {
                return _AtalanyadozoTargyhaviAdomentesAlap;
            }
            set
            {
                OnAtalanyadozoTargyhaviAdomentesAlapChanging(value);
                ReportPropertyChanging("AtalanyadozoTargyhaviAdomentesAlap");
                _AtalanyadozoTargyhaviAdomentesAlap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AtalanyadozoTargyhaviAdomentesAlap");
                OnAtalanyadozoTargyhaviAdomentesAlapChanged();
            }
        }
        private global::System.Decimal _AtalanyadozoTargyhaviAdomentesAlap;
        partial void OnAtalanyadozoTargyhaviAdomentesAlapChanging(global::System.Decimal value);
        partial void OnAtalanyadozoTargyhaviAdomentesAlapChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SzochoTvCsokkKedv
        {
            get
            {
                return _SzochoTvCsokkKedv;
            }
            set
            {
                OnSzochoTvCsokkKedvChanging(value);
                ReportPropertyChanging("SzochoTvCsokkKedv");
                _SzochoTvCsokkKedv = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SzochoTvCsokkKedv");
                OnSzochoTvCsokkKedvChanged();
            }
        }
        private global::System.String _SzochoTvCsokkKedv;
        partial void OnSzochoTvCsokkKedvChanging(global::System.String value);
        partial void OnSzochoTvCsokkKedvChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> SzakkepzesiSzerzodesMtSzerint
        {
            get
            {
                return _SzakkepzesiSzerzodesMtSzerint;
            }
            set
            {
                OnSzakkepzesiSzerzodesMtSzerintChanging(value);
                ReportPropertyChanging("SzakkepzesiSzerzodesMtSzerint");
                _SzakkepzesiSzerzodesMtSzerint = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzakkepzesiSzerzodesMtSzerint");
                OnSzakkepzesiSzerzodesMtSzerintChanged();
            }
        }
        private Nullable<global::System.Boolean> _SzakkepzesiSzerzodesMtSzerint;
        partial void OnSzakkepzesiSzerzodesMtSzerintChanging(Nullable<global::System.Boolean> value);
        partial void OnSzakkepzesiSzerzodesMtSzerintChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> SzakkepzesiSzerzodesMtSzerintBere
        {
            get
            {
                return _SzakkepzesiSzerzodesMtSzerintBere;
            }
            set
            {
                OnSzakkepzesiSzerzodesMtSzerintBereChanging(value);
                ReportPropertyChanging("SzakkepzesiSzerzodesMtSzerintBere");
                _SzakkepzesiSzerzodesMtSzerintBere = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzakkepzesiSzerzodesMtSzerintBere");
                OnSzakkepzesiSzerzodesMtSzerintBereChanged();
            }
        }
        private Nullable<global::System.Decimal> _SzakkepzesiSzerzodesMtSzerintBere;
        partial void OnSzakkepzesiSzerzodesMtSzerintBereChanging(Nullable<global::System.Decimal> value);
        partial void OnSzakkepzesiSzerzodesMtSzerintBereChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> SzakkepzesiSzerzodesMtSzerintBereKezi
        {
            get
            {
                return _SzakkepzesiSzerzodesMtSzerintBereKezi;
            }
            set
            {
                OnSzakkepzesiSzerzodesMtSzerintBereKeziChanging(value);
                ReportPropertyChanging("SzakkepzesiSzerzodesMtSzerintBereKezi");
                _SzakkepzesiSzerzodesMtSzerintBereKezi = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzakkepzesiSzerzodesMtSzerintBereKezi");
                OnSzakkepzesiSzerzodesMtSzerintBereKeziChanged();
            }
        }
        private Nullable<global::System.Boolean> _SzakkepzesiSzerzodesMtSzerintBereKezi;
        partial void OnSzakkepzesiSzerzodesMtSzerintBereKeziChanging(Nullable<global::System.Boolean> value);
        partial void OnSzakkepzesiSzerzodesMtSzerintBereKeziChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> SzakkepzesiSzerzodesNemDualis
        {
            get
            {
                return _SzakkepzesiSzerzodesNemDualis;
            }
            set
            {
                OnSzakkepzesiSzerzodesNemDualisChanging(value);
                ReportPropertyChanging("SzakkepzesiSzerzodesNemDualis");
                _SzakkepzesiSzerzodesNemDualis = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzakkepzesiSzerzodesNemDualis");
                OnSzakkepzesiSzerzodesNemDualisChanged();
            }
        }
        private Nullable<global::System.Boolean> _SzakkepzesiSzerzodesNemDualis;
        partial void OnSzakkepzesiSzerzodesNemDualisChanging(Nullable<global::System.Boolean> value);
        partial void OnSzakkepzesiSzerzodesNemDualisChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal Anya30KedvezmenySZJAKedvOsszeg
        {
            get
            {
                return _Anya30KedvezmenySZJAKedvOsszeg;
            }
            set
            {
                OnAnya30KedvezmenySZJAKedvOsszegChanging(value);
                ReportPropertyChanging("Anya30KedvezmenySZJAKedvOsszeg");
                _Anya30KedvezmenySZJAKedvOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Anya30KedvezmenySZJAKedvOsszeg");
                OnAnya30KedvezmenySZJAKedvOsszegChanged();
            }
        }
        private global::System.Decimal _Anya30KedvezmenySZJAKedvOsszeg;
        partial void OnAnya30KedvezmenySZJAKedvOsszegChanging(global::System.Decimal value);
        partial void OnAnya30KedvezmenySZJAKedvOsszegChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean Anya30KedvezmenyEnged
        {
            get
            {
                return _Anya30KedvezmenyEnged;
            }
            set
            {
                OnAnya30KedvezmenyEngedChanging(value);
                ReportPropertyChanging("Anya30KedvezmenyEnged");
                _Anya30KedvezmenyEnged = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Anya30KedvezmenyEnged");
                OnAnya30KedvezmenyEngedChanged();
            }
        }
        private global::System.Boolean _Anya30KedvezmenyEnged;
        partial void OnAnya30KedvezmenyEngedChanging(global::System.Boolean value);
        partial void OnAnya30KedvezmenyEngedChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> Anya30KedvezmenyKezdete
        {
            get
            {
                return _Anya30KedvezmenyKezdete;
            }
            set
            {
                OnAnya30KedvezmenyKezdeteChanging(value);
                ReportPropertyChanging("Anya30KedvezmenyKezdete");
                _Anya30KedvezmenyKezdete = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Anya30KedvezmenyKezdete");
                OnAnya30KedvezmenyKezdeteChanged();
            }
        }
        private Nullable<global::System.DateTime> _Anya30KedvezmenyKezdete;
        partial void OnAnya30KedvezmenyKezdeteChanging(Nullable<global::System.DateTime> value);
        partial void OnAnya30KedvezmenyKezdeteChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> Anya30KedvezmenyVege
        {
            get
            {
                return _Anya30KedvezmenyVege;
            }
            set
            {
                OnAnya30KedvezmenyVegeChanging(value);
                ReportPropertyChanging("Anya30KedvezmenyVege");
                _Anya30KedvezmenyVege = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Anya30KedvezmenyVege");
                OnAnya30KedvezmenyVegeChanged();
            }
        }
        private Nullable<global::System.DateTime> _Anya30KedvezmenyVege;
        partial void OnAnya30KedvezmenyVegeChanging(Nullable<global::System.DateTime> value);
        partial void OnAnya30KedvezmenyVegeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal KedvezBetegEltartottakSzama
        {
            get
            {
                return _KedvezBetegEltartottakSzama;
            }
            set
            {
                OnKedvezBetegEltartottakSzamaChanging(value);
                ReportPropertyChanging("KedvezBetegEltartottakSzama");
                _KedvezBetegEltartottakSzama = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KedvezBetegEltartottakSzama");
                OnKedvezBetegEltartottakSzamaChanged();
            }
        }
        private global::System.Decimal _KedvezBetegEltartottakSzama;
        partial void OnKedvezBetegEltartottakSzamaChanging(global::System.Decimal value);
        partial void OnKedvezBetegEltartottakSzamaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> SzakkepzesiSzerzodesMtSzerintSzochomentes
        {
            get
            {
                return _SzakkepzesiSzerzodesMtSzerintSzochomentes;
            }
            set
            {
                OnSzakkepzesiSzerzodesMtSzerintSzochomentesChanging(value);
                ReportPropertyChanging("SzakkepzesiSzerzodesMtSzerintSzochomentes");
                _SzakkepzesiSzerzodesMtSzerintSzochomentes = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzakkepzesiSzerzodesMtSzerintSzochomentes");
                OnSzakkepzesiSzerzodesMtSzerintSzochomentesChanged();
            }
        }
        private Nullable<global::System.Boolean> _SzakkepzesiSzerzodesMtSzerintSzochomentes;
        partial void OnSzakkepzesiSzerzodesMtSzerintSzochomentesChanging(Nullable<global::System.Boolean> value);
        partial void OnSzakkepzesiSzerzodesMtSzerintSzochomentesChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> VallSZJAOsszegEloleg
        {
            get
            {
                return _VallSZJAOsszegEloleg;
            }
            set
            {
                OnVallSZJAOsszegElolegChanging(value);
                ReportPropertyChanging("VallSZJAOsszegEloleg");
                _VallSZJAOsszegEloleg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VallSZJAOsszegEloleg");
                OnVallSZJAOsszegElolegChanged();
            }
        }
        private Nullable<global::System.Decimal> _VallSZJAOsszegEloleg;
        partial void OnVallSZJAOsszegElolegChanging(Nullable<global::System.Decimal> value);
        partial void OnVallSZJAOsszegElolegChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> VallSzocHoOsszegEloleg
        {
            get
            {
                return _VallSzocHoOsszegEloleg;
            }
            set
            {
                OnVallSzocHoOsszegElolegChanging(value);
                ReportPropertyChanging("VallSzocHoOsszegEloleg");
                _VallSzocHoOsszegEloleg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VallSzocHoOsszegEloleg");
                OnVallSzocHoOsszegElolegChanged();
            }
        }
        private Nullable<global::System.Decimal> _VallSzocHoOsszegEloleg;
        partial void OnVallSzocHoOsszegElolegChanging(Nullable<global::System.Decimal> value);
        partial void OnVallSzocHoOsszegElolegChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> VallTbJarulekOsszegEloleg
        {
            get
            {
                return _VallTbJarulekOsszegEloleg;
            }
            set
            {
                OnVallTbJarulekOsszegElolegChanging(value);
                ReportPropertyChanging("VallTbJarulekOsszegEloleg");
                _VallTbJarulekOsszegEloleg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VallTbJarulekOsszegEloleg");
                OnVallTbJarulekOsszegElolegChanged();
            }
        }
        private Nullable<global::System.Decimal> _VallTbJarulekOsszegEloleg;
        partial void OnVallTbJarulekOsszegElolegChanging(Nullable<global::System.Decimal> value);
        partial void OnVallTbJarulekOsszegElolegChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> VallAdoElolegHavonta
        {
            get
            {
                return _VallAdoElolegHavonta;
            }
            set
            {
                OnVallAdoElolegHavontaChanging(value);
                ReportPropertyChanging("VallAdoElolegHavonta");
                _VallAdoElolegHavonta = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VallAdoElolegHavonta");
                OnVallAdoElolegHavontaChanged();
            }
        }
        private Nullable<global::System.Boolean> _VallAdoElolegHavonta;
        partial void OnVallAdoElolegHavontaChanging(Nullable<global::System.Boolean> value);
        partial void OnVallAdoElolegHavontaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> SzakkepzesiSzerzodesTipus
        {
            get
            {
                return _SzakkepzesiSzerzodesTipus;
            }
            set
            {
                OnSzakkepzesiSzerzodesTipusChanging(value);
                ReportPropertyChanging("SzakkepzesiSzerzodesTipus");
                _SzakkepzesiSzerzodesTipus = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzakkepzesiSzerzodesTipus");
                OnSzakkepzesiSzerzodesTipusChanged();
            }
        }
        private Nullable<global::System.Boolean> _SzakkepzesiSzerzodesTipus;
        partial void OnSzakkepzesiSzerzodesTipusChanging(Nullable<global::System.Boolean> value);
        partial void OnSzakkepzesiSzerzodesTipusChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> AtalanyadozoGonygyolitettJarulekAlap
        {
            get
            {
                return _AtalanyadozoGonygyolitettJarulekAlap;
            }
            set
            {
                OnAtalanyadozoGonygyolitettJarulekAlapChanging(value);
                ReportPropertyChanging("AtalanyadozoGonygyolitettJarulekAlap");
                _AtalanyadozoGonygyolitettJarulekAlap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AtalanyadozoGonygyolitettJarulekAlap");
                OnAtalanyadozoGonygyolitettJarulekAlapChanged();
            }
        }
        private Nullable<global::System.Decimal> _AtalanyadozoGonygyolitettJarulekAlap;
        partial void OnAtalanyadozoGonygyolitettJarulekAlapChanging(Nullable<global::System.Decimal> value);
        partial void OnAtalanyadozoGonygyolitettJarulekAlapChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal SZJAMunkaltatoNemBerenkivuliHatarFelett
        {
            get
            {
                return _SZJAMunkaltatoNemBerenkivuliHatarFelett;
            }
            set
            {
                OnSZJAMunkaltatoNemBerenkivuliHatarFelettChanging(value);
                ReportPropertyChanging("SZJAMunkaltatoNemBerenkivuliHatarFelett");
                _SZJAMunkaltatoNemBerenkivuliHatarFelett = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZJAMunkaltatoNemBerenkivuliHatarFelett");
                OnSZJAMunkaltatoNemBerenkivuliHatarFelettChanged();
            }
        }
        private global::System.Decimal _SZJAMunkaltatoNemBerenkivuliHatarFelett;
        partial void OnSZJAMunkaltatoNemBerenkivuliHatarFelettChanging(global::System.Decimal value);
        partial void OnSZJAMunkaltatoNemBerenkivuliHatarFelettChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal KIVAMunkaltatoNEMBerenKivuliHatarFelettOsszeg
        {
            get
            {
                return _KIVAMunkaltatoNEMBerenKivuliHatarFelettOsszeg;
            }
            set
            {
                OnKIVAMunkaltatoNEMBerenKivuliHatarFelettOsszegChanging(value);
                ReportPropertyChanging("KIVAMunkaltatoNEMBerenKivuliHatarFelettOsszeg");
                _KIVAMunkaltatoNEMBerenKivuliHatarFelettOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KIVAMunkaltatoNEMBerenKivuliHatarFelettOsszeg");
                OnKIVAMunkaltatoNEMBerenKivuliHatarFelettOsszegChanged();
            }
        }
        private global::System.Decimal _KIVAMunkaltatoNEMBerenKivuliHatarFelettOsszeg;
        partial void OnKIVAMunkaltatoNEMBerenKivuliHatarFelettOsszegChanging(global::System.Decimal value);
        partial void OnKIVAMunkaltatoNEMBerenKivuliHatarFelettOsszegChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal SzochjNEMBerenKivuliHatarFelettAlap
        {
            get
            {
                return _SzochjNEMBerenKivuliHatarFelettAlap;
            }
            set
            {
                OnSzochjNEMBerenKivuliHatarFelettAlapChanging(value);
                ReportPropertyChanging("SzochjNEMBerenKivuliHatarFelettAlap");
                _SzochjNEMBerenKivuliHatarFelettAlap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzochjNEMBerenKivuliHatarFelettAlap");
                OnSzochjNEMBerenKivuliHatarFelettAlapChanged();
            }
        }
        private global::System.Decimal _SzochjNEMBerenKivuliHatarFelettAlap;
        partial void OnSzochjNEMBerenKivuliHatarFelettAlapChanging(global::System.Decimal value);
        partial void OnSzochjNEMBerenKivuliHatarFelettAlapChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal SzochjMunkaltatoNEMBerenKivuliHatarFelettOsszeg
        {
            get
            {
                return _SzochjMunkaltatoNEMBerenKivuliHatarFelettOsszeg;
            }
            set
            {
                OnSzochjMunkaltatoNEMBerenKivuliHatarFelettOsszegChanging(value);
                ReportPropertyChanging("SzochjMunkaltatoNEMBerenKivuliHatarFelettOsszeg");
                _SzochjMunkaltatoNEMBerenKivuliHatarFelettOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzochjMunkaltatoNEMBerenKivuliHatarFelettOsszeg");
                OnSzochjMunkaltatoNEMBerenKivuliHatarFelettOsszegChanged();
            }
        }
        private global::System.Decimal _SzochjMunkaltatoNEMBerenKivuliHatarFelettOsszeg;
        partial void OnSzochjMunkaltatoNEMBerenKivuliHatarFelettOsszegChanging(global::System.Decimal value);
        partial void OnSzochjMunkaltatoNEMBerenKivuliHatarFelettOsszegChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> Pedagogus
        {
            get
            {
                return _Pedagogus;
            }
            set
            {
                OnPedagogusChanging(value);
                ReportPropertyChanging("Pedagogus");
                _Pedagogus = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Pedagogus");
                OnPedagogusChanged();
            }
        }
        private Nullable<global::System.Boolean> _Pedagogus;
        partial void OnPedagogusChanging(Nullable<global::System.Boolean> value);
        partial void OnPedagogusChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> EKHOMaganszemlyAtvallalas
        {
            get
            {
                return _EKHOMaganszemlyAtvallalas;
            }
            set
            {
                OnEKHOMaganszemlyAtvallalasChanging(value);
                ReportPropertyChanging("EKHOMaganszemlyAtvallalas");
                _EKHOMaganszemlyAtvallalas = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EKHOMaganszemlyAtvallalas");
                OnEKHOMaganszemlyAtvallalasChanged();
            }
        }
        private Nullable<global::System.Boolean> _EKHOMaganszemlyAtvallalas;
        partial void OnEKHOMaganszemlyAtvallalasChanging(Nullable<global::System.Boolean> value);
        partial void OnEKHOMaganszemlyAtvallalasChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> CSEDGYEDSZJAKedvErteke
        {
            get
            {
                return _CSEDGYEDSZJAKedvErteke;
            }
            set
            {
                OnCSEDGYEDSZJAKedvErtekeChanging(value);
                ReportPropertyChanging("CSEDGYEDSZJAKedvErteke");
                _CSEDGYEDSZJAKedvErteke = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CSEDGYEDSZJAKedvErteke");
                OnCSEDGYEDSZJAKedvErtekeChanged();
            }
        }
        private Nullable<global::System.Decimal> _CSEDGYEDSZJAKedvErteke;
        partial void OnCSEDGYEDSZJAKedvErtekeChanging(Nullable<global::System.Decimal> value);
        partial void OnCSEDGYEDSZJAKedvErtekeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AnyaGyermekKedvTipus
        {
            get
            {
                return _AnyaGyermekKedvTipus;
            }
            set
            {
                OnAnyaGyermekKedvTipusChanging(value);
                ReportPropertyChanging("AnyaGyermekKedvTipus");
                _AnyaGyermekKedvTipus = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AnyaGyermekKedvTipus");
                OnAnyaGyermekKedvTipusChanged();
            }
        }
        private global::System.String _AnyaGyermekKedvTipus;
        partial void OnAnyaGyermekKedvTipusChanging(global::System.String value);
        partial void OnAnyaGyermekKedvTipusChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> AnyaGyermek34ValtasDatum
        {
            get
            {
                return _AnyaGyermek34ValtasDatum;
            }
            set
            {
                OnAnyaGyermek34ValtasDatumChanging(value);
                ReportPropertyChanging("AnyaGyermek34ValtasDatum");
                _AnyaGyermek34ValtasDatum = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AnyaGyermek34ValtasDatum");
                OnAnyaGyermek34ValtasDatumChanged();
            }
        }
        private Nullable<global::System.DateTime> _AnyaGyermek34ValtasDatum;
        partial void OnAnyaGyermek34ValtasDatumChanging(Nullable<global::System.DateTime> value);
        partial void OnAnyaGyermek34ValtasDatumChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> EgyebTartosMegbizasiJogviszony
        {
            get
            {
                return _EgyebTartosMegbizasiJogviszony;
            }
            set
            {
                OnEgyebTartosMegbizasiJogviszonyChanging(value);
                ReportPropertyChanging("EgyebTartosMegbizasiJogviszony");
                _EgyebTartosMegbizasiJogviszony = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EgyebTartosMegbizasiJogviszony");
                OnEgyebTartosMegbizasiJogviszonyChanged();
            }
        }
        private Nullable<global::System.Boolean> _EgyebTartosMegbizasiJogviszony;
        partial void OnEgyebTartosMegbizasiJogviszonyChanging(Nullable<global::System.Boolean> value);
        partial void OnEgyebTartosMegbizasiJogviszonyChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SzakOktStatusz
        {
            get
            {
                return _SzakOktStatusz;
            }
            set
            {
                OnSzakOktStatuszChanging(value);
                ReportPropertyChanging("SzakOktStatusz");
                _SzakOktStatusz = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SzakOktStatusz");
                OnSzakOktStatuszChanged();
            }
        }
        private global::System.String _SzakOktStatusz;
        partial void OnSzakOktStatuszChanging(global::System.String value);
        partial void OnSzakOktStatuszChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SzakOktSzakmaKod
        {
            get
            {
                return _SzakOktSzakmaKod;
            }
            set
            {
                OnSzakOktSzakmaKodChanging(value);
                ReportPropertyChanging("SzakOktSzakmaKod");
                _SzakOktSzakmaKod = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SzakOktSzakmaKod");
                OnSzakOktSzakmaKodChanged();
            }
        }
        private global::System.String _SzakOktSzakmaKod;
        partial void OnSzakOktSzakmaKodChanging(global::System.String value);
        partial void OnSzakOktSzakmaKodChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> SzakOktSzakmaSzorzo
        {
            get
            {
                return _SzakOktSzakmaSzorzo;
            }
            set
            {
                OnSzakOktSzakmaSzorzoChanging(value);
                ReportPropertyChanging("SzakOktSzakmaSzorzo");
                _SzakOktSzakmaSzorzo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzakOktSzakmaSzorzo");
                OnSzakOktSzakmaSzorzoChanged();
            }
        }
        private Nullable<global::System.Decimal> _SzakOktSzakmaSzorzo;
        partial void OnSzakOktSzakmaSzorzoChanging(Nullable<global::System.Decimal> value);
        partial void OnSzakOktSzakmaSzorzoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> SzakOktEvfolyamiSzorzo
        {
            get
            {
                return _SzakOktEvfolyamiSzorzo;
            }
            set
            {
                OnSzakOktEvfolyamiSzorzoChanging(value);
                ReportPropertyChanging("SzakOktEvfolyamiSzorzo");
                _SzakOktEvfolyamiSzorzo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzakOktEvfolyamiSzorzo");
                OnSzakOktEvfolyamiSzorzoChanged();
            }
        }
        private Nullable<global::System.Decimal> _SzakOktEvfolyamiSzorzo;
        partial void OnSzakOktEvfolyamiSzorzoChanging(Nullable<global::System.Decimal> value);
        partial void OnSzakOktEvfolyamiSzorzoChanged();

        #endregion

    }

}
