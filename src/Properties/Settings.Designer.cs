namespace FSManager2IndTAResult.Properties
{
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("localhost")]
        public string FSMServer
        {
            get { return ((string)(this["FSMServer"])); }
            set { this["FSMServer"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3306")]
        public int FSMPort
        {
            get { return ((int)(this["FSMPort"])); }
            set { this["FSMPort"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("root")]
        public string FSMUsername
        {
            get { return ((string)(this["FSMUsername"])); }
            set { this["FSMUsername"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string FSMPassword
        {
            get { return ((string)(this["FSMPassword"])); }
            set { this["FSMPassword"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("C:\\SwissTiming")]
        public string pathSwissTiming
        {
            get { return ((string)(this["pathSwissTiming"])); }
            set { this["pathSwissTiming"] = value; }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://updates.example/program/")]
        public string UpdateURL
        {
            get { return ((string)(this["UpdateURL"])); }
        }
    }
}
