/*
 * Request body for updating a question: new text and a status flag.
 */
namespace Swagger
{
public class IRequestQuestionUpdate
{
public string question { get; set; }
public bool status { get; set; }
}
}
