using System.Collections.Generic;

namespace Swagger
{
/// <summary>
/// The encoding report sent to the callback route: one output for each encoded format.
/// </summary>
public class IRequestVideoCallback
{
public List<IRequestCallbackOutput> outputs { get; set; }
}
}
