/*
 * Holds a locale string and a raw Map, both null until set. The map can be replaced whole through
 * setMedia or the chaining media method, or filled one entry at a time with putMediaItem, which
 * creates it on first use. equals, hashCode and toString all read the locale and the map together.
 */
using System;
using System.Text;
using io.swagger.annotations;
using java.util;

namespace ch.talrinex.core.storegate.io.swagger.client.model
{
    [global::io.swagger.annotations.ApiModel(description="")]
    public class MediaContentList : java.lang.Object
    {
        [global::com.fasterxml.jackson.annotation.JsonProperty("locale")]
        private string _locale = null;

        [global::com.fasterxml.jackson.annotation.JsonProperty("media")]
        private Map _media = null;
        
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
        /// Get locale
        /// </summary>
        /// <returns>locale</returns>
        [global::io.swagger.annotations.ApiModelPropertyAttribute(value="")]
        public virtual string getLocale() {
            return _locale;
        }

        
        /// <summary>
        /// Set locale
        /// </summary>
        /// <param name="locale">locale</param>
        public virtual void setLocale(string locale) {
            this._locale = locale;
        }

        /// <summary>
        /// <paramref name="locale"/>
        /// </summary>
        /// <param name="locale"></param>
        /// <returns></returns>
        public virtual MediaContentList locale(string locale) {
            this._locale = locale;
            return this;
        }

        /// <summary>Get media</summary>
        /// <returns>media</returns>
        [global::io.swagger.annotations.ApiModelPropertyAttribute(value="")]
        public virtual Map getMedia() {
            return _media;
        }

        /// <summary>
        /// Set media
        /// </summary>
        /// <param name="media">media</param>
        public virtual void setMedia(Map media) {
            // Keeps the caller's map reference as it is, so later changes the caller makes to that
            // map show up here and in equals.
            this._media = media;
        }

        /// <summary>
        /// <paramref name="media"/>
        /// </summary>
        /// <param name="media"></param>
        /// <returns></returns>
        public virtual MediaContentList media(Map media) {
            this._media = media;
            return this;
        }

        /// <summary>
        /// <paramref name="key"/>
        /// <paramref name="mediaItem"/>
        /// </summary>
        /// <param name="key"></param>
        /// <param name="mediaItem"></param>
        /// <returns></returns>
        public virtual MediaContentList putMediaItem(string key, string mediaItem) {
            // The map starts out null, so the first put creates an empty HashMap. A setMedia(null)
            // afterwards clears it, and the next put makes a new one.
            if (this._media == null) {
                this._media = new HashMap();
            }
            // Map.put replaces the value of a key that is already there, so putting "k" twice
            // keeps only the second value.
            this._media.put(key, mediaItem);
            return this;
        }

        

        public override bool equals(object o) {
            if ((object)this == o) {
                return true;
            }
            if (o == null || this.GetType() != o.GetType()) {
                return false;
            }
            MediaContentList mediaContentList = (MediaContentList) o;
            // Map equality compares the entries and ignores their order, but a null map and an
            // empty map are not equal.
            return Objects.equals(this._locale, mediaContentList._locale) &&
                Objects.equals(this._media, mediaContentList._media);
        }

        public override int hashCode() {
            // Uses the same two fields as equals. A Map's hash code is a sum over its entries, so
            // insertion order does not change the result.
            return Objects.hash(new object[] { _locale, _media });
        }

        public override string toString() {
          StringBuilder sb = new StringBuilder();
          sb.Append("class MediaContentList {\n");
          
          sb.Append("    locale: ").Append(toIndentedString(_locale)).Append("\n");
          // The map appears in whatever form its own ToString produces, and toIndentedString
          // indents any newlines in it.
          sb.Append("    media: ").Append(toIndentedString(_media)).Append("\n");
          sb.Append("}");
          return sb.ToString();
        }
    }
}
