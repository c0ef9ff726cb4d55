/*
 * Describes one attachment for composing, as six nullable values that Jackson binds to the JSON
 * keys attachmentType, id, isInline, name, size and url. Each value can be set by a fluent method
 * that returns this instance so calls chain, by a set method, or by deserialization into the
 * annotated field. equals and hashCode use all six fields in declaration order, so equal objects
 * hash alike, and toString prints them in the same order. It shares five fields with
 * AttachmentDetails but has url in place of contentType and no common base other than
 * java.lang.Object.
 */
using System;
using IKVM.Runtime;
using cli = System;

namespace ch.talrinex.core.storegate.io.swagger.client.model {
    [global::io.swagger.annotations.ApiModelAttribute(description = "")]
    public class AttachmentDetailsCompose : global::java.lang.Object {
        /// <summary>
        /// These attributes fix the JSON key names Jackson uses for each field, whatever the field
        /// itself is called.
        /// </summary>
        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute("attachmentType")]
        private string _attachmentType;
        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute("id")]
        private string _id;
        /// <summary>
        /// Boxed Boolean, so it can be true, false, or null when the flag was never supplied.
        /// </summary>
        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute("isInline")]
        private global::java.lang.Boolean _isInline;
        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute("name")]
        private string _name;
        /// <summary>
        /// Boxed 32-bit Integer; null stands for no size and is kept distinct from 0.
        /// </summary>
        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute("size")]
        private global::java.lang.Integer _size;
        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute("url")]
        private string _url;
        /// <summary>
        /// Returns "null" for a null value; otherwise it puts four spaces after every newline so
        /// multi-line text stays indented under its field in toString.
        /// </summary>
        private string toIndentedString(object o){
            if (o == null) {
                return "null";
            }
            return global::java.lang.String.instancehelper_replace(global::java.lang.Object.instancehelper_toString((object) o), (global::java.lang.CharSequence) "\n", (global::java.lang.CharSequence) "\n    ");
        }
        /// <summary>
        /// Each of the six fields starts null; nothing is filled in until a setter, a fluent method
        /// or deserialization runs.
        /// </summary>
        public AttachmentDetailsCompose(){
            this._attachmentType = (string) null;
            this._id = (string) null;
            this._isInline = (global::java.lang.Boolean) null;
            this._name = (string) null;
            this._size = (global::java.lang.Integer) null;
            this._url = (string) null;
        }
        /// <summary>
        /// Stores the value and returns this instance; each fluent method in the class works the
        /// same way for its own field, so they can be chained in any order.
        /// </summary>
        public virtual global::ch.talrinex.core.storegate.io.swagger.client.model.AttachmentDetailsCompose attachmentType(string attachmentType)
        {
            this._attachmentType = attachmentType;
            return (global::ch.talrinex.core.storegate.io.swagger.client.model.AttachmentDetailsCompose) this;
        }
        [global::io.swagger.annotations.ApiModelPropertyAttribute("")]
        public virtual string getAttachmentType(){
            return this._attachmentType;
        }
        public virtual void setAttachmentType(string attachmentType){
            this._attachmentType = attachmentType;
        }
        public virtual global::ch.talrinex.core.storegate.io.swagger.client.model.AttachmentDetailsCompose id(string id)
        {
            this._id = id;
            return (global::ch.talrinex.core.storegate.io.swagger.client.model.AttachmentDetailsCompose) this;
        }
        [global::io.swagger.annotations.ApiModelPropertyAttribute("")]
        public virtual string getId(){
            return this._id;
        }
        public virtual void setId(string id){
            this._id = id;
        }
        /// <summary>
        /// Accepts null, which puts the flag back into its unset state.
        /// </summary>
        public virtual global::ch.talrinex.core.storegate.io.swagger.client.model.AttachmentDetailsCompose isInline(global::java.lang.Boolean isInline)
        {
            this._isInline = isInline;
            return (global::ch.talrinex.core.storegate.io.swagger.client.model.AttachmentDetailsCompose) this;
        }
        [global::io.swagger.annotations.ApiModelPropertyAttribute("")]
        public virtual global::java.lang.Boolean isIsInline(){
            return this._isInline;
        }
        public virtual void setIsInline(global::java.lang.Boolean isInline){
            this._isInline = isInline;
        }
        public virtual global::ch.talrinex.core.storegate.io.swagger.client.model.AttachmentDetailsCompose name(string name)
        {
            this._name = name;
            return (global::ch.talrinex.core.storegate.io.swagger.client.model.AttachmentDetailsCompose) this;
        }
        [global::io.swagger.annotations.ApiModelPropertyAttribute("")]
        public virtual string getName(){
            return this._name;
        }
        public virtual void setName(string name){
            this._name = name;
        }
        public virtual global::ch.talrinex.core.storegate.io.swagger.client.model.AttachmentDetailsCompose size(global::java.lang.Integer size)
        {
            this._size = size;
            return (global::ch.talrinex.core.storegate.io.swagger.client.model.AttachmentDetailsCompose) this;
        }
        [global::io.swagger.annotations.ApiModelPropertyAttribute("")]
        public virtual global::java.lang.Integer getSize(){
            return this._size;
        }
        public virtual void setSize(global::java.lang.Integer size){
            this._size = size;
        }
        /// <summary>
        /// Fluent setter for url, the one field this class has that AttachmentDetails lacks.
        /// </summary>
        public virtual global::ch.talrinex.core.storegate.io.swagger.client.model.AttachmentDetailsCompose url(string url)
        {
            this._url = url;
            return (global::ch.talrinex.core.storegate.io.swagger.client.model.AttachmentDetailsCompose) this;
        }
        [global::io.swagger.annotations.ApiModelPropertyAttribute("")]
        public virtual string getUrl(){
            return this._url;
        }
        public virtual void setUrl(string url){
            this._url = url;
        }
        /// <summary>
        /// Same reference gives true; null or a different runtime type gives false, so an
        /// AttachmentDetails with identical values never equals this class; otherwise every field
        /// must match.
        /// </summary>
        public override bool equals(object o){
            if ((object) this == (object) o) {
                return true;
            }
            if (o == null || this.GetType() != o.GetType()) {
                return false;
            }
            global::ch.talrinex.core.storegate.io.swagger.client.model.AttachmentDetailsCompose attachmentDetailsCompose = (global::ch.talrinex.core.storegate.io.swagger.client.model.AttachmentDetailsCompose) o;
            // Fields are compared in declaration order with the null-safe Objects.equals, and the
            // first mismatch ends the check, so url is reached only if the other five agree.
            if (global::java.util.Objects.equals((object) this._attachmentType, (object) attachmentDetailsCompose._attachmentType) && global::java.util.Objects.equals((object) this._id, (object) attachmentDetailsCompose._id) && (global::java.util.Objects.equals((object) this._isInline, (object) attachmentDetailsCompose._isInline) && global::java.util.Objects.equals((object) this._name, (object) attachmentDetailsCompose._name) && global::java.util.Objects.equals((object) this._size, (object) attachmentDetailsCompose._size)))
                return global::java.util.Objects.equals((object) this._url, (object) attachmentDetailsCompose._url);
            else
                return false;
        }
        /// <summary>
        /// Hashes exactly the fields equals compares, in the same order; with all six null each
        /// counts as 0, so the result is 31^6 = 887503681.
        /// </summary>
        public override int hashCode(){
            return global::java.util.Objects.hash(new object[6]{ this._attachmentType, this._id, this._isInline, this._name, this._size, this._url });
        }
        /// <summary>
        /// Lists the six fields one per indented line between "class AttachmentDetailsCompose {"
        /// and "}", printing null for any field not set.
        /// </summary>
        public override string toString(){
            global::java.lang.StringBuilder stringBuilder = new global::java.lang.StringBuilder();
            stringBuilder.append("class AttachmentDetailsCompose {\n");
            stringBuilder.append("    attachmentType: ").append(this.toIndentedString(this._attachmentType)).append("\n");
            stringBuilder.append("    id: ").append(this.toIndentedString(this._id)).append("\n");
            stringBuilder.append("    isInline: ").append(this.toIndentedString(this._isInline)).append("\n");
            stringBuilder.append("    name: ").append(this.toIndentedString(this._name)).append("\n");
            stringBuilder.append("    size: ").append(this.toIndentedString(this._size)).append("\n");
            stringBuilder.append("    url: ").append(this.toIndentedString(this._url)).append("\n");
            stringBuilder.append("}");
            return stringBuilder.toString();
        }
    }
}
