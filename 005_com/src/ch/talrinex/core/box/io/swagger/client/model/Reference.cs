/*
 * Pairs an object's id with its type, both plain strings mapped to the JSON keys id and type. Each
 * field starts null and is written either through a chaining method that returns the same instance
 * or through a void setter. Two references are equal only when both id and type match, and
 * hashCode and toString cover the same two fields, so any change to the field set must touch all
 * three.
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
								[global::io.swagger.v3.oas.annotations.media.Schema(description = "The bare basic reference for an object")]
								public class Reference : Object
								{
									/// <summary>
									/// Held as a string, so equality on ids is textual.
									/// </summary>
									[global::com.fasterxml.jackson.annotation.JsonProperty(value = "id")]
									private string idValue;
									[global::com.fasterxml.jackson.annotation.JsonProperty(value = "type")]
									private string typeValue;
									
									[LineNumberTable(new byte[]
									{
										159, 116, 98, 103, 
										135
									})]
									private string toIndentedString(object o)
									{
										if (o == null)
										{
											return "null";
										}
										// Newlines in nested text gain four spaces of indent so
										// the value stays under its label.
										return Object.instancehelper_toString(o).Replace("\n", "\n    ");
									}

									[LineNumberTable(new byte[]
									{
										159, 136, 130, 105, 
										168
									})]
									public Reference()
									{
										idValue = null;
										// Both fields start null; a fresh instance equals another
										// fresh one.
										typeValue = null;
									}

									[LineNumberTable(new byte[] { 159, 134, 130, 104 })]
									public virtual Reference id(string id)
									{
										// Returns this so a reference chains, e.g. new
										// Reference().id("11446498").type("file").
										idValue = id;
										return this;
									}

									[LineNumberTable(44)]
									[global::io.swagger.v3.oas.annotations.media.Schema(example = "11446498", description = "The unique identifier for this object")]
									public virtual string getId()
									{
										return idValue;
									}

									[LineNumberTable(new byte[] { 159, 130, 66, 104 })]
									public virtual void setId(string id)
									{
										idValue = id;
									}

									[LineNumberTable(new byte[] { 159, 129, 66, 104 })]
									public virtual Reference type(string type)
									{
										typeValue = type;
										return this;
									}

									[global::io.swagger.v3.oas.annotations.media.Schema(example = "file", description = "The type for this object")]
									[LineNumberTable(62)]
									public virtual string getType()
									{
										return typeValue;
									}

									[LineNumberTable(new byte[] { 159, 126, 130, 104 })]
									public virtual void setType(string type)
									{
										typeValue = type;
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
										// Exact runtime type match, so subclass instances never
										// equal this class.
										if (o == null || this.GetType() != o.GetType())
										{
											return false;
										}
										Reference other = (Reference)o;
										// The same id with a different type, e.g. id "1" as file
										// versus id "1" as folder, is not equal; a null field
										// matches only null.
										return Objects.equals(idValue, other.idValue) && Objects.equals(typeValue, other.typeValue);
									}

									[LineNumberTable(85)]
									public override int hashCode()
									{
										// Hashes id and type in the order equals compares them,
										// keeping equal objects on one hash.
										return Objects.hash(new object[]
										{ idValue, typeValue
										});
									}

									[LineNumberTable(new byte[]
									{
										159, 120, 162, 103, 141, 127, 9, 127, 
										9, 109
									})]
									public override string toString()
									{
										// Prints e.g. "class Reference {\n    id: 11446498\n
										// type: file\n}".
										StringBuilder sb = new StringBuilder();
										sb.append("class Reference {\n");
										sb.append("    id: ").append(toIndentedString(idValue)).append("\n");
										sb.append("    type: ").append(toIndentedString(typeValue)).append("\n");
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
