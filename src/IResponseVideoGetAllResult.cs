using System.Collections.Generic;
using Newtonsoft.Json;

namespace Swagger
{
	/// <summary>
	/// One listed video with its encoded formats.
	/// </summary>
	public class IResponseVideoGetAllResult
	{
		private string __id;

		private string _status;

		private List<IResponseVideoGetAllOutput> _formats;

		public string _id { get { return __id; } set { __id = value; } }
		public string status { get { return _status; } set { _status = value; } }
		/// <summary>
		/// Stays null when the JSON has no formats key.
		/// </summary>
		public List<IResponseVideoGetAllOutput> formats { get { return _formats; } set { _formats = value; } }
	}
}
