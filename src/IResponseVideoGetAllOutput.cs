/*
 * Describes one encoded rendition of a video: checksum, bitrates, dimensions, frame rate,
 * duration, audio settings, codecs, URL, upload error details, file size and a list of thumbnail
 * groups. Numeric members are int except the file size, which is long. Channels is a string rather
 * than a number. Every member is a plain field-backed property with no checks, so unset strings
 * and lists read as null and unset numbers and flags read as zero or false.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Swagger
{
	public class IResponseVideoGetAllOutput
	{
		private string _md5_checksum;

		/// <summary>
		/// The value is in kilobits per second, and an int holds up to 2,147,483,647 kbps.
		/// </summary>
		private int _total_bitrate_in_kbps;

		private int _width;

		private int _frame_rate;

		/// <summary>
		/// As an int of milliseconds this caps at 2,147,483,647 ms, about 24.8 days of video.
		/// </summary>
		private int _duration_in_ms;

		private int _audio_sample_rate;

		private string _label;

		/// <summary>
		/// This flag reads false both when the server said false and when it was never set.
		/// </summary>
		private bool _backup_server_used;

		private string _channels;

		private string _format;

		private int _video_bitrate_in_kbps;

		private string _state;

		private string _video_codec;

		private string _audio_codec;

		private string _url;

		private string _primary_upload_error_message;

		private int _height;

		/// <summary>
		/// This member is named id without an underscore, unlike the _id of the result classes, so
		/// its backing field needs only one underscore.
		/// </summary>
		private string _id;

		private string _primary_upload_error_link;

		/// <summary>
		/// A long, so sizes over 2 GiB convert.
		/// </summary>
		private long _file_size_in_bytes;

		private int _audio_bitrate_in_kbps;

		/// <summary>
		/// Each entry is a labelled group of thumbnail images, and the list is null until assigned.
		/// </summary>
		private List<IResponseVideoGetAllThumbnails> _thumbnails;

		public string md5_checksum { get { return _md5_checksum; } set { _md5_checksum = value; } }
		public int total_bitrate_in_kbps { get { return _total_bitrate_in_kbps; } set { _total_bitrate_in_kbps = value; } }
		public int width { get { return _width; } set { _width = value; } }
		/// <summary>
		/// frame_rate is an int, so a fractional rate such as 29.97 has no exact place here.
		/// </summary>
		public int frame_rate { get { return _frame_rate; } set { _frame_rate = value; } }
		public int duration_in_ms { get { return _duration_in_ms; } set { _duration_in_ms = value; } }
		public int audio_sample_rate { get { return _audio_sample_rate; } set { _audio_sample_rate = value; } }
		public string label { get { return _label; } set { _label = value; } }
		public bool backup_server_used { get { return _backup_server_used; } set { _backup_server_used = value; } }
		public string channels { get { return _channels; } set { _channels = value; } }
		public string format { get { return _format; } set { _format = value; } }
		public int video_bitrate_in_kbps { get { return _video_bitrate_in_kbps; } set { _video_bitrate_in_kbps = value; } }
		public string state { get { return _state; } set { _state = value; } }
		public string video_codec { get { return _video_codec; } set { _video_codec = value; } }
		public string audio_codec { get { return _audio_codec; } set { _audio_codec = value; } }
		public string url { get { return _url; } set { _url = value; } }
		public string primary_upload_error_message { get { return _primary_upload_error_message; } set { _primary_upload_error_message = value; } }
		public int height { get { return _height; } set { _height = value; } }
		public string id { get { return _id; } set { _id = value; } }
		public string primary_upload_error_link { get { return _primary_upload_error_link; } set { _primary_upload_error_link = value; } }
		/// <summary>
		/// A size such as 3,000,000,000 bytes fits in this long but would overflow int's maximum of
		/// 2,147,483,647.
		/// </summary>
		public long file_size_in_bytes { get { return _file_size_in_bytes; } set { _file_size_in_bytes = value; } }
		public int audio_bitrate_in_kbps { get { return _audio_bitrate_in_kbps; } set { _audio_bitrate_in_kbps = value; } }
		public List<IResponseVideoGetAllThumbnails> thumbnails { get { return _thumbnails; } set { _thumbnails = value; } }
	}
}
