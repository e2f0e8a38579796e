/*
 * Cache file payload holding a list of companies plus a host list.
 */
using System.Collections.Generic;

namespace WeldeDor.Info
{
    public class CacheCompanyFileInfo : CacheFileInfo<List<CompanyInfo>>
    {
        public List<string> Hosts { get; set; }
    }
}
