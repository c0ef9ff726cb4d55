/*
 * Holds one colour entry: a numeric id paired with background and foreground colour strings, each
 * bound by JsonProperty to its JSON key. Fields are set through chaining methods that return the
 * instance or through void setters. equals, hashCode and toString all cover the same three fields
 * in the same order.
 */
using com.fasterxml.jackson.annotation;
using io.swagger.v3.oas.annotations.media;
using IKVM.Attributes;
using java.lang;
using java.util;
using Object = java.lang.Object;

namespace ch.talrinex.core.evnerio.io.swagger.client.model
{
	public class TagColorPaletteItem : Object
	{
		/// <summary>
		/// Boxed Integer so an unset id stays null. Objects.equals compares ids by value, so two
		/// separately boxed equal numbers still match.
		/// </summary>
		[JsonProperty(Value = "colorId")]
		private Integer _colorId;

		[JsonProperty(Value = "colorBg")]
		private string _colorBg;

		[JsonProperty(Value = "colorFg")]
		private string _colorFg;

		[LineNumberTable(new byte[]
		{
			159,
			110,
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
			// Indents any line breaks in a value's text by four spaces, so it nests under its
			// label; a null value becomes the text "null".
			return Object.instancehelper_toString(o).Replace("\n", "\n    ");
		}

		[LineNumberTable(new byte[]
		{
			159,
			136,
			162,
			105,
			168,
			168
		})]
		public TagColorPaletteItem()
		{
			// All three fields start as null until a chaining method or setter assigns them.
			_colorId = null;
			_colorBg = null;
			_colorFg = null;
		}

		/// <summary>
		/// Assigns the id and returns this instance, so calls can be chained, as in new
		/// TagColorPaletteItem().colorId(i).colorBg(b).
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159,
			133,
			130,
			104
		})]
		public virtual TagColorPaletteItem colorId(Integer colorId)
		{
			_colorId = colorId;
			return this;
		}

		[Schema(Description = "")]
		[LineNumberTable(48)]
		public virtual Integer getColorId()
		{
			return _colorId;
		}

		[LineNumberTable(new byte[]
		{
			159,
			129,
			66,
			104
		})]
		public virtual void setColorId(Integer colorId)
		{
			_colorId = colorId;
		}

		[LineNumberTable(new byte[]
		{
			159,
			128,
			66,
			104
		})]
		public virtual TagColorPaletteItem colorBg(string colorBg)
		{
			_colorBg = colorBg;
			return this;
		}

		[Schema(Description = "")]
		[LineNumberTable(66)]
		public virtual string getColorBg()
		{
			return _colorBg;
		}

		[LineNumberTable(new byte[]
		{
			159,
			125,
			130,
			104
		})]
		public virtual void setColorBg(string colorBg)
		{
			_colorBg = colorBg;
		}

		[LineNumberTable(new byte[]
		{
			159,
			124,
			130,
			104
		})]
		public virtual TagColorPaletteItem colorFg(string colorFg)
		{
			_colorFg = colorFg;
			return this;
		}

		[Schema(Description = "")]
		[LineNumberTable(84)]
		public virtual string getColorFg()
		{
			return _colorFg;
		}

		[LineNumberTable(new byte[]
		{
			159,
			120,
			66,
			104
		})]
		public virtual void setColorFg(string colorFg)
		{
			_colorFg = colorFg;
		}

		[LineNumberTable(new byte[]
		{
			159,
			119,
			130,
			104,
			131,
			120,
			131,
			104,
			127,
			4,
			119,
			18
		})]
		public override bool equals(object o)
		{
			if (this == o)
			{
				return true;
			}
			// Requires an exact runtime type match, so a subclass instance never equals a plain
			// item.
			if (o == null || GetType() != o.GetType())
			{
				return false;
			}
			TagColorPaletteItem tagColorPaletteItem = (TagColorPaletteItem)o;
			// Two nulls count as equal for each field; the chain stops at the first field that
			// differs.
			return Objects.equals(_colorId, tagColorPaletteItem._colorId) && Objects.equals(_colorBg, tagColorPaletteItem._colorBg) && Objects.equals(_colorFg, tagColorPaletteItem._colorFg);
		}

		[LineNumberTable(108)]
		public override int hashCode()
		{
			// Hashes exactly the fields that equals compares, in the same order, keeping equal
			// items at equal codes.
			return Objects.hash(new object[]
			{
				_colorId,
				_colorBg,
				_colorFg
			});
		}

		[LineNumberTable(new byte[]
		{
			159,
			114,
			130,
			103,
			141,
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
			// Writes one indented line per field between a header and a closing brace; unset
			// fields show as null.
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.append("class TagColorPaletteItem {\n");
			stringBuilder.append("    colorId: ").append(toIndentedString(_colorId)).append("\n");
			stringBuilder.append("    colorBg: ").append(toIndentedString(_colorBg)).append("\n");
			stringBuilder.append("    colorFg: ").append(toIndentedString(_colorFg)).append("\n");
			stringBuilder.append("}");
			return stringBuilder.toString();
		}
	}
}
