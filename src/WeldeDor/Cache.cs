using System;

namespace WeldeDor
{
    public class Cache
    {
        /// <summary>
        /// The user's application-data folder plus "WeldeDor"; HOME or XDG_CONFIG_HOME moves it.
        /// </summary>
        public static string GetWeldeDorPath() => IOHelper.GetClearPath(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData, Environment.SpecialFolderOption.Create), "WeldeDor");
    }
}
