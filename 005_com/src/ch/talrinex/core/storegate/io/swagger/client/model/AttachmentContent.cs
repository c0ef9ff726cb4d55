/*
 * Carries a pair of nullable strings that Jackson binds to the JSON keys content and format. Each
 * can be set by a chaining method that returns this instance, by a set method, or by
 * deserialization; equals, hashCode and toString read both fields, so a new field belongs in all
 * three.
 */
using System;
using IKVM.Runtime;
using cli = System;

namespace ch.talrinex.core.storegate.io.swagger.client.model {
    [global::io.swagger.annotations.ApiModelAttribute(description = "")]
    public class AttachmentContent : global::java.lang.Object {
        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute("content")]
        private string _content;
        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute("format")]
        private string _format;
        /// <summary>
        /// Null prints as "null"; otherwise each newline is followed by four spaces, so a
        /// multi-line content value keeps its lines indented under the "content:" label.
        /// </summary>
        private string toIndentedString(object o){
            if (o == null) {
                return "null";
            }
            return global::java.lang.String.instancehelper_replace(global::java.lang.Object.instancehelper_toString((object) o), (global::java.lang.CharSequence) "\n", (global::java.lang.CharSequence) "\n    ");
        }
        /// <summary>
        /// Both fields start null until a setter, a chaining method or deserialization fills them.
        /// </summary>
        public AttachmentContent(){
            this._content = (string) null;
            this._format = (string) null;
        }
        /// <summary>
        /// Assigns the field and hands back this instance, so content(c).format(f) sets both in one
        /// expression.
        /// </summary>
        public virtual global::ch.talrinex.core.storegate.io.swagger.client.model.AttachmentContent content(string content)
        {
            this._content = content;
            return (global::ch.talrinex.core.storegate.io.swagger.client.model.AttachmentContent) this;
        }
        [global::io.swagger.annotations.ApiModelPropertyAttribute("")]
        public virtual string getContent(){
            return this._content;
        }
        public virtual void setContent(string content){
            this._content = content;
        }
        public virtual global::ch.talrinex.core.storegate.io.swagger.client.model.AttachmentContent format(string format)
        {
            this._format = format;
            return (global::ch.talrinex.core.storegate.io.swagger.client.model.AttachmentContent) this;
        }
        [global::io.swagger.annotations.ApiModelPropertyAttribute("")]
        public virtual string getFormat(){
            return this._format;
        }
        public virtual void setFormat(string format){
            this._format = format;
        }
        /// <summary>
        /// Requires the exact same runtime type, then compares content and format with
        /// Objects.equals, where null equals only null; format is checked only if content already
        /// matched.
        /// </summary>
        public override bool equals(object o){
            if ((object) this == (object) o) {
                return true;
            }
            if (o == null || this.GetType() != o.GetType()) {
                return false;
            }
            global::ch.talrinex.core.storegate.io.swagger.client.model.AttachmentContent attachmentContent = (global::ch.talrinex.core.storegate.io.swagger.client.model.AttachmentContent) o;
            if (global::java.util.Objects.equals((object) this._content, (object) attachmentContent._content))
                return global::java.util.Objects.equals((object) this._format, (object) attachmentContent._format);
            else
                return false;
        }
        /// <summary>
        /// Covers both fields that equals compares, keeping equal objects' codes equal; with both
        /// null the result is 31^2 = 961.
        /// </summary>
        public override int hashCode(){
            return global::java.util.Objects.hash(new object[2]{ this._content, this._format });
        }
        /// <summary>
        /// Produces a three-line-plus block: the header, one indented line each for content and
        /// format, then the closing brace.
        /// </summary>
        public override string toString(){
            global::java.lang.StringBuilder stringBuilder = new global::java.lang.StringBuilder();
            stringBuilder.append("class AttachmentContent {\n");
            stringBuilder.append("    content: ").append(this.toIndentedString(this._content)).append("\n");
            stringBuilder.append("    format: ").append(this.toIndentedString(this._format)).append("\n");
            stringBuilder.append("}");
            return stringBuilder.toString();
        }
    }
}
