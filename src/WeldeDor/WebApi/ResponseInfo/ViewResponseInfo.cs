/*
 * Base answer with a result state and a message, which every shown answer type extends.
 */
using WeldeDor.WebApi.ResponseInfo.Enums;

namespace WeldeDor.WebApi.ResponseInfo
{
    public class ViewResponseInfo
    {
        public LoginTaskStateEnum Result { get; set; }
        public string Message { get; set; }
    }
}
