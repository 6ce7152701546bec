/*
 * Response envelope for adding a question: error fields, mocked flag, execution time, and no
 * result field.
 */
namespace Swagger
{
public class IResponseQuestionAdd
{
public bool error { get; set; }
public string error_message { get; set; }
public int error_code { get; set; }
public bool mocked { get; set; }
public int execution_time { get; set; }
}
}
