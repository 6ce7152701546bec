namespace Swagger
{
/// <summary>
/// The envelope of every reply; results holds the route's payload and may be null when error is set.
/// </summary>
public class IBaseResponse<T>
{
public bool error { get; set; }
public string error_message { get; set; }
public int error_code { get; set; }
public T results { get; set; }
public bool mocked { get; set; }
public int execution_time { get; set; }
}
}
