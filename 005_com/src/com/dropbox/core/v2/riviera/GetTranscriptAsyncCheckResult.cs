using com.dropbox.core.stone;
using java.lang;

namespace com.dropbox.core.v2.riviera
{
    /// <summary>
    /// The server-side return value for a check transcript async request.
    /// </summary>
    public sealed partial class GetTranscriptAsyncCheckResult : java.lang.Object
    {
        /// <summary>
        /// Discriminating tag type for <seealso cref="GetTranscriptAsyncCheckResult"/>.
        /// </summary>
        [System.Serializable]
        public sealed class Tag : java.lang.Enum
        {
            public static readonly Tag IN_PROGRESS;
            
            public static readonly Tag COMPLETE;
            
            public static readonly Tag FAILED;
            
            public static readonly Tag OTHER;
            
            /// <summary>
            /// Holds the constants in ordinal order; values() hands out a copy so callers cannot
            /// reorder or replace entries.
            /// </summary>
            private static readonly Tag[] VALUES;
            
            private Tag(string name, int ordinal) : base(name, ordinal)
            {
            }
            
            private static Tag[] createValues()
            {
                return new Tag[]
                {
                    IN_PROGRESS,
                    COMPLETE,
                    FAILED,
                    OTHER
                };
            }
            
            public static Tag[] values()
            {
                // Cloning keeps the shared array unchanged whatever the caller does with the
                // returned one.
                return (Tag[])VALUES.Clone();
            }
            
            public static Tag valueOf(string name)
            {
                return (Tag)java.lang.Enum.valueOf(global::IKVM.Runtime.ClassLiteral<Tag>.Value, name);
            }
            
            static Tag()
            {
                // Ordinals 0 to 3 here are the case labels that equals switches on, so adding or
                // reordering tags must update that switch.
                IN_PROGRESS = new Tag("IN_PROGRESS", 0);
                COMPLETE = new Tag("COMPLETE", 1);
                FAILED = new Tag("FAILED", 2);
                OTHER = new Tag("OTHER", 3);
                // Runs after all four constants exist, so the array holds no nulls.
                VALUES = createValues();
            }
        }
        
        /// <summary>
        /// IN_PROGRESS and OTHER carry no payload, so one shared instance each serves every use.
        /// </summary>
        public static readonly GetTranscriptAsyncCheckResult IN_PROGRESS;
        
        private Tag _tag;
        
        public static readonly GetTranscriptAsyncCheckResult OTHER;
        
        private GetTranscriptResult completeValue;
        
        private GetTranscriptAsyncError failedValue;
        
        /// <summary>
        /// Private so that instances only come from the shared constants or the complete and failed
        /// factories, which set a tag.
        /// </summary>
        private GetTranscriptAsyncCheckResult() : base()
        {
        }
        
        /// <summary>
        /// Sets the tag on a fresh instance and leaves the receiver unchanged.
        /// </summary>
        private GetTranscriptAsyncCheckResult withTagAndComplete(Tag _tag, GetTranscriptResult completeValue)
        {
            GetTranscriptAsyncCheckResult result = new GetTranscriptAsyncCheckResult();
            result._tag = _tag;
            result.completeValue = completeValue;
            return result;
        }
        
        private GetTranscriptAsyncCheckResult withTagAndFailed(Tag _tag, GetTranscriptAsyncError failedValue)
        {
            GetTranscriptAsyncCheckResult result = new GetTranscriptAsyncCheckResult();
            result._tag = _tag;
            result.failedValue = failedValue;
            return result;
        }
        
        private GetTranscriptAsyncCheckResult withTag(Tag _tag)
        {
            GetTranscriptAsyncCheckResult result = new GetTranscriptAsyncCheckResult();
            result._tag = _tag;
            return result;
        }
        
        static GetTranscriptAsyncCheckResult()
        {
            // A throwaway instance is needed only to call the instance helper; the helper returns
            // a new object.
            IN_PROGRESS = new GetTranscriptAsyncCheckResult().withTag(Tag.IN_PROGRESS);
            OTHER = new GetTranscriptAsyncCheckResult().withTag(Tag.OTHER);
        }
        
        /// <summary>
        /// Returns tag for this instance.
        /// </summary>
        /// <returns> the Tag value </returns>
        public Tag tag()
        {
            return _tag;
        }
        
