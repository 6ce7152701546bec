/*
 * Holds one added video: its _id and status strings plus nested publisher and question objects.
 */
using Newtonsoft.Json;

namespace Swagger
{
	public class IResponseVideoAddResult
	{
		private string __id;

		private string _status;

		private IResponseVideoAddPublisher _publisher;

		private IResponseVideoAddQuestion _question;

		public string _id { get { return __id; } set { __id = value; } }
		public string status { get { return _status; } set { _status = value; } }
		/// <summary>
		/// Nested objects stay null until assigned, so reading publisher.email needs a null check
		/// on publisher first.
		/// </summary>
		public IResponseVideoAddPublisher publisher { get { return _publisher; } set { _publisher = value; } }
		public IResponseVideoAddQuestion question { get { return _question; } set { _question = value; } }
	}
}
