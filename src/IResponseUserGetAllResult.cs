/*
 * Holds one user entry from a user-list response: an identifier, a Facebook id, a first name, a
 * name and an email, all strings that default to null.
 */
using Newtonsoft.Json;

namespace Swagger
{
	public class IResponseUserGetAllResult
	{
		private string __id;

		private string _facebookId;

		private string _first_name;

		private string _name;

		private string _email;

		/// <summary>
		/// The property is named _id, so its backing field takes a double underscore to stay
		/// distinct.
		/// </summary>
		public string _id { get { return __id; } set { __id = value; } }
		public string facebookId { get { return _facebookId; } set { _facebookId = value; } }
		public string first_name { get { return _first_name; } set { _first_name = value; } }
		public string name { get { return _name; } set { _name = value; } }
		public string email { get { return _email; } set { _email = value; } }
	}
}
