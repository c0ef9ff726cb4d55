/*
 * Carries a single folder id string, mapped to the JSON key id. The id starts null and is written
 * either through the chaining id method or through setId; equals, hashCode and toString each read
 * only that field.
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
								[global::io.swagger.v3.oas.annotations.media.Schema(description = "The parent folder to create the new folder within.")]
								public class FoldersParent : Object
								{
									[global::com.fasterxml.jackson.annotation.JsonProperty(value = "id")]
									private string idValue;
									
									[LineNumberTable(new byte[]
									{
										159, 122, 130, 103, 
										135
									})]
									private string toIndentedString(object o)
									{
										if (o == null)
										{
											return "null";
										}
										// Newlines in the value gain four spaces of indent so
										// multi-line text stays nested under its label.
										return Object.instancehelper_toString(o).Replace("\n", "\n    ");
									}

									[LineNumberTable(new byte[]
									{
										159, 136, 130, 105
									})]
									public FoldersParent()
									{
										// Stays null until id or setId is called; nothing in this
										// class enforces that it gets set.
										idValue = null;
									}

									[LineNumberTable(new byte[] { 159, 135, 162, 104 })]
									public virtual FoldersParent id(string id)
									{
										// Returns this so a parent can be built inline, e.g. new
										// FoldersParent().id("0").
										idValue = id;
										return this;
									}

									[LineNumberTable(41)]
									[global::io.swagger.v3.oas.annotations.media.Schema(example = "0", required = true, description = "The ID of parent folder")]
									public virtual string getId()
									{
										return idValue;
									}

									[LineNumberTable(new byte[] { 159, 131, 98, 104 })]
									public virtual void setId(string id)
									{
										idValue = id;
									}

									[LineNumberTable(new byte[]
									{ 159, 130, 162, 104, 131, 120, 131, 104
									})]
									public override bool equals(object o)
									{
										if ((object)this == o)
										{
											return true;
										}
										// Exact runtime type match, so instances of a subclass are
										// never equal to this class.
										if (o == null || this.GetType() != o.GetType())
										{
											return false;
										}
										FoldersParent other = (FoldersParent)o;
										// Two null ids are equal via Objects.equals; otherwise
										// plain string comparison applies, so "0" and "00" differ.
										return Objects.equals(idValue, other.idValue);
									}

									[LineNumberTable(63)]
									public override int hashCode()
									{
										// Hashes exactly the field equals compares, so equal
										// objects share a hash.
										return Objects.hash(new object[]
										{ idValue
										});
									}

									[LineNumberTable(new byte[]
									{
										159, 125, 98, 103, 141, 127, 9, 109
									})]
									public override string toString()
									{
										StringBuilder sb = new StringBuilder();
										sb.append("class FoldersParent {\n");
										// Prints e.g. "class FoldersParent {\n    id: 0\n}", or
										// id: null when unset.
										sb.append("    id: ").append(toIndentedString(idValue)).append("\n");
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
