// A stand-in for the media host's REST API (http://media-host.example/), which can't be had here.
// It keeps users, questions and videos in memory and computes every reply from what it is sent; the
// watermark routes stand in for the host's image renderer and draw nothing. It is reached as an
// HTTP proxy: start it with `dotnet run --project stubs/MediaHost -- 5000 demo-token` and run the
// caller with http_proxy=http://127.0.0.1:5000.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

public class MediaHostServer
{
    class Fault : Exception
    {
        public readonly int Code;
        public Fault(int code, string message) : base(message) { Code = code; }
    }

    readonly HttpListener listener = new HttpListener();
    readonly string token;
    readonly Dictionary<string, JObject> users = new Dictionary<string, JObject>();
    readonly Dictionary<string, JObject> questions = new Dictionary<string, JObject>();
    readonly Dictionary<string, JObject> videos = new Dictionary<string, JObject>();
    readonly Random random = new Random();

    public MediaHostServer(int port, string token)
    {
        this.token = token;
        listener.Prefixes.Add("http://+:" + port + "/");
    }

    public static void Main(string[] args)
    {
        new MediaHostServer(int.Parse(args[0]), args[1]).Start();
        Console.WriteLine("media host stand-in listening on port " + args[0]);
        Thread.Sleep(Timeout.Infinite);
    }

    public void Start()
    {
        listener.Start();
        Task.Run(Serve);
    }

    public void Stop()
    {
        listener.Close();
    }

    async Task Serve()
    {
        while (listener.IsListening)
        {
            HttpListenerContext context;
            try
            {
                context = await listener.GetContextAsync();
            }
            catch (Exception) when (!listener.IsListening)
            {
                return;
            }
            Handle(context.Request, context.Response);
        }
    }

    void Handle(HttpListenerRequest request, HttpListenerResponse response)
    {
        if (request.Headers["X-API-TOKEN"] != token)
        {
            response.StatusCode = 401;
            response.Close();
            return;
        }
        var clock = Stopwatch.StartNew();
        string route = request.HttpMethod + " " + request.Url.AbsolutePath.TrimEnd('/');
        string body = new StreamReader(request.InputStream, Encoding.UTF8).ReadToEnd();
        var reply = new JObject { ["error"] = false, ["error_message"] = null, ["error_code"] = 0 };
        try
        {
            reply["results"] = Route(route, body);
        }
        catch (Exception e) when (e is Fault || e is JsonException)
        {
            bool boolResults = route == "POST /api/v1/user" || request.HttpMethod == "DELETE";
            reply["error"] = true;
            reply["error_message"] = e is Fault ? e.Message : "bad JSON body";
            reply["error_code"] = e is Fault fault ? fault.Code : 400;
            reply["results"] = boolResults ? new JValue(false) : JValue.CreateNull();
        }
        reply["mocked"] = false;
        reply["execution_time"] = (int)clock.ElapsedMilliseconds;
        byte[] bytes = Encoding.UTF8.GetBytes(reply.ToString(Formatting.None));
        response.ContentType = "application/json";
        response.ContentLength64 = bytes.Length;
        response.OutputStream.Write(bytes, 0, bytes.Length);
        response.Close();
    }

    JToken Route(string route, string body)
    {
        Match m;
        if (route == "POST /api/v1/user")
            return AddUser(JObject.Parse(body));
        if ((m = Regex.Match(route, "^GET /api/v1/user/([^/]+)$")).Success)
            return Find(users, Arg(m, 1), "user");
        if (route == "GET /api/v1/users")
            return new JArray(users.Values);
        if (route == "POST /api/v1/question")
        {
            var question = new JObject { ["_id"] = Guid.NewGuid().ToString("N") };
            SetQuestion(question, JObject.Parse(body));
            questions[(string)question["_id"]] = question;
            return question;
        }
        if ((m = Regex.Match(route, "^GET /api/v1/question/([^/]+)$")).Success)
            return Find(questions, Arg(m, 1), "question");
        if ((m = Regex.Match(route, "^PUT /api/v1/question/([^/]+)$")).Success)
            return SetQuestion(Find(questions, Arg(m, 1), "question"), JObject.Parse(body));
        if ((m = Regex.Match(route, "^DELETE /api/v1/question/([^/]+)$")).Success)
            return questions.Remove((string)Find(questions, Arg(m, 1), "question")["_id"]);
        if (route == "GET /api/v1/questions")
            return new JArray(questions.Values);
        if ((m = Regex.Match(route, "^GET /api/v1/questions/random/([^/]+)$")).Success)
        {
            if (!int.TryParse(Arg(m, 1), out int count) || count < 0)
                throw new Fault(400, "count must be a whole number >= 0");
            return new JArray(questions.Values.OrderBy(q => random.Next()).Take(count));
        }
        if (route == "POST /api/v1/video")
            return AddVideo(HttpUtility.ParseQueryString(body));
        if ((m = Regex.Match(route, "^GET /api/v1/video/([^/]+)$")).Success)
            return Find(videos, Arg(m, 1), "video");
        if (route == "GET /api/v1/videos")
            return new JArray(videos.Values);
        if ((m = Regex.Match(route, "^POST /api/v1/video/callback/([^/]+)$")).Success)
            return Callback(Find(videos, Arg(m, 1), "video"), JObject.Parse(body));
        if ((m = Regex.Match(route, "^GET /api/v1/video/watermark/question/([^/]+)/([^/]+)$")).Success)
        {
            int width = Width(Arg(m, 1));
            string text = (string)Find(questions, Arg(m, 2), "question")["question"];
            int lines = (text.Length + Math.Max(1, width / 12) - 1) / Math.Max(1, width / 12);
            return Image("watermarks/question/" + Arg(m, 2) + "/" + width, width, 24 * lines);
        }
        if ((m = Regex.Match(route, "^GET /api/v1/video/watermark/logo/([^/]+)$")).Success)
        {
            int width = Width(Arg(m, 1));
            return Image("watermarks/logo/" + width, width, width / 4);
        }
        throw new Fault(404, "no such route: " + route);
    }

