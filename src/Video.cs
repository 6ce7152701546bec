using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Swagger;



/// <summary>
/// Static client calls for the video endpoints; each one builds a relative path and hands it to
/// Api, whose result is returned unchanged.
/// </summary>
public class Video
{
  public static async Task<IBaseResponse<List<IResponseVideoGetAllResult>>> getAll ()
  {
    // create path and map variables
    var path = "api/v1/videos";

    // make the HTTP request
    return await Api.Get<IBaseResponse<List<IResponseVideoGetAllResult>>>(path, contentType: "application/json");
  }

  /// <param name="videoId">Video identifier</param>
  public static async Task<IBaseResponse<IResponseVideoGetResult>> get (string videoId)
  {
    // create path and map variables
    var path = "api/v1/video/{videoId}".Replace("{" + "videoId" + "}", videoId);

    // The videoId goes into the path as given, with no URL escaping, so a value containing '/' or
    // '?' changes which resource is requested.
    // make the HTTP request
    return await Api.Get<IBaseResponse<IResponseVideoGetResult>>(path, contentType: "application/json");
  }

  /// <param name="videoRequestUrl">Video post url</param>
  /// <param name="width">Image width</param>
  /// <param name="height">Image height</param>
  /// <param name="questionIdRequest">Question identifier</param>
  /// <param name="userFacebookIdRequest">User id</param>
  public static async Task<IBaseResponse<IResponseVideoAddResult>> add (string videoRequestUrl, int width, int height, string questionIdRequest, string userFacebookIdRequest)
  {
    // create path and map variables
    var path = "api/v1/video";
    
    var formParams = new Dictionary<String, String>();

    // form params
    formParams.Add("videoRequestUrl", videoRequestUrl);
    formParams.Add("width", width.ToString());
    formParams.Add("height", height.ToString());
    formParams.Add("questionIdRequest", questionIdRequest);
    formParams.Add("userFacebookIdRequest", userFacebookIdRequest);

    // make the HTTP request
    return await Api.PostForm<IBaseResponse<IResponseVideoAddResult>>(path, formParams, contentType: "application/x-www-form-urlencoded");
  }

  /// <param name="width">Site width width</param>
  /// <param name="questionIdRequest">Question identifier</param>
  public static async Task<IBaseResponse<IResponseVideoWatermarksResult>> watermarks (int width, string questionIdRequest)
  {
    // create path and map variables
    var path = "api/v1/video/watermark/question/{width}/{questionIdRequest}".Replace("{" + "width" + "}", width.ToString()).Replace("{" + "questionIdRequest" + "}", questionIdRequest);

    // Width is written with ToString(), so a value of 800 gives
    // ".../question/800/{questionIdRequest}", and a negative width puts a leading '-' in that path
    // segment.
    // make the HTTP request
    return await Api.Get<IBaseResponse<IResponseVideoWatermarksResult>>(path, contentType: "application/json");
  }

  /// <param name="width">Site width width</param>
  public static async Task<IBaseResponse<IResponseVideoLogoResult>> logo (int width)
  {
    // create path and map variables
    var path = "api/v1/video/watermark/logo/{width}".Replace("{" + "width" + "}", width.ToString());

    // make the HTTP request
    return await Api.Get<IBaseResponse<IResponseVideoLogoResult>>(path, contentType: "application/json");
  }

  /// <summary>
  /// For Lambda services
  /// </summary>
  /// <param name="videoId">Video identifier</param>
  /// <param name="data"></param>
  public static async Task<IBaseResponse<IResponseVideoGetResult>> callback (string videoId, IRequestVideoCallback data)
  {
    // create path and map variables
    var path = "api/v1/video/callback/{videoId}".Replace("{" + "videoId" + "}", videoId);
    // The payload is sent as a raw JSON body, not as form fields, so its shape is whatever
    // JsonConvert produces from the object's public members.
    var postBodyJson = JsonConvert.SerializeObject(data);

    // make the HTTP request
    return await Api.PostRaw<IBaseResponse<IResponseVideoGetResult>>(path, postBodyJson, "application/json");
  }

}
