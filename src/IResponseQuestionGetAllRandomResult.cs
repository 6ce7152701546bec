/*
 * One question record in a random listing: its _id, text and status.
 */
namespace Swagger
{
public class IResponseQuestionGetAllRandomResult
{
public string _id { get; set; }
public string question { get; set; }
public bool status { get; set; }
}
}
