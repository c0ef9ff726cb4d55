/*
 * Holds the request body for creating or updating a clickwrap agreement: two text fields (name and
 * body) and three enum settings for bundles, inboxes and users, each field mapped to a JSON key by
 * a Jackson annotation. Each nested enum class is built on the Java runtime's java.lang.Enum. Its
 * static constructor creates the constants, and each constant carries a lowercase wire string.
 * Jackson writes that string through getValue and reads it back through fromValue. The outer class
 * offers chainable setters that return this, plain getters and setters, and value-based equals,
 * hashCode and toString over all five fields.
 */
using System;

namespace ch.talrinex.core.brick.io.swagger.client.model
{
	public class ClickwrapsBody : global::java.lang.Object
	{
		/// <summary>
		/// Enum for the bundles setting with three constants: NONE, AVAILABLE and REQUIRE, whose
		/// wire strings are "none", "available" and "require". The constant name and ordinal go to
		/// the java.lang.Enum base, and the lowercase text stays in value.
		/// </summary>
		[Serializable]
		public sealed class UseWithBundlesEnum : global::java.lang.Enum
		{
			public static readonly global::ch.talrinex.core.brick.io.swagger.client.model.ClickwrapsBody.UseWithBundlesEnum NONE;

			public static readonly global::ch.talrinex.core.brick.io.swagger.client.model.ClickwrapsBody.UseWithBundlesEnum AVAILABLE;

			public static readonly global::ch.talrinex.core.brick.io.swagger.client.model.ClickwrapsBody.UseWithBundlesEnum REQUIRE;

			/// <summary>
			/// Wire string for this constant, separate from the enum name held by the base.
			/// getValue, toString and fromValue all use this text, never the name.
			/// </summary>
			private string value;

			/// <summary>
			/// Shared master array in declaration order. The static constructor fills it last,
			/// because createValues reads the constant fields and would pick up nulls if it ran
			/// first.
			/// </summary>
			private static readonly global::ch.talrinex.core.brick.io.swagger.client.model.ClickwrapsBody.UseWithBundlesEnum[] allValues;

			/// <summary>
			/// Returns a clone on every call, so a caller that changes the returned array cannot
			/// corrupt allValues. The cost is one allocation for each call, including each
			/// fromValue lookup.
			/// </summary>
			public static UseWithBundlesEnum[] values()
			{
				return (global::ch.talrinex.core.brick.io.swagger.client.model.ClickwrapsBody.UseWithBundlesEnum[])global::ch.talrinex.core.brick.io.swagger.client.model.ClickwrapsBody.UseWithBundlesEnum.allValues.Clone();
			}

			/// <summary>
			/// Private, so only the static constructor creates instances and the set of constants
			/// stays fixed. The ordinal passed here must match the constant's position in
			/// createValues.
			/// </summary>
			private UseWithBundlesEnum(string enumName, int enumOrdinal, string text) : base(enumName, enumOrdinal)
			{
				this.value = text;
			}

			/// <summary>
			/// The order of this array sets the order values() returns, and with it the order in
			/// which fromValue searches.
			/// </summary>
			private static global::ch.talrinex.core.brick.io.swagger.client.model.ClickwrapsBody.UseWithBundlesEnum[] createValues()
			{
				return new global::ch.talrinex.core.brick.io.swagger.client.model.ClickwrapsBody.UseWithBundlesEnum[] { NONE, AVAILABLE, REQUIRE };
			}

			/// <summary>
			/// Matches the Java constant name, such as "AVAILABLE", not the wire string
			/// "available". An unknown name makes java.lang.Enum.valueOf throw
			/// IllegalArgumentException instead of returning null.
			/// </summary>
			public static global::ch.talrinex.core.brick.io.swagger.client.model.ClickwrapsBody.UseWithBundlesEnum valueOf(string name)
			{
				return (global::ch.talrinex.core.brick.io.swagger.client.model.ClickwrapsBody.UseWithBundlesEnum)(object)global::java.lang.Enum.valueOf(global::IKVM.Runtime.ClassLiteral<global::ch.talrinex.core.brick.io.swagger.client.model.ClickwrapsBody.UseWithBundlesEnum>.Value, name);
			}

