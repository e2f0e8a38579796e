/*
 * Result states of every answer; the client itself sets WebError and Error.
 */
namespace WeldeDor.WebApi.ResponseInfo.Enums
{
    public enum LoginTaskStateEnum
    {
        Ok,
        NoConfirmed,
        Blocked,
        TwoFactor,
        SignLocked,
        NotFound,
        Error,
        WebError
    }
}
