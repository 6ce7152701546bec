/*
 * The deleted question record: its _id, text and status flag.
 */
namespace Swagger
{
public class IResponseQuestionDeleteResult
{
public string _id { get; set; }
public string question { get; set; }
public bool status { get; set; }
}
}
