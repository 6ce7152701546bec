/*
 * Wraps three calls to a versioned REST API for users: listing all users, fetching one by
 * identifier and adding one. Each static method builds a relative path and awaits a Swagger.Api
 * helper, passing that path and "application/json", and returns the result typed as an
 * IBaseResponse.
 */
using System;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Swagger;
using System.Collections.Generic;

public class User
{
    public static async Task<IBaseResponse<List<IResponseUserGetAllResult>>> getAll()
    {
        var path = string.Format("api/v1/users");
        return await Swagger.Api.Get<IBaseResponse<List<IResponseUserGetAllResult>>>(path, "application/json");
    }

    /// <summary>
    /// Retrieves one User resource
    /// </summary>
    /// <param name='facebookId'>
    /// resource identifier
    /// </param>
    public static async Task<IBaseResponse<IResponseUserGetResult>> get(string facebookId)
    {
        // Single-user routes use the singular "user" segment, while listing uses "users".
        var path = string.Format("api/v1/user/{0}", facebookId);
        return await Swagger.Api.Get<IBaseResponse<IResponseUserGetResult>>(path, "application/json");
    }

    public static async Task<IBaseResponse<bool>> add(IRequestUserAdd userRequest)
    {
        var path = string.Format("api/v1/user");
        // The request is serialized to a JSON string here and sent as the raw body, so its
        // serialized property names become the body's field names.
        var postBody = JsonConvert.SerializeObject(userRequest);

        return await Swagger.Api.PostRaw<IBaseResponse<bool>>(path, postBody, "application/json");
    }
}
