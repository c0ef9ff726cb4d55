/*
 * Carries one archive record as four nullable values that Jackson binds to the JSON keys id,
 * filename, size and downloadUrl. Each value can be set in three ways: through the fluent method
 * named after the key, which stores the value and returns the same instance so calls chain;
 * through the matching set method; or by deserialization straight into the annotated field.
 * equals, hashCode and toString all read the same four fields in the same order, so a field added
 * later must go into all three to keep equal objects hashing alike and to appear in the printed
 * form.
 */
using System;
using IKVM.Runtime;
using cli = System;

namespace ch.talrinex.core.storegate.io.swagger.client.model {
    [global::io.swagger.annotations.ApiModelAttribute(description = "Archive")]
    public class ArchiveResponse : global::java.lang.Object {
        /// <summary>
        /// The JSON key comes from this attribute, not from the field or getter name, so renaming
        /// the field leaves the wire format unchanged.
        /// </summary>
        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute("id")]
        private string _id;
        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute("filename")]
        private string _filename;
        /// <summary>
        /// Boxed Long rather than a primitive, so a missing size stays null instead of reading as
        /// zero; it holds 64-bit values, unlike the Integer sizes of the attachment classes.
        /// </summary>
        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute("size")]
        private global::java.lang.Long _size;
        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute("downloadUrl")]
        private string _downloadUrl;
        /// <summary>
        /// Formats one value for toString: null becomes the text "null", otherwise every newline in
        /// the value's own toString gets four spaces after it, so "a\nb" prints as "a\n    b" and
        /// stays aligned under its field label.
        /// </summary>
        private string toIndentedString(object o){
            if (o == null) {
                return "null";
            }
            return global::java.lang.String.instancehelper_replace(global::java.lang.Object.instancehelper_toString((object) o), (global::java.lang.CharSequence) "\n", (global::java.lang.CharSequence) "\n    ");
        }
        /// <summary>
        /// Every field starts null, so a fresh instance prints each property as "null" and equals
        /// any other fresh instance.
        /// </summary>
        public ArchiveResponse(){
            this._id = (string) null;
            this._filename = (string) null;
            this._size = (global::java.lang.Long) null;
            this._downloadUrl = (string) null;
        }
        /// <summary>
        /// Stores the value and returns this same instance, so calls such as new
        /// ArchiveResponse().id(x).filename(y) chain; apart from the return value it does the same
        /// as setId.
        /// </summary>
        public virtual global::ch.talrinex.core.storegate.io.swagger.client.model.ArchiveResponse id(string id)
        {
            this._id = id;
            return (global::ch.talrinex.core.storegate.io.swagger.client.model.ArchiveResponse) this;
        }
        [global::io.swagger.annotations.ApiModelPropertyAttribute("Ideentifier")]
        public virtual string getId(){
            return this._id;
        }
        public virtual void setId(string id){
            this._id = id;
        }
        public virtual global::ch.talrinex.core.storegate.io.swagger.client.model.ArchiveResponse filename(string filename){
            this._filename = filename;
            return (global::ch.talrinex.core.storegate.io.swagger.client.model.ArchiveResponse) this;
        }
        [global::io.swagger.annotations.ApiModelPropertyAttribute("Archive filename")]
        public virtual string getFilename(){
            return this._filename;
        }
        public virtual void setFilename(string filename){
            this._filename = filename;
        }
        public virtual global::ch.talrinex.core.storegate.io.swagger.client.model.ArchiveResponse size(global::java.lang.Long size){
            this._size = size;
            return (global::ch.talrinex.core.storegate.io.swagger.client.model.ArchiveResponse) this;
        }
        [global::io.swagger.annotations.ApiModelPropertyAttribute("Archive size")]
        public virtual global::java.lang.Long getSize(){
            return this._size;
        }
        public virtual void setSize(global::java.lang.Long size){
            this._size = size;
        }
        public virtual global::ch.talrinex.core.storegate.io.swagger.client.model.ArchiveResponse downloadUrl(string downloadUrl)
        {
            this._downloadUrl = downloadUrl;
            return (global::ch.talrinex.core.storegate.io.swagger.client.model.ArchiveResponse) this;
        }
        [global::io.swagger.annotations.ApiModelPropertyAttribute("Download uri for this archive.")]
        public virtual string getDownloadUrl(){
            return this._downloadUrl;
        }
        public virtual void setDownloadUrl(string downloadUrl){
            this._downloadUrl = downloadUrl;
        }
        /// <summary>
        /// Equal only when the runtime types are identical, so a subclass instance never equals a
        /// plain ArchiveResponse, and when all four fields match under Objects.equals, which treats
        /// two nulls as equal and otherwise uses the values' own equals.
        /// </summary>
        public override bool equals(object o){
            if ((object) this == (object) o) {
                return true;
            }
            if (o == null || this.GetType() != o.GetType()) {
                return false;
            }
            global::ch.talrinex.core.storegate.io.swagger.client.model.ArchiveResponse archiveResponse = (global::ch.talrinex.core.storegate.io.swagger.client.model.ArchiveResponse) o;
            // The && chain stops at the first differing field; downloadUrl decides the result only
            // once id, filename and size all match.
            if (global::java.util.Objects.equals((object) this._id, (object) archiveResponse._id) && global::java.util.Objects.equals((object) this._filename, (object) archiveResponse._filename) && global::java.util.Objects.equals((object) this._size, (object) archiveResponse._size))
                return global::java.util.Objects.equals((object) this._downloadUrl, (object) archiveResponse._downloadUrl);
            else
                return false;
        }
        /// <summary>
        /// Hashes the same four fields as equals, in the same order, so equal instances get equal
        /// codes; each null counts as 0 in the 31-based combination, so with all fields null the
        /// result is 31^4 = 923521.
        /// </summary>
        public override int hashCode(){
            return global::java.util.Objects.hash(new object[4]{ this._id, this._filename, this._size, this._downloadUrl });
        }
        /// <summary>
        /// Builds one indented line per field between a header and a closing brace; a fresh
        /// instance gives "class ArchiveResponse {\n    id: null\n" and so on down to "}".
        /// </summary>
        public override string toString(){
            global::java.lang.StringBuilder stringBuilder = new global::java.lang.StringBuilder();
            stringBuilder.append("class ArchiveResponse {\n");
            stringBuilder.append("    id: ").append(this.toIndentedString(this._id)).append("\n");
            stringBuilder.append("    filename: ").append(this.toIndentedString(this._filename)).append("\n");
            stringBuilder.append("    size: ").append(this.toIndentedString(this._size)).append("\n");
            stringBuilder.append("    downloadUrl: ").append(this.toIndentedString(this._downloadUrl)).append("\n");
            stringBuilder.append("}");
            return stringBuilder.toString();
        }
    }
}
