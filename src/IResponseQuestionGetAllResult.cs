/*
 * One question record in a full listing: its _id, text and status.
 */
namespace Swagger
{
public class IResponseQuestionGetAllResult
{
public string _id { get; set; }
public string question { get; set; }
public bool status { get; set; }
}
}
