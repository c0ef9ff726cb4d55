/*
 * Models an error response for a bulk operation: an HTTP status code with its description, debug
 * text, a numeric error code and nested conflict details held in a BulkErrorInfos. Each field has
 * a chaining method that returns this, a getter and a plain setter, all of which simply store or
 * return the value without checks. Equality and hashing cover all five fields, and toString nests
 * the BulkErrorInfos text inside this object's text through toIndentedString.
 */
using System;
using System.Text;
using com.fasterxml.jackson.annotation;
using java.lang;
using java.util;
using io.swagger.annotations;
using Object = java.lang.Object;
using Integer = java.lang.Integer;
using Long = java.lang.Long;
using Double = java.lang.Double;
using String = java.lang.String;
using Boolean = java.lang.Boolean;


namespace ch.talrinex.core.sds.io.swagger.client.model{
    public class BulkErrorResponse : Object
    {
        /* HTTP status code */
        [JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "code" })]
        private global::java.lang.Integer _code;
        
        /* HTTP status code description */
        [JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "message" })]
        private string _message;
        
        /* Debug information */
        [JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "debugInfo" })]
        private string _debugInfo;
        
        /* Error code */
        [JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "errorCode" })]
        private global::java.lang.Integer _errorCode;
        
        /// <summary>
        /// Nested conflict details; unlike the other fields this is itself a model, so equality,
        /// hashing and text output recurse into BulkErrorInfos.
        /// </summary>
        [JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "errorInfos" })]
        private BulkErrorInfos _errorInfos;
        
        /// <summary>
        /// Null becomes the word null; any other value has each newline followed by four spaces, so
        /// a multi-line nested value stays indented under its label.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] { 126, 99, 134 })]
        private string toIndentedString(object o)
        {
            if (o == null)
            {
                return "null";
            }
            return Object.instancehelper_toString(o).Replace("\n", "\n    ");
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] { 159, 170, 104, 167, 167, 167, 167 })]
        public BulkErrorResponse()
        {
            // All five fields start null, so a response with nothing set prints each as null and
            // equals any other fresh instance.
            this._code = null;
            this._message = null;
            this._debugInfo = null;
            this._errorCode = null;
            this._errorInfos = null;
        }
        
        /// <summary>
        /// Stores the status code and returns this, so a response can be built in one chain such as
        /// code(...).message(...).errorInfos(...).
        /// </summary>
        public virtual BulkErrorResponse code(global::java.lang.Integer code)
        {
            this._code = code;
            return this;
        }
        
        [ApiModelPropertyAttribute(new object[] { (byte)64, "Lio/swagger/annotations/ApiModelProperty;", "value", "HTTP status code" })]
        public virtual global::java.lang.Integer getCode()
        {
            return this._code;
        }
        
        public virtual void setCode(global::java.lang.Integer code)
        {
            this._code = code;
        }
        
        public virtual BulkErrorResponse message(string message)
        {
            this._message = message;
            return this;
        }
        
        [ApiModelPropertyAttribute(new object[] { (byte)64, "Lio/swagger/annotations/ApiModelProperty;", "value", "HTTP status code description" })]
        public virtual string getMessage()
        {
            return this._message;
        }
        
        public virtual void setMessage(string message)
        {
            this._message = message;
        }
        
        public virtual BulkErrorResponse debugInfo(string debugInfo)
        {
            this._debugInfo = debugInfo;
            return this;
        }
        
        [ApiModelPropertyAttribute(new object[] { (byte)64, "Lio/swagger/annotations/ApiModelProperty;", "value", "Debug information" })]
        public virtual string getDebugInfo()
        {
            return this._debugInfo;
        }
        
        public virtual void setDebugInfo(string debugInfo)
        {
            this._debugInfo = debugInfo;
        }
        
        public virtual BulkErrorResponse errorCode(global::java.lang.Integer errorCode)
        {
            this._errorCode = errorCode;
            return this;
        }
        
        [ApiModelPropertyAttribute(new object[] { (byte)64, "Lio/swagger/annotations/ApiModelProperty;", "value", "Error code" })]
        public virtual global::java.lang.Integer getErrorCode()
        {
            return this._errorCode;
        }
        
        public virtual void setErrorCode(global::java.lang.Integer errorCode)
        {
            this._errorCode = errorCode;
        }
        
        /// <summary>
        /// The BulkErrorInfos is kept by reference, so items later added to it through
        /// addConflictNodesItem appear in this response as well.
        /// </summary>
        public virtual BulkErrorResponse errorInfos(global::ch.talrinex.core.sds.io.swagger.client.model.BulkErrorInfos errorInfos)
        {
            this._errorInfos = errorInfos;
            return this;
        }
        
        [ApiModelPropertyAttribute(new object[] { (byte)64, "Lio/swagger/annotations/ApiModelProperty;", "value", "" })]
        public virtual BulkErrorInfos getErrorInfos()
        {
            return this._errorInfos;
        }
        
        public virtual void setErrorInfos(BulkErrorInfos errorInfos)
        {
            this._errorInfos = errorInfos;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] { 87, 100, 130, 113, 130, 103, 127, 0, 115, 115, 115, 235, 60 })]
        public override bool equals(object o)
        {
            if ((object) this == o)
            {
                return true;
            }
            // The exact type check means subclasses never compare equal to a BulkErrorResponse.
            if (o == null || this.GetType() != o.GetType())
            {
                return false;
            }
            BulkErrorResponse other = (BulkErrorResponse) o;
            // Fields are compared in declaration order and evaluation stops at the first mismatch;
            // each pair goes through null-safe Objects.equals, and errorInfos is compared through
            // BulkErrorInfos.equals, which in turn compares the conflict lists.
            return (Objects.equals(this._code, (object) other._code) && Objects.equals(this._message, (object) other._message) && Objects.equals(this._debugInfo, (object) other._debugInfo) && Objects.equals(this._errorCode, (object) other._errorCode) && Objects.equals(this._errorInfos, (object) other._errorInfos));
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(153)]
        public override int hashCode()
        {
            // Folds the five fields in the same order equals compares them, as result = 31 *
            // result + hash starting from 1; a field added to equals must also be added here, or
            // equal objects could hash differently.
            return Objects.hash(this._code, this._message, this._debugInfo, this._errorCode, this._errorInfos);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] { 109, 102, 140, 127, 8, 127, 8, 127, 8, 127, 8, 127, 8, 108 })]
        public override string toString()
        {
            var sb = new global::java.lang.StringBuilder();
            sb.append("class BulkErrorResponse {\n");
            // Integer fields also go through toIndentedString, so a null code prints as null
            // rather than failing.
            sb.append("    code: ").append(this.toIndentedString(this._code)).append("\n");
            sb.append("    message: ").append(this.toIndentedString(this._message)).append("\n");
            sb.append("    debugInfo: ").append(this.toIndentedString(this._debugInfo)).append("\n");
            sb.append("    errorCode: ").append(this.toIndentedString(this._errorCode)).append("\n");
            // With errorInfos holding a null list, this appends "    errorInfos: class
            // BulkErrorInfos {", then "        conflictNodes: null" and "    }", the nested lines
            // gaining four extra spaces from toIndentedString.
            sb.append("    errorInfos: ").append(this.toIndentedString(this._errorInfos)).append("\n");
            sb.append("}");
            return sb.toString();
        }
    }

}
