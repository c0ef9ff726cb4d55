/*
 * Wraps a list of untyped entries under the JSON key entries. The list is either handed in whole
 * through entries or setEntries, which keep the caller's own list reference, or grown one element
 * at a time by addEntriesItem, which creates an ArrayList on first use. equals, hashCode and
 * toString all work through that one list.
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
								[global::io.swagger.v3.oas.annotations.media.Schema(description = "A list of files, folders, and web links in their mini representation.")]
								public class Items : Object
								{
									/// <summary>
									/// Raw java.util.List of Object; elements are not type-checked,
									/// so any value can be added.
									/// </summary>
									[global::com.fasterxml.jackson.annotation.JsonProperty(value = "entries")]
									[Signature("Ljava/util/List<Ljava/lang/Object;>;")]
									private List entriesValue;

									[Signature("()Ljava/util/List<Ljava/lang/Object;>;")]
									[global::io.swagger.v3.oas.annotations.media.Schema(description = "The items in this collection.")]
									[LineNumberTable(51)]
									public virtual List getEntries()
									{
										// Returns the stored list itself, so changes made through
										// the result show in this instance; null if nothing was
										// ever set or added.
										return entriesValue;
									}
									
									[LineNumberTable(new byte[]
									{
										159, 119, 66, 103, 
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
										159, 135, 66, 105
									})]
									public Items()
									{
										// Starts as null rather than an empty list, which matters
										// for equals: null and an empty list are not equal.
										entriesValue = null;
									}

									[Signature("(Ljava/util/List<Ljava/lang/Object;>;)Lch/talrinex/core/box/io/swagger/client/model/Items;")]
									[LineNumberTable(new byte[] { 159, 134, 98, 104 })]
									public virtual Items entries(List entries)
									{
										entriesValue = entries;
										return this;
									}

									[LineNumberTable(new byte[]
									{ 159, 133, 130, 108, 140, 110
									})]
									public virtual Items addEntriesItem(object entriesItem)
									{
										// Lazy creation: after one addEntriesItem(x) on a fresh
										// instance, entries is the single-element list [x].
										if (entriesValue == null)
										{
											entriesValue = new ArrayList();
										}
										// If a list came in through entries or setEntries, the
										// item goes into that same list object, which the caller
										// still holds.
										entriesValue.add(entriesItem);
										return this;
									}

									[LineNumberTable(new byte[] { 159, 129, 162, 104 })]
									[Signature("(Ljava/util/List<Ljava/lang/Object;>;)V")]
									public virtual void setEntries(List entries)
									{
										entriesValue = entries;
									}

									[LineNumberTable(new byte[]
									{ 159, 127, 98, 104, 131, 120, 131, 104
									})]
									public override bool equals(object o)
									{
										if ((object)this == o)
										{
											return true;
										}
										if (o == null || this.GetType() != o.GetType())
										{
											return false;
										}
										Items other = (Items)o;
										// List equality compares elements in order, so [a, b]
										// differs from [b, a].
										return Objects.equals(entriesValue, other.entriesValue);
									}

									[LineNumberTable(73)]
									public override int hashCode()
									{
										return Objects.hash(new object[]
										{ entriesValue
										});
									}

									[LineNumberTable(new byte[]
									{
										159, 123, 162, 103, 141, 127, 9, 109
									})]
									public override string toString()
									{
										StringBuilder sb = new StringBuilder();
										sb.append("class Items {\n");
										// The list prints through its own toString, with any inner
										// newlines indented by toIndentedString.
										sb.append("    entries: ").append(toIndentedString(entriesValue)).append("\n");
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
