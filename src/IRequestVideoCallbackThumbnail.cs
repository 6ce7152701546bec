/*
 * One labeled thumbnail set in a callback output, holding its images.
 */
using System.Collections.Generic;

namespace Swagger
{
public class IRequestVideoCallbackThumbnail
{
public string label { get; set; }
public List<IRequestVideoCallbackThumbnailImages> images { get; set; }
}
}
