/*
 * Holds the metadata of one shared file as a data object whose private fields are each bound by
 * JsonProperty to the camel-case key Jackson reads and writes. Every field can be set in two ways:
 * a chaining method named after the field, which returns the same instance, or a void setter.
 * equals, hashCode and toString all walk the same seven fields in the same order, so a field added
 * to one must be added to the others to keep equal objects hashing alike. toString passes each
 * value through toIndentedString so that multi-line nested values stay indented under their label.
 */
using com.fasterxml.jackson.annotation;
using io.swagger.v3.oas.annotations.media;
using IKVM.Attributes;
using java.lang;
using java.util;
using Object = java.lang.Object;
using DateTime = org.joda.time.DateTime;

namespace ch.talrinex.core.evnerio.io.swagger.client.model
{
	public class ShareLinkResource : Object
	{
		[JsonProperty(Value = "filename")]
		private string _filename;

		[JsonProperty(Value = "mimeType")]
		private string _mimeType;

		[JsonProperty(Value = "size")]
		private Long _size;

		/// <summary>
		/// Compared in equals through DateTime's own equals, so two expiry times match only when
		/// that method says they do.
		/// </summary>
		[JsonProperty(Value = "expiryTime")]
		private DateTime _expiryTime;

		[JsonProperty(Value = "shareUrl")]
		private string _shareUrl;

		[JsonProperty(Value = "resourceUrl")]
		private string _resourceUrl;

		[JsonProperty(Value = "thumbnailUrl")]
		private string _thumbnailUrl;

		[Schema(Description = "")]
		[LineNumberTable(133)]
		public virtual string getShareUrl()
		{
			return _shareUrl;
		}

