using System;
using System.Net;
using System.Net.Sockets;
using Swagger;
using Xunit;

// The tests share Api's token and the default proxy, so none of them run in parallel.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

[CollectionDefinition("host")]
public class HostCollection : ICollectionFixture<HostFixture> { }

/// <summary>
/// Starts the media host stand-in on a free port and points the library at it as its proxy.
/// </summary>
public class HostFixture : IDisposable
{
    public const string Token = "test-token";
    public readonly IWebProxy Proxy;
    readonly MediaHostServer host;

    public HostFixture()
    {
        int port = FreePort();
        host = new MediaHostServer(port, Token);
        host.Start();
        Proxy = new WebProxy("http://127.0.0.1:" + port);
        WebRequest.DefaultWebProxy = Proxy;
        Api.Initialize(Token);
    }

    public static int FreePort()
    {
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        return port;
    }

    public void Dispose()
    {
        host.Stop();
    }
}
