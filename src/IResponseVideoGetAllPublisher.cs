/*
 * Holds the publisher of a listed video: Facebook id, first name, name and email as strings. It
 * has the same shape as IResponseVideoAddPublisher but is a separate class.
 */
using Newtonsoft.Json;

namespace Swagger
{
	public class IResponseVideoGetAllPublisher
	{
		private string _facebookId;

		private string _first_name;

		private string _name;

		private string _email;

		public string facebookId { get { return _facebookId; } set { _facebookId = value; } }
		public string first_name { get { return _first_name; } set { _first_name = value; } }
		public string name { get { return _name; } set { _name = value; } }
		public string email { get { return _email; } set { _email = value; } }
	}
}
