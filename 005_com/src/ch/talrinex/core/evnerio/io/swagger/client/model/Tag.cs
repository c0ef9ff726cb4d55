/*
 * Models a tag as a data object with a key, display name, value, background and foreground colour
 * strings, and a spec taken from the nested SpecEnum. SpecEnum is a Java-style enum whose six
 * constants each carry a lowercase wire string. Jackson writes a constant as that string through
 * getValue and reads it back through fromValue. Each Tag field has a chaining method and a void
 * setter, and equals, hashCode and toString cover all six fields in one order.
 */
using System;
using com.fasterxml.jackson.annotation;
using io.swagger.v3.oas.annotations.media;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.util;
using Object = java.lang.Object;

namespace ch.talrinex.core.evnerio.io.swagger.client.model
{
	public class Tag : Object
	{
		/// <summary>
		/// Each constant carries three things: a name used by valueOf, an ordinal that matches its
		/// position in allValues, and a lowercase string used in JSON.
		/// </summary>
		[System.Serializable]
		[InnerClass(null, Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		[Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Super | Modifiers.Enum)]
		[Signature("Ljava/lang/Enum<Lch/talrinex/core/evnerio/io/swagger/client/model/Tag$SpecEnum;>;")]
		public sealed class SpecEnum : java.lang.Enum
		{
			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			public static readonly SpecEnum BARE;
			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			public static readonly SpecEnum TEXT;
			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			public static readonly SpecEnum INTEGER;
			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			public static readonly SpecEnum REAL;
			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			public static readonly SpecEnum DATE;
			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			public static readonly SpecEnum DATETIME;
			/// <summary>
			/// The JSON string for the constant. It is set once in the constructor and is non-null
			/// for all six constants.
			/// </summary>
			private string value;
			/// <summary>
			/// Built once by createValues in declaration order; values hands out copies, so callers
			/// cannot reorder or overwrite it.
			/// </summary>
			[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
			private static readonly SpecEnum[] allValues;

			[LineNumberTable(37)]
			public static SpecEnum[] values()
			{
				// The clone gives each caller its own array, so writing into the result leaves
				// allValues, and therefore fromValue, unaffected.
				return (SpecEnum[])allValues.Clone();
			}

			[Signature("(Ljava/lang/String;)V")]
			[LineNumberTable(new byte[]
			{
				159,
				131,
				162,
				107,
				104
			})]
			private SpecEnum(string name, int ordinal, string value) : base(name, ordinal)
			{
				this.value = value;
				GC.KeepAlive(this);
			}

			/// <summary>
			/// The order here must match the ordinals passed in the static constructor, because
			/// values and fromValue both iterate in this order.
			/// </summary>
			[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
			[LineNumberTable(37)]
			private static SpecEnum[] createValues()
			{
				return new SpecEnum[]
				{
					BARE,
					TEXT,
					INTEGER,
					REAL,
					DATE,
					DATETIME
				};
			}

			/// <summary>
			/// Looks a constant up by its name, such as "INTEGER", not by its JSON string
			/// "integer". Enum.valueOf throws IllegalArgumentException for a name it does not know.
			/// </summary>
			[LineNumberTable(37)]
			public static SpecEnum valueOf(string name)
			{
				return (SpecEnum)java.lang.Enum.valueOf(ClassLiteral<SpecEnum>.Value, name);
			}

			[JsonValue]
			[LineNumberTable(52)]
			public string getValue()
			{
				return value;
			}

			/// <summary>
			/// Returns the JSON string rather than the constant name, so REAL prints as "real".
			/// </summary>
			[LineNumberTable(57)]
			public override string toString()
			{
				return java.lang.String.valueOf((object)value);
			}

			[JsonCreator]
			[LineNumberTable(new byte[]
			{
				159,
				127,
				98,
				119,
				114,
				3,
				234,
				69
			})]
			public static SpecEnum fromValue(string input)
			{
				// A linear, case-sensitive scan over a copy of the constants: "date" returns DATE,
				// while "Date" or "DATE" matches nothing.
				SpecEnum[] constants = values();
				int count = constants.Length;
				for (int i = 0; i < count; i++)
				{
					SpecEnum specEnum = constants[i];
					if (specEnum.value.Equals(input))
					{
						return specEnum;
					}
				}
				// Unmatched input, including null because value.Equals(null) is false, yields null
				// rather than an exception, so callers and the spec field must tolerate null.
				return null;
			}

			[LineNumberTable(new byte[]
			{
				159,
				133,
				130,
				118,
				118,
				118,
				118,
				118,
				246,
				58
			})]
			static SpecEnum()
			{
				// The constants are created before allValues because createValues reads them;
				// assigning allValues first would fill the array with nulls.
				BARE = new SpecEnum("BARE", 0, "bare");
				TEXT = new SpecEnum("TEXT", 1, "text");
				INTEGER = new SpecEnum("INTEGER", 2, "integer");
				REAL = new SpecEnum("REAL", 3, "real");
				DATE = new SpecEnum("DATE", 4, "date");
				DATETIME = new SpecEnum("DATETIME", 5, "datetime");
				allValues = createValues();
			}
		}

		[JsonProperty(Value = "key")]
		private string _key;

		[JsonProperty(Value = "displayName")]
		private string _displayName;

		/// <summary>
		/// Holds a SpecEnum constant, which is written to JSON as its lowercase string through
		/// getValue.
		/// </summary>
		[JsonProperty(Value = "spec")]
		private Tag.SpecEnum _spec;

		[JsonProperty(Value = "value")]
		private string _value;

		[JsonProperty(Value = "colorBg")]
		private string _colorBg;

		[JsonProperty(Value = "colorFg")]
		private string _colorFg;

		[LineNumberTable(new byte[]
		{
			159,
			84,
			98,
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
			136,
			162,
			105,
			168,
			232,
			102,
			168,
			168,
			168
		})]
		public Tag()
		{
			_key = null;
			_displayName = null;
			// All fields start unset, so getSpec returns null until spec or setSpec assigns a
			// constant.
			_spec = null;
			_value = null;
			_colorBg = null;
			_colorFg = null;
		}

		/// <summary>
		/// Chaining form of setKey: it assigns the field and returns this instance, so calls can be
		/// strung together, as in new Tag().key(k).spec(s).
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159,
			122,
			130,
			104
		})]
		public virtual Tag key(string key)
		{
			_key = key;
			return this;
		}

