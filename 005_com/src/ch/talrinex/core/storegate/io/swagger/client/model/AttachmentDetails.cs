/*
 * Describes one attachment through six nullable values that Jackson binds to the JSON keys
 * attachmentType, contentType, id, isInline, name and size. Every value has a fluent method that
 * stores it and returns this instance for chaining, a getter, and a set method, and
 * deserialization can also fill the annotated fields directly. equals and hashCode both use all
 * six fields in declaration order, which keeps equal objects hashing alike, and toString prints
 * them in that order too. It holds the same kinds of values as AttachmentDetailsCompose except
 * that it has contentType where that class has url.
 */
using System;
using IKVM.Runtime;
using cli = System;

namespace ch.talrinex.core.storegate.io.swagger.client.model {
    [global::io.swagger.annotations.ApiModelAttribute(description = "")]
    public class AttachmentDetails : global::java.lang.Object {
        /// <summary>
        /// The JSON key named in each of these attributes is what Jackson reads and writes,
        /// independent of the field name.
        /// </summary>
        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute("attachmentType")]
        private string _attachmentType;
        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute("contentType")]
        private string _contentType;
        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute("id")]
        private string _id;
        /// <summary>
        /// Boxed Boolean, so it has three states: true, false, and null when the key was absent or
        /// never set.
        /// </summary>
        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute("isInline")]
        private global::java.lang.Boolean _isInline;
        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute("name")]
        private string _name;
        /// <summary>
        /// Boxed 32-bit Integer, unlike the Long size of ArchiveResponse; null means no size was
        /// given, not zero.
        /// </summary>
        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute("size")]
        private global::java.lang.Integer _size;
        /// <summary>
        /// Null becomes "null"; any other value's text has four spaces inserted after each newline,
        /// so "x\ny" prints as "x\n    y" under its label.
        /// </summary>
        private string toIndentedString(object o){
            if (o == null) {
                return "null";
            }
            return global::java.lang.String.instancehelper_replace(global::java.lang.Object.instancehelper_toString((object) o), (global::java.lang.CharSequence) "\n", (global::java.lang.CharSequence) "\n    ");
        }
        /// <summary>
        /// All six fields start null, so a fresh instance reports null for isInline and size rather
        /// than false or 0.
        /// </summary>
        public AttachmentDetails(){
            this._attachmentType = (string) null;
            this._contentType = (string) null;
            this._id = (string) null;
            this._isInline = (global::java.lang.Boolean) null;
            this._name = (string) null;
            this._size = (global::java.lang.Integer) null;
        }
        /// <summary>
        /// Chaining setter: stores the value and returns this instance; the other fluent methods
        /// below follow the same pattern for their own field.
        /// </summary>
        public virtual global::ch.talrinex.core.storegate.io.swagger.client.model.AttachmentDetails attachmentType(string attachmentType)
        {
            this._attachmentType = attachmentType;
            return (global::ch.talrinex.core.storegate.io.swagger.client.model.AttachmentDetails) this;
        }
        [global::io.swagger.annotations.ApiModelPropertyAttribute("")]
        public virtual string getAttachmentType(){
            return this._attachmentType;
        }
        public virtual void setAttachmentType(string attachmentType){
            this._attachmentType = attachmentType;
        }
        public virtual global::ch.talrinex.core.storegate.io.swagger.client.model.AttachmentDetails contentType(string contentType)
        {
            this._contentType = contentType;
            return (global::ch.talrinex.core.storegate.io.swagger.client.model.AttachmentDetails) this;
        }
        [global::io.swagger.annotations.ApiModelPropertyAttribute("")]
        public virtual string getContentType(){
            return this._contentType;
        }
        public virtual void setContentType(string contentType){
            this._contentType = contentType;
        }
        public virtual global::ch.talrinex.core.storegate.io.swagger.client.model.AttachmentDetails id(string id)
        {
            this._id = id;
            return (global::ch.talrinex.core.storegate.io.swagger.client.model.AttachmentDetails) this;
        }
        [global::io.swagger.annotations.ApiModelPropertyAttribute("")]
        public virtual string getId(){
            return this._id;
        }
        public virtual void setId(string id){
            this._id = id;
        }
        /// <summary>
        /// Takes a boxed Boolean, so passing null clears the flag back to the unknown state.
        /// </summary>
        public virtual global::ch.talrinex.core.storegate.io.swagger.client.model.AttachmentDetails isInline(global::java.lang.Boolean isInline)
        {
            this._isInline = isInline;
            return (global::ch.talrinex.core.storegate.io.swagger.client.model.AttachmentDetails) this;
        }
        [global::io.swagger.annotations.ApiModelPropertyAttribute("")]
        public virtual global::java.lang.Boolean isIsInline(){
            return this._isInline;
        }
        public virtual void setIsInline(global::java.lang.Boolean isInline){
            this._isInline = isInline;
        }
        public virtual global::ch.talrinex.core.storegate.io.swagger.client.model.AttachmentDetails name(string name)
        {
            this._name = name;
            return (global::ch.talrinex.core.storegate.io.swagger.client.model.AttachmentDetails) this;
        }
        [global::io.swagger.annotations.ApiModelPropertyAttribute("")]
        public virtual string getName(){
            return this._name;
        }
        public virtual void setName(string name){
            this._name = name;
        }
        public virtual global::ch.talrinex.core.storegate.io.swagger.client.model.AttachmentDetails size(global::java.lang.Integer size)
        {
            this._size = size;
            return (global::ch.talrinex.core.storegate.io.swagger.client.model.AttachmentDetails) this;
        }
        [global::io.swagger.annotations.ApiModelPropertyAttribute("")]
        public virtual global::java.lang.Integer getSize(){
            return this._size;
        }
        public virtual void setSize(global::java.lang.Integer size){
            this._size = size;
        }
        /// <summary>
        /// Returns true at once for the same reference, false for null or any other runtime type,
        /// including AttachmentDetailsCompose or a subclass; otherwise all six fields must match.
        /// </summary>
        public override bool equals(object o){
            if ((object) this == (object) o) {
                return true;
            }
            if (o == null || this.GetType() != o.GetType()) {
                return false;
            }
            global::ch.talrinex.core.storegate.io.swagger.client.model.AttachmentDetails attachmentDetails = (global::ch.talrinex.core.storegate.io.swagger.client.model.AttachmentDetails) o;
            // Each field goes through Objects.equals, null-safe and value-based for the boxed
            // Boolean and Integer; the chain stops at the first mismatch, so size is compared only
            // if the first five agree.
            if (global::java.util.Objects.equals((object) this._attachmentType, (object) attachmentDetails._attachmentType) && global::java.util.Objects.equals((object) this._contentType, (object) attachmentDetails._contentType) && (global::java.util.Objects.equals((object) this._id, (object) attachmentDetails._id) && global::java.util.Objects.equals((object) this._isInline, (object) attachmentDetails._isInline) && global::java.util.Objects.equals((object) this._name, (object) attachmentDetails._name)))
                return global::java.util.Objects.equals((object) this._size, (object) attachmentDetails._size);
            else
                return false;
        }
        /// <summary>
        /// Same six fields as equals, in the same order; nulls count as 0, so an all-null instance
        /// hashes to 31^6 = 887503681.
        /// </summary>
        public override int hashCode(){
            return global::java.util.Objects.hash(new object[6]{ this._attachmentType, this._contentType, this._id, this._isInline, this._name, this._size });
        }
        /// <summary>
        /// One indented "key: value" line per field in declaration order, wrapped in "class
        /// AttachmentDetails {" and "}"; unset fields show as null.
        /// </summary>
        public override string toString(){
            global::java.lang.StringBuilder stringBuilder = new global::java.lang.StringBuilder();
            stringBuilder.append("class AttachmentDetails {\n");
            stringBuilder.append("    attachmentType: ").append(this.toIndentedString(this._attachmentType)).append("\n");
            stringBuilder.append("    contentType: ").append(this.toIndentedString(this._contentType)).append("\n");
            stringBuilder.append("    id: ").append(this.toIndentedString(this._id)).append("\n");
            stringBuilder.append("    isInline: ").append(this.toIndentedString(this._isInline)).append("\n");
            stringBuilder.append("    name: ").append(this.toIndentedString(this._name)).append("\n");
            stringBuilder.append("    size: ").append(this.toIndentedString(this._size)).append("\n");
            stringBuilder.append("}");
            return stringBuilder.toString();
        }
    }
}
