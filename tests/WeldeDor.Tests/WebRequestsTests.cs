/*
 * Tests the failover request helper with a login post sent to the stub, to a host that answers
 * every request with 500, and to a loopback port where the tests start nothing. Each test checks
 * the returned result and which hosts end up marked as broken.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WeldeDor.WebApi;
using WeldeDor.WebApi.ResponseInfo;
using WeldeDor.WebApi.ResponseInfo.Enums;
using Xunit;
using static WeldeDor.Tests.TestApp;

namespace WeldeDor.Tests;

public class WebRequestsTests
{
    /// <summary>
    /// These credentials match the ones SignedInWindow types into the sign-in panel.
    /// </summary>
    private static readonly object login = new { login = "anna", password = "anna-pass" };

    [Fact]
    public async Task RequestReachesTheService()
    {
        var (stub, url) = await StartStub();

        var result = await WebRequests.PostLoginRequest<object, LoginResponseInfo>(new List<WebHostInfo> { new(url) }, "TimeTracker/login", login, 2000);

        Assert.Equal(LoginTaskStateEnum.Ok, result.Result);
        Assert.False(string.IsNullOrEmpty(result.Token));
        await stub.StopAsync();
    }

    [Fact]
    public async Task HostAnswering5xxIsBrokenAndTheNextHostAnswers()
    {
        var (failing, failingUrl) = await StartFailingHost();
        var (stub, url) = await StartStub();
        var hosts = new List<WebHostInfo> { new(failingUrl), new(url) };

        var result = await WebRequests.PostLoginRequest<object, LoginResponseInfo>(hosts, "TimeTracker/login", login, 2000);

        Assert.Equal(LoginTaskStateEnum.Ok, result.Result);
        // The 500 answer marks the first host as broken, and the same call then succeeds through
        // the second host.
        Assert.True(hosts[0].IsBroken());
        Assert.False(hosts[1].IsBroken());
        await failing.StopAsync();
        await stub.StopAsync();
    }

    [Fact]
    public async Task NoReachableHostGivesWebError()
    {
        var hosts = new List<WebHostInfo> { new("http://127.0.0.1:9/") };

        var result = await WebRequests.PostLoginRequest<object, LoginResponseInfo>(hosts, "TimeTracker/login", login, 2000);
        // This shows that PostRequest does not throw when no host is reachable. It hands back a
        // response whose status is not a success.
        using var response = await WebRequests.PostRequest<object>(new List<WebHostInfo> { new("http://127.0.0.1:9/") }, "TimeTracker/validate_session", null, 2000);

        Assert.Equal(LoginTaskStateEnum.WebError, result.Result);
        Assert.True(hosts[0].IsBroken());
        Assert.False(response.IsSuccessStatusCode);
    }
}
