using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;
using Swagger;
using Xunit;

[Collection("host")]
public class ApiTests
{
    [Fact]
    public void ToQueryStringEncodesEachKeyAndValue()
    {
        Assert.Equal("a+b=1&c=x%26y", new Dictionary<string, string> { { "a b", "1" }, { "c", "x&y" } }.ToQueryString());
        Assert.Equal("", new Dictionary<string, string>().ToQueryString());
    }

    [Fact]
    public async Task TokenIsSentOnEveryRequest()
    {
        try
        {
            Api.Initialize("wrong-token");
            var refused = await Assert.ThrowsAsync<WebException>(() => User.getAll());
            Assert.Equal(HttpStatusCode.Unauthorized, ((HttpWebResponse)refused.Response).StatusCode);
        }
        finally
        {
            Api.Initialize(HostFixture.Token);
        }
        Assert.False((await User.getAll()).error);
    }
}
