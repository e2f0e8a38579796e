using WeldeDor.Configuration;

namespace WeldeDor.Logic
{
    public class SettingsLogic
    {
        /// <summary>
        /// Stored in the configuration database; Version.VersionChannel until one is chosen.
        /// </summary>
        public string VersionChannel
        {
            get => ConfigManager.GetValue(nameof(VersionChannel)) ?? Version.VersionChannel;
            set => ConfigManager.SetValue(nameof(VersionChannel), value);
        }
    }
}
