/*
 * Request body for adding a question: the question text and a status flag.
 */
namespace Swagger
{
public class IRequestQuestionAdd
{
public string question { get; set; }
public bool status { get; set; }
}
}