			/// <summary>
			/// JsonValue makes Jackson write the constant as its wire string, so AVAILABLE is
			/// written as "available" rather than as the constant name.
			/// </summary>
			[global::com.fasterxml.jackson.annotation.JsonValueAttribute]
			public string getValue()
			{
				return this.value;
			}

			/// <summary>
			/// Returns the wire string instead of the enum name, so string concatenation and
			/// toIndentedString show "available" and not "AVAILABLE".
			/// </summary>
			public override string toString()
			{
				return global::java.lang.String.valueOf((object)this.value);
			}

			/// <summary>
			/// JsonCreator makes Jackson call this to turn a JSON string into a constant. It is a
			/// linear, case-sensitive search: "require" gives REQUIRE, but "Require", "REQUIRE", an
			/// unknown string or null all give null and do not throw.
			/// </summary>
			[global::com.fasterxml.jackson.annotation.JsonCreatorAttribute]
			public static global::ch.talrinex.core.brick.io.swagger.client.model.ClickwrapsBody.UseWithBundlesEnum fromValue(string text)
			{
				global::ch.talrinex.core.brick.io.swagger.client.model.ClickwrapsBody.UseWithBundlesEnum[] constants = global::ch.talrinex.core.brick.io.swagger.client.model.ClickwrapsBody.UseWithBundlesEnum.values();
				for (int i = 0; i < constants.Length; i++)
				{
					global::ch.talrinex.core.brick.io.swagger.client.model.ClickwrapsBody.UseWithBundlesEnum useWithBundlesEnum = constants[i];
					// The Java String equals compares the exact characters, and it returns false
					// when text is null, so a null input falls through to the final return null.
					if (global::java.lang.String.instancehelper_equals(global::java.lang.String.valueOf((object)useWithBundlesEnum.value), (object)text))
					{
						return useWithBundlesEnum;
					}
				}
				return null;
			}

			/// <summary>
			/// Runs once before the type is first used. The three constants are built first and
			/// allValues after them, for the reason given at the field.
			/// </summary>
			static UseWithBundlesEnum()
			{
				global::ch.talrinex.core.brick.io.swagger.client.model.ClickwrapsBody.UseWithBundlesEnum.NONE = new global::ch.talrinex.core.brick.io.swagger.client.model.ClickwrapsBody.UseWithBundlesEnum("NONE", 0, "none");
				global::ch.talrinex.core.brick.io.swagger.client.model.ClickwrapsBody.UseWithBundlesEnum.AVAILABLE = new global::ch.talrinex.core.brick.io.swagger.client.model.ClickwrapsBody.UseWithBundlesEnum("AVAILABLE", 1, "available");
				global::ch.talrinex.core.brick.io.swagger.client.model.ClickwrapsBody.UseWithBundlesEnum.REQUIRE = new global::ch.talrinex.core.brick.io.swagger.client.model.ClickwrapsBody.UseWithBundlesEnum("REQUIRE", 2, "require");
				global::ch.talrinex.core.brick.io.swagger.client.model.ClickwrapsBody.UseWithBundlesEnum.allValues = global::ch.talrinex.core.brick.io.swagger.client.model.ClickwrapsBody.UseWithBundlesEnum.createValues();
			}
		}

		/// <summary>
		/// Same shape and the same three wire strings as the bundles enum, but a separate type, so
		/// a bundles constant cannot be passed where an inboxes setting is expected.
		/// </summary>
		[Serializable]
		public sealed class UseWithInboxesEnum : global::java.lang.Enum
		{
			public static readonly global::ch.talrinex.core.brick.io.swagger.client.model.ClickwrapsBody.UseWithInboxesEnum NONE;

