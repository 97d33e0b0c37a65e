namespace GsdmlComposer.Application.Properties
{
    /// <summary>
    /// Application settings of GsdmlComposer.Application (in the form the settings designer writes).
    /// </summary>
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// When set, the GSDML template is not loaded and no GSDML file is exported.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool XBIO
        {
            get { return ((bool)(this["XBIO"])); }
        }
    }
}
