/*
 * Entity Framework entity classes for the model DBGalnoDorElozoEvModel, plus the WCF service
 * contract IServiceFS that clients call. Vegzettseg rows point to a SZEMELY through the integer
 * SZEMELYAZ and through a navigation reference that the RelationshipManager resolves. VERZIO holds
 * a key Verzio1 and two further integer columns. Every scalar setter wraps its write between
 * ReportPropertyChanging and ReportPropertyChanged, so the owning ObjectContext sees each change.
 * Only the key setters skip assignments that leave the value unchanged.
 */
namespace Ber.ElozoEviDB {
    using System.Data.Objects.DataClasses;


    /// <summary>
    /// The EdmEntityType attribute binds this class to the model's Vegzettseg type. DataContract
    /// with IsReference=true serializes shared objects by reference, so an entity reached twice
    /// through the graph is written once.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DBGalnoDorElozoEvModel", Name="Vegzettseg")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class Vegzettseg : EntityObject {

        /// <summary>
        /// Fills only the two non-nullable columns. For example, CreateVegzettseg(5, 12) gives ID 5
        /// and SZEMELYAZ 12, while Megnevezes, IntezmenyNev, OkiratSzam, MODDATE and MODNEV stay
        /// null and the SZEMELY reference stays unset.
        /// </summary>
        public static Vegzettseg CreateVegzettseg(int id, int sZEMELYAZ) {
            return new Vegzettseg() {
                ID = id, 
                SZEMELYAZ = sZEMELYAZ, 
            };
        }

        /// <summary>
        /// Backing field for the entity key, marked EntityKeyProperty = true.
        /// </summary>
        private int _ID;
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
            get {
                return _ID;
            }
            set {
                // Assigning the value the key already holds does nothing and raises no
                // notifications.
                if ((this._ID != value)) {
                    // Changing has to fire before the field changes and Changed after it, so the
                    // tracker can record the old value and then the new one.
                    this.ReportPropertyChanging("ID");
                    // For an int, SetValidValue passes the value through unchanged.
                    this._ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }

        private int _SZEMELYAZ;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int SZEMELYAZ {
            get {
                return _SZEMELYAZ;
            }
            set {
                // This setter has no equality check, so every assignment raises both
                // notifications, including one that repeats the current value.
                this.ReportPropertyChanging("SZEMELYAZ");
                this._SZEMELYAZ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SZEMELYAZ");
            }
        }

        private string _Megnevezes;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Megnevezes {
            get {
                return _Megnevezes;
            }
            set {
                this.ReportPropertyChanging("Megnevezes");
                // The second argument, true, lets SetValidValue accept null, which matches
                // IsNullable = true on the attribute.
                this._Megnevezes = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Megnevezes");
            }
        }

        private string _IntezmenyNev;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IntezmenyNev {
            get {
                return _IntezmenyNev;
            }
            set {
                this.ReportPropertyChanging("IntezmenyNev");
                this._IntezmenyNev = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("IntezmenyNev");
            }
        }

        private string _OkiratSzam;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string OkiratSzam {
            get {
                return _OkiratSzam;
            }
            set {
                this.ReportPropertyChanging("OkiratSzam");
                this._OkiratSzam = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("OkiratSzam");
            }
        }

        /// <summary>
        /// A nullable DateTime, so a row may have no value here. SetValidValue returns the value
        /// unchanged, including null.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _MODDATE;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> MODDATE {
            get {
                return _MODDATE;
            }
            set {
                this.ReportPropertyChanging("MODDATE");
                this._MODDATE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MODDATE");
            }
        }

        private string _MODNEV;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MODNEV {
            get {
                return _MODNEV;
            }
            set {
                this.ReportPropertyChanging("MODNEV");
                this._MODNEV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MODNEV");
            }
        }

