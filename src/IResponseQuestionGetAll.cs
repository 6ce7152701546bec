/*
 * Response envelope for listing questions: error flag, message and code, a mocked flag, the
 * execution time, and the question records in results, which stays null until it is assigned.
 */
using System.Collections.Generic;

namespace Swagger
{
public class IResponseQuestionGetAll
{
public bool error { get; set; }
public string error_message { get; set; }
public int error_code { get; set; }
public List<IResponseQuestionGetAllResult> results { get; set; }
public bool mocked { get; set; }
public int execution_time { get; set; }
}
}
