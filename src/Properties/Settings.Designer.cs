namespace Ber.Properties
{
    /// <summary>A felhasználónkénti beállítások (user.config).</summary>
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default => defaultInstance;

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("LightYellow")]
        public global::System.Drawing.Color KotelezoHatterSzin
        {
            get { return (global::System.Drawing.Color)this["KotelezoHatterSzin"]; }
            set { this["KotelezoHatterSzin"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("DarkBlue")]
        public global::System.Drawing.Color InfoTextColor
        {
            get { return (global::System.Drawing.Color)this["InfoTextColor"]; }
            set { this["InfoTextColor"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int HirMegjelentAlkalommal
        {
            get { return (int)this["HirMegjelentAlkalommal"]; }
            set { this["HirMegjelentAlkalommal"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int UtolsoHirVerzio
        {
            get { return (int)this["UtolsoHirVerzio"]; }
            set { this["UtolsoHirVerzio"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string UtolsoTarifaAdatUtvonal
        {
            get { return (string)this["UtolsoTarifaAdatUtvonal"]; }
            set { this["UtolsoTarifaAdatUtvonal"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string UtolsoMentesUtvonal
        {
            get { return (string)this["UtolsoMentesUtvonal"]; }
            set { this["UtolsoMentesUtvonal"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string UtolsoHasznaltEBankGomb
        {
            get { return (string)this["UtolsoHasznaltEBankGomb"]; }
            set { this["UtolsoHasznaltEBankGomb"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string UtolsoEUtalasUtvonal
        {
            get { return (string)this["UtolsoEUtalasUtvonal"]; }
            set { this["UtolsoEUtalasUtvonal"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string UtolsoDOSAtvetelUtvonal
        {
            get { return (string)this["UtolsoDOSAtvetelUtvonal"]; }
            set { this["UtolsoDOSAtvetelUtvonal"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string FokonyvAtadFontisMentesiUtvonal
        {
            get { return (string)this["FokonyvAtadFontisMentesiUtvonal"]; }
            set { this["FokonyvAtadFontisMentesiUtvonal"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TopMost
        {
            get { return (bool)this["TopMost"]; }
            set { this["TopMost"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Windows")]
        public string Theme
        {
            get { return (string)this["Theme"]; }
            set { this["Theme"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ShowChanges
        {
            get { return (bool)this["ShowChanges"]; }
            set { this["ShowChanges"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MaximizeStart
        {
            get { return (bool)this["MaximizeStart"]; }
            set { this["MaximizeStart"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool LatszanakGrafikonok
        {
            get { return (bool)this["LatszanakGrafikonok"]; }
            set { this["LatszanakGrafikonok"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool EnableAnimations
        {
            get { return (bool)this["EnableAnimations"]; }
            set { this["EnableAnimations"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CsakVallalthozRendeltLevonasokLatszanak
        {
            get { return (bool)this["CsakVallalthozRendeltLevonasokLatszanak"]; }
            set { this["CsakVallalthozRendeltLevonasokLatszanak"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool CheckUpdates
        {
            get { return (bool)this["CheckUpdates"]; }
            set { this["CheckUpdates"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string UtolsoMenupontCeges
        {
            get { return (string)this["UtolsoMenupontCeges"]; }
            set { this["UtolsoMenupontCeges"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ANYKImportMappa
        {
            get { return (string)this["ANYKImportMappa"]; }
            set { this["ANYKImportMappa"] = value; }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8765/navm2m/")]
        public string NAVM2MUrl
        {
            get { return (string)this["NAVM2MUrl"]; }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("127.0.0.1")]
        public string SMTPHost
        {
            get { return (string)this["SMTPHost"]; }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2525")]
        public int SMTPPort
        {
            get { return (int)this["SMTPPort"]; }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("berprogram@localhost")]
        public string SMTPFeladoCim
        {
            get { return (string)this["SMTPFeladoCim"]; }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8766/ServiceFS.svc")]
        public string SzolgaltatasUrl
        {
            get { return (string)this["SzolgaltatasUrl"]; }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8766/hir/")]
        public string HirekUrl
        {
            get { return (string)this["HirekUrl"]; }
        }
    }
}
