/*
 * Checks the library's plumbing rather than its routes: query-string encoding, that the token goes
 * out with each request, and that the raw POST and DELETE helpers send their bodies with the right
 * content types. It runs in the "host" collection, which shares HostFixture's token and default
 * proxy. The two tests that change one of these put it back in a finally block, so later tests
 * still reach the fixture's host. The raw-call test points the default proxy at a short-lived
 * HttpListener of its own and records the requests that reach it.
 */
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Swagger;
using Xunit;

[Collection("host")]
public class ApiTests
{
    [Fact]
    public void ToQueryStringEncodesEachKeyAndValue()
    {
        // The space in "a b" becomes "+", and the "&" in "x&y" becomes "%26" so it can't split the
        // pair; the pairs are joined with "&".
        Assert.Equal("a+b=1&c=x%26y", new Dictionary<string, string> { { "a b", "1" }, { "c", "x&y" } }.ToQueryString());
        Assert.Equal("", new Dictionary<string, string>().ToQueryString());
    }

    [Fact]
    public async Task TokenIsSentOnEveryRequest()
    {
        try
        {
            // MediaHostServer answers a token mismatch with a bare 401 and no JSON envelope, so
            // the call throws WebException instead of returning an error reply.
            Api.Initialize("wrong-token");
            var refused = await Assert.ThrowsAsync<WebException>(() => User.getAll());
            Assert.Equal(HttpStatusCode.Unauthorized, ((HttpWebResponse)refused.Response).StatusCode);
        }
        finally
        {
            // This runs even when an assertion fails, so the tests after this one keep the
            // fixture's token.
            Api.Initialize(HostFixture.Token);
        }
        // Proves that the restored token works again.
        Assert.False((await User.getAll()).error);
    }

    [Fact]
    public async Task RawCallsSendTheirBodies()
    {
        // FreePort releases its probe before returning, so this listener can bind the port.
        int port = HostFixture.FreePort();
        var listener = new HttpListener();
        listener.Prefixes.Add("http://+:" + port + "/");
        listener.Start();
        var arrived = new List<string>();
        var serving = Task.Run(async () =>
        {
            // Serves exactly three requests, one for each call below, so awaiting serving ends
            // after the third.
            for (int i = 0; i < 3; i++)
            {
                var context = await listener.GetContextAsync();
                var body = new MemoryStream();
                context.Request.InputStream.CopyTo(body);
                arrived.Add(context.Request.HttpMethod + " " + context.Request.Url.AbsolutePath + " " + context.Request.ContentType + " " + Encoding.UTF8.GetString(body.ToArray()));
                // A minimal envelope with results true is enough to deserialize as
                // IBaseResponse<bool>.
                context.Response.OutputStream.Write(Encoding.UTF8.GetBytes("{\"error\":false,\"results\":true}"));
                context.Response.Close();
            }
        });
        var hostProxy = WebRequest.DefaultWebProxy;
        try
        {
            // With this proxy, every request reaches the recording listener, and the request path
            // still shows the route name.
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + port);
            Assert.True((await Api.PostFile<IBaseResponse<bool>>("upload", new byte[] { 0x41, 0x42, 0x43 }, "application/octet-stream")).results);
            await Api.DeleteRaw<IBaseResponse<bool>>("raw", "{\"id\":\"7\"}");
            await Api.DeleteForm<IBaseResponse<bool>>("form", new Dictionary<string, string> { { "id", "7" }, { "why", "a&b" } });
            await serving;
        }
        finally
        {
            WebRequest.DefaultWebProxy = hostProxy;
            listener.Close();
        }

        // The bytes 0x41, 0x42 and 0x43 arrive as "ABC", and the "&" in "a&b" arrives as "%26".
        Assert.Equal(new[]
        {
            "POST /upload application/octet-stream ABC",
            "DELETE /raw application/json {\"id\":\"7\"}",
            "DELETE /form application/x-www-form-urlencoded id=7&why=a%26b"
        }, arrived);
    }
}
