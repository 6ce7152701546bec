/*
 * Wraps a question web resource in static async calls that keep no shared state, so they can be
 * made in any order. Each call builds a relative route and hands it, with a JSON content type, to
 * the matching Api helper, typing the result as IBaseResponse of its result interface. Add and
 * update first serialize their request object to JSON.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
namespace Swagger
{
    public class Question
    {
        public async static Task<IBaseResponse<List<IResponseQuestionGetAllResult>>> getAll()
        {
            string route = String.Format("api/v1/questions");
            return await Api.Get<IBaseResponse<List<IResponseQuestionGetAllResult>>>(route, "application/json");
        }
        public async static Task<IBaseResponse<List<IResponseQuestionGetAllRandomResult>>> getAllRandom(int count)
        {
            // The count is formatted straight into the path, so 5 gives
            // "api/v1/questions/random/5".
            string route = String.Format("api/v1/questions/random/{0}", count);
            return await Api.Get<IBaseResponse<List<IResponseQuestionGetAllRandomResult>>>(route, "application/json");
        }
        public async static Task<IBaseResponse<IResponseQuestionGetResult>> get(string questionId)
        {
            // The id is inserted as given, with no encoding.
            string route = String.Format("api/v1/question/{0}", questionId);
            return await Api.Get<IBaseResponse<IResponseQuestionGetResult>>(route, "application/json");
        }
        public async static Task<IBaseResponse<IResponseQuestionAddResult>> add(IRequestQuestionAdd questionRequestAdd)
        {
            string route = String.Format("api/v1/question");
            // Serialized with Json.NET default settings and sent as the raw body.
            string json = JsonConvert.SerializeObject(questionRequestAdd);
            return await Api.PostRaw<IBaseResponse<IResponseQuestionAddResult>>(route, json, "application/json");
        }
        public async static Task<IBaseResponse<IResponseQuestionUpdateResult>> update(string questionId, IRequestQuestionUpdate questionRequestUpdate)
        {
            string route = String.Format("api/v1/question/{0}", questionId);
            string json = JsonConvert.SerializeObject(questionRequestUpdate);
            // Uses the same route as get; only the Api helper differs.
            return await Api.PutRaw<IBaseResponse<IResponseQuestionUpdateResult>>(route, json, "application/json");
        }
        public async static Task<IBaseResponse<bool>> delete(string questionId)
        {
            string route = String.Format("api/v1/question/{0}", questionId);
            return await Api.Delete<IBaseResponse<bool>>(route, "application/json");
        }
    }
}
