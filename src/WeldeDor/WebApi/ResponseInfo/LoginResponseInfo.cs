/*
 * Sign-in answer carrying a token, a user id and a nullable RemainTime with the result.
 */
using System;

namespace WeldeDor.WebApi.ResponseInfo
{
    public class LoginResponseInfo : ViewResponseInfo
    {
        public string Token { get; set; }
        public int UserId { get; set; }
        public DateTime? RemainTime { get; set; }
    }
}
