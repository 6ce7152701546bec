/*
 * Holds one listed video: _id and status strings, a list of IResponseVideoGetAllOutput renditions,
 * and nested publisher and question objects. Through its renditions it is the root of the chain
 * that leads down to thumbnail images.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Swagger
{
	public class IResponseVideoGetAllResult
	{
		private string __id;

		private string _status;

		private List<IResponseVideoGetAllOutput> _formats;

		private IResponseVideoGetAllPublisher _publisher;

		private IResponseVideoGetAllQuestion _question;

		public string _id { get { return __id; } set { __id = value; } }
		public string status { get { return _status; } set { _status = value; } }
		/// <summary>
		/// Several renditions may be listed, and formats is null rather than empty when never
		/// assigned.
		/// </summary>
		public List<IResponseVideoGetAllOutput> formats { get { return _formats; } set { _formats = value; } }
		public IResponseVideoGetAllPublisher publisher { get { return _publisher; } set { _publisher = value; } }
		public IResponseVideoGetAllQuestion question { get { return _question; } set { _question = value; } }
	}
}
