/*
 * A question record with its _id, text and status flag.
 */
namespace Swagger
{
public class IResponseQuestionAddResult
{
public string _id { get; set; }
public string question { get; set; }
public bool status { get; set; }
}
}
