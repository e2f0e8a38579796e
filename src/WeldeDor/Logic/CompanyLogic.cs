/*
 * Companies and API hosts are loaded after sign-in. A successful get_companies answer replaces the
 * data and is written to a versioned JSON cache file. A web error falls back to that file when it
 * exists, and any other failure shows a tooltip. SetData keeps the previously selected company
 * when its Id is still present. Clear empties the companies and the selection but keeps
 * ApiHostsData.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Serilog;
using WeldeDor.Info;
using WeldeDor.WebApi;
using WeldeDor.WebApi.ResponseInfo;
using WeldeDor.WebApi.ResponseInfo.Enums;

namespace WeldeDor.Logic
{
    /// <summary>
    /// The user's companies from get_companies, or from the cache file while the service is
    /// unreachable, with the API hosts that serve them.
    /// </summary>
    public class CompanyLogic
    {
        private const string TargetCacheVersion = "1.0";
        private readonly MainWindow mw;

        public List<CompanyInfo> CompanyData { get; private set; } = new();
        public CompanyInfo SelectedCompany { get; set; }
        public List<WebHostInfo> ApiHostsData { get; private set; } = new();

        private string cacheFilePath => IOHelper.GetClearPath(Cache.GetWeldeDorPath(), "cache", "companies.json");

        public CompanyLogic(MainWindow mw)
        {
            this.mw = mw;
        }

        public async Task LoadCompanies()
        {
            var result = await WebRequests.PostLoginRequest<object, GetCompaniesResponseInfo>(WebRequests.SyncBuffer, "TimeTracker/get_companies", null, 2000);
            if (WebRequests.ProcessObjectState(result))
            {
                SetData(result.Companies, result.Hosts);
                await SaveCache();
            }
            else if (result.Result == LoginTaskStateEnum.WebError && File.Exists(cacheFilePath))
            {
                Log.Information("Companies are loaded from the cache");
                // Only a WebError reaches this cache fallback; an error answered by the service
                // goes to the tooltip branch instead.
                var cache = JsonConvert.DeserializeObject<CacheCompanyFileInfo>(await File.ReadAllTextAsync(cacheFilePath));
                SetData(cache.Data, cache.Hosts);
            }
            else
            {
                mw.CommunicationLogic.ShowInfoTooltip(result.Message ?? mw.InternationalizationLogic.GetString("info_tooltip_companies_not_loaded_notify"));
            }
        }

        private void SetData(List<CompanyInfo> companies, List<string> hosts)
        {
            CompanyData = companies;
            ApiHostsData = hosts.Select(x => new WebHostInfo(x)).ToList();
            // The selection is matched again by Id because the list holds new objects. For
            // example, if Id 7 was selected and the new list contains Id 7, that object is chosen.
            // Otherwise the first company is chosen, or null when the list is empty.
            SelectedCompany = companies.FirstOrDefault(x => x.Id == SelectedCompany?.Id) ?? companies.FirstOrDefault();
        }

        public void Clear()
        {
            CompanyData = new();
            SelectedCompany = null;
        }

        public async Task SaveCache()
        {
            // Hosts are stored as plain strings, and SetData rebuilds them into WebHostInfo when
            // the cache is loaded.
            var cache = new CacheCompanyFileInfo { Version = TargetCacheVersion, CreateTime = DateTime.UtcNow, Data = CompanyData, Hosts = ApiHostsData.Select(x => x.Host).ToList() };
            await IOHelper.EnsureExistsExecuteAsync(cacheFilePath, path => File.WriteAllTextAsync(path, JsonConvert.SerializeObject(cache)));
        }
    }
}
