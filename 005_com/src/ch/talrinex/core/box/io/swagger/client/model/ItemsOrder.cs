/*
 * Describes a sort order as a field-name string plus a direction, serialised under the JSON keys
 * by and direction. The nested DirectionEnum holds the two allowed directions, each carrying its
 * wire text; Jackson writes a direction through getValue and reads one back through fromValue. The
 * outer class uses chaining methods and void setters to write its fields, and equals, hashCode and
 * toString cover both fields.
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
								[global::io.swagger.v3.oas.annotations.media.Schema(description = "The order in which a pagination is ordered")]
								public class ItemsOrder : Object
								{
									[System.Serializable]
									[Signature("Ljava/lang/Enum<Lch/talrinex/core/box/io/swagger/client/model/ItemsOrder$DirectionEnum;>;")]
									[InnerClass(null, Modifiers.Public | Modifiers.Final | Modifiers.Static | Modifiers.Enum)]
									[Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Super | Modifiers.Enum)]
									public sealed class DirectionEnum : java.lang.Enum
									{
										[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
										public static readonly DirectionEnum ASC;
										[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
										public static readonly DirectionEnum DESC;
										/// <summary>
										/// Wire text of the constant; for ASC and DESC it matches
										/// the constant name.
										/// </summary>
										private string value;
										
										/// <summary>
										/// Cached array of all constants in declaration order,
										/// copied out by values().
										/// </summary>
										[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
										private static readonly DirectionEnum[] allValues;

										[LineNumberTable(33)]
										public static DirectionEnum[] values()
										{
											// Returns a clone so a caller writing into the
											// returned array cannot alter the cache that fromValue
											// iterates.
											return (DirectionEnum[])allValues.Clone();
										}

										[LineNumberTable(new byte[]
										{ 159, 133, 162, 107, 104
										})]
										[Signature("(Ljava/lang/String;)V")]
										private DirectionEnum(string name, int ordinal, string value)
											: base(name, ordinal)
										{
											this.value = value;
											System.GC.KeepAlive(this);
										}

										[LineNumberTable(33)]
										[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
										private static DirectionEnum[] createValues()
										{
											return new DirectionEnum[]
											{ ASC, DESC
											};
										}

										[LineNumberTable(33)]
										public static DirectionEnum valueOf(string name)
										{
											// Looks up by constant name, not wire text, and throws
											// for an unknown name as Enum.valueOf does; fromValue
											// is the lenient path.
											return (DirectionEnum)(object)java.lang.Enum.valueOf(IKVM.Runtime.ClassLiteral<DirectionEnum>.Value, name);
										}

										[global::com.fasterxml.jackson.annotation.JsonValue]
										[LineNumberTable(44)]
										public string getValue()
										{
											// Marked as the JSON value, so DESC is written as the
											// string "DESC".
											return value;
										}

										[LineNumberTable(49)]
										public override string toString()
										{
											// String.valueOf gives "null" rather than throwing if
											// value is null.
											return String.valueOf((object)value);
										}
										
										[LineNumberTable(new byte[]
										{
											159, 129, 98, 119, 119, 3, 234, 69
										})]
										[global::com.fasterxml.jackson.annotation.JsonCreator]
										public static DirectionEnum fromValue(string text)
										{
											// Linear scan over a fresh copy from values(); with
											// two constants, at most two comparisons.
											foreach (DirectionEnum item in values())
											{
												// Case-sensitive: "ASC" matches ASC, but "asc"
												// matches nothing, and a null text never matches.
												if (String.instancehelper_equals(String.valueOf((object)item.value), text))
												{
													return item;
												}
											}
											// Unknown text gives null instead of an exception, so
											// an unrecognised direction in JSON is read as a null
											// direction.
											return null;
										}

										[LineNumberTable(new byte[]
										{
											159, 134, 130, 118, 22
										})]
										static DirectionEnum()
										{
											ASC = new DirectionEnum("ASC", 0, "ASC");
											DESC = new DirectionEnum("DESC", 1, "DESC");
											// Must run after ASC and DESC are assigned; run
											// earlier, the array would hold nulls and fromValue
											// would miss every constant.
											allValues = createValues();
										}
									}

									/// <summary>
									/// Free-form field name; nothing here checks it against known
									/// fields.
									/// </summary>
									[global::com.fasterxml.jackson.annotation.JsonProperty(value = "by")]
									private string byValue;
									[global::com.fasterxml.jackson.annotation.JsonProperty(value = "direction")]
									private DirectionEnum directionValue;
									
									[LineNumberTable(new byte[]
									{
										159, 108, 66, 103, 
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
										159, 136, 130, 105, 
										232, 98
									})]
									public ItemsOrder()
									{
										byValue = null;
										// Both parts start null, so an order can have a field but
										// no direction, or the reverse.
										directionValue = null;
									}

									[LineNumberTable(new byte[] { 159, 126, 98, 104 })]
									public virtual ItemsOrder by(string by)
									{
										// Returns this for chaining, e.g. new
										// ItemsOrder().by("type").direction(DirectionEnum.ASC).
										byValue = by;
										return this;
									}

									[LineNumberTable(75)]
									[global::io.swagger.v3.oas.annotations.media.Schema(example = "type", description = "The field to order by")]
									public virtual string getBy()
									{
										return byValue;
									}

									[LineNumberTable(new byte[] { 159, 123, 162, 104 })]
									public virtual void setBy(string by)
									{
										byValue = by;
									}

									[LineNumberTable(new byte[] { 159, 122, 162, 104 })]
									public virtual ItemsOrder direction(DirectionEnum direction)
									{
										directionValue = direction;
										return this;
									}

									[global::io.swagger.v3.oas.annotations.media.Schema(example = "ASC", description = "The direction to order by, either ascending or descending")]
									[LineNumberTable(93)]
									public virtual DirectionEnum getDirection()
									{
										return directionValue;
									}

									[LineNumberTable(new byte[] { 159, 118, 98, 104 })]
									public virtual void setDirection(DirectionEnum direction)
									{
										directionValue = direction;
									}
									
									[LineNumberTable(new byte[]
									{ 159, 117, 162, 104, 131, 120, 131, 104, 127, 4, 
										50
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
										ItemsOrder other = (ItemsOrder)o;
										// Enum constants are single instances, so comparing
										// directions reduces to identity; two nulls count as
										// equal.
										return Objects.equals(byValue, other.byValue) && Objects.equals(directionValue, other.directionValue);
									}

									[LineNumberTable(116)]
									public override int hashCode()
									{
										// Hashes the same two fields, in the same order, that
										// equals compares.
										return Objects.hash(new object[]
										{ byValue, directionValue
										});
									}
									
									[LineNumberTable(new byte[]
									{
										159, 112, 130, 103, 141, 127, 9, 127, 
										9, 109
									})]
									public override string toString()
									{
										StringBuilder sb = new StringBuilder();
										sb.append("class ItemsOrder {\n");
										sb.append("    by: ").append(toIndentedString(byValue)).append("\n");
										// The direction prints through DirectionEnum.toString,
										// i.e. its wire text such as ASC.
										sb.append("    direction: ").append(toIndentedString(directionValue)).append("\n");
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
