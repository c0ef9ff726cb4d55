using com.dropbox.core.stone;
using java.lang;

namespace com.dropbox.core.v2.riviera
{
    /// <summary>
    /// The arguments for the server-side request to fetch a audio/video to transcript.
    /// </summary>
    public partial class GetTranscriptArgs : java.lang.Object
    {
        /// <summary>
        /// One of the File ID, Dropbox Link, or an Action Item link, pointing to a audio/visual file.
        /// </summary>
        protected internal readonly FileIdOrUrl fileIdOrUrl;
        
        /// <summary>
        /// The Timestamp format to embed at the start of each paragraph in the response transcript.
        /// </summary>
        protected internal readonly TimestampLevel timestampLevel;
        
        /// <summary>
        /// A list of specialwords / terms which are expected to occur in the transcript.
        /// Comma separated text, 100 words at most.
        /// </summary>
        protected internal readonly string includedSpecialWords;
        
        /// <summary>
        /// Language code of audio, in ISO input format, empty defaults to en.
        /// </summary>
        protected internal readonly string audioLanguage;
        
        /// <param name="fileIdOrUrl"> One of the File ID, Dropbox Link, or an Action Item link, pointing to a audio/visual file. </param>
        /// <param name="timestampLevel"> The Timestamp format to embed at the start of each paragraph in the response transcript.
        /// Must not be <code>null</code>. </param>
        /// <param name="includedSpecialWords"> A list of specialwords / terms which are expected to occur in the transcript.
        /// Comma separated text, 100 words at most.
        /// Must not be <code>null</code>. </param>
        /// <param name="audioLanguage"> Language code of audio, in ISO input format, empty defaults to en.
        /// Must not be <code>null</code>. </param>
        /// <exception cref="IllegalArgumentException"> if the argument does not
        /// meet the criteria enforced by the server </exception>
        public GetTranscriptArgs(FileIdOrUrl fileIdOrUrl, TimestampLevel timestampLevel, string includedSpecialWords, string audioLanguage) : base()
        {
            // The file reference is stored unchecked and may be null; the remaining three fields
            // are required.
            this.fileIdOrUrl = fileIdOrUrl;
            // Each required field is checked before it is stored, so a failing argument leaves no
            // partly set object visible.
            if (timestampLevel == null)
            {
                throw new IllegalArgumentException("Required value for 'timestampLevel' is null");
            }
            this.timestampLevel = timestampLevel;
            if (includedSpecialWords == null)
            {
                throw new IllegalArgumentException("Required value for 'includedSpecialWords' is null");
            }
            this.includedSpecialWords = includedSpecialWords;
            // An empty language string passes this check; only null is refused.
            if (audioLanguage == null)
            {
                throw new IllegalArgumentException("Required value for 'audioLanguage' is null");
            }
            this.audioLanguage = audioLanguage;
        }
        
        /// <summary>
        /// The default constructor utilizes the default
        /// values where applicable.
        /// </summary>
        public GetTranscriptArgs() : this(null, TimestampLevel.UNKNOWN, "", "")
        {
        }
        
        /// <summary>
        /// Returns a new builder for creating an instance of this class.
        /// </summary>
        /// <returns> a new builder </returns>
        public static Builder newBuilder()
        {
            return new Builder();
        }
        
        /// <summary>
        /// Returns a multi-line JSON string from this object.
        /// </summary>
        /// <returns> a JSON Document that represents this object </returns>
        public virtual string toStringMultiline()
        {
            return (string)Serializer.INSTANCE.serialize(this, true);
        }
   
        /// <summary>
        /// One of the File ID, Dropbox Link, or an Action Item link, pointing to a audio/visual file.
        /// </summary>
        /// <returns> One of the File ID, Dropbox Link, or an Action Item link,
        /// pointing to a audio/visual file. </returns>
        public virtual FileIdOrUrl getFileIdOrUrl()
        {
            return fileIdOrUrl;
        }
        
        /// <summary>
        /// The Timestamp format to embed at the start of each paragraph in the response transcript.
        /// </summary>
        /// <returns> The Timestamp format to embed at the start of each paragraph in the response transcript. </returns>
        public virtual TimestampLevel getTimestampLevel()
        {
            return timestampLevel;
        }
   
        /// <summary>
        /// A list of specialwords / terms which are expected to occur in the
        /// transcript. Comma separated text, 100 words at most.
        /// </summary>
        /// <returns> A list of specialwords / terms which are expected to
        /// occur in the transcript </returns>
        public virtual string getIncludedSpecialWords()
        {
            return includedSpecialWords;
        }
   
