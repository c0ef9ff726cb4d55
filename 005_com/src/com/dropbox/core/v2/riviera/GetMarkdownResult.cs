using com.dropbox.core.stone;
using java.lang;

namespace com.dropbox.core.v2.riviera
{
    /// <summary>
    /// The server-side response object of a Markdown conversion.
    /// </summary>
    public partial class GetMarkdownResult : java.lang.Object
    {
        /// <summary>
        /// The Markdown conversion. If the returned markdown is incomplete,
        /// retry the request with a larger `max_chars` value.
        /// </summary>
        protected internal readonly string markdown;
        
        /// <param name="markdown"> The Markdown conversion. If the returned markdown is
        /// incomplete, retry the request with a larger `max_chars` value.
        /// Must not be <code>null</code>. </param>
        /// <exception cref="IllegalArgumentException"> if the argument does not
        /// meet the criteria enforced by the server </exception>
        public GetMarkdownResult(string markdown) : base()
        {
            // Null markdown is rejected; an empty string is allowed and is what the parameterless
            // constructor uses.
            if (markdown == null)
            {
                throw new IllegalArgumentException("Required value for 'markdown' is null");
            }
            this.markdown = markdown;
        }
        
        /// <summary>
        /// Returns a multi-line JSON string from this object.
        /// </summary>
        /// <returns> a JSON Document that represents this object </returns>
        public virtual string toStringMultiline()
        {
            // Multi-line form of the same JSON that toString returns on one line.
            return (string)Serializer.INSTANCE.serialize(this, true);
        }
   
        /// <summary>
        /// The Markdown conversion. If the returned markdown is incomplete, retry the
        /// request with a larger `max_chars` value.
        /// </summary>
        /// <returns> The Markdown conversion </returns>
        public virtual string getMarkdown()
        {
            return markdown;
        }
        
        /// <summary>
        ///  The default constructor utilizes the default
        /// values where applicable.
        /// </summary>
        public GetMarkdownResult() : this("")
        {
        }
   
        
        public override int hashCode()
        {
            // Hashes only the markdown text, the one field equals compares.
            int hash = java.util.Arrays.hashCode(new object[]
            {
                markdown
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
            // Exact class match is required, so subclasses never compare equal to this type.
            if (java.lang.Object.instancehelper_equals(java.lang.Object.instancehelper_getClass(obj), java.lang.Object.instancehelper_getClass(this)))
            {
                GetMarkdownResult other = (GetMarkdownResult)obj;
                // The reference check short-cuts identical strings before the content comparison.
                return (markdown == other.markdown || java.lang.String.instancehelper_equals(markdown, other.markdown)) != false;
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
    }
}
