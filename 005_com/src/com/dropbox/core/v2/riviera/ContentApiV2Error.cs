/*
 * Represents one error from the riviera content API as a tagged union: a Tag value names the case,
 * and at most one payload field holds data for the three cases that carry it (a server message
 * string, a user message string, or a MediaDurationError). Payload cases are built through
 * null-checking static factories, while the five data-less cases are shared instances created once
 * in the static constructor. Callers test the case with tag() or an is-method before calling a
 * getter, since each getter throws when the tag differs. Equality, hashing and string output all
 * follow the tag and its single payload.
 */
namespace com.dropbox.core.v2.riviera
{
	
	
	public sealed partial class ContentApiV2Error : global::java.lang.Object
	{
		/// <summary>
		/// Shared instance for the NO_AUDIO_ERROR case; this and the four fields below are assigned
		/// once in the static constructor and carry no payload.
		/// </summary>
		public static readonly global::com.dropbox.core.v2.riviera.ContentApiV2Error NO_AUDIO_ERROR;
		
		public static readonly global::com.dropbox.core.v2.riviera.ContentApiV2Error LINK_DOWNLOAD_DISABLED_ERROR;
		
		public static readonly global::com.dropbox.core.v2.riviera.ContentApiV2Error SHARED_LINK_PASSWORD_PROTECTED;
		
		public static readonly global::com.dropbox.core.v2.riviera.ContentApiV2Error LIMIT_EXCEEDED_ERROR;
		
		public static readonly global::com.dropbox.core.v2.riviera.ContentApiV2Error OTHER;
		
		/// <summary>
		/// Case of this instance, set only by the private with-helpers, so every instance handed
		/// out by the factories or the static fields has a non-null tag.
		/// </summary>
		private global::com.dropbox.core.v2.riviera.ContentApiV2Error.Tag _tag;
		
		/// <summary>
		/// Set only when the tag is SERVER_ERROR and null otherwise; the same one-field-per-case
		/// rule holds for userErrorValue and mediaDurationErrorValue, and it keeps hashCode
		/// consistent with equals.
		/// </summary>
		private global::System.String serverErrorValue;
		
		private global::System.String userErrorValue;
		
		private global::com.dropbox.core.v2.riviera.MediaDurationError mediaDurationErrorValue;
		