        /// <summary>
        /// Language code of audio, in ISO input format, empty defaults to en.
        /// </summary>
        /// <returns> Language code of audio, in ISO input format, empty defaults to en. </returns>
        public virtual string getAudioLanguage()
        {
            return audioLanguage;
        }
        
        public override int hashCode()
        {
            // Hashes all four fields in the same order equals compares them, keeping equal
            // instances on equal hashes.
            int hash = java.util.Arrays.hashCode(new object[]
            {
                fileIdOrUrl,
                timestampLevel,
                includedSpecialWords,
                audioLanguage
            });
            return hash;
        }
        
        public override bool equals(object obj)
        {
            if (obj == this)
            {
                return true;
            }
            if (obj == null)
            {
                return false;
            }
            if (java.lang.Object.instancehelper_equals(java.lang.Object.instancehelper_getClass(obj), java.lang.Object.instancehelper_getClass(this)))
            {
                GetTranscriptArgs other = (GetTranscriptArgs)obj;
                // The file reference is compared null-safely because it may be null; the other
                // fields are dereferenced directly since the constructor forbids null for them.
                return (fileIdOrUrl == other.fileIdOrUrl || (fileIdOrUrl != null && fileIdOrUrl.equals(other.fileIdOrUrl)) != false) && (timestampLevel == other.timestampLevel || timestampLevel.equals(other.timestampLevel)) && (includedSpecialWords == other.includedSpecialWords || java.lang.String.instancehelper_equals(includedSpecialWords, other.includedSpecialWords)) && (audioLanguage == other.audioLanguage || java.lang.String.instancehelper_equals(audioLanguage, other.audioLanguage)) != false;
            }
            return false;
        }
   
        /// <summary>
        /// Returns a JSON string from this object.
        /// </summary>
        /// <returns> a JSON Document that represents this object </returns>
        public override string toString()
        {
            return Serializer.INSTANCE.serialize(this, false);
        }
    
        public class Builder : java.lang.Object
        {
            protected internal FileIdOrUrl fileIdOrUrl;
            
            protected internal TimestampLevel timestampLevel;
            
            protected internal string includedSpecialWords;
            
            protected internal string audioLanguage;
            
            /// <param name="fileIdOrUrl"> One of the File ID, Dropbox Link, or an Action Item link, pointing to a audio/visual file. </param>
            public virtual Builder withFileIdOrUrl(FileIdOrUrl fileIdOrUrl)
            {
                this.fileIdOrUrl = fileIdOrUrl;
                return this;
            }
            
            /// <param name="timestampLevel"> The Timestamp format to embed at the start of each paragraph in the response transcript. </param>
            public virtual Builder withTimestampLevel(TimestampLevel timestampLevel)
            {
                // Null falls back to UNKNOWN so the builder never hands null to the constructor,
                // which would throw.
                if (timestampLevel != null)
                {
                    this.timestampLevel = timestampLevel;
                }
                else
                {
                    this.timestampLevel = TimestampLevel.UNKNOWN;
                }
                return this;
            }
            
            /// <param name="includedSpecialWords"> A list of specialwords / terms which are expected to occur in the transcript.
            /// Comma separated text, 100 words at most. </param>
            public virtual Builder withIncludedSpecialWords(string includedSpecialWords)
            {
                // Null becomes an empty string for the same reason, keeping build() from failing
                // on this field.
                if (includedSpecialWords != null)
                {
                    this.includedSpecialWords = includedSpecialWords;
                }
                else
                {
                    this.includedSpecialWords = "";
                }
                return this;
            }
       
            /// <param name="audioLanguage"> Language code of audio, in ISO input format, empty defaults to en. </param>
            public virtual Builder withAudioLanguage(string audioLanguage)
            {
                // Null becomes an empty string; the constructor accepts the empty value but not
                // null.
                if (audioLanguage != null)
                {
                    this.audioLanguage = audioLanguage;
                }
                else
                {
                    this.audioLanguage = "";
                }
                return this;
            }
            
            public virtual GetTranscriptArgs build()
            {
                // Only the file reference can reach the constructor as null, and that field has no
                // null check, so build() never throws on nulls.
                return new GetTranscriptArgs(fileIdOrUrl, timestampLevel, includedSpecialWords, audioLanguage);
            }
            
            /// <summary>
            /// Initial values match the parameterless constructor of the outer class.
            /// </summary>
            protected internal Builder() : base()
            {
                fileIdOrUrl = null;
                timestampLevel = TimestampLevel.UNKNOWN;
                includedSpecialWords = "";
                audioLanguage = "";
            }
        }
    }
}
