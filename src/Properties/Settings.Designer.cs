namespace Konverter.Properties
{
    /// <summary>
    /// A program beállításai; a felhasználói beállításokat a Save menti.
    /// </summary>
    internal sealed partial class Settings : System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default => defaultInstance;

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("True")]
        public bool FrissitesEllenorzese
        {
            get => (bool)this["FrissitesEllenorzese"];
            set => this["FrissitesEllenorzese"] = value;
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("0")]
        public short Betumeret
        {
            get => (short)this["Betumeret"];
            set => this["Betumeret"] = value;
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("")]
        public string BiztonsagiMentesHelye
        {
            get => (string)this["BiztonsagiMentesHelye"];
            set => this["BiztonsagiMentesHelye"] = value;
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("False")]
        public bool AutomataLetoltesProgramIndulaskor
        {
            get => (bool)this["AutomataLetoltesProgramIndulaskor"];
            set => this["AutomataLetoltesProgramIndulaskor"] = value;
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("False")]
        public bool AtlepettJelolesAnalitikaban
        {
            get => (bool)this["AtlepettJelolesAnalitikaban"];
            set => this["AtlepettJelolesAnalitikaban"] = value;
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("")]
        public string AdatbazisAllomanyHelye
        {
            get => (string)this["AdatbazisAllomanyHelye"];
            set => this["AdatbazisAllomanyHelye"] = value;
        }

        /// <summary>
        /// Az online számla szolgáltatás címe; a Konverter.exe.config applicationSettings része
        /// írhatja felül.
        /// </summary>
        [System.Configuration.ApplicationScopedSetting]
        [System.Configuration.DefaultSettingValue("https://api.onlineszamla.nav.gov.hu/invoiceService/v3")]
        public string OnlineSzamlaSzolgaltatasCime => (string)this["OnlineSzamlaSzolgaltatasCime"];
    }
}
