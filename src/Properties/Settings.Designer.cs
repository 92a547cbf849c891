namespace DalraVia.Properties
{
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string PortName
        {
            get { return ((string)(this["PortName"])); }
            set { this["PortName"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("9600")]
        public int BaudRate
        {
            get { return ((int)(this["BaudRate"])); }
            set { this["BaudRate"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool IsConnect
        {
            get { return ((bool)(this["IsConnect"])); }
            set { this["IsConnect"] = value; }
        }
    }
}
