/*
 * Plain data holders for responses about a video and about logo or watermark uploads; no member
 * computes anything, and each property only reads and writes its own private field.
 * IResponseVideoGetResult is the root of the video shape. Its formats list holds
 * IResponseVideoGetOutput entries, each output's thumbnails list holds
 * IResponseVideoGetThumbnails, and each of those lists IResponseVideoGetThumbnailsImages.
 * IResponseVideoLogo and IResponseVideoWatermarks have the same five status members, and
 * IResponseVideoLogoResult and IResponseVideoWatermarksResult share one set of twelve members, so
 * a change to one shape leaves its pair out of step unless made in both. Instances share no state
 * and need no call order.
 */
using System.Collections.Generic;

namespace Swagger
{
    /// <summary>
    /// One output of a video, reached through IResponseVideoGetResult.formats. Every int and bool
    /// member defaults to 0 or false, and every string and the thumbnails list default to null
    /// until set, so reading a member cannot tell an absent value from a real zero or false.
    /// </summary>
    public class IResponseVideoGetOutput
    {
        private string md5Checksum;
        /// <summary>
        /// Held as text exactly as assigned; nothing here checks its length or its characters.
        /// </summary>
        public string md5_checksum
        {
            get {return this.md5Checksum;}
            set {this.md5Checksum = value;}
        }
        
        /// <summary>
        /// Stored apart from video_bitrate_in_kbps and audio_bitrate_in_kbps; nothing here derives
        /// one from the others, so the three values need not add up.
        /// </summary>
        private int totalBitrateInKbps;
        public int total_bitrate_in_kbps
        {
            get {return this.totalBitrateInKbps;}
            set {this.totalBitrateInKbps = value;}
        }
        
        /// <summary>
        /// Stored apart from height and never validated, so an unset size reads as 0 by 0.
        /// </summary>
        private int widthValue;
        public int width
        {
            get {return this.widthValue;}
            set {this.widthValue = value;}
        }
        
        /// <summary>
        /// An int holds whole frames per second only, so a rate such as 29.97 cannot be stored here
        /// without rounding.
        /// </summary>
        private int frameRate;
        public int frame_rate
        {
            get {return this.frameRate;}
            set {this.frameRate = value;}
        }
        
        /// <summary>
        /// An int of milliseconds tops out at 2,147,483,647, about 24.8 days; a 90-minute output is
        /// 90 × 60 × 1000 = 5,400,000 ms, well within range.
        /// </summary>
        private int durationInMs;
        public int duration_in_ms
        {
            get {return this.durationInMs;}
            set {this.durationInMs = value;}
        }
        
        /// <summary>
        /// Whole numbers only; an unset rate reads as 0.
        /// </summary>
        private int audioSampleRate;
        public int audio_sample_rate
        {
            get {return this.audioSampleRate;}
            set {this.audioSampleRate = value;}
        }
        
        private string labelValue;
        public string label
        {
            get {return this.labelValue;}
            set {this.labelValue = value;}
        }
        
        /// <summary>
        /// Defaults to false, so an unset flag reads the same as an explicit false.
        /// </summary>
        private bool backupServerUsed;
        public bool backup_server_used
        {
            get {return this.backupServerUsed;}
            set {this.backupServerUsed = value;}
        }
        
        /// <summary>
        /// Stored as text rather than as a count, so code that needs a number of channels must
        /// parse it.
        /// </summary>
        private string channelsValue;
        public string channels
        {
            get {return this.channelsValue;}
            set {this.channelsValue = value;}
        }
        
        private string formatValue;
        public string format
        {
            get {return this.formatValue;}
            set {this.formatValue = value;}
        }
        
        private int videoBitrateInKbps;
        public int video_bitrate_in_kbps
        {
            get {return this.videoBitrateInKbps;}
            set {this.videoBitrateInKbps = value;}
        }
        
        /// <summary>
        /// Free text with no enum limiting its values, so comparisons must match the exact spelling
        /// that was assigned.
        /// </summary>
        private string stateValue;
        public string state
        {
            get {return this.stateValue;}
            set {this.stateValue = value;}
        }
        
