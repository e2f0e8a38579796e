/*
 * Keeps the signed-in session. Login posts credentials, and LoadCache replays a cached response,
 * and both pass it to ProcessData. ProcessData accepts only an Ok result with a future RemainTime,
 * installs the token, confirms the session with the server and raises OnLogin. SaveCache writes an
 * accepted fresh login to an encoded file, and LogOut deletes it, clears the token and raises
 * OnLogOut. cacheLocker keeps SaveCache and LoadCache from touching the file at once.
 */
using WeldeDor.Info;
using WeldeDor.WebApi;
using WeldeDor.WebApi.ResponseInfo;
using WeldeDor.WebApi.ResponseInfo.Enums;
using Newtonsoft.Json;
using Serilog;
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;

namespace WeldeDor
{
    public class SignLogic
    {
        private readonly MainWindow mw;
        private const string TargetCacheVersion = "1.0";
        /// <summary>
        /// Set by the constructor, so it points at the last instance built and is null before that.
        /// </summary>
        public static SignLogic Instance { get; private set; }
        /// <summary>
        /// Awaited by ProcessData after validation; the empty default lets Invoke run with no
        /// subscribers.
        /// </summary>
        public event Func<LoginResponseInfo, Task> OnLogin = _ => Task.CompletedTask;
        public event Func<Task> OnLogOut = () => Task.CompletedTask;

        public string ForgotPasswordUrl => "https://timetracker-service.example/forgot-password";

        public SignLogic(MainWindow mw) { 
            this.mw = mw;
            Instance = this;
        }

        /// <summary>
        /// LogOut keeps this object but flips Result, so IsSigned turns false while GetUserId still
        /// returns the old id.
        /// </summary>
        LoginResponseInfo signData = null;
        /// <summary>
        /// Starts signaled so the first WaitOne passes; each holder calls Set when done.
        /// </summary>
        AutoResetEvent cacheLocker = new(true);
        private string cacheFilePath => IOHelper.GetClearPath(Cache.GetWeldeDorPath(), "cache", "cache1.bin");

        private async Task SaveCache()
        {
            if (signData == null) return;

            // If the other cache operation holds the lock past 200 ms, the save is dropped, not
            // queued.
            if (!cacheLocker.WaitOne(200))
                return;

            try
            {
                // Only RemainTime, Result, Token and UserId are stored, wrapped with Version so
                // LoadCache can reject another format.
                await IOHelper.EnsureExistsExecuteAsync(cacheFilePath, path => File.WriteAllBytesAsync(path, XorCoding.Encode(JsonConvert.SerializeObject(new { Version = TargetCacheVersion, Data = new { signData.RemainTime, signData.Result, signData.Token, signData.UserId } }), "exbt165")));
            }
            catch (Exception e)
            {
                Log.Error(e.ToString());
            }

            cacheLocker.Set();
        }

        private void RemoveCacheFile()
        {
            Log.Debug(Environment.StackTrace, "RemoveCacheFile");
            File.Delete(cacheFilePath);
        }

        private async Task<bool> ProcessData(LoginResponseInfo data)
        {
            // Rejected with no side effects when Result isn't Ok or RemainTime is missing or
            // already past in UTC.
            if (data.Result != LoginTaskStateEnum.Ok || data.RemainTime == null || data.RemainTime < DateTime.UtcNow) return false;

            signData = data;
            // The token is set before ValidateSession so its request carries it.
            WebRequests.SetAuthorizationToken(data.Token);

            if (!await ValidateSession())
            {
                LogOut();
                return false;
            }

            await OnLogin.Invoke(data);
            return true;
        }