			public static readonly global::ch.talrinex.core.brick.io.swagger.client.model.ClickwrapsBody.UseWithInboxesEnum AVAILABLE;

			public static readonly global::ch.talrinex.core.brick.io.swagger.client.model.ClickwrapsBody.UseWithInboxesEnum REQUIRE;

			private string value;

			private static readonly global::ch.talrinex.core.brick.io.swagger.client.model.ClickwrapsBody.UseWithInboxesEnum[] allValues;

			public static UseWithInboxesEnum[] values()
			{
				return (global::ch.talrinex.core.brick.io.swagger.client.model.ClickwrapsBody.UseWithInboxesEnum[])global::ch.talrinex.core.brick.io.swagger.client.model.ClickwrapsBody.UseWithInboxesEnum.allValues.Clone();
			}

			private UseWithInboxesEnum(string enumName, int enumOrdinal, string text) : base(enumName, enumOrdinal)
			{
				this.value = text;
			}

			private static global::ch.talrinex.core.brick.io.swagger.client.model.ClickwrapsBody.UseWithInboxesEnum[] createValues()
			{
				return new global::ch.talrinex.core.brick.io.swagger.client.model.ClickwrapsBody.UseWithInboxesEnum[] { NONE, AVAILABLE, REQUIRE };
			}

			public static global::ch.talrinex.core.brick.io.swagger.client.model.ClickwrapsBody.UseWithInboxesEnum valueOf(string name)
			{
				return (global::ch.talrinex.core.brick.io.swagger.client.model.ClickwrapsBody.UseWithInboxesEnum)(object)global::java.lang.Enum.valueOf(global::IKVM.Runtime.ClassLiteral<global::ch.talrinex.core.brick.io.swagger.client.model.ClickwrapsBody.UseWithInboxesEnum>.Value, name);
			}

			[global::com.fasterxml.jackson.annotation.JsonValueAttribute]
			public string getValue()
			{
				return this.value;
			}

			public override string toString()
			{
				return global::java.lang.String.valueOf((object)this.value);
			}

			[global::com.fasterxml.jackson.annotation.JsonCreatorAttribute]
			public static global::ch.talrinex.core.brick.io.swagger.client.model.ClickwrapsBody.UseWithInboxesEnum fromValue(string text)
			{
				global::ch.talrinex.core.brick.io.swagger.client.model.ClickwrapsBody.UseWithInboxesEnum[] constants = global::ch.talrinex.core.brick.io.swagger.client.model.ClickwrapsBody.UseWithInboxesEnum.values();
				for (int i = 0; i < constants.Length; i++)
				{
					global::ch.talrinex.core.brick.io.swagger.client.model.ClickwrapsBody.UseWithInboxesEnum useWithInboxesEnum = constants[i];
					if (global::java.lang.String.instancehelper_equals(global::java.lang.String.valueOf((object)useWithInboxesEnum.value), (object)text))
					{
						return useWithInboxesEnum;
					}
				}
				return null;
			}

			static UseWithInboxesEnum()
			{
				global::ch.talrinex.core.brick.io.swagger.client.model.ClickwrapsBody.UseWithInboxesEnum.NONE = new global::ch.talrinex.core.brick.io.swagger.client.model.ClickwrapsBody.UseWithInboxesEnum("NONE", 0, "none");
				global::ch.talrinex.core.brick.io.swagger.client.model.ClickwrapsBody.UseWithInboxesEnum.AVAILABLE = new global::ch.talrinex.core.brick.io.swagger.client.model.ClickwrapsBody.UseWithInboxesEnum("AVAILABLE", 1, "available");
				global::ch.talrinex.core.brick.io.swagger.client.model.ClickwrapsBody.UseWithInboxesEnum.REQUIRE = new global::ch.talrinex.core.brick.io.swagger.client.model.ClickwrapsBody.UseWithInboxesEnum("REQUIRE", 2, "require");
				global::ch.talrinex.core.brick.io.swagger.client.model.ClickwrapsBody.UseWithInboxesEnum.allValues = global::ch.talrinex.core.brick.io.swagger.client.model.ClickwrapsBody.UseWithInboxesEnum.createValues();
			}
		}

