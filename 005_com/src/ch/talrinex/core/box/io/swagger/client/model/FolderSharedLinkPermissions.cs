/*
 * Holds two nullable Boolean permission flags for a folder shared link, mapped to the JSON keys
 * can_download and can_preview. Callers either chain the fluent canDownload/canPreview methods,
 * which store the value and return the same instance, or use the void setters; both routes write
 * the same fields. equals, hashCode and toString all read both fields, so any new field must be
 * added to all three to keep equal objects hashing alike.
 */
using IKVM.Attributes;
using java.lang;
using java.util;

namespace ch
{
	namespace talrinex
	{
		namespace core
		{
			namespace box
			{
				namespace io
				{
					namespace swagger
					{
						namespace client
						{
							namespace model
							{
								[global::io.swagger.v3.oas.annotations.media.Schema(description = "Defines if this link allows a user to preview and download an item.")]
								public class FolderSharedLinkPermissions : Object
								{
									/// <summary>
									/// Boxed java.lang.Boolean, so each flag has three states:
									/// true, false, and null for not set, which is what the
									/// constructor leaves.
									/// </summary>
									[global::com.fasterxml.jackson.annotation.JsonProperty(value = "can_download")]
									private Boolean canDownloadValue;
									[global::com.fasterxml.jackson.annotation.JsonProperty(value = "can_preview")]
									private Boolean canPreviewValue;
									
									[LineNumberTable(new byte[]
									{
										159, 116, 98, 103, 
										135
									})]
									private string toIndentedString(object o)
									{
										// Unset fields print as the text null instead of failing
										// on a toString call.
										if (o == null)
										{
											return "null";
										}
										// Each newline in a nested value's text gains four spaces
										// so multi-line values stay indented under their label,
										// e.g. "a\nb" becomes "a\n    b".
										return Object.instancehelper_toString(o).Replace("\n", "\n    ");
									}

									[LineNumberTable(new byte[]
									{
										159, 136, 130, 105, 
										168
									})]
									public FolderSharedLinkPermissions()
									{
										// Both flags start unset, so two fresh instances compare
										// equal.
										canDownloadValue = null;
										canPreviewValue = null;
									}

									[LineNumberTable(new byte[] { 159, 134, 130, 104 })]
									public virtual FolderSharedLinkPermissions canDownload(Boolean canDownload)
									{
										// Returns this so calls chain, e.g. new
										// FolderSharedLinkPermissions().canDownload(Boolean.TRUE).canPreview(Boolean.TRUE).
										canDownloadValue = canDownload;
										return this;
									}

									[LineNumberTable(44)]
									[global::io.swagger.v3.oas.annotations.media.Schema(example = "true", description = "Defines if the shared link allows for the item to be downloaded. For shared links on folders, this also applies to any items in the folder.  This value can be set to `true` when the effective access level is set to `open` or `company`, not `collaborators`.")]
									public virtual Boolean isCanDownload()
									{
										return canDownloadValue;
									}

									[LineNumberTable(new byte[] { 159, 130, 66, 104 })]
									public virtual void setCanDownload(Boolean canDownload)
									{
										canDownloadValue = canDownload;
									}

									[LineNumberTable(new byte[] { 159, 129, 66, 104 })]
									public virtual FolderSharedLinkPermissions canPreview(Boolean canPreview)
									{
										canPreviewValue = canPreview;
										return this;
									}

									[LineNumberTable(62)]
									[global::io.swagger.v3.oas.annotations.media.Schema(example = "true", description = "Defines if the shared link allows for the item to be previewed.  This value is always `true`. For shared links on folders this also applies to any items in the folder.")]
									public virtual Boolean isCanPreview()
									{
										return canPreviewValue;
									}

									[LineNumberTable(new byte[] { 159, 126, 130, 104 })]
									public virtual void setCanPreview(Boolean canPreview)
									{
										canPreviewValue = canPreview;
									}
									
									[LineNumberTable(new byte[]
									{ 159, 124, 66, 104, 131, 120, 131, 104, 127, 4, 
										50
									})]
									public override bool equals(object o)
									{
										if ((object)this == o)
										{
											return true;
										}
										// Exact runtime type match, so a subclass instance never
										// equals a base instance even with the same flags.
										if (o == null || this.GetType() != o.GetType())
										{
											return false;
										}
										FolderSharedLinkPermissions other = (FolderSharedLinkPermissions)o;
										// Objects.equals treats two nulls as equal, so unset
										// matches unset but never matches false.
										return Objects.equals(canDownloadValue, other.canDownloadValue) && Objects.equals(canPreviewValue, other.canPreviewValue);
									}

									[LineNumberTable(85)]
									public override int hashCode()
									{
										// Hashes the same fields equals compares; Objects.hash
										// accepts null elements.
										return Objects.hash(new object[]
										{ canDownloadValue, canPreviewValue
										});
									}

									[LineNumberTable(new byte[]
									{
										159, 120, 162, 103, 141, 127, 9, 127, 
										9, 109
									})]
									public override string toString()
									{
										// Builds e.g. "class FolderSharedLinkPermissions {\n
										// canDownload: true\n    canPreview: null\n}".
										StringBuilder sb = new StringBuilder();
										sb.append("class FolderSharedLinkPermissions {\n");
										sb.append("    canDownload: ").append(toIndentedString(canDownloadValue)).append("\n");
										sb.append("    canPreview: ").append(toIndentedString(canPreviewValue)).append("\n");
										sb.append("}");
										return sb.toString();
									}
								}
							}
						}
					}
				}
			}
		}
	}
	
}
