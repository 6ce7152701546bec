/*
 * One thumbnail image: dimensions text, format, url and size in bytes.
 */
namespace Swagger
{
public class IRequestVideoCallbackThumbnailImages
{
public string dimensions { get; set; }
public string format { get; set; }
public string url { get; set; }
public int file_size_bytes { get; set; }
}
}
