namespace Swagger
{
/// <summary>
/// Has no members, so deserializing into it keeps none of the report's fields.
/// </summary>
public class IRequestVideoCallback
{
}
}
