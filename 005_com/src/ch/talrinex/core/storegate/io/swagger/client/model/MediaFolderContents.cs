/*
 * Holds a set of media folders as a raw List, together with a separate total row count, both null
 * until set. Folders come either as a whole list through setMediaFolders or the chaining
 * mediaFolders method, or are appended one by one with addMediaFoldersItem, which creates the list
 * on first use. The count is never computed from the list, so whoever fills the object must set it
 * separately. equals, hashCode and toString read both fields.
 */
using System;
using System.Text;
using System.Collections.Generic;
using io.swagger.annotations;
using java.util;

namespace ch.talrinex.core.storegate.io.swagger.client.model
{
    /// <summary>
    /// Contains a list of mediaFolders
    /// </summary>
    [global::io.swagger.annotations.ApiModel(description="Contains a list of mediaFolders")]
    public class MediaFolderContents : java.lang.Object
    {
        /// <summary>The list of items.</summary>
        
        [global::com.fasterxml.jackson.annotation.JsonProperty("mediaFolders")]
        private List _mediaFolders = null;
        
        /// <summary>Total number of item.</summary>
        
        [global::com.fasterxml.jackson.annotation.JsonProperty("totalRowCount")]
        private java.lang.Integer _totalRowCount = null;
        
    /// <summary>
    /// Convert the given object to string with each line indented by 4 spaces (except the first line).
    /// </summary>
    private string toIndentedString(object o) {
        if (o == null) {
            return "null";
        }
        return o.ToString().Replace("\n", "\n    ");
    }

        /// <summary>
        /// <paramref name="mediaFolders"/>
        /// </summary>
        /// <param name="mediaFolders"></param>
        /// <returns></returns>
        public virtual MediaFolderContents mediaFolders(List mediaFolders) {
            // Stores the given list itself, not a copy. A later addMediaFoldersItem appends to
            // that same list, so the caller's list grows too, and it must accept add.
            this._mediaFolders = mediaFolders;
            return this;
        }

        /// <summary>
        /// <paramref name="mediaFoldersItem"/>
        /// </summary>
        /// <param name="mediaFoldersItem"></param>
        /// <returns></returns>
        public virtual MediaFolderContents addMediaFoldersItem(MediaFolder mediaFoldersItem) {
            // Creates an ArrayList lazily, so adding works on a fresh object without calling
            // setMediaFolders first.
            if (this._mediaFolders == null) {
                this._mediaFolders = new ArrayList();
            }
            // ArrayList.add appends at the end and keeps duplicates, so adding the same folder
            // twice gives two entries.
            this._mediaFolders.add(mediaFoldersItem);
            return this;
        }

        /// <summary>
        /// The list of items.
        /// </summary>
        /// <returns>mediaFolders</returns>
        [global::io.swagger.annotations.ApiModelPropertyAttribute(value="The list of items.")]
        public virtual List getMediaFolders() {
            return _mediaFolders;
        }

        
        /// <summary>
        /// Set mediaFolders
        /// </summary>
        /// <param name="mediaFolders">mediaFolders</param>
        public virtual void setMediaFolders(List mediaFolders) {
            this._mediaFolders = mediaFolders;
        }

        /// <summary>
        /// <paramref name="totalRowCount"/>
        /// </summary>
        /// <param name="totalRowCount"></param>
        /// <returns></returns>
        public virtual MediaFolderContents totalRowCount(java.lang.Integer totalRowCount) {
            // Nothing checks this against the list size; with two folders added, the count can
            // still be 10 or null.
            this._totalRowCount = totalRowCount;
            return this;
        }

        
        /// <summary>
        /// Get totalRowCount
        /// </summary>
        /// <returns>totalRowCount</returns>
        [global::io.swagger.annotations.ApiModelPropertyAttribute(value="Total number of item.")]
        public virtual java.lang.Integer getTotalRowCount() {
            return _totalRowCount;
        }

        
        /// <summary>
        /// Set totalRowCount
        /// </summary>
        /// <param name="totalRowCount">totalRowCount</param>
        public virtual void setTotalRowCount(java.lang.Integer totalRowCount) {
            this._totalRowCount = totalRowCount;
        }

        

        public override bool equals(object o) {
            if ((object)this == o) {
                return true;
            }
            if (o == null || this.GetType() != o.GetType()) {
                return false;
            }
            MediaFolderContents mediaFolderContents = (MediaFolderContents) o;
            // List equality depends on order and compares items with their own equals, so the same
            // folders in another order are not equal. Integer counts compare by value.
            return Objects.equals(this._mediaFolders, mediaFolderContents._mediaFolders) &&
                Objects.equals(this._totalRowCount, mediaFolderContents._totalRowCount);
        }

        public override int hashCode() {
            // Hashes the same fields that equals compares, so the order of the list also affects
            // the hash.
            return Objects.hash(new object[] { _mediaFolders, _totalRowCount });
        }

        public override string toString() {
          StringBuilder sb = new StringBuilder();
          sb.Append("class MediaFolderContents {\n");
          
          // The list prints through its own ToString, and toIndentedString gives any newlines in
          // that text four spaces of indent.
          sb.Append("    mediaFolders: ").Append(toIndentedString(_mediaFolders)).Append("\n");
          sb.Append("    totalRowCount: ").Append(toIndentedString(_totalRowCount)).Append("\n");
          sb.Append("}");
          return sb.ToString();
        }
    }
}