		[Schema(Description = "")]
		[LineNumberTable(92)]
		public virtual string getKey()
		{
			return _key;
		}

		[LineNumberTable(new byte[]
		{
			159,
			118,
			66,
			104
		})]
		public virtual void setKey(string key)
		{
			_key = key;
		}

		[LineNumberTable(new byte[]
		{
			159,
			117,
			66,
			104
		})]
		public virtual Tag displayName(string displayName)
		{
			_displayName = displayName;
			return this;
		}

		[Schema(Description = "")]
		[LineNumberTable(110)]
		public virtual string getDisplayName()
		{
			return _displayName;
		}

		[LineNumberTable(new byte[]
		{
			159,
			114,
			130,
			104
		})]
		public virtual void setDisplayName(string displayName)
		{
			_displayName = displayName;
		}

		[LineNumberTable(new byte[]
		{
			159,
			113,
			130,
			104
		})]
		public virtual Tag spec(Tag.SpecEnum spec)
		{
			_spec = spec;
			return this;
		}

		[Schema(Description = "")]
		[LineNumberTable(128)]
		public virtual Tag.SpecEnum getSpec()
		{
			return _spec;
		}

		[LineNumberTable(new byte[]
		{
			159,
			109,
			66,
			104
		})]
		public virtual void setSpec(Tag.SpecEnum spec)
		{
			_spec = spec;
		}

		[LineNumberTable(new byte[]
		{
			159,
			108,
			66,
			104
		})]
		public virtual Tag value(string value)
		{
			_value = value;
			return this;
		}

		[Schema(Description = "")]
		[LineNumberTable(146)]
		public virtual string getValue()
		{
			return _value;
		}

		[LineNumberTable(new byte[]
		{
			159,
			105,
			130,
			104
		})]
		public virtual void setValue(string value)
		{
			_value = value;
		}

		[LineNumberTable(new byte[]
		{
			159,
			104,
			130,
			104
		})]
		public virtual Tag colorBg(string colorBg)
		{
			_colorBg = colorBg;
			return this;
		}

		[Schema(Description = "")]
		[LineNumberTable(164)]
		public virtual string getColorBg()
		{
			return _colorBg;
		}

		[LineNumberTable(new byte[]
		{
			159,
			100,
			66,
			104
		})]
		public virtual void setColorBg(string colorBg)
		{
			_colorBg = colorBg;
		}

		[LineNumberTable(new byte[]
		{
			159,
			99,
			66,
			104
		})]
		public virtual Tag colorFg(string colorFg)
		{
			_colorFg = colorFg;
			return this;
		}

		[Schema(Description = "")]
		[LineNumberTable(182)]
		public virtual string getColorFg()
		{
			return _colorFg;
		}

		[LineNumberTable(new byte[]
		{
			159,
			96,
			130,
			104
		})]
		public virtual void setColorFg(string colorFg)
		{
			_colorFg = colorFg;
		}

		[LineNumberTable(new byte[]
		{
			159,
			94,
			66,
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
			242,
			59
		})]
		public override bool equals(object o)
		{
			if (this == o)
			{
				return true;
			}
			// Requires an exact runtime type match, so subclass instances never equal a plain Tag.
			if (o == null || GetType() != o.GetType())
			{
				return false;
			}
			Tag tag = (Tag)o;
			// SpecEnum constants are single instances, so comparing _spec amounts to a reference
			// check. For every field, two nulls count as equal, and the chain stops at the first
			// difference.
			return Objects.equals(_key, tag._key) && Objects.equals(_displayName, tag._displayName) && Objects.equals(_spec, tag._spec) && Objects.equals(_value, tag._value) && Objects.equals(_colorBg, tag._colorBg) && Objects.equals(_colorFg, tag._colorFg);
		}

		[LineNumberTable(209)]
		public override int hashCode()
		{
			// Hashes the same six fields that equals compares, in the same order, so equal tags
			// give equal codes.
			return Objects.hash(new object[]
			{
				_key,
				_displayName,
				_spec,
				_value,
				_colorBg,
				_colorFg
			});
		}

		[LineNumberTable(new byte[]
		{
			159,
			89,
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
			109
		})]
		public override string toString()
		{
			// The spec prints through SpecEnum.toString, so its JSON string appears, as in "spec:
			// datetime". Unset fields print as null.
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.append("class Tag {\n");
			stringBuilder.append("    key: ").append(toIndentedString(_key)).append("\n");
			stringBuilder.append("    displayName: ").append(toIndentedString(_displayName)).append("\n");
			stringBuilder.append("    spec: ").append(toIndentedString(_spec)).append("\n");
			stringBuilder.append("    value: ").append(toIndentedString(_value)).append("\n");
			stringBuilder.append("    colorBg: ").append(toIndentedString(_colorBg)).append("\n");
			stringBuilder.append("    colorFg: ").append(toIndentedString(_colorFg)).append("\n");
			stringBuilder.append("}");
			return stringBuilder.toString();
		}
	}
}
