/*
 * Holds one encoded output from a video callback report: its checksum, file size, stream settings
 * such as bitrates, codecs, dimensions and frame rate, upload state and errors, location, and
 * thumbnails. The class is only a set of properties and has no behavior of its own.
 */
using System.Collections.Generic;

namespace Swagger
{
public class IRequestCallbackOutput
{
public string md5_checksum { get; set; }
public int total_bitrate_in_kbps { get; set; }
public int width { get; set; }
public int frame_rate { get; set; }
public int duration_in_ms { get; set; }
public int audio_sample_rate { get; set; }
public string label { get; set; }
public bool backup_server_used { get; set; }
public string channels { get; set; }
public string format { get; set; }
public int video_bitrate_in_kbps { get; set; }
public string state { get; set; }
public string video_codec { get; set; }
public string audio_codec { get; set; }
public string url { get; set; }
public string primary_upload_error_message { get; set; }
public int height { get; set; }
public string id { get; set; }
public string primary_upload_error_link { get; set; }
/// <summary>
/// A long, so a report of an output over 2 GB is read.
/// </summary>
public long file_size_in_bytes { get; set; }
public int audio_bitrate_in_kbps { get; set; }
/// <summary>
/// This stays null until it is assigned, so readers should check it before iterating. Each entry
/// groups its images under a label.
/// </summary>
public List<IRequestVideoCallbackThumbnail> thumbnails { get; set; }
}
}