        public async Task LoadCache()
        {
            Log.Debug("Try load sign");
            Log.Debug($"Exists {cacheFilePath} - {File.Exists(cacheFilePath)}");

            if (!cacheLocker.WaitOne(200))
                return;

            if (File.Exists(cacheFilePath))
            {
                try
                {
                    var filedata = await File.ReadAllBytesAsync(cacheFilePath);
                    var data = JsonConvert.DeserializeObject<CacheFileInfo<LoginResponseInfo>>(XorCoding.DecodeToUTF8(filedata, "exbt165"));

                    // A different version or a session the server refuses deletes the file, so the
                    // next start won't retry it.
                    if (data.Version != TargetCacheVersion || !await ProcessData(data.Data))
                        RemoveCacheFile();
                    else
                    {
                        // With -m among the command-line arguments, a restored session starts
                        // hidden to the tray.
                        if (Environment.GetCommandLineArgs().Contains("-m"))
                        {
                            mw.TrayHideWindow();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any failure, including a file that won't decode or deserialize, deletes the
                    // cache.
                    Log.Error(ex.ToString());
                    RemoveCacheFile();
                }
            }

            cacheLocker.Set();
        }

        public void TryLogOut()
        {
            mw.BringToForeGround();
            // Logout is refused while tracking runs; the user only gets a tooltip.
            if (mw.TrackingLogic.TrackingState)
            {
                mw.CommunicationLogic.ShowInfoTooltip(mw.InternationalizationLogic.GetString("info_tooltip_logout_active_notify"));
            }
            else
            LogOut();
        }

        public async void LogOut()
        {
            RemoveCacheFile();
            if (signData != null) signData.Result = LoginTaskStateEnum.NotFound;
            WebRequests.SetAuthorizationToken(null);
            await OnLogOut.Invoke();
        }

        public async Task Login(string loginName, string password)
        {
            var result = await WebRequests.PostLoginRequest<object, LoginResponseInfo>(WebRequests.SyncBuffer, "TimeTracker/login", new { login = loginName, password }, 2000);

            if (!WebRequests.ProcessObjectState(result))
            {
                // Results missing from this switch show no tooltip.
                switch (result.Result)
                {
                    case LoginTaskStateEnum.NoConfirmed: mw.CommunicationLogic.ShowInfoTooltip(mw.InternationalizationLogic.GetString("info_tooltip_sign_not_confirmed_notify")); break;
                    case LoginTaskStateEnum.Blocked: mw.CommunicationLogic.ShowInfoTooltip(mw.InternationalizationLogic.GetString("info_tooltip_sign_account_locked_notify")); break;
                    case LoginTaskStateEnum.TwoFactor: mw.CommunicationLogic.ShowInfoTooltip(mw.InternationalizationLogic.GetString("info_tooltip_sign_2fa_not_supported_notify")); break;
                    case LoginTaskStateEnum.SignLocked: mw.CommunicationLogic.ShowInfoTooltip(mw.InternationalizationLogic.GetString("info_tooltip_sign_auth_locked_notify")); break;
                    case LoginTaskStateEnum.NotFound: mw.CommunicationLogic.ShowInfoTooltip(mw.InternationalizationLogic.GetString("info_tooltip_sign_not_found_notify")); break;
                    case LoginTaskStateEnum.Error: mw.CommunicationLogic.ShowInfoTooltip(result.Message); break;
                    case LoginTaskStateEnum.WebError: mw.CommunicationLogic.ShowInfoTooltip(mw.InternationalizationLogic.GetString("info_tooltip_sign_cannot_connected_notify")); break;
                }
                return;
            }

            // The cache is written only for a response ProcessData accepted.
            if (await ProcessData(result))
                await SaveCache();
        }

        private async Task<bool> ValidateSession()
        {
            using var result = await WebRequests.PostRequest<object>(WebRequests.SyncBuffer, "TimeTracker/validate_session", null, 2000);

            // Only a 401 counts as invalid; a 500 or other failure still returns true and keeps
            // the session.
            if (!result.IsSuccessStatusCode && result.StatusCode == HttpStatusCode.Unauthorized)
                return false;

            return true;
        }

        /// <summary>
        /// 0 when no login has been accepted.
        /// </summary>
        public int GetUserId() => signData?.UserId ?? 0;
        public bool IsSigned() => signData != null && signData.Result == LoginTaskStateEnum.Ok;
    }
}
