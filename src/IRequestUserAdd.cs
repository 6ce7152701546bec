/*
 * Request body for adding a user: a facebookId, names and email.
 */
namespace Swagger
{
public class IRequestUserAdd
{
public string facebookId { get; set; }
public string first_name { get; set; }
public string name { get; set; }
public string email { get; set; }
}
}
