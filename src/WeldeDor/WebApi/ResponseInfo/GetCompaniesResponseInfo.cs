/*
 * Answer listing companies and host strings, alongside the common result and message.
 */
using System.Collections.Generic;
using WeldeDor.Info;

namespace WeldeDor.WebApi.ResponseInfo
{
    public class GetCompaniesResponseInfo : ViewResponseInfo
    {
        public List<CompanyInfo> Companies { get; set; }
        public List<string> Hosts { get; set; }
    }
}
