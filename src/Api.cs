/*
 * Sends HTTP requests to one fixed base address and turns each JSON reply into the caller's chosen
 * type. Every verb method starts from CreateBaseRequest, which joins BasePath with the relative
 * url and sets the token, method, content type and Accept headers. Methods that carry a body
 * encode it, write it to the request stream and close that stream before GetResponse reads the
 * whole reply as a string for JsonConvert. ApiKey is static state shared by every call. It is read
 * each time a request is built, so Initialize only affects requests created after it runs.
 */
using System.Net;
using System.IO;
using Newtonsoft.Json;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System;

namespace Swagger
{
  public static class Api
  {
    /// <summary>
    /// Holds the key last passed to Initialize. addHeaders reads it for every request.
    /// </summary>
    static string ApiKey = null;
    static string BasePath = "http://media-host.example/";

    public static void Initialize(string ApiKey)
    {
      Api.ApiKey = ApiKey;
    }

    /// <summary>
    /// Replaces the request's whole header collection with one holding only the token, so any
    /// header set before this call is lost. CreateBaseRequest therefore calls it before setting
    /// ContentType and Accept.
    /// </summary>
    public static HttpWebRequest addHeaders(HttpWebRequest request)
    {
      WebHeaderCollection headers = new WebHeaderCollection();
      headers["X-API-TOKEN"] = ApiKey;
      request.Headers = headers;

      return request;
    }

    /// <summary>
    /// Extension method that URL-encodes each key and value and joins the pairs with "&amp;". For
    /// example, {a:"x y", b:"1"} gives "a=x+y&amp;b=1", and an empty dictionary gives an empty
    /// string.
    /// </summary>
    public static string ToQueryString(this Dictionary<string, string> source)
    {
      return string.Join("&", source.Select(kvp => string.Format("{0}={1}", WebUtility.UrlEncode(kvp.Key), WebUtility.UrlEncode(kvp.Value))).ToArray());
    }

    /// <summary>
    /// Writes the bytes unchanged, and the content type still defaults to JSON. Pass the real type
    /// for binary data.
    /// </summary>
    public async static Task<T> PostFile<T>(string url, byte[] byteArray, string contentType = "application/json")
    {
      HttpWebRequest request = CreateBaseRequest("POST", url, contentType);

      try
      {
        using (Stream postStream = await request.GetRequestStreamAsync())
        {
          // The body must be fully written and the stream closed before GetResponse asks for the
          // reply.
          await postStream.WriteAsync(byteArray, 0, byteArray.Length);
        }
      }
      catch (System.Exception e)
      {
        throw e;
      }

      string responseValue = await GetResponse(request);
      return JsonConvert.DeserializeObject<T>(responseValue);
    }

    public async static Task<T> PostForm<T>(string url, Dictionary<string, string> content, string contentType = "application/x-www-form-urlencoded")
    {
      HttpWebRequest request = CreateBaseRequest("POST", url, contentType);
      // The form is encoded as a query string, then turned into UTF-8 bytes for the body.
      byte[] byteArray = System.Text.Encoding.UTF8.GetBytes(content.ToQueryString());

      try
      {
        using (Stream postStream = await request.GetRequestStreamAsync())
        {
          await postStream.WriteAsync(byteArray, 0, byteArray.Length);
        }
      }
      catch (System.Exception e)
      {
        throw e;
      }

      string responseValue = await GetResponse(request);
      return JsonConvert.DeserializeObject<T>(responseValue);
    }

    public async static Task<T> PostRaw<T>(string url, string content, string contentType = "application/json")
    {
      HttpWebRequest request = CreateBaseRequest("POST", url, contentType);
      byte[] byteArray = System.Text.Encoding.UTF8.GetBytes(content);
      try
      {
        using (Stream postStream = await request.GetRequestStreamAsync())
        {
          await postStream.WriteAsync(byteArray, 0, byteArray.Length);
        }
      }
      catch (System.Exception e)
      {
        throw e;
      }

      string responseValue = await GetResponse(request);
      return JsonConvert.DeserializeObject<T>(responseValue);
    }

    /// <summary>
    /// Same flow as PostRaw, but with the PUT method.
    /// </summary>
    public async static Task<T> PutRaw<T>(string url, string content, string contentType = "application/json")
    {
      HttpWebRequest request = CreateBaseRequest("PUT", url, contentType);
      byte[] byteArray = System.Text.Encoding.UTF8.GetBytes(content);

      try
      {
        using (Stream postStream = await request.GetRequestStreamAsync())
        {
          await postStream.WriteAsync(byteArray, 0, byteArray.Length);
        }
      }
      catch (System.Exception e)
      {
        throw e;
      }

      string responseValue = await GetResponse(request);
      return JsonConvert.DeserializeObject<T>(responseValue);
    }

    /// <summary>
    /// Sends no body, but the contentType argument still becomes the request's Content-Type header.
    /// </summary>
    public async static Task<T> Get<T>(string url, string contentType = "application/json")
    {
      HttpWebRequest request = CreateBaseRequest("GET", url, contentType);

      string responseValue = await GetResponse(request);
      return JsonConvert.DeserializeObject<T>(responseValue);
    }

    public async static Task<T> Delete<T>(string url, string contentType = "application/json")
    {
      HttpWebRequest request = CreateBaseRequest("DELETE", url, contentType);

      string responseValue = await GetResponse(request);
      return JsonConvert.DeserializeObject<T>(responseValue);
    }

    /// <summary>
    /// Writes a body on a DELETE request. Stream errors propagate to the caller with no catch here.
    /// </summary>
    public async static Task<T> DeleteRaw<T>(string url, string content, string contentType = "application/json")
    {
      HttpWebRequest request = CreateBaseRequest("DELETE", url, contentType);
      byte[] byteArray = System.Text.Encoding.UTF8.GetBytes(content);

      using (Stream postStream = await request.GetRequestStreamAsync())
      {
        await postStream.WriteAsync(byteArray, 0, byteArray.Length);
      }

      string responseValue = await GetResponse(request);
      return JsonConvert.DeserializeObject<T>(responseValue);
    }

    public async static Task<T> DeleteForm<T>(string url, Dictionary<string, string> content, string contentType = "application/x-www-form-urlencoded")
    {
      // The form is encoded as PostForm encodes it and sent as the body.
      return await DeleteRaw<T>(url, content.ToQueryString(), contentType);
    }

    /// <summary>
    /// The url is relative to BasePath.
    /// </summary>
    public static HttpWebRequest CreateBaseRequest(string method, string url, string contentType = "application/json")
    {
      HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(BasePath + url);
      request = addHeaders(request);
      request.Method = method;
      request.ContentType = contentType;
      // Every reply is parsed as JSON, whatever the request's ContentType.
      request.Accept = "application/json";

      return request;
    }

    /// <summary>
    /// GetResponseAsync throws WebException for error status codes, so an error reply never reaches
    /// JsonConvert. The catch only rethrows it.
    /// </summary>
    public async static Task<string> GetResponse(HttpWebRequest request)
    {
      try
      {
        using (HttpWebResponse response = (HttpWebResponse)await request.GetResponseAsync())
        using (Stream responseStream = response.GetResponseStream())
        using (StreamReader reader = new StreamReader(responseStream))
        {
          return reader.ReadToEnd();
        }
      }
      catch (WebException e)
      {
        throw e;
      }
    }
  }
}
