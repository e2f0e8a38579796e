/*
 * The version for the stored channel is requested from get_update. Unless forcedVersion is set,
 * the method returns true at once when that version is not newer than Version.CurrentVersion.
 * Otherwise the package at the returned Url is downloaded into the cache folder as
 * WeldeDor-<version>.pkg, and a tooltip reports it. Any failure, including a refused answer, is
 * logged and shown as a tooltip, and the method returns false.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using Serilog;
using WeldeDor.WebApi;
using WeldeDor.WebApi.ResponseInfo;

namespace WeldeDor.Logic
{
    /// <summary>
    /// Asks get_update for the chosen channel's version and downloads its package into the cache
    /// folder when forced or newer than the running version.
    /// </summary>
    public class UpdateLogic
    {
        /// <summary>
        /// One static HttpClient is shared by every instance and reused across downloads.
        /// </summary>
        private static readonly HttpClient client = new();
        private readonly MainWindow mw;

        public UpdateLogic(MainWindow mw)
        {
            this.mw = mw;
        }

        public async Task<bool> Update(bool forcedVersion)
        {
            try
            {
                var result = await WebRequests.PostViewRequest<object, GetUpdateResponseInfo>(mw.CompanyLogic.ApiHostsData, "TimeTracker/get_update",
                    new { Channel = mw.SettingsLogic.VersionChannel }, 2000, mw.CompanyLogic.SelectedCompany?.Id ?? 0);
                if (!WebRequests.ProcessObjectState(result))
                    throw new InvalidOperationException($"{result.Result} {result.Message}");

                // System.Version compares part by part, so 1.10 is newer than 1.9, unlike a string
                // comparison. An equal version returns true without downloading.
                if (!forcedVersion && System.Version.Parse(result.Version) <= System.Version.Parse(Version.CurrentVersion))
                    return true;

                var package = await client.GetByteArrayAsync(result.Url);
                await IOHelper.EnsureExistsExecuteAsync(IOHelper.GetClearPath(Cache.GetWeldeDorPath(), "cache", $"WeldeDor-{result.Version}.pkg"), path => File.WriteAllBytesAsync(path, package));
                Log.Information($"Update {result.Version} downloaded");
                mw.CommunicationLogic.ShowInfoTooltip(mw.InternationalizationLogic.GetString("info_tooltip_update_downloaded_notify", result.Version));
                return true;
            }
            catch (Exception e)
            {
                Log.Error(e.ToString());
                mw.CommunicationLogic.ShowInfoTooltip(mw.InternationalizationLogic.GetString("info_tooltip_update_failed_notify"));
                return false;
            }
        }
    }
}