		/// <summary>
		/// Enum for the users setting, with only two constants, NONE ("none") and REQUIRE
		/// ("require"). fromValue("available") therefore returns null here, while the other two
		/// enums accept it.
		/// </summary>
		[Serializable]
		public sealed class UseWithUsersEnum : global::java.lang.Enum
		{
			public static readonly global::ch.talrinex.core.brick.io.swagger.client.model.ClickwrapsBody.UseWithUsersEnum NONE;

			public static readonly global::ch.talrinex.core.brick.io.swagger.client.model.ClickwrapsBody.UseWithUsersEnum REQUIRE;

			private string value;

			private static readonly global::ch.talrinex.core.brick.io.swagger.client.model.ClickwrapsBody.UseWithUsersEnum[] allValues;

			public static UseWithUsersEnum[] values()
			{
				return (global::ch.talrinex.core.brick.io.swagger.client.model.ClickwrapsBody.UseWithUsersEnum[])global::ch.talrinex.core.brick.io.swagger.client.model.ClickwrapsBody.UseWithUsersEnum.allValues.Clone();
			}

			private UseWithUsersEnum(string enumName, int enumOrdinal, string text) : base(enumName, enumOrdinal)
			{
				this.value = text;
			}

			private static global::ch.talrinex.core.brick.io.swagger.client.model.ClickwrapsBody.UseWithUsersEnum[] createValues()
			{
				return new global::ch.talrinex.core.brick.io.swagger.client.model.ClickwrapsBody.UseWithUsersEnum[] { NONE, REQUIRE };
			}

			public static global::ch.talrinex.core.brick.io.swagger.client.model.ClickwrapsBody.UseWithUsersEnum valueOf(string name)
			{
				return (global::ch.talrinex.core.brick.io.swagger.client.model.ClickwrapsBody.UseWithUsersEnum)(object)global::java.lang.Enum.valueOf(global::IKVM.Runtime.ClassLiteral<global::ch.talrinex.core.brick.io.swagger.client.model.ClickwrapsBody.UseWithUsersEnum>.Value, name);
			}

			[global::com.fasterxml.jackson.annotation.JsonValueAttribute]
			public string getValue()
			{
				return this.value;
			}

			public override string toString()
			{
				return global::java.lang.String.valueOf((object)this.value);
			}

			[global::com.fasterxml.jackson.annotation.JsonCreatorAttribute]
			public static global::ch.talrinex.core.brick.io.swagger.client.model.ClickwrapsBody.UseWithUsersEnum fromValue(string text)
			{
				global::ch.talrinex.core.brick.io.swagger.client.model.ClickwrapsBody.UseWithUsersEnum[] constants = global::ch.talrinex.core.brick.io.swagger.client.model.ClickwrapsBody.UseWithUsersEnum.values();
				for (int i = 0; i < constants.Length; i++)
				{
					global::ch.talrinex.core.brick.io.swagger.client.model.ClickwrapsBody.UseWithUsersEnum useWithUsersEnum = constants[i];
					if (global::java.lang.String.instancehelper_equals(global::java.lang.String.valueOf((object)useWithUsersEnum.value), (object)text))
					{
						return useWithUsersEnum;
					}
				}
				return null;
			}

			static UseWithUsersEnum()
			{
				global::ch.talrinex.core.brick.io.swagger.client.model.ClickwrapsBody.UseWithUsersEnum.NONE = new global::ch.talrinex.core.brick.io.swagger.client.model.ClickwrapsBody.UseWithUsersEnum("NONE", 0, "none");
				// REQUIRE has ordinal 1 here but ordinal 2 in the other two enums, so ordinals
				// cannot be compared across these enum types.
				global::ch.talrinex.core.brick.io.swagger.client.model.ClickwrapsBody.UseWithUsersEnum.REQUIRE = new global::ch.talrinex.core.brick.io.swagger.client.model.ClickwrapsBody.UseWithUsersEnum("REQUIRE", 1, "require");
				global::ch.talrinex.core.brick.io.swagger.client.model.ClickwrapsBody.UseWithUsersEnum.allValues = global::ch.talrinex.core.brick.io.swagger.client.model.ClickwrapsBody.UseWithUsersEnum.createValues();
			}
		}