		[global::IKVM.Attributes.LineNumberTable(149)]
		public global::com.dropbox.core.v2.riviera.ContentApiV2Error.Tag tag()
		{
			return _tag;
		}
		
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 98, 98, 103, 145 })]
		public static global::com.dropbox.core.v2.riviera.ContentApiV2Error serverError(global::System.String value)
		{
			if (value == null)
			{
				global::java.lang.Throwable.__n350b49d78442d68bfb57f494();
				throw new global::java.lang.IllegalArgumentException("Value is null");
			}
			return new global::com.dropbox.core.v2.riviera.ContentApiV2Error().withTagAndServerError(global::com.dropbox.core.v2.riviera.ContentApiV2Error.Tag.SERVER_ERROR, value);
		}
		
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 86, 66, 103, 145 })]
		public static global::com.dropbox.core.v2.riviera.ContentApiV2Error userError(global::System.String value)
		{
			if (value == null)
			{
				global::java.lang.Throwable.__n350b49d78442d68bfb57f494();
				throw new global::java.lang.IllegalArgumentException("Value is null");
			}
			return new global::com.dropbox.core.v2.riviera.ContentApiV2Error().withTagAndUserError(global::com.dropbox.core.v2.riviera.ContentApiV2Error.Tag.USER_ERROR, value);
		}
		
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 75, 130, 103, 145 })]
		public static global::com.dropbox.core.v2.riviera.ContentApiV2Error mediaDurationError(global::com.dropbox.core.v2.riviera.MediaDurationError value)
		{
			if (value == null)
			{
				global::java.lang.Throwable.__n350b49d78442d68bfb57f494();
				throw new global::java.lang.IllegalArgumentException("Value is null");
			}
			return new global::com.dropbox.core.v2.riviera.ContentApiV2Error().withTagAndMediaDurationError(global::com.dropbox.core.v2.riviera.ContentApiV2Error.Tag.MEDIA_DURATION_ERROR, value);
		}
		
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			159, 52, 66, 104, 131, 103, 131, 108, 104, 114,
			131, 159, 23, 159, 17, 159, 17, 159, 17, 131, 131, 131,
			131, 131, 195
		})]
		public override bool equals(global::System.Object obj)
		{
			if (obj == this)
			{
				return true;
			}
			if (obj == null)
			{
				return false;
			}
			if (obj is global::com.dropbox.core.v2.riviera.ContentApiV2Error)
			{
				global::com.dropbox.core.v2.riviera.ContentApiV2Error other = (global::com.dropbox.core.v2.riviera.ContentApiV2Error)obj;
				// Differing tags end the check early, so the switch below only compares the
				// payload field that belongs to the shared tag.
				if (_tag != other._tag)
				{
					return false;
				}
				switch (_tag.ordinal())
				{
				case 0:
					// The reference check first lets two identical or both-null values count as
					// equal before falling back to comparing string content.
					return ((serverErrorValue == other.serverErrorValue || global::java.lang.String.instancehelper_equals(serverErrorValue, other.serverErrorValue)) ? 1 : 0) != 0;
				case 1:
					return ((userErrorValue == other.userErrorValue || global::java.lang.String.instancehelper_equals(userErrorValue, other.userErrorValue)) ? 1 : 0) != 0;
				case 2:
					// If the references differ, equals is called on this payload, which the
					// factory has already ensured is non-null.
					return ((mediaDurationErrorValue == other.mediaDurationErrorValue || mediaDurationErrorValue.equals(other.mediaDurationErrorValue)) ? 1 : 0) != 0;
				// Ordinals 3 to 7 are the data-less cases, so a matching tag alone makes them
				// equal; for example any NO_AUDIO_ERROR instance equals the NO_AUDIO_ERROR static
				// field.
				case 3:
				case 4:
				case 5:
				case 6:
				case 7:
					return true;
				}
			}
			// Reached when obj is not a ContentApiV2Error.
			return false;
		}
		
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 124, 162, 105 })]
		private ContentApiV2Error()
		{
		}
		
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 118, 130, 103, 104, 104 })]
		private global::com.dropbox.core.v2.riviera.ContentApiV2Error withTagAndServerError(global::com.dropbox.core.v2.riviera.ContentApiV2Error.Tag _tag, global::System.String serverErrorValue)
		{
			global::com.dropbox.core.v2.riviera.ContentApiV2Error result = new global::com.dropbox.core.v2.riviera.ContentApiV2Error();
			result._tag = _tag;
			result.serverErrorValue = serverErrorValue;
			return result;
		}
		
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 114, 98, 103, 104, 104 })]
		private global::com.dropbox.core.v2.riviera.ContentApiV2Error withTagAndUserError(global::com.dropbox.core.v2.riviera.ContentApiV2Error.Tag _tag, global::System.String userErrorValue)
		{
			global::com.dropbox.core.v2.riviera.ContentApiV2Error result = new global::com.dropbox.core.v2.riviera.ContentApiV2Error();
			result._tag = _tag;
			result.userErrorValue = userErrorValue;
			return result;
		}
		
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 110, 66, 103, 104, 104 })]
		private global::com.dropbox.core.v2.riviera.ContentApiV2Error withTagAndMediaDurationError(global::com.dropbox.core.v2.riviera.ContentApiV2Error.Tag _tag, global::com.dropbox.core.v2.riviera.MediaDurationError mediaDurationErrorValue)
		{
			global::com.dropbox.core.v2.riviera.ContentApiV2Error result = new global::com.dropbox.core.v2.riviera.ContentApiV2Error();
			result._tag = _tag;
			result.mediaDurationErrorValue = mediaDurationErrorValue;
			return result;
		}
		
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 121, 66, 103, 104 })]
		private global::com.dropbox.core.v2.riviera.ContentApiV2Error withTag(global::com.dropbox.core.v2.riviera.ContentApiV2Error.Tag _tag)
		{
			global::com.dropbox.core.v2.riviera.ContentApiV2Error result = new global::com.dropbox.core.v2.riviera.ContentApiV2Error();
			result._tag = _tag;
			return result;
		}
		
		[global::IKVM.Attributes.LineNumberTable(160)]
		public bool isServerError()
		{
			// True exactly when getServerErrorValue would return instead of throwing.
			return _tag == global::com.dropbox.core.v2.riviera.ContentApiV2Error.Tag.SERVER_ERROR;
		}
		
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 94, 98, 113, 159, 17 })]
		public global::System.String getServerErrorValue()
		{
			if (_tag != global::com.dropbox.core.v2.riviera.ContentApiV2Error.Tag.SERVER_ERROR)
			{
				global::System.String message = new global::java.lang.StringBuilder().append("Invalid tag: required Tag.SERVER_ERROR, but was Tag.").append(_tag.name()).toString();
				global::java.lang.Throwable.__n350b49d78442d68bfb57f494();
				throw new global::java.lang.IllegalStateException(message);
			}
			return serverErrorValue;
		}
		
		[global::IKVM.Attributes.LineNumberTable(207)]
		public bool isUserError()
		{
			return _tag == global::com.dropbox.core.v2.riviera.ContentApiV2Error.Tag.USER_ERROR;
		}
		
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 83, 162, 113, 159, 17 })]
		public global::System.String getUserErrorValue()
		{
			if (_tag != global::com.dropbox.core.v2.riviera.ContentApiV2Error.Tag.USER_ERROR)
			{
				global::System.String message = new global::java.lang.StringBuilder().append("Invalid tag: required Tag.USER_ERROR, but was Tag.").append(_tag.name()).toString();
				global::java.lang.Throwable.__n350b49d78442d68bfb57f494();
				throw new global::java.lang.IllegalStateException(message);
			}
			return userErrorValue;
		}
		
		[global::IKVM.Attributes.LineNumberTable(253)]
		public bool isMediaDurationError()
		{
			return _tag == global::com.dropbox.core.v2.riviera.ContentApiV2Error.Tag.MEDIA_DURATION_ERROR;
		}
		
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 71, 130, 113, 159, 17 })]
		public global::com.dropbox.core.v2.riviera.MediaDurationError getMediaDurationErrorValue()
		{
			if (_tag != global::com.dropbox.core.v2.riviera.ContentApiV2Error.Tag.MEDIA_DURATION_ERROR)
			{
				global::System.String message = new global::java.lang.StringBuilder().append("Invalid tag: required Tag.MEDIA_DURATION_ERROR, but was Tag.").append(_tag.name()).toString();
				global::java.lang.Throwable.__n350b49d78442d68bfb57f494();
				throw new global::java.lang.IllegalStateException(message);
			}
			return mediaDurationErrorValue;
		}
		
		[global::IKVM.Attributes.LineNumberTable(300)]
		public bool isNoAudioError()
		{
			return _tag == global::com.dropbox.core.v2.riviera.ContentApiV2Error.Tag.NO_AUDIO_ERROR;
		}
		
		[global::IKVM.Attributes.LineNumberTable(311)]
		public bool isLinkDownloadDisabledError()
		{
			return _tag == global::com.dropbox.core.v2.riviera.ContentApiV2Error.Tag.LINK_DOWNLOAD_DISABLED_ERROR;
		}
		
		[global::IKVM.Attributes.LineNumberTable(322)]
		public bool isSharedLinkPasswordProtected()
		{
			return _tag == global::com.dropbox.core.v2.riviera.ContentApiV2Error.Tag.SHARED_LINK_PASSWORD_PROTECTED;
		}
		
		[global::IKVM.Attributes.LineNumberTable(333)]
		public bool isLimitExceededError()
		{
			return _tag == global::com.dropbox.core.v2.riviera.ContentApiV2Error.Tag.LIMIT_EXCEEDED_ERROR;
		}
		
		[global::IKVM.Attributes.LineNumberTable(344)]
		public bool isOther()
		{
			return _tag == global::com.dropbox.core.v2.riviera.ContentApiV2Error.Tag.OTHER;
		}
		
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 55, 98, 255, 18, 70 })]
		public override int hashCode()
		{
			return global::java.util.Arrays.hashCode(new global::System.Object[] { _tag, serverErrorValue, userErrorValue, mediaDurationErrorValue });
		}
		
		[global::IKVM.Attributes.LineNumberTable(399)]
		public override global::System.String toString()
		{
			return ((global::com.dropbox.core.stone.StoneSerializer)global::com.dropbox.core.v2.riviera.ContentApiV2Error.Serializer.INSTANCE).serialize((object)this, false);
		}
		
		[global::IKVM.Attributes.LineNumberTable(411)]
		public global::System.String toStringMultiline()
		{
			return ((global::com.dropbox.core.stone.StoneSerializer)global::com.dropbox.core.v2.riviera.ContentApiV2Error.Serializer.INSTANCE).serialize((object)this, true);
		}
		
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			159, 129, 130, 117, 117, 117, 245, 72
		})]
		static ContentApiV2Error()
		{
			NO_AUDIO_ERROR = new global::com.dropbox.core.v2.riviera.ContentApiV2Error().withTag(global::com.dropbox.core.v2.riviera.ContentApiV2Error.Tag.NO_AUDIO_ERROR);
			LINK_DOWNLOAD_DISABLED_ERROR = new global::com.dropbox.core.v2.riviera.ContentApiV2Error().withTag(global::com.dropbox.core.v2.riviera.ContentApiV2Error.Tag.LINK_DOWNLOAD_DISABLED_ERROR);
			SHARED_LINK_PASSWORD_PROTECTED = new global::com.dropbox.core.v2.riviera.ContentApiV2Error().withTag(global::com.dropbox.core.v2.riviera.ContentApiV2Error.Tag.SHARED_LINK_PASSWORD_PROTECTED);
			LIMIT_EXCEEDED_ERROR = new global::com.dropbox.core.v2.riviera.ContentApiV2Error().withTag(global::com.dropbox.core.v2.riviera.ContentApiV2Error.Tag.LIMIT_EXCEEDED_ERROR);
			OTHER = new global::com.dropbox.core.v2.riviera.ContentApiV2Error().withTag(global::com.dropbox.core.v2.riviera.ContentApiV2Error.Tag.OTHER);
		}

		[global::System.Serializable]
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Enum)]
		[global::IKVM.Attributes.InnerClass((string)null, global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		[global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lcom/dropbox/core/v2/riviera/ContentApiV2Error$Tag;>;")]
		public sealed class Tag : global::java.lang.Enum
		{
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
			public static readonly global::com.dropbox.core.v2.riviera.ContentApiV2Error.Tag SERVER_ERROR;

			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
			public static readonly global::com.dropbox.core.v2.riviera.ContentApiV2Error.Tag USER_ERROR;

			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
			public static readonly global::com.dropbox.core.v2.riviera.ContentApiV2Error.Tag MEDIA_DURATION_ERROR;

			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
			public static readonly global::com.dropbox.core.v2.riviera.ContentApiV2Error.Tag NO_AUDIO_ERROR;

			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
			public static readonly global::com.dropbox.core.v2.riviera.ContentApiV2Error.Tag LINK_DOWNLOAD_DISABLED_ERROR;

			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
			public static readonly global::com.dropbox.core.v2.riviera.ContentApiV2Error.Tag SHARED_LINK_PASSWORD_PROTECTED;

			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
			public static readonly global::com.dropbox.core.v2.riviera.ContentApiV2Error.Tag LIMIT_EXCEEDED_ERROR;

			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
			public static readonly global::com.dropbox.core.v2.riviera.ContentApiV2Error.Tag OTHER;

			/// <summary>
			/// Holds the constants in declaration order; values() hands out clones so callers
			/// cannot alter this array.
			/// </summary>
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
			private static readonly global::com.dropbox.core.v2.riviera.ContentApiV2Error.Tag[] allValues;

			[global::IKVM.Attributes.Signature("()V")]
			[global::IKVM.Attributes.LineNumberTable(35)]
			private Tag(global::System.String name, int ordinal)
				: base(name, ordinal)
			{
				global::System.GC.KeepAlive(this);
			}

			[global::IKVM.Attributes.LineNumberTable(35)]
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
			private static global::com.dropbox.core.v2.riviera.ContentApiV2Error.Tag[] createValues()
			{
				return new global::com.dropbox.core.v2.riviera.ContentApiV2Error.Tag[] { SERVER_ERROR, USER_ERROR, MEDIA_DURATION_ERROR, NO_AUDIO_ERROR, LINK_DOWNLOAD_DISABLED_ERROR, SHARED_LINK_PASSWORD_PROTECTED, LIMIT_EXCEEDED_ERROR, OTHER };
			}

			[global::IKVM.Attributes.LineNumberTable(35)]
			public static global::com.dropbox.core.v2.riviera.ContentApiV2Error.Tag[] values()
			{
				return (global::com.dropbox.core.v2.riviera.ContentApiV2Error.Tag[])allValues.Clone();
			}

			[global::IKVM.Attributes.LineNumberTable(35)]
			public static global::com.dropbox.core.v2.riviera.ContentApiV2Error.Tag valueOf(global::System.String name)
			{
				return (global::com.dropbox.core.v2.riviera.ContentApiV2Error.Tag)(object)global::java.lang.Enum.valueOf(global::IKVM.Runtime.ClassLiteral<global::com.dropbox.core.v2.riviera.ContentApiV2Error.Tag>.Value, name);
			}

			[global::IKVM.Attributes.LineNumberTable(new byte[]
			{
				159, 133, 66, 113, 113, 113, 113, 113, 113, 241,
				73, 241, 48
			})]
			static Tag()
			{
				// The second argument is the ordinal; these numbers must match both the equals
				// switch and the __Enum values below.
				SERVER_ERROR = new global::com.dropbox.core.v2.riviera.ContentApiV2Error.Tag("SERVER_ERROR", 0);
				USER_ERROR = new global::com.dropbox.core.v2.riviera.ContentApiV2Error.Tag("USER_ERROR", 1);
				MEDIA_DURATION_ERROR = new global::com.dropbox.core.v2.riviera.ContentApiV2Error.Tag("MEDIA_DURATION_ERROR", 2);
				NO_AUDIO_ERROR = new global::com.dropbox.core.v2.riviera.ContentApiV2Error.Tag("NO_AUDIO_ERROR", 3);
				LINK_DOWNLOAD_DISABLED_ERROR = new global::com.dropbox.core.v2.riviera.ContentApiV2Error.Tag("LINK_DOWNLOAD_DISABLED_ERROR", 4);
				SHARED_LINK_PASSWORD_PROTECTED = new global::com.dropbox.core.v2.riviera.ContentApiV2Error.Tag("SHARED_LINK_PASSWORD_PROTECTED", 5);
				LIMIT_EXCEEDED_ERROR = new global::com.dropbox.core.v2.riviera.ContentApiV2Error.Tag("LIMIT_EXCEEDED_ERROR", 6);
				OTHER = new global::com.dropbox.core.v2.riviera.ContentApiV2Error.Tag("OTHER", 7);
				allValues = createValues();
			}

			[global::System.Serializable]
			[global::IKVM.Attributes.HideFromJava]
			public enum __Enum
			{
				SERVER_ERROR = 0,
				USER_ERROR = 1,
				MEDIA_DURATION_ERROR = 2,
				NO_AUDIO_ERROR = 3,
				LINK_DOWNLOAD_DISABLED_ERROR = 4,
				SHARED_LINK_PASSWORD_PROTECTED = 5,
				LIMIT_EXCEEDED_ERROR = 6,
				OTHER = 7
			}
		}
	}
}
