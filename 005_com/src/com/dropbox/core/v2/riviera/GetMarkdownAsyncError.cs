using com.dropbox.core.stone;
using java.lang;

namespace com.dropbox.core.v2.riviera
{
    public partial class GetMarkdownAsyncError : java.lang.Object
    {
        /// <summary>
        /// The error that occurred to cause the job to fail.
        /// </summary>
        protected internal readonly ErrorCode errorCode;
        
        /// <summary>
        /// An object containing more detailed error information. </summary>
        protected internal readonly MarkdownConversionApiV2Error errorDetails;
     
        /// <param name="errorCode"> The error that occurred to cause the job to fail.
        /// Must not be <code>null</code>. </param>
        /// <param name="errorDetails"> An object containing more detailed error
        /// information </param>
        /// <exception cref="IllegalArgumentException"> if the argument does not
        /// meet the criteria enforced by the server </exception>
        public GetMarkdownAsyncError(ErrorCode errorCode, MarkdownConversionApiV2Error errorDetails) : base()
        {
            // A null error code is rejected here, while the builder maps null to UNKNOWN_ERROR, so
            // only direct construction can fail on it.
            if (errorCode == null)
            {
                throw new IllegalArgumentException("Required value for 'errorCode' is null");
            }
            this.errorCode = errorCode;
            // Error details are optional and may stay null; equality and hashing allow for that.
            this.errorDetails = errorDetails;
        }
        
        /// <summary>
        /// The parameterless form yields UNKNOWN_ERROR with no details, the same state a fresh
        /// builder produces.
        /// </summary>
        public GetMarkdownAsyncError() : this(ErrorCode.UNKNOWN_ERROR, null)
        {
        }
   
        /// <summary>
        /// The error that occurred to cause the job to fail.
        /// </summary>
        /// <returns> The error that occurred to cause the job to fail. </returns>
        public virtual ErrorCode getErrorCode()
        {
            return errorCode;
        }
     
        /// <summary>
        /// An object containing more detailed error information.
        /// </summary>
        /// <returns> An object containing more detailed error information </returns>
        public virtual MarkdownConversionApiV2Error getErrorDetails()
        {
            return errorDetails;
        }
        
        /// <summary>
        /// Returns a new builder for creating an instance of this class.
        /// </summary>
        /// <returns> a new builder </returns>
        public static Builder newBuilder()
        {
            return new Builder();
        }
   
        
        public override int hashCode()
        {
            // Hashes the same two fields that equals compares, so equal instances always hash
            // alike.
            int hash = java.util.Arrays.hashCode(new object[]
            {
                errorCode,
                errorDetails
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
            // Requires the exact same runtime class, so a subclass instance never equals a base
            // instance even with matching fields.
            if (java.lang.Object.instancehelper_equals(java.lang.Object.instancehelper_getClass(obj), java.lang.Object.instancehelper_getClass(this)))
            {
                GetMarkdownAsyncError other = (GetMarkdownAsyncError)obj;
                // The error code is dereferenced without a null check because the constructor
                // guarantees it is set; details are compared null-safely.
                return (errorCode == other.errorCode || errorCode.equals(other.errorCode)) && (errorDetails == other.errorDetails || (errorDetails != null && errorDetails.equals(other.errorDetails)) != false) != false;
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
     
        /// <summary>
        /// Returns a multi-line JSON string from this object.
        /// </summary>
        /// <returns> a JSON Document that represents this object </returns>
        public virtual string toStringMultiline()
        {
            // Passing true asks the serializer for indented, multi-line output; toString passes
            // false for a single line.
            return (string)Serializer.INSTANCE.serialize(this, true);
        }
        
        public class Builder : java.lang.Object
        {
            protected internal ErrorCode errorCode;
            protected internal MarkdownConversionApiV2Error errorDetails;
            protected internal Builder() : base()
            {
                // Defaults match the parameterless constructor, so build() on an untouched builder
                // never throws.
                errorCode = ErrorCode.UNKNOWN_ERROR;
                errorDetails = null;
            }
   
            
            public virtual Builder withErrorCode(ErrorCode errorCode)
            {
                // Null is mapped to UNKNOWN_ERROR rather than stored, keeping build() from
                // reaching the constructor's null check.
                if (errorCode != null)
                {
                    this.errorCode = errorCode;
                }
                else
                {
                    this.errorCode = ErrorCode.UNKNOWN_ERROR;
                }
                return this;
            }
            
            public virtual Builder withErrorDetails(MarkdownConversionApiV2Error errorDetails)
            {
                this.errorDetails = errorDetails;
                return this;
            }
            
            public virtual GetMarkdownAsyncError build()
            {
                return new GetMarkdownAsyncError(errorCode, errorDetails);
            }
        }
    }
}