        /// <summary>
        /// XmlIgnore and SoapIgnore keep the XML and SOAP serializers off this related object.
        /// DataMember still includes it in DataContract serialization.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK__Vegzettseg__0000000000001045", "SZEMELY")]
        public SZEMELY SZEMELY {
            get {
                // Reads the Value of the related reference for the role "SZEMELY". It is null when
                // no related SZEMELY is loaded or attached.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZEMELY>("DBForintBerElozoEvModel.FK__Vegzettseg__0000000000001045", "SZEMELY").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZEMELY>("DBForintBerElozoEvModel.FK__Vegzettseg__0000000000001045", "SZEMELY").Value = value;
            }
        }

        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public EntityReference<SZEMELY> SZEMELYReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZEMELY>("DBForintBerElozoEvModel.FK__Vegzettseg__0000000000001045", "SZEMELY");
            }
            set {
                // A null assignment is ignored. A non-null reference is installed through
                // InitializeRelatedReference instead of being assigned directly.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SZEMELY>("DBForintBerElozoEvModel.FK__Vegzettseg__0000000000001045", "SZEMELY", value);
                }
            }
        }
    }

    /// <summary>
    /// Entity with a single integer key, Verzio1, and two further non-nullable integer columns, Ev
    /// and UtolsoLekezeltUzenetSzama.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DBGalnoDorElozoEvModel", Name="VERZIO")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class VERZIO : EntityObject {

        /// <summary>
        /// All three columns are non-nullable, so the factory takes all three values.
        /// </summary>
        public static VERZIO CreateVERZIO(int verzio1, int ev, int utolsoLekezeltUzenetSzama) {
            return new VERZIO() {
                Verzio1 = verzio1, 
                Ev = ev, 
                UtolsoLekezeltUzenetSzama = utolsoLekezeltUzenetSzama, 
            };
        }

        private int _Verzio1;
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Verzio1 {
            get {
                return _Verzio1;
            }
            set {
                // As with Vegzettseg.ID, the notifications fire only when the key actually
                // changes.
                if ((this._Verzio1 != value)) {
                    this.ReportPropertyChanging("Verzio1");
                    this._Verzio1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Verzio1");
                }
            }
        }

        private int _Ev;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Ev {
            get {
                return _Ev;
            }
            set {
                // No equality check here, so setting Ev always raises Changing and Changed.
                this.ReportPropertyChanging("Ev");
                this._Ev = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Ev");
            }
        }

        private int _UtolsoLekezeltUzenetSzama;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int UtolsoLekezeltUzenetSzama {
            get {
                return _UtolsoLekezeltUzenetSzama;
            }
            set {
                this.ReportPropertyChanging("UtolsoLekezeltUzenetSzama");
                this._UtolsoLekezeltUzenetSzama = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("UtolsoLekezeltUzenetSzama");
            }
        }
    }
}

/// <summary>
/// The WCF service contract. The explicit Action and ReplyAction strings fix the SOAP action of
/// each operation, so renaming a C# method leaves the wire contract as it is, while editing an
/// Action string stops it from matching the service.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[global::System.ServiceModel.ServiceContractAttribute(ConfigurationName="IServiceFS")]
public interface IServiceFS {

    /// <summary>
    /// Returns a string and reports success separately through the out parameter Sikeres, so
    /// callers need to check both.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceFS/KodKeres", ReplyAction="http://tempuri.org/IServiceFS/KodKeresResponse")]
    string KodKeres(out bool Sikeres, string kod, string jeszlo, string OSNev, string PCFelhasznalo, string PCNev);

    [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceFS/VanLicencValtozasBerprogram", ReplyAction="http://tempuri.org/IServiceFS/VanLicencValtozasBerprogramResponse")]
    string VanLicencValtozasBerprogram(string Adoszam, int ProgramID, bool Egyceges, bool Lokalais, bool BankiModul, bool EVZAR, int Verzio);

    [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceFS/KodUjrakeres", ReplyAction="http://tempuri.org/IServiceFS/KodUjrakeresResponse")]
    string KodUjrakeres(out bool Sikeres, string kod, string OSNev, string PCFelhasznalo, string PCNev);

    /// <summary>
    /// Takes an int named utolsoID and returns an array of JegybankiAlapkamat objects.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceFS/JegybakniAlapkamat", ReplyAction="http://tempuri.org/IServiceFS/JegybakniAlapkamatResponse")]
    WCFServiceFS.JegybankiAlapkamat[] JegybakniAlapkamat(int utolsoID);

    [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceFS/LekerdezUgyfelAdatok", ReplyAction="http://tempuri.org/IServiceFS/LekerdezUgyfelAdatokResponse")]
    WCFServiceFS.UgyfelAdat[] LekerdezUgyfelAdatok(string adoszam, string felhasznalo, string jelszo);

    [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceFS/SpecialisEngedelyekLekerdez", ReplyAction="http://tempuri.org/IServiceFS/SpecialisEngedelyekLekerdezResponse")]
    int[] SpecialisEngedelyekLekerdez(string adoszam, int ProgramID);

    /// <summary>
    /// A void operation that is not marked IsOneWay, so the caller still waits for the reply
    /// message and receives any fault.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceFS/Log", ReplyAction="http://tempuri.org/IServiceFS/LogResponse")]
    void Log(string Adoszam, int ProgramID, int Verzio, string Uzenet);

    /// <summary>
    /// Takes no arguments and returns an array of NyomtatvanyVerziok.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceFS/NyomtatvanyVerzio", ReplyAction="http://tempuri.org/IServiceFS/NyomtatvanyVerzioResponse")]
    WCFServiceFS.NyomtatvanyVerziok[] NyomtatvanyVerzio();
}
