/*
 * Response envelope for a random list of questions: error fields, a mocked flag, the execution
 * time, and the records in results, which stays null until it is assigned.
 */
using System.Collections.Generic;

namespace Swagger
{
public class IResponseQuestionGetAllRandom
{
public bool error { get; set; }
public string error_message { get; set; }
public int error_code { get; set; }
public List<IResponseQuestionGetAllRandomResult> results { get; set; }
public bool mocked { get; set; }
public int execution_time { get; set; }
}
}
