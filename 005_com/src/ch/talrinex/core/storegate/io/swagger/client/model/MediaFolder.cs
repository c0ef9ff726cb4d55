using System;
using System.Text;
using io.swagger.annotations;
using java.util;

namespace ch.talrinex.core.storegate.io.swagger.client.model
{
    /// <summary>
    /// A media folder (or album).
    /// </summary>
    [global::io.swagger.annotations.ApiModel(description="A media folder (or album).")]
    public class MediaFolder : java.lang.Object
    {
        /// <summary>The folder id.</summary>
        
        [global::com.fasterxml.jackson.annotation.JsonProperty("id")]
        private string _id = null;
        
        /// <summary>The folder name.</summary>
        
        [global::com.fasterxml.jackson.annotation.JsonProperty("name")]
        private string _name = null;
        
        /// <summary>The folder description.</summary>
        
        [global::com.fasterxml.jackson.annotation.JsonProperty("description")]
        private string _description = null;
        
        /// <summary>Indicates if the folder is shared.</summary>
        
        [global::com.fasterxml.jackson.annotation.JsonProperty("isShared")]
        private java.lang.Boolean _isShared = null;
        
        /// <summary>When the media folder was created.</summary>
        
        [global::com.fasterxml.jackson.annotation.JsonProperty("created")]
        private org.joda.time.DateTime _created = null;
        
        /// <summary>When the media folder last was modified.</summary>
        
        [global::com.fasterxml.jackson.annotation.JsonProperty("modified")]
        private org.joda.time.DateTime _modified = null;
        
        /// <summary>One image to represent the album</summary>
        
        [global::com.fasterxml.jackson.annotation.JsonProperty("mediaItem")]
        private MediaItem _mediaItem = null;
        
    /// <summary>
    /// Convert the given object to string with each line indented by 4 spaces (except the first line).
    /// </summary>
    private string toIndentedString(object o) {
        // A null field prints as "null" instead of throwing.
        if (o == null) {
            return "null";
        }
        // Re-indents the multi-line toString output of nested values, such as mediaItem, so that
        // it nests four spaces under its label.
        return o.ToString().Replace("\n", "\n    ");
    }

        
        /// <summary>
        /// Get id
        /// </summary>
        /// <returns>id</returns>
        [global::io.swagger.annotations.ApiModelPropertyAttribute(value="The folder id.")]
        public virtual string getId() {
            return _id;
        }

        
        /// <summary>
        /// Set id
        /// </summary>
        /// <param name="id">id</param>
        public virtual void setId(string id) {
            this._id = id;
        }

        /// <summary>
        /// <paramref name="id"/>
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public virtual MediaFolder id(string id) {
            this._id = id;
            return this;
        }

        

        
        /// <summary>
        /// Get name
        /// </summary>
        /// <returns>name</returns>
        [global::io.swagger.annotations.ApiModelPropertyAttribute(value="The folder name.")]
        public virtual string getName() {
            return _name;
        }

        
        /// <summary>
        /// Set name
        /// </summary>
        /// <param name="name">name</param>
        public virtual void setName(string name) {
            this._name = name;
        }

        /// <summary>
        /// <paramref name="name"/>
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public virtual MediaFolder name(string name) {
            this._name = name;
            return this;
        }

        

        
        /// <summary>
        /// Get description
        /// </summary>
        /// <returns>description</returns>
        [global::io.swagger.annotations.ApiModelPropertyAttribute(value="The folder description.")]
        public virtual string getDescription() {
            return _description;
        }

        
        /// <summary>
        /// Set description
        /// </summary>
        /// <param name="description">description</param>
        public virtual void setDescription(string description) {
            this._description = description;
        }

        /// <summary>
        /// <paramref name="description"/>
        /// </summary>
        /// <param name="description"></param>
        /// <returns></returns>
        public virtual MediaFolder description(string description) {
            this._description = description;
            return this;
        }

        

        
        /// <summary>
        /// Get isShared
        /// </summary>
        /// <returns>isShared</returns>
        [global::io.swagger.annotations.ApiModelPropertyAttribute(value="Indicates if the folder is shared.")]
        public virtual java.lang.Boolean isIsShared() {
            // Returns a boxed Boolean that may be null when the server omitted the flag. Unboxing
            // it directly would throw, so check for null first.
            return _isShared;
        }

        
        /// <summary>
        /// Set isShared
        /// </summary>
        /// <param name="isShared">isShared</param>
        public virtual void setIsShared(java.lang.Boolean isShared) {
            this._isShared = isShared;
        }

