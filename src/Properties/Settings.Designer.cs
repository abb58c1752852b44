using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;

namespace CYVELIN.Properties
{
    [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "11.0.0.0")]
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(SettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get
            {
                var defaultInstance1 = defaultInstance;
                return defaultInstance1;
            }
        }

        [ApplicationScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool sc
        {
            get
            {
                return (bool) this["sc"];
            }
        }

        [DebuggerNonUserCode]
        [ApplicationScopedSetting]
        [DefaultSettingValue("Data Source=.\\server_cyvelin;Initial Catalog=user7;user id=sa;password=YOUR_PASSWORD_HERE;Integrated Security=false")]
        [SpecialSetting(SpecialSetting.ConnectionString)]
        public string user1ConnectionString1
        {
            get
            {
                return (string)this["user1ConnectionString1"];
            }
        }

        [DefaultSettingValue("Data Source=.\\server_cyvelin;Initial Catalog=useracount;user id=sa;password=YOUR_PASSWORD_HERE;Integrated Security=false")]
        [DebuggerNonUserCode]
        [ApplicationScopedSetting]
        [SpecialSetting(SpecialSetting.ConnectionString)]
        public string user1ConnectionString2
        {
            get
            {
                return (string)this["user1ConnectionString2"];
            }
        }

        private void SettingChangingEventHandler(object sender, SettingChangingEventArgs e)
        {
        }

        private void SettingsSavingEventHandler(object sender, CancelEventArgs e)
        {
        }
    }
}
