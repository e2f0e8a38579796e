/*
 * Holds the build version string and release channel as compile-time constants.
 */
namespace WeldeDor
{
    public class Version
    {
        public const string CurrentVersion = "0.9.9.16";
        public const string VersionChannel = "stable";
    }
}