        /// <summary>
        /// <paramref name="isShared"/>
        /// </summary>
        /// <param name="isShared"></param>
        /// <returns></returns>
        public virtual MediaFolder isShared(java.lang.Boolean isShared) {
            // Chainable setter. The method name matches the JSON key, while the getter is named
            // isIsShared.
            this._isShared = isShared;
            return this;
        }

        

        
        /// <summary>
        /// Get created
        /// </summary>
        /// <returns>created</returns>
        [global::io.swagger.annotations.ApiModelPropertyAttribute(value="When the media folder was created.")]
        public virtual org.joda.time.DateTime getCreated() {
            // Returns the Joda DateTime instance as stored. Joda DateTime is immutable, so sharing
            // it does not expose the object to outside changes.
            return _created;
        }

        
        /// <summary>
        /// Set created
        /// </summary>
        /// <param name="created">created</param>
        public virtual void setCreated(org.joda.time.DateTime created) {
            this._created = created;
        }

        /// <summary>
        /// <paramref name="created"/>
        /// </summary>
        /// <param name="created"></param>
        /// <returns></returns>
        public virtual MediaFolder created(org.joda.time.DateTime created) {
            // Returns this so that values can be set fluently while building a folder.
            this._created = created;
            return this;
        }

        

        
        /// <summary>
        /// Get modified
        /// </summary>
        /// <returns>modified</returns>
        [global::io.swagger.annotations.ApiModelPropertyAttribute(value="When the media folder last was modified.")]
        public virtual org.joda.time.DateTime getModified() {
            return _modified;
        }

        
        /// <summary>
        /// Set modified
        /// </summary>
        /// <param name="modified">modified</param>
        public virtual void setModified(org.joda.time.DateTime modified) {
            this._modified = modified;
        }

        /// <summary>
        /// <paramref name="modified"/>
        /// </summary>
        /// <param name="modified"></param>
        /// <returns></returns>
        public virtual MediaFolder modified(org.joda.time.DateTime modified) {
            this._modified = modified;
            return this;
        }

        

        
        /// <summary>
        /// Get mediaItem
        /// </summary>
        /// <returns>mediaItem</returns>
        [global::io.swagger.annotations.ApiModelPropertyAttribute(value="One image to represent the album")]
        public virtual MediaItem getMediaItem() {
            return _mediaItem;
        }

        
        /// <summary>
        /// Set mediaItem
        /// </summary>
        /// <param name="mediaItem">mediaItem</param>
        public virtual void setMediaItem(MediaItem mediaItem) {
            this._mediaItem = mediaItem;
        }

        /// <summary>
        /// <paramref name="mediaItem"/>
        /// </summary>
        /// <param name="mediaItem"></param>
        /// <returns></returns>
        public virtual MediaFolder mediaItem(MediaItem mediaItem) {
            this._mediaItem = mediaItem;
            return this;
        }

        

        /// <summary>
        /// Folders are equal only when all seven fields match, compared with null-tolerant
        /// Objects.equals.
        /// </summary>
        public override bool equals(object o) {
            if ((object)this == o) {
                return true;
            }
            // Uses an exact type check, so a subclass instance is never equal to a MediaFolder.
            if (o == null || this.GetType() != o.GetType()) {
                return false;
            }
            MediaFolder mediaFolder = (MediaFolder) o;
            return Objects.equals(this._id, mediaFolder._id) &&
                Objects.equals(this._name, mediaFolder._name) &&
                Objects.equals(this._description, mediaFolder._description) &&
                Objects.equals(this._isShared, mediaFolder._isShared) &&
                Objects.equals(this._created, mediaFolder._created) &&
                Objects.equals(this._modified, mediaFolder._modified) &&
                Objects.equals(this._mediaItem, mediaFolder._mediaItem);
        }

        /// <summary>
        /// Hashes exactly the fields that equals compares, which keeps the equals/hashCode contract
        /// intact. Keep the two in step when adding fields.
        /// </summary>
        public override int hashCode() {
            return Objects.hash(new object[] { _id, _name, _description, _isShared, _created, _modified, _mediaItem });
        }

        /// <summary>
        /// Human-readable dump of all seven fields. Nested values are passed through
        /// toIndentedString so their lines stay aligned.
        /// </summary>
        public override string toString() {
          StringBuilder sb = new StringBuilder();
          sb.Append("class MediaFolder {\n");
          
          sb.Append("    id: ").Append(toIndentedString(_id)).Append("\n");
          sb.Append("    name: ").Append(toIndentedString(_name)).Append("\n");
          sb.Append("    description: ").Append(toIndentedString(_description)).Append("\n");
          // A null flag prints as "null", which keeps "not reported" distinct from false.
          sb.Append("    isShared: ").Append(toIndentedString(_isShared)).Append("\n");
          sb.Append("    created: ").Append(toIndentedString(_created)).Append("\n");
          sb.Append("    modified: ").Append(toIndentedString(_modified)).Append("\n");
          // The nested item's own multi-line text appears here, indented by a further four spaces.
          sb.Append("    mediaItem: ").Append(toIndentedString(_mediaItem)).Append("\n");
          sb.Append("}");
          return sb.ToString();
        }
    }
}
