using Newtonsoft.Json;

namespace Swagger
{
	/// <summary>
	/// Id and status of an added video.
	/// </summary>
	public class IResponseVideoAddResult
	{
		private string __id;

		private string _status;

		public string _id { get { return __id; } set { __id = value; } }
		public string status { get { return _status; } set { _status = value; } }
	}
}
