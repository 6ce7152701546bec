/*
 * Holds the response to listing videos: error flag, message and code, a mocked flag, an execution
 * time and a list of IResponseVideoGetAllResult entries. Each entry leads on to renditions,
 * publisher, question and thumbnails.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Swagger
{
	public class IResponseVideoGetAll
	{
		private bool _error;

		private string _error_message;

		private int _error_code;

		private List<IResponseVideoGetAllResult> _results;

		private bool _mocked;

		private int _execution_time;

		public bool error { get { return _error; } set { _error = value; } }
		public string error_message { get { return _error_message; } set { _error_message = value; } }
		public int error_code { get { return _error_code; } set { _error_code = value; } }
		/// <summary>
		/// No constructor creates the list, so results is null, not empty, until it is set.
		/// </summary>
		public List<IResponseVideoGetAllResult> results { get { return _results; } set { _results = value; } }
		public bool mocked { get { return _mocked; } set { _mocked = value; } }
		public int execution_time { get { return _execution_time; } set { _execution_time = value; } }
	}
}
