/*
 * Wraps the single question string attached to a listed video.
 */
using Newtonsoft.Json;

namespace Swagger
{
	public class IResponseVideoGetAllQuestion
	{
		private string _question;

		public string question { get { return _question; } set { _question = value; } }
	}
}
