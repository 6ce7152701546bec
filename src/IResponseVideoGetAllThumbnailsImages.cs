/*
 * Describes one thumbnail image: its dimensions and format as strings, a URL and a size in bytes.
 */
using Newtonsoft.Json;

namespace Swagger
{
	public class IResponseVideoGetAllThumbnailsImages
	{
		private string _dimensions;

		private string _format;

		private string _url;

		/// <summary>
		/// Unlike the rendition's long file size, this is an int, so it caps at 2,147,483,647
		/// bytes.
		/// </summary>
		private int _file_size_bytes;

		public string dimensions { get { return _dimensions; } set { _dimensions = value; } }
		public string format { get { return _format; } set { _format = value; } }
		public string url { get { return _url; } set { _url = value; } }
		public int file_size_bytes { get { return _file_size_bytes; } set { _file_size_bytes = value; } }
	}
}
