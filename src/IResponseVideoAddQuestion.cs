/*
 * Wraps the single question string attached to an added video.
 */
using Newtonsoft.Json;

namespace Swagger
{
	public class IResponseVideoAddQuestion
	{
		private string _question;

		public string question { get { return _question; } set { _question = value; } }
	}
}
