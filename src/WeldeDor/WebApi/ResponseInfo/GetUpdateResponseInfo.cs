/*
 * Answer naming an update version and the address to fetch it.
 */
namespace WeldeDor.WebApi.ResponseInfo
{
    public class GetUpdateResponseInfo : ViewResponseInfo
    {
        public string Version { get; set; }
        public string Url { get; set; }
    }
}
