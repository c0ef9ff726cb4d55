/*
 * Wraps one UploadPart object under the JSON key part as a single-field container. The part starts
 * null and is written through the chaining part method or setPart; equals, hashCode and toString
 * pass through to the wrapped UploadPart's own implementations via Objects.equals, Objects.hash
 * and toIndentedString.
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
								[global::io.swagger.v3.oas.annotations.media.Schema(description = "A chunk of a file uploaded as part of an upload session, as returned by some endpoints.")]
								public class UploadedPart : Object
								{
									/// <summary>
									/// Stores the reference as given with no copy, so later changes
									/// to that UploadPart show through this wrapper.
									/// </summary>
									[global::com.fasterxml.jackson.annotation.JsonProperty(value = "part")]
									private UploadPart partValue;
									
									[LineNumberTable(new byte[]
									{
										159, 122, 162, 103, 
										135
									})]
									private string toIndentedString(object o)
									{
										if (o == null)
										{
											return "null";
										}
										// Indenting keeps the wrapped part's multi-line toString
										// output nested under the part label.
										return Object.instancehelper_toString(o).Replace("\n", "\n    ");
									}

									[LineNumberTable(new byte[]
									{
										159, 136, 162, 105
									})]
									public UploadedPart()
									{
										// Unset by default; two fresh wrappers compare equal.
										partValue = null;
									}

									[LineNumberTable(new byte[] { 159, 134, 66, 104 })]
									public virtual UploadedPart part(UploadPart part)
									{
										// Returns this so a wrapper builds inline, e.g. new
										// UploadedPart().part(p).
										partValue = part;
										return this;
									}

									[LineNumberTable(42)]
									[global::io.swagger.v3.oas.annotations.media.Schema(description = "")]
									public virtual UploadPart getPart()
									{
										return partValue;
									}

									[LineNumberTable(new byte[] { 159, 131, 130, 104 })]
									public virtual void setPart(UploadPart part)
									{
										partValue = part;
									}

									[LineNumberTable(new byte[]
									{ 159, 129, 66, 104, 131, 120, 131, 104
									})]
									public override bool equals(object o)
									{
										if ((object)this == o)
										{
											return true;
										}
										// Exact runtime type match, so subclasses are never equal
										// to this class.
										if (o == null || this.GetType() != o.GetType())
										{
											return false;
										}
										UploadedPart other = (UploadedPart)o;
										// When both parts are set, the result is whatever
										// UploadPart.equals returns; two unset parts are equal.
										return Objects.equals(partValue, other.partValue);
									}

									[LineNumberTable(64)]
									public override int hashCode()
									{
										// The hash is derived from the wrapped part's own
										// hashCode, matching the equality used above.
										return Objects.hash(new object[]
										{ partValue
										});
									}

									[LineNumberTable(new byte[]
									{
										159, 125, 130, 103, 141, 127, 9, 109
									})]
									public override string toString()
									{
										StringBuilder sb = new StringBuilder();
										sb.append("class UploadedPart {\n");
										sb.append("    part: ").append(toIndentedString(partValue)).append("\n");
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
