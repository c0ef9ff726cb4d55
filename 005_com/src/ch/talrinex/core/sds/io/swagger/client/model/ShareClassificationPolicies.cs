/*
 * Carries one setting, classificationRequiresSharePassword, chosen from five constants of a nested
 * Java-style enum that wrap the integers 0 through 4. Jackson writes a constant as its bare
 * integer through getValue and reads one back through fromValue, so the field is a number in JSON,
 * not a name. The outer class follows the usual pattern of a fluent method, a getter and a setter.
 * equals, hashCode and toString all go through the one field.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security;
using System.Security.Permissions;
using Debug = System.Diagnostics.Debug;
using StackTrace = System.Diagnostics.StackTrace;
using StackFrame = System.Diagnostics.StackFrame;
using java.lang;
namespace ch.talrinex.core.sds.io.swagger.client.model
{
	[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[]{(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "Shares classification policies"})]
	public class ShareClassificationPolicies : global::java.lang.Object
	{
		public ShareClassificationPolicies()
		{
			// Null means the policy is unset, which is a different state from holding NUMBER_0.
			classificationRequiresSharePassword_ = null;
		}

		private string toIndentedString(object o)
		{
			return (o != null) ? global::java.lang.String.instancehelper_replace(global::java.lang.Object.instancehelper_toString(o), (java.lang.CharSequence) "\n", (java.lang.CharSequence) "\n    ") : "null";
		}

		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "classificationRequiresSharePassword"})]
		private ch.talrinex.core.sds.io.swagger.client.model.ShareClassificationPolicies.ClassificationRequiresSharePasswordEnum classificationRequiresSharePassword_;

		public virtual global::ch.talrinex.core.sds.io.swagger.client.model.ShareClassificationPolicies classificationRequiresSharePassword(global::ch.talrinex.core.sds.io.swagger.client.model.ShareClassificationPolicies.ClassificationRequiresSharePasswordEnum classificationRequiresSharePassword)
		{
			classificationRequiresSharePassword_ = classificationRequiresSharePassword;
			return this;
		}

		[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[]{(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "Minimum classification that causes download shares to require a password. `0` means no password will be enforced."})]
		public virtual global::ch.talrinex.core.sds.io.swagger.client.model.ShareClassificationPolicies.ClassificationRequiresSharePasswordEnum getClassificationRequiresSharePassword()
		{
			return classificationRequiresSharePassword_;
		}

		public virtual void setClassificationRequiresSharePassword(global::ch.talrinex.core.sds.io.swagger.client.model.ShareClassificationPolicies.ClassificationRequiresSharePasswordEnum classificationRequiresSharePassword)
		{
			classificationRequiresSharePassword_ = classificationRequiresSharePassword;
		}

		public override bool equals(object o)
		{
			if (this == o)
			{
				return (byte)1 != 0;
			}
			if ((global::System.Object)(object)o == null || (!object.ReferenceEquals(this.GetType(), o.GetType())))
			{
				return (byte)0 != 0;
			}
			global::ch.talrinex.core.sds.io.swagger.client.model.ShareClassificationPolicies other = (ch.talrinex.core.sds.io.swagger.client.model.ShareClassificationPolicies) o;
			// Constants are single shared instances, so this comparison amounts to checking that
			// both sides hold the same constant or that both are null.
			return java.util.Objects.equals((object) classificationRequiresSharePassword_, (object) other.classificationRequiresSharePassword_);
		}

		public override int hashCode()
		{
			// Enum hash codes are identity-based, so this value is stable within a run but not
			// across runs.
			return java.util.Objects.hash(new object[]{ classificationRequiresSharePassword_ });
		}

		public override string toString()
		{
			global::java.lang.StringBuilder builder = new global::java.lang.StringBuilder();
			builder.append((java.lang.CharSequence) "class ShareClassificationPolicies {\n");
			// The enum's toString prints its number, so a set policy shows as, for example,
			// "classificationRequiresSharePassword: 3" rather than NUMBER_3.
			builder.append((java.lang.CharSequence) "    classificationRequiresSharePassword: ").append((java.lang.CharSequence) toIndentedString((object) classificationRequiresSharePassword_)).append((java.lang.CharSequence) "\n");
			builder.append((java.lang.CharSequence) "}");
			return builder.toString();
		}

		// Java-style enum with a fixed set of instances created once in the static constructor.
		// Each instance carries a name, an ordinal and an Integer value. Lookup by name goes
		// through valueOf, and lookup by number goes through fromValue.
		[global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lch/talrinex/core/sds/io/swagger/client/model/ShareClassificationPolicies$ClassificationRequiresSharePasswordEnum;>;")]
		public sealed class ClassificationRequiresSharePasswordEnum : global::java.lang.Enum
		{
			/// <summary>
			/// The constructor is private so the five static constants are the only instances; name
			/// and ordinal go to java.lang.Enum, and value is the number used in JSON.
			/// </summary>
			[global::IKVM.Attributes.Signature("(Ljava/lang/Integer;)V")]
			private ClassificationRequiresSharePasswordEnum(string name, int ordinal, global::java.lang.Integer value) : base(name, ordinal)
			{
				value_ = value;
				GC.KeepAlive(this);
			}

			/// <summary>
			/// Ordinal and wrapped number coincide for every constant (NUMBER_k has ordinal k and
			/// value k), and allValues_ keeps declaration order, which values() and fromValue rely
			/// on for their scan order.
			/// </summary>
			static ClassificationRequiresSharePasswordEnum()
			{
				NUMBER_0 = new global::ch.talrinex.core.sds.io.swagger.client.model.ShareClassificationPolicies.ClassificationRequiresSharePasswordEnum("NUMBER_0", 0, global::java.lang.Integer.valueOf(0));
				NUMBER_1 = new global::ch.talrinex.core.sds.io.swagger.client.model.ShareClassificationPolicies.ClassificationRequiresSharePasswordEnum("NUMBER_1", 1, global::java.lang.Integer.valueOf(1));
				NUMBER_2 = new global::ch.talrinex.core.sds.io.swagger.client.model.ShareClassificationPolicies.ClassificationRequiresSharePasswordEnum("NUMBER_2", 2, global::java.lang.Integer.valueOf(2));
				NUMBER_3 = new global::ch.talrinex.core.sds.io.swagger.client.model.ShareClassificationPolicies.ClassificationRequiresSharePasswordEnum("NUMBER_3", 3, global::java.lang.Integer.valueOf(3));
				NUMBER_4 = new global::ch.talrinex.core.sds.io.swagger.client.model.ShareClassificationPolicies.ClassificationRequiresSharePasswordEnum("NUMBER_4", 4, global::java.lang.Integer.valueOf(4));
				allValues_ = new global::ch.talrinex.core.sds.io.swagger.client.model.ShareClassificationPolicies.ClassificationRequiresSharePasswordEnum[]{ NUMBER_0, NUMBER_1, NUMBER_2, NUMBER_3, NUMBER_4 };
			}

			private global::java.lang.Integer value_;

			public static global::ch.talrinex.core.sds.io.swagger.client.model.ShareClassificationPolicies.ClassificationRequiresSharePasswordEnum[] values()
			{
				// Returns a copy, so callers can rearrange or overwrite the result without
				// changing allValues_.
				return (global::ch.talrinex.core.sds.io.swagger.client.model.ShareClassificationPolicies.ClassificationRequiresSharePasswordEnum[]) allValues_.Clone();
			}

			/// <summary>
			/// Looks up by constant name such as "NUMBER_2", not by number; java.lang.Enum.valueOf
			/// throws IllegalArgumentException for any unknown name.
			/// </summary>
			public static global::ch.talrinex.core.sds.io.swagger.client.model.ShareClassificationPolicies.ClassificationRequiresSharePasswordEnum valueOf(string name)
			{
				return (global::ch.talrinex.core.sds.io.swagger.client.model.ShareClassificationPolicies.ClassificationRequiresSharePasswordEnum) (object) global::java.lang.Enum.valueOf((global::java.lang.Class) (object) global::IKVM.Runtime.ClassLiteral<global::ch.talrinex.core.sds.io.swagger.client.model.ShareClassificationPolicies.ClassificationRequiresSharePasswordEnum>.Value, name);
			}

			/// <summary>
			/// Marks the Integer as the JSON form, so NUMBER_3 serializes as 3.
			/// </summary>
			[global::com.fasterxml.jackson.annotation.JsonValueAttribute(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonValue;"})]
			public global::java.lang.Integer getValue()
			{
				return value_;
			}

			/// <summary>
			/// Returns the number, for example "4" for NUMBER_4, rather than the constant's name;
			/// name() still gives the name.
			/// </summary>
			public override string toString()
			{
				return global::java.lang.String.valueOf((object) value_);
			}

			/// <summary>
			/// Jackson's factory for reading JSON, a linear scan in declaration order that returns
			/// the first constant whose value equals input. For input 2 it rejects 0 and 1 and
			/// returns NUMBER_2 at index 2. For 7, or for null since Integer.equals(null) is false,
			/// the loop runs out and it returns null rather than throwing.
			/// </summary>
			[global::com.fasterxml.jackson.annotation.JsonCreatorAttribute(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonCreator;"})]
			public static global::ch.talrinex.core.sds.io.swagger.client.model.ShareClassificationPolicies.ClassificationRequiresSharePasswordEnum fromValue(global::java.lang.Integer input)
			{
				int count = values().Length;
				// The increment runs after each pass that did not return, and the check below ends
				// the scan once index reaches count.
				for (int index = 0;; ((global::System.Action) delegate
				{
					index++;
				}) ())
				{
					if (index >= count)
					{
						break;
					}
					ch.talrinex.core.sds.io.swagger.client.model.ShareClassificationPolicies.ClassificationRequiresSharePasswordEnum candidate = (ch.talrinex.core.sds.io.swagger.client.model.ShareClassificationPolicies.ClassificationRequiresSharePasswordEnum) values()[index];
					if (((global::java.lang.Object) candidate.value_).equals((object) input))
					{
						return candidate;
					}
				}
				return null;
			}
			
			public static readonly global::ch.talrinex.core.sds.io.swagger.client.model.ShareClassificationPolicies.ClassificationRequiresSharePasswordEnum NUMBER_0;

			public static readonly global::ch.talrinex.core.sds.io.swagger.client.model.ShareClassificationPolicies.ClassificationRequiresSharePasswordEnum NUMBER_1;

			public static readonly global::ch.talrinex.core.sds.io.swagger.client.model.ShareClassificationPolicies.ClassificationRequiresSharePasswordEnum NUMBER_2;

			public static readonly global::ch.talrinex.core.sds.io.swagger.client.model.ShareClassificationPolicies.ClassificationRequiresSharePasswordEnum NUMBER_3;

			public static readonly global::ch.talrinex.core.sds.io.swagger.client.model.ShareClassificationPolicies.ClassificationRequiresSharePasswordEnum NUMBER_4;

			/// <summary>
			/// Backing array in declaration order; only values() exposes it, and only as a copy.
			/// </summary>
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
			private static readonly global::ch.talrinex.core.sds.io.swagger.client.model.ShareClassificationPolicies.ClassificationRequiresSharePasswordEnum[] allValues_;
		}
	}
}