        private string videoCodec;
        public string video_codec
        {
            get {return this.videoCodec;}
            set {this.videoCodec = value;}
        }
        
        private string audioCodec;
        public string audio_codec
        {
            get {return this.audioCodec;}
            set {this.audioCodec = value;}
        }
        
        private string urlValue;
        public string url
        {
            get {return this.urlValue;}
            set {this.urlValue = value;}
        }
        
        /// <summary>
        /// Null until set; nothing here ties it to backup_server_used or to
        /// primary_upload_error_link, so callers must check each field themselves.
        /// </summary>
        private string primaryUploadErrorMessage;
        public string primary_upload_error_message
        {
            get {return this.primaryUploadErrorMessage;}
            set {this.primaryUploadErrorMessage = value;}
        }
        
        private int heightValue;
        public int height
        {
            get {return this.heightValue;}
            set {this.heightValue = value;}
        }
        
        private string idValue;
        public string id
        {
            get {return this.idValue;}
            set {this.idValue = value;}
        }
        
        private string primaryUploadErrorLink;
        public string primary_upload_error_link
        {
            get {return this.primaryUploadErrorLink;}
            set {this.primaryUploadErrorLink = value;}
        }
        
        private long fileSizeInBytes;
        /// <summary>
        /// Bytes as a long, so outputs over 2 GiB are read. A missing key leaves 0, the same as an
        /// empty file, so zero alone does not show whether the size was reported.
        /// </summary>
        public long file_size_in_bytes
        {
            get {return this.fileSizeInBytes;}
            set {this.fileSizeInBytes = value;}
        }
        
        private int audioBitrateInKbps;
        public int audio_bitrate_in_kbps
        {
            get {return this.audioBitrateInKbps;}
            set {this.audioBitrateInKbps = value;}
        }
        
        /// <summary>
        /// Null rather than empty when unset, so check for null before iterating.
        /// </summary>
        private List<IResponseVideoGetThumbnails> thumbnailsValue;
        public List<IResponseVideoGetThumbnails> thumbnails
        {
            get {return this.thumbnailsValue;}
            set {this.thumbnailsValue = value;}
        }
    }
    
    /// <summary>
    /// Publisher details attached to a result. All four members are strings and stay null until
    /// set. facebookId keeps its mixed-case public name, while the other three use lower case with
    /// underscores.
    /// </summary>
    public class IResponseVideoGetPublisher
    {
        private string facebookIdValue;
        public string facebookId
        {
            get {return this.facebookIdValue;}
            set {this.facebookIdValue = value;}
        }
        
        private string firstName;
        public string first_name
        {
            get {return this.firstName;}
            set {this.firstName = value;}
        }
        
        private string nameValue;
        public string name
        {
            get {return this.nameValue;}
            set {this.nameValue = value;}
        }
        
        private string emailValue;
        public string email
        {
            get {return this.emailValue;}
            set {this.emailValue = value;}
        }
    }
    
    /// <summary>
    /// Wraps a single string, so a result's question member is an object, not bare text. A null
    /// IResponseVideoGetQuestion and a non-null one whose question string is null are two different
    /// states to check.
    /// </summary>
    public class IResponseVideoGetQuestion
    {
        private string questionValue;
        public string question
        {
            get {return this.questionValue;}
            set {this.questionValue = value;}
        }
    }
    
    /// <summary>
    /// Root of the video shape. Its _id is backed by a field named idValue, the same field name
    /// IResponseVideoGetOutput uses for id, but the two classes are independent and share no value.
    /// </summary>
    public class IResponseVideoGetResult
    {
        private string idValue;
        public string _id
        {
            get {return this.idValue;}
            set {this.idValue = value;}
        }
        
        /// <summary>
        /// Plain text with no enum, so status checks depend on the exact spelling assigned.
        /// </summary>
        private string statusValue;
        public string status
        {
            get {return this.statusValue;}
            set {this.statusValue = value;}
        }
        