		/// <summary>
		/// Returns the literal text "null" for a missing value. Otherwise it takes the value's
		/// toString and puts four spaces after each newline, so a multi-line value lines up under
		/// its label: "a\nb" becomes "a\n    b".
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159,
			87,
			130,
			103,
			135
		})]
		private string toIndentedString(object o)
		{
			if (o == null)
			{
				return "null";
			}
			return Object.instancehelper_toString(o).Replace("\n", "\n    ");
		}

		[LineNumberTable(new byte[]
		{
			159,
			135,
			66,
			105,
			168,
			168,
			168,
			168,
			168,
			168
		})]
		public ShareLinkResource()
		{
			// Every field starts as null, meaning not set, and each getter returns null until a
			// chaining method or setter assigns a value.
			_filename = null;
			_mimeType = null;
			_size = null;
			_expiryTime = null;
			_shareUrl = null;
			_resourceUrl = null;
			_thumbnailUrl = null;
		}

		/// <summary>
		/// Chaining form of setFilename: it assigns the field and returns this instance, so calls
		/// can be strung together, as in new ShareLinkResource().filename(f).size(s).
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159,
			130,
			162,
			104
		})]
		public virtual ShareLinkResource filename(string filename)
		{
			_filename = filename;
			return this;
		}

		[Schema(Description = "")]
		[LineNumberTable(61)]
		public virtual string getFilename()
		{
			return _filename;
		}

		[LineNumberTable(new byte[]
		{
			159,
			126,
			98,
			104
		})]
		public virtual void setFilename(string filename)
		{
			_filename = filename;
		}

		[LineNumberTable(new byte[]
		{
			159,
			125,
			98,
			104
		})]
		public virtual ShareLinkResource mimeType(string mimeType)
		{
			_mimeType = mimeType;
			return this;
		}

		[Schema(Description = "")]
		[LineNumberTable(79)]
		public virtual string getMimeType()
		{
			return _mimeType;
		}

		[LineNumberTable(new byte[]
		{
			159,
			122,
			162,
			104
		})]
		public virtual void setMimeType(string mimeType)
		{
			_mimeType = mimeType;
		}

		[LineNumberTable(new byte[]
		{
			159,
			121,
			162,
			104
		})]
		public virtual ShareLinkResource size(Long size)
		{
			_size = size;
			return this;
		}

		[Schema(Description = "")]
		[LineNumberTable(97)]
		public virtual Long getSize()
		{
			return _size;
		}

		[LineNumberTable(new byte[]
		{
			159,
			117,
			98,
			104
		})]
		public virtual void setSize(Long size)
		{
			_size = size;
		}

		[LineNumberTable(new byte[]
		{
			159,
			116,
			98,
			104
		})]
		public virtual ShareLinkResource expiryTime(DateTime expiryTime)
		{
			_expiryTime = expiryTime;
			return this;
		}

		[Schema(Description = "")]
		[LineNumberTable(115)]
		public virtual DateTime getExpiryTime()
		{
			return _expiryTime;
		}

		[LineNumberTable(new byte[]
		{
			159,
			113,
			162,
			104
		})]
		public virtual void setExpiryTime(DateTime expiryTime)
		{
			_expiryTime = expiryTime;
		}

		[LineNumberTable(new byte[]
		{
			159,
			112,
			162,
			104
		})]
		public virtual ShareLinkResource shareUrl(string shareUrl)
		{
			_shareUrl = shareUrl;
			return this;
		}

		[LineNumberTable(new byte[]
		{
			159,
			108,
			98,
			104
		})]
		public virtual void setShareUrl(string shareUrl)
		{
			_shareUrl = shareUrl;
		}

		[LineNumberTable(new byte[]
		{
			159,
			107,
			98,
			104
		})]
		public virtual ShareLinkResource resourceUrl(string resourceUrl)
		{
			_resourceUrl = resourceUrl;
			return this;
		}

		[Schema(Description = "")]
		[LineNumberTable(151)]
		public virtual string getResourceUrl()
		{
			return _resourceUrl;
		}

		[LineNumberTable(new byte[]
		{
			159,
			104,
			162,
			104
		})]
		public virtual void setResourceUrl(string resourceUrl)
		{
			_resourceUrl = resourceUrl;
		}

		[LineNumberTable(new byte[]
		{
			159,
			103,
			162,
			104
		})]
		public virtual ShareLinkResource thumbnailUrl(string thumbnailUrl)
		{
			_thumbnailUrl = thumbnailUrl;
			return this;
		}

		[Schema(Description = "")]
		[LineNumberTable(169)]
		public virtual string getThumbnailUrl()
		{
			return _thumbnailUrl;
		}

		[LineNumberTable(new byte[]
		{
			159,
			99,
			98,
			104
		})]
		public virtual void setThumbnailUrl(string thumbnailUrl)
		{
			_thumbnailUrl = thumbnailUrl;
		}

		[LineNumberTable(new byte[]
		{
			159,
			98,
			162,
			104,
			131,
			120,
			131,
			104,
			127,
			4,
			119,
			119,
			119,
			119,
			119,
			242,
			58
		})]
		public override bool equals(object o)
		{
			// The same reference returns true before any field is compared.
			if (this == o)
			{
				return true;
			}
			// Requires an exact runtime type match, so an instance of a subclass never equals a
			// plain ShareLinkResource, even when every field is the same.
			if (o == null || GetType() != o.GetType())
			{
				return false;
			}
			ShareLinkResource shareLinkResource = (ShareLinkResource)o;
			// Objects.equals counts two nulls as equal and otherwise calls equals, so fields left
			// unset on both sides still compare as equal. The && chain stops at the first field
			// that differs.
			return Objects.equals(_filename, shareLinkResource._filename) && Objects.equals(_mimeType, shareLinkResource._mimeType) && Objects.equals(_size, shareLinkResource._size) && Objects.equals(_expiryTime, shareLinkResource._expiryTime) && Objects.equals(_shareUrl, shareLinkResource._shareUrl) && Objects.equals(_resourceUrl, shareLinkResource._resourceUrl) && Objects.equals(_thumbnailUrl, shareLinkResource._thumbnailUrl);
		}

		[LineNumberTable(197)]
		public override int hashCode()
		{
			// Objects.hash combines the fields in this order. It covers exactly the fields that
			// equals compares, so equal objects give equal codes.
			return Objects.hash(new object[]
			{
				_filename,
				_mimeType,
				_size,
				_expiryTime,
				_shareUrl,
				_resourceUrl,
				_thumbnailUrl
			});
		}

		[LineNumberTable(new byte[]
		{
			159,
			92,
			162,
			103,
			141,
			127,
			9,
			127,
			9,
			127,
			9,
			127,
			9,
			127,
			9,
			127,
			9,
			127,
			9,
			109
		})]
		public override string toString()
		{
			// Produces a header line, then one line per field made of four spaces, the label and
			// the indented value, then a closing brace. Unset fields print as null.
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.append("class ShareLinkResource {\n");
			stringBuilder.append("    filename: ").append(toIndentedString(_filename)).append("\n");
			stringBuilder.append("    mimeType: ").append(toIndentedString(_mimeType)).append("\n");
			stringBuilder.append("    size: ").append(toIndentedString(_size)).append("\n");
			stringBuilder.append("    expiryTime: ").append(toIndentedString(_expiryTime)).append("\n");
			stringBuilder.append("    shareUrl: ").append(toIndentedString(_shareUrl)).append("\n");
			stringBuilder.append("    resourceUrl: ").append(toIndentedString(_resourceUrl)).append("\n");
			stringBuilder.append("    thumbnailUrl: ").append(toIndentedString(_thumbnailUrl)).append("\n");
			stringBuilder.append("}");
			return stringBuilder.toString();
		}
	}
}