    static string Arg(Match m, int group)
    {
        return Uri.UnescapeDataString(m.Groups[group].Value);
    }

    static JObject Find(Dictionary<string, JObject> store, string key, string what)
    {
        if (key == null || !store.TryGetValue(key, out JObject found))
            throw new Fault(404, "unknown " + what + ": " + key);
        return found;
    }

    JToken AddUser(JObject sent)
    {
        string facebookId = (string)sent["facebookId"];
        if (string.IsNullOrEmpty(facebookId))
            throw new Fault(400, "facebookId is required");
        if (users.ContainsKey(facebookId))
            throw new Fault(409, "user already there: " + facebookId);
        users[facebookId] = new JObject
        {
            ["_id"] = Guid.NewGuid().ToString("N"),
            ["facebookId"] = facebookId,
            ["first_name"] = sent["first_name"],
            ["name"] = sent["name"],
            ["email"] = sent["email"]
        };
        return true;
    }

    static JObject SetQuestion(JObject question, JObject sent)
    {
        if (string.IsNullOrEmpty((string)sent["question"]))
            throw new Fault(400, "question text is required");
        question["question"] = sent["question"];
        question["status"] = sent["status"];
        return question;
    }

    JToken AddVideo(System.Collections.Specialized.NameValueCollection form)
    {
        if (string.IsNullOrEmpty(form["videoRequestUrl"]))
            throw new Fault(400, "videoRequestUrl is required");
        JObject question = Find(questions, form["questionIdRequest"], "question");
        JObject user = Find(users, form["userFacebookIdRequest"], "user");
        var video = new JObject
        {
            ["_id"] = Guid.NewGuid().ToString("N"),
            ["status"] = "processing",
            ["formats"] = new JArray(),
            ["publisher"] = new JObject
            {
                ["facebookId"] = user["facebookId"],
                ["first_name"] = user["first_name"],
                ["name"] = user["name"],
                ["email"] = user["email"]
            },
            ["question"] = new JObject { ["question"] = question["question"] }
        };
        videos[(string)video["_id"]] = video;
        return video;
    }

    static JToken Callback(JObject video, JObject sent)
    {
        if (!(sent["outputs"] is JArray outputs) || outputs.Count == 0)
            throw new Fault(400, "outputs are required");
        video["formats"] = outputs;
        video["status"] = outputs.All(o => (string)o["state"] == "finished") ? "finished" : "failed";
        return video;
    }

    static int Width(string text)
    {
        if (!int.TryParse(text, out int width) || width <= 0)
            throw new Fault(400, "width must be a whole number > 0");
        return width;
    }

    static JObject Image(string publicId, int width, int height)
    {
        long version = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
        byte[] signed = Encoding.UTF8.GetBytes(publicId + version);
        string url = "media-host.example/image/upload/v" + version + "/" + publicId + ".png";
        return new JObject
        {
            ["public_id"] = publicId,
            ["version"] = version,
            ["signature"] = Convert.ToHexString(SHA1.HashData(signed)).ToLowerInvariant(),
            ["width"] = width,
            ["height"] = height,
            ["format"] = "png",
            ["resource_type"] = "image",
            ["created_at"] = DateTimeOffset.FromUnixTimeSeconds(version).UtcDateTime.ToString("yyyy-MM-dd'T'HH:mm:ss'Z'", CultureInfo.InvariantCulture),
            ["bytes"] = width * height * 4,
            ["etag"] = Convert.ToHexString(MD5.HashData(signed)).ToLowerInvariant(),
            ["url"] = "http://" + url,
            ["secure_url"] = "https://" + url
        };
    }
}