        /// <summary>
        /// Each element is one output. The list is null until assigned and may hold any number of
        /// entries, including none.
        /// </summary>
        private List<IResponseVideoGetOutput> formatsValue;
        public List<IResponseVideoGetOutput> formats
        {
            get {return this.formatsValue;}
            set {this.formatsValue = value;}
        }
        
        /// <summary>
        /// Null until assigned; reading publisher.name on a result without a publisher throws a
        /// NullReferenceException.
        /// </summary>
        private IResponseVideoGetPublisher publisherValue;
        public IResponseVideoGetPublisher publisher
        {
            get {return this.publisherValue;}
            set {this.publisherValue = value;}
        }
        
        private IResponseVideoGetQuestion questionValue;
        public IResponseVideoGetQuestion question
        {
            get {return this.questionValue;}
            set {this.questionValue = value;}
        }
    }
    
    /// <summary>
    /// A labelled group of images for one output; images is null until assigned.
    /// </summary>
    public class IResponseVideoGetThumbnails
    {
        private string labelValue;
        public string label
        {
            get {return this.labelValue;}
            set {this.labelValue = value;}
        }
        
        private List<IResponseVideoGetThumbnailsImages> imagesValue;
        public List<IResponseVideoGetThumbnailsImages> images
        {
            get {return this.imagesValue;}
            set {this.imagesValue = value;}
        }
    }
    
    /// <summary>
    /// One thumbnail image. Because dimensions is a single string, any width or height must be
    /// parsed out of it.
    /// </summary>
    public class IResponseVideoGetThumbnailsImages
    {
        private string dimensionsValue;
        public string dimensions
        {
            get {return this.dimensionsValue;}
            set {this.dimensionsValue = value;}
        }
        
        private string formatValue;
        public string format
        {
            get {return this.formatValue;}
            set {this.formatValue = value;}
        }
        
        private string urlValue;
        public string url
        {
            get {return this.urlValue;}
            set {this.urlValue = value;}
        }
        
        /// <summary>
        /// Unlike file_size_in_bytes on IResponseVideoGetOutput, this is an int, so it holds at
        /// most 2,147,483,647 bytes.
        /// </summary>
        private int fileSizeBytes;
        public int file_size_bytes
        {
            get {return this.fileSizeBytes;}
            set {this.fileSizeBytes = value;}
        }
    }
    
    /// <summary>
    /// Status envelope for a logo request, made of an error flag, a message, a numeric code, a
    /// mocked flag and an execution time. The flags default to false and the ints to 0, so a
    /// freshly built instance reads as an unmocked call with no error.
    /// </summary>
    public class IResponseVideoLogo
    {
        private bool errorValue;
        public bool error
        {
            get {return this.errorValue;}
            set {this.errorValue = value;}
        }
        
        private string errorMessage;
        public string error_message
        {
            get {return this.errorMessage;}
            set {this.errorMessage = value;}
        }
        
        /// <summary>
        /// An int code that defaults to 0, so an unset code is indistinguishable from a code of 0.
        /// </summary>
        private int errorCode;
        public int error_code
        {
            get {return this.errorCode;}
            set {this.errorCode = value;}
        }
        
        private bool mockedValue;
        public bool mocked
        {
            get {return this.mockedValue;}
            set {this.mockedValue = value;}
        }
        
        /// <summary>
        /// An int with no unit stated in the code; it holds whole numbers only.
        /// </summary>
        private int executionTime;
        public int execution_time
        {
            get {return this.executionTime;}
            set {this.executionTime = value;}
        }
    }
    
    /// <summary>
    /// Details of an uploaded logo asset. created_at stays a string, so any date handling must
    /// parse it, and bytes is an int capped at 2,147,483,647.
    /// </summary>
    public class IResponseVideoLogoResult
    {
        private string publicId;
        public string public_id
        {
            get {return this.publicId;}
            set {this.publicId = value;}
        }
        
        /// <summary>
        /// Whole numbers only; an unset version reads as 0.
        /// </summary>
        private int versionValue;
        public int version
        {
            get {return this.versionValue;}
            set {this.versionValue = value;}
        }
        
        private string signatureValue;
        public string signature
        {
            get {return this.signatureValue;}
            set {this.signatureValue = value;}
        }
        