        /// <returns> true if and only if this instance is IN_PROGRESS.
        /// </returns>
        public bool isInProgress()
        {
            return _tag == Tag.IN_PROGRESS;
        }
        
        /// <returns> true if and only if this instance is COMPLETE.
        /// </returns>
        public bool isComplete()
        {
            return _tag == Tag.COMPLETE;
        }
        
        /// <param name="value"> Must not be <code>null</code>. </param>
        /// <returns> Instance that is COMPLETE consisting of the given value.
        /// </returns>
        public static GetTranscriptAsyncCheckResult complete(GetTranscriptResult value)
        {
            // A COMPLETE result always carries a value, which lets equals dereference it without a
            // null check.
            if (value == null)
            {
                throw new IllegalArgumentException("Value is null");
            }
            return new GetTranscriptAsyncCheckResult().withTagAndComplete(Tag.COMPLETE, value);
        }
        
        /// <returns> the contained value if and only if this instance is COMPLETE.
        /// </returns>
        public GetTranscriptResult getCompleteValue()
        {
            // Reading the payload of the wrong variant throws instead of returning null.
            if (_tag != Tag.COMPLETE)
            {
                throw new IllegalStateException(new java.lang.StringBuilder().append("Invalid tag: required Tag.COMPLETE, but was Tag.").append(_tag.name()).toString());
            }
            return completeValue;
        }
        
        /// <returns> true if and only if this instance is FAILED.
        /// </returns>
        public bool isFailed()
        {
            return _tag == Tag.FAILED;
        }
        
        /// <param name="value"> Must not be <code>null</code>. </param>
        /// <returns> Instance that is FAILED consisting of the given value.
        /// </returns>
        public static GetTranscriptAsyncCheckResult failed(GetTranscriptAsyncError value)
        {
            // A FAILED result always carries a value, which equals relies on in its FAILED case.
            if (value == null)
            {
                throw new IllegalArgumentException("Value is null");
            }
            return new GetTranscriptAsyncCheckResult().withTagAndFailed(Tag.FAILED, value);
        }
        
        /// <returns> the contained value if and only if this instance is FAILED.
        /// </returns>
        public GetTranscriptAsyncError getFailedValue()
        {
            if (_tag != Tag.FAILED)
            {
                throw new IllegalStateException(new java.lang.StringBuilder().append("Invalid tag: required Tag.FAILED, but was Tag.").append(_tag.name()).toString());
            }
            return failedValue;
        }
        
        /// <returns> true if and only if this instance is OTHER.
        /// </returns>
        public bool isOther()
        {
            return _tag == Tag.OTHER;
        }
        
        public override int hashCode()
        {
            // The unused payload field is null for each variant, so hashing all three still keeps
            // equal instances hashing alike.
            int hash = java.util.Arrays.hashCode(new object[]
            {
                _tag,
                completeValue,
                failedValue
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
            // Uses an is check rather than exact class; the type is sealed, so that amounts to the
            // same thing.
            if (obj is GetTranscriptAsyncCheckResult)
            {
                GetTranscriptAsyncCheckResult other = (GetTranscriptAsyncCheckResult)obj;
                if (_tag != other._tag)
                {
                    return false;
                }
                // Case numbers are the tag ordinals: 0 IN_PROGRESS and 3 OTHER have no payload and
                // match on tag alone, 1 compares the complete value and 2 the failed value.
                switch (_tag.ordinal())
                {
                    case 0:
                        return true;
                    case 1:
                        return (completeValue == other.completeValue || completeValue.equals(other.completeValue)) != false;
                    case 2:
                        return (failedValue == other.failedValue || failedValue.equals(other.failedValue)) != false;
                    case 3:
                        return true;
                    default:
                        return false;
                }
            }
            return false;
        }
        
        /// <returns> JSON String of this class
        /// </returns>
        public override string toString()
        {
            // Cast to StoneSerializer to call its serialize overload; false gives single-line
            // JSON.
            return ((StoneSerializer)GetTranscriptAsyncCheckResult.Serializer.INSTANCE).serialize(this, false);
        }
        
        /// <returns> JSON String of this class
        /// </returns>
        public string toStringMultiline()
        {
            return ((StoneSerializer)GetTranscriptAsyncCheckResult.Serializer.INSTANCE).serialize(this, true);
        }
    }
}
