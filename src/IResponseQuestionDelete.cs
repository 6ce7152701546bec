/*
 * Response envelope for deleting a question: error fields, a boolean result, a mocked flag and the
 * execution time.
 */
namespace Swagger
{
public class IResponseQuestionDelete
{
public bool error { get; set; }
public string error_message { get; set; }
public int error_code { get; set; }
public bool results { get; set; }
public bool mocked { get; set; }
public int execution_time { get; set; }
}
}