		/// <summary>
		/// Each field is bound to a snake_case JSON key by its annotation, such as
		/// use_with_bundles, so renaming a field does not change the wire format but changing the
		/// annotation does.
		/// </summary>
		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute("name")]
		private string nameValue;

		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute("body")]
		private string bodyValue;

		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute("use_with_bundles")]
		private ClickwrapsBody.UseWithBundlesEnum useWithBundlesValue;

		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute("use_with_inboxes")]
		private ClickwrapsBody.UseWithInboxesEnum useWithInboxesValue;

		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute("use_with_users")]
		private ClickwrapsBody.UseWithUsersEnum useWithUsersValue;

		/// <summary>
		/// Pads every line after the first with four spaces so that a value spanning several lines
		/// lines up under its label in toString. For example, a body of "a\nb" becomes "a\n    b".
		/// A null field prints as the text "null".
		/// </summary>
		private string toIndentedString(object o)
		{
			if (o == null)
			{
				return "null";
			}
			return o.ToString().Replace("\n", "\n    ");
		}

		/// <summary>
		/// Every field starts as null, so a getter returns null for any property that has not been
		/// set.
		/// </summary>
		public ClickwrapsBody()
		{
			this.nameValue = null;
			this.bodyValue = null;
			this.useWithBundlesValue = null;
			this.useWithInboxesValue = null;
			this.useWithUsersValue = null;
		}

		/// <summary>
		/// Chainable setter that returns this, so calls can be joined, for example new
		/// ClickwrapsBody().name("NDA").useWithUsers(UseWithUsersEnum.REQUIRE). It writes the same
		/// field as setName and does no checks, so null and empty strings are stored as given.
		/// </summary>
		public virtual ClickwrapsBody name(string name)
		{
			this.nameValue = name;
			return this;
		}

		[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(description = "Name of the Clickwrap agreement (used when selecting from multiple Clickwrap agreements.)", example = "Example Site NDA for Files.com Use")]
		public virtual string getName()
		{
			return this.nameValue;
		}

		/// <summary>
		/// Plain setter for the same field as name(), for code that expects the void get/set bean
		/// pattern.
		/// </summary>
		public virtual void setName(string name)
		{
			this.nameValue = name;
		}

		public virtual ClickwrapsBody body(string body)
		{
			this.bodyValue = body;
			return this;
		}

		[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(description = "Body text of Clickwrap (supports Markdown formatting).", example = "[Legal body text]")]
		public virtual string getBody()
		{
			return this.bodyValue;
		}

		public virtual void setBody(string body)
		{
			this.bodyValue = body;
		}

		/// <summary>
		/// Passing null clears the setting back to its constructed state.
		/// </summary>
		public virtual ClickwrapsBody useWithBundles(ClickwrapsBody.UseWithBundlesEnum useWithBundles)
		{
			this.useWithBundlesValue = useWithBundles;
			return this;
		}

		[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(description = "Use this Clickwrap for Bundles?")]
		public virtual ClickwrapsBody.UseWithBundlesEnum getUseWithBundles()
		{
			return this.useWithBundlesValue;
		}

		public virtual void setUseWithBundles(ClickwrapsBody.UseWithBundlesEnum useWithBundles)
		{
			this.useWithBundlesValue = useWithBundles;
		}

		public virtual ClickwrapsBody useWithInboxes(ClickwrapsBody.UseWithInboxesEnum useWithInboxes)
		{
			this.useWithInboxesValue = useWithInboxes;
			return this;
		}

		[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(description = "Use this Clickwrap for Inboxes?")]
		public virtual ClickwrapsBody.UseWithInboxesEnum getUseWithInboxes()
		{
			return this.useWithInboxesValue;
		}

		public virtual void setUseWithInboxes(ClickwrapsBody.UseWithInboxesEnum useWithInboxes)
		{
			this.useWithInboxesValue = useWithInboxes;
		}

		public virtual ClickwrapsBody useWithUsers(ClickwrapsBody.UseWithUsersEnum useWithUsers)
		{
			this.useWithUsersValue = useWithUsers;
			return this;
		}

		[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(description = "Use this Clickwrap for User Registrations?  Note: This only applies to User Registrations where the User is invited to your Files.com site using an E-Mail invitation process where they then set their own password.")]
		public virtual ClickwrapsBody.UseWithUsersEnum getUseWithUsers()
		{
			return this.useWithUsersValue;
		}

		public virtual void setUseWithUsers(ClickwrapsBody.UseWithUsersEnum useWithUsers)
		{
			this.useWithUsersValue = useWithUsers;
		}

		/// <summary>
		/// Returns true for the same reference and false for null or a different runtime type.
		/// Because GetType is compared exactly, an instance of a subclass never equals a
		/// ClickwrapsBody. Otherwise it compares all five fields with the null-safe Objects.equals,
		/// so two fields that are both null count as equal.
		/// </summary>
		public override bool equals(object o)
		{
			bool result;
			if ((object)this == o)
			{
				result = true;
			}
			else if (o == null || this.GetType() != o.GetType())
			{
				result = false;
			}
			else
			{
				ClickwrapsBody clickwrapsBody = (ClickwrapsBody)o;
				result = (global::java.util.Objects.equals(this.nameValue, clickwrapsBody.nameValue) && global::java.util.Objects.equals(this.bodyValue, clickwrapsBody.bodyValue) && global::java.util.Objects.equals(this.useWithBundlesValue, clickwrapsBody.useWithBundlesValue) && global::java.util.Objects.equals(this.useWithInboxesValue, clickwrapsBody.useWithInboxesValue) && global::java.util.Objects.equals(this.useWithUsersValue, clickwrapsBody.useWithUsersValue));
			}
			return result;
		}

		/// <summary>
		/// Hashes the same five fields that equals compares, so equal objects give equal hashes.
		/// The fields are mutable, so changing one after the object is placed in a hash-based
		/// collection leaves it stored under a stale hash.
		/// </summary>
		public override int hashCode()
		{
			return global::java.util.Objects.hash(new object[]
			{
				this.nameValue,
				this.bodyValue,
				this.useWithBundlesValue,
				this.useWithInboxesValue,
				this.useWithUsersValue
			});
		}

		/// <summary>
		/// Builds a multi-line dump with one indented line per field inside "class ClickwrapsBody {
		/// ... }". For example, a body with only the name "NDA" set prints name: NDA and shows null
		/// for the other four fields.
		/// </summary>
		public override string toString()
		{
			global::java.lang.StringBuilder stringBuilder = new global::java.lang.StringBuilder();
			stringBuilder.append("class ClickwrapsBody {\n");
			stringBuilder.append("    name: ").append(this.toIndentedString(this.nameValue)).append("\n");
			stringBuilder.append("    body: ").append(this.toIndentedString(this.bodyValue)).append("\n");
			// Enum fields print through their toString, so this line shows the wire string, as in
			// "useWithBundles: available".
			stringBuilder.append("    useWithBundles: ").append(this.toIndentedString(this.useWithBundlesValue)).append("\n");
			stringBuilder.append("    useWithInboxes: ").append(this.toIndentedString(this.useWithInboxesValue)).append("\n");
			stringBuilder.append("    useWithUsers: ").append(this.toIndentedString(this.useWithUsersValue)).append("\n");
			stringBuilder.append("}");
			return stringBuilder.toString();
		}
	}

}
