/*
 * Holds the response to getting a user: error flag, message and code, a mocked flag and an
 * execution time. It has no results member, so nothing of IResponseUserGetResult is carried by
 * this class.
 */
using Newtonsoft.Json;

namespace Swagger
{
	public class IResponseUserGet
	{
		private bool _error;

		private string _error_message;

		private int _error_code;

		private bool _mocked;

		private int _execution_time;

		public bool error { get { return _error; } set { _error = value; } }
		public string error_message { get { return _error_message; } set { _error_message = value; } }
		public int error_code { get { return _error_code; } set { _error_code = value; } }
		public bool mocked { get { return _mocked; } set { _mocked = value; } }
		public int execution_time { get { return _execution_time; } set { _execution_time = value; } }
	}
}
