using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
namespace Swagger
{
    /// <summary>
    /// Static wrappers over Swagger.Api for the question routes; each call sends and expects
    /// "application/json" and returns the server's response envelope.
    /// </summary>
    public class Question
    {
        public async static System.Threading.Tasks.Task<Swagger.IBaseResponse<System.Collections.Generic.List<Swagger.IResponseQuestionGetAllResult>>> getAll()
        {
            System.String route;
            // No placeholders, so String.Format returns the literal route unchanged.
            route = String.Format("api/v1/questions");
            Swagger.IBaseResponse<System.Collections.Generic.List<Swagger.IResponseQuestionGetAllResult>> returnObj = await Swagger.Api.Get<Swagger.IBaseResponse<System.Collections.Generic.List<Swagger.IResponseQuestionGetAllResult>>>(route, "application/json");
            return returnObj;
        }
        public async static System.Threading.Tasks.Task<Swagger.IBaseResponse<System.Collections.Generic.List<Swagger.IResponseQuestionGetAllRandomResult>>> getAllRandom(System.Int32 count)
        {
            System.String route;
            // The count is formatted with the current culture; typical counts like 10 give
            // "api/v1/questions/random/10", and a negative count gives a route with a minus sign,
            // which is sent as is.
            route = String.Format("api/v1/questions/random/{0}", count);
            Swagger.IBaseResponse<System.Collections.Generic.List<Swagger.IResponseQuestionGetAllRandomResult>> returnObj = await Swagger.Api.Get<Swagger.IBaseResponse<System.Collections.Generic.List<Swagger.IResponseQuestionGetAllRandomResult>>>(route, "application/json");
            return returnObj;
        }
        public async static System.Threading.Tasks.Task<Swagger.IBaseResponse<Swagger.IResponseQuestionGetResult>> get(System.String questionId)
        {
            System.String route;
            // The id is inserted without URL encoding, so an id holding "/" or "?" changes the
            // route; a null id gives "api/v1/question/", which is the route add posts to.
            route = String.Format("api/v1/question/{0}", questionId);
            Swagger.IBaseResponse<Swagger.IResponseQuestionGetResult> returnObj = await Swagger.Api.Get<Swagger.IBaseResponse<Swagger.IResponseQuestionGetResult>>(route, "application/json");
            return returnObj;
        }
        public async static System.Threading.Tasks.Task<Swagger.IBaseResponse<Swagger.IResponseQuestionAddResult>> add(Swagger.IRequestQuestionAdd questionRequestAdd)
        {
            System.String route;
            System.String json;
            route = String.Format("api/v1/question");
            // The whole request object is serialized with default Json.NET settings, so null
            // members are written as JSON nulls rather than omitted.
            json = JsonConvert.SerializeObject(questionRequestAdd);
            Swagger.IBaseResponse<Swagger.IResponseQuestionAddResult> returnObj = await Swagger.Api.PostRaw<Swagger.IBaseResponse<Swagger.IResponseQuestionAddResult>>(route, json, "application/json");
            return returnObj;
        }
        public async static System.Threading.Tasks.Task<Swagger.IBaseResponse<Swagger.IResponseQuestionUpdateResult>> update(System.String questionId, Swagger.IRequestQuestionUpdate questionRequestUpdate)
        {
            System.String route;
            System.String json;
            // Update and delete share this route shape with get; only the HTTP verb tells them
            // apart.
            route = String.Format("api/v1/question/{0}", questionId);
            json = JsonConvert.SerializeObject(questionRequestUpdate);
            Swagger.IBaseResponse<Swagger.IResponseQuestionUpdateResult> returnObj = await Swagger.Api.PutRaw<Swagger.IBaseResponse<Swagger.IResponseQuestionUpdateResult>>(route, json, "application/json");
            return returnObj;
        }
        public async static System.Threading.Tasks.Task<Swagger.IBaseResponse<bool>> delete(System.String questionId)
        {
            System.String route;
            route = String.Format("api/v1/question/{0}", questionId);
            // The envelope payload is a bool.
            Swagger.IBaseResponse<bool> returnObj = await Swagger.Api.Delete<Swagger.IBaseResponse<bool>>(route, "application/json");
            return returnObj;
        }
    }
}