        private int widthValue;
        public int width
        {
            get {return this.widthValue;}
            set {this.widthValue = value;}
        }
        
        private int heightValue;
        public int height
        {
            get {return this.heightValue;}
            set {this.heightValue = value;}
        }
        
        private string formatValue;
        public string format
        {
            get {return this.formatValue;}
            set {this.formatValue = value;}
        }
        
        private string resourceType;
        public string resource_type
        {
            get {return this.resourceType;}
            set {this.resourceType = value;}
        }
        
        private string createdAt;
        public string created_at
        {
            get {return this.createdAt;}
            set {this.createdAt = value;}
        }
        
        private int bytesValue;
        public int bytes
        {
            get {return this.bytesValue;}
            set {this.bytesValue = value;}
        }
        
        private string etagValue;
        public string etag
        {
            get {return this.etagValue;}
            set {this.etagValue = value;}
        }
        
        private string urlValue;
        public string url
        {
            get {return this.urlValue;}
            set {this.urlValue = value;}
        }
        
        /// <summary>
        /// Kept apart from url; neither is derived from the other, so either may be null while the
        /// other is set.
        /// </summary>
        private string secureUrl;
        public string secure_url
        {
            get {return this.secureUrl;}
            set {this.secureUrl = value;}
        }
    }
    
    /// <summary>
    /// Same five members and defaults as IResponseVideoLogo. The two are separate types, so neither
    /// can be passed where the other is expected without copying members across.
    /// </summary>
    public class IResponseVideoWatermarks
    {
        private bool errorValue;
        public bool error
        {
            get {return this.errorValue;}
            set {this.errorValue = value;}
        }
        
        private string errorMessage;
        public string error_message
        {
            get {return this.errorMessage;}
            set {this.errorMessage = value;}
        }
        
        private int errorCode;
        public int error_code
        {
            get {return this.errorCode;}
            set {this.errorCode = value;}
        }
        
        private bool mockedValue;
        public bool mocked
        {
            get {return this.mockedValue;}
            set {this.mockedValue = value;}
        }
        
        private int executionTime;
        public int execution_time
        {
            get {return this.executionTime;}
            set {this.executionTime = value;}
        }
    }
    
    /// <summary>
    /// Member for member the same as IResponseVideoLogoResult, with the same string created_at and
    /// the same int bytes limit.
    /// </summary>
    public class IResponseVideoWatermarksResult
    {
        private string publicId;
        public string public_id
        {
            get {return this.publicId;}
            set {this.publicId = value;}
        }
        
        private int versionValue;
        public int version
        {
            get {return this.versionValue;}
            set {this.versionValue = value;}
        }
        
        private string signatureValue;
        public string signature
        {
            get {return this.signatureValue;}
            set {this.signatureValue = value;}
        }
        
        private int widthValue;
        public int width
        {
            get {return this.widthValue;}
            set {this.widthValue = value;}
        }
        
        private int heightValue;
        public int height
        {
            get {return this.heightValue;}
            set {this.heightValue = value;}
        }
        
        private string formatValue;
        public string format
        {
            get {return this.formatValue;}
            set {this.formatValue = value;}
        }
        
        private string resourceType;
        public string resource_type
        {
            get {return this.resourceType;}
            set {this.resourceType = value;}
        }
        
        private string createdAt;
        public string created_at
        {
            get {return this.createdAt;}
            set {this.createdAt = value;}
        }
        
        /// <summary>
        /// As an int, this holds at most 2,147,483,647 bytes, and it reads as 0 when unset.
        /// </summary>
        private int bytesValue;
        public int bytes
        {
            get {return this.bytesValue;}
            set {this.bytesValue = value;}
        }
        
        private string etagValue;
        public string etag
        {
            get {return this.etagValue;}
            set {this.etagValue = value;}
        }
        
        private string urlValue;
        public string url
        {
            get {return this.urlValue;}
            set {this.urlValue = value;}
        }
        
        private string secureUrl;
        public string secure_url
        {
            get {return this.secureUrl;}
            set {this.secureUrl = value;}
        }
    }
}
