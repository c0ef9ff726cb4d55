/*
 * Turns a java.time.MonthDay into JSON in one of two forms: a two-number array of month then day,
 * or a single string made by the configured DateTimeFormatter or, when none is set, by
 * MonthDay.toString (for example "--12-25"). The choice depends on _useTimestampExplicitOnly, and
 * serializationShape reports the same choice so that typed output and plain output agree. Plain
 * serialize writes the array brackets itself, while serializeWithType lets the TypeSerializer open
 * and close the wrapper and writes only the contents. withFormat builds reconfigured copies
 * through the private copy constructor, and the static constructor builds the shared INSTANCE with
 * no formatter.
 */
namespace com.fasterxml.jackson.datatype.jsr310.ser
{
	[global::IKVM.Attributes.SignatureAttribute("Lcom/fasterxml/jackson/datatype/jsr310/ser/JSR310FormattedSerializerBase<Ljava/time/MonthDay" +
		";>;")]
	[global::System.Serializable]
	public partial class MonthDaySerializer : global::com.fasterxml.jackson.datatype.jsr310.ser.JSR310FormattedSerializerBase
	{
		
		#region Constructors
		
		/// <summary>
		/// Public entry point that fixes the handled type to MonthDay and keeps the given
		/// formatter. A null formatter is allowed and makes string output fall back to
		/// MonthDay.toString.
		/// </summary>
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 129, 66, 111 })]
		public MonthDaySerializer(global::java.time.format.DateTimeFormatter formatter) : 
				base(global::IKVM.Runtime.ClassLiteral<global::java.time.MonthDay>.Value, formatter)
		{
		}
		
		/// <summary>
		/// Copy constructor used only by withFormat: it takes the settings of an existing
		/// serializer and replaces its timestamp flag and formatter. The shape argument sent to the
		/// base is always null, so a shape passed to withFormat never reaches the new instance.
		/// </summary>
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 128, 66, 109 })]
		private MonthDaySerializer(global::com.fasterxml.jackson.datatype.jsr310.ser.MonthDaySerializer @base, global::java.lang.Boolean useTimestamp, global::java.time.format.DateTimeFormatter formatter) : 
				base((global::com.fasterxml.jackson.datatype.jsr310.ser.JSR310FormattedSerializerBase)@base, useTimestamp, formatter, (global::com.fasterxml.jackson.annotation.JsonFormat.Shape)null)
		{
		}
		
		/// <summary>
		/// Parameterless constructor that chains to the public one with a null formatter; the
		/// static constructor uses it to build INSTANCE, so the shared instance writes strings with
		/// toString.
		/// </summary>
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 130, 66, 106 })]
		protected internal MonthDaySerializer() : this((global::java.time.format.DateTimeFormatter)null)
		{
		}
		
		#endregion
		
		#region Methods
		
		/// <summary>
		/// Passes the schema visitor straight to the base implementation; this type adds nothing of
		/// its own.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Bridge | global::IKVM.Attributes.Modifiers.Synthetic)]
		[global::IKVM.Attributes.ThrowsAttribute("com.fasterxml.jackson.databind.JsonMappingException")]
		[global::IKVM.Attributes.LineNumberTableAttribute(41)]
		public override void acceptJsonFormatVisitor(com.fasterxml.jackson.databind.jsonFormatVisitors.JsonFormatVisitorWrapper jfvw, com.fasterxml.jackson.databind.JavaType jt)
		{
			base.acceptJsonFormatVisitor(jfvw, jt);
		}
		
		/// <summary>
		/// Polymorphic form of serialize. The type id is built with the shape from
		/// serializationShape, so the prefix already knows whether the value will be an array or a
		/// string before any content is written.
		/// </summary>
		[global::IKVM.Attributes.ThrowsAttribute("java.io.IOException")]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 122, 98, 105, 43, 167, 151, 143, 159, 10, 109 })]
		public virtual void serializeWithType(global::java.time.MonthDay value, global::com.fasterxml.jackson.core.JsonGenerator g, global::com.fasterxml.jackson.databind.SerializerProvider provider, global::com.fasterxml.jackson.databind.jsontype.TypeSerializer typeSer)
		{
			global::com.fasterxml.jackson.core.type.WritableTypeId typeIdDef = typeSer.writeTypePrefix(g, typeSer.typeId(value, this.serializationShape(provider)));
			// When the prefix reports START_ARRAY, the type serializer has opened the array, so
			// only the two numbers are written here and writeTypeSuffix closes it; writing
			// brackets here too would nest the array. A null typeIdDef skips the check and falls
			// through to the string branch.
			if (typeIdDef != null && typeIdDef.valueShape == global::com.fasterxml.jackson.core.JsonToken.START_ARRAY)
			{
				this._serializeAsArrayContents(value, g, provider);
			}
			else
			{
				// Same string rule as in serialize: the formatter wins when set, otherwise
				// toString is used.
				g.writeString(this._formatter != null ? value.format(this._formatter) : value.toString());
			}
			// Must run after the content in both branches, and it receives the same typeIdDef the
			// prefix returned so the wrapper it opened is closed.
			typeSer.writeTypeSuffix(g, typeIdDef);
		}
		
		/// <summary>
		/// Non-typed output. When _useTimestampExplicitOnly is true, December 25 is written as
		/// [12,25]; otherwise it is written as one string, for example "--12-25" with no formatter.
		/// </summary>
		[global::IKVM.Attributes.ThrowsAttribute("java.io.IOException")]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 125, 66, 109, 103, 106, 140, 159, 12 })]
		public virtual void serialize(global::java.time.MonthDay value, global::com.fasterxml.jackson.core.JsonGenerator g, global::com.fasterxml.jackson.databind.SerializerProvider provider)
		{
			if (this._useTimestampExplicitOnly(provider))
			{
				// Brackets are written here because, unlike serializeWithType, no type serializer
				// opens an array around the contents.
				g.writeStartArray();
				this._serializeAsArrayContents(value, g, provider);
				g.writeEndArray();
			}
			else
			{
				g.writeString(this._formatter != null ? value.format(this._formatter) : value.toString());
			}
		}
		
		/// <summary>
		/// Object-typed overload that casts and forwards to the MonthDay-typed serializeWithType. A
		/// value of another type makes the cast throw; a null reference passes the cast unchanged.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::IKVM.Attributes.ThrowsAttribute("java.io.IOException")]
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Bridge | global::IKVM.Attributes.Modifiers.Synthetic)]
		[global::IKVM.Attributes.LineNumberTableAttribute(41)]
		public override void serializeWithType(object obj, global::com.fasterxml.jackson.core.JsonGenerator jg, global::com.fasterxml.jackson.databind.SerializerProvider sp, global::com.fasterxml.jackson.databind.jsontype.TypeSerializer ts)
		{
			this.serializeWithType((global::java.time.MonthDay)obj, jg, sp, ts);
		}
		
		/// <summary>
		/// Object-typed overload that casts and forwards to the MonthDay-typed serialize, with the
		/// same cast rules as the overload above.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::IKVM.Attributes.LineNumberTableAttribute(41)]
		[global::IKVM.Attributes.ThrowsAttribute("java.io.IOException")]
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Bridge | global::IKVM.Attributes.Modifiers.Synthetic)]
		public override void serialize(object obj, global::com.fasterxml.jackson.core.JsonGenerator jg, global::com.fasterxml.jackson.databind.SerializerProvider sp)
		{
			this.serialize((global::java.time.MonthDay)obj, jg, sp);
		}
		
		/// <summary>
		/// Deprecated schema lookup that only forwards to the base implementation.
		/// </summary>
		[global::java.lang.DeprecatedAttribute(new object[] { (byte)64, "Ljava/lang/Deprecated;" })]
		[global::IKVM.Attributes.LineNumberTableAttribute(41)]
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Bridge | global::IKVM.Attributes.Modifiers.Synthetic)]
		public override global::com.fasterxml.jackson.databind.JsonNode getSchema(com.fasterxml.jackson.databind.SerializerProvider sp, global::java.lang.reflect.Type t)
		{
			return base.getSchema(sp, t);
		}
		
		/// <summary>
		/// Forwards contextual creation to the base, which gets a serializer configured for the
		/// given property.
		/// </summary>
		[global::IKVM.Attributes.LineNumberTableAttribute(41)]
		[global::IKVM.Attributes.ThrowsAttribute("com.fasterxml.jackson.databind.JsonMappingException")]
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Bridge | global::IKVM.Attributes.Modifiers.Synthetic)]
		public override global::com.fasterxml.jackson.databind.JsonSerializer createContextual(com.fasterxml.jackson.databind.SerializerProvider sp, com.fasterxml.jackson.databind.BeanProperty bp)
		{
			return base.createContextual(sp, bp);
		}
		
		/// <summary>
		/// Calls withFormat and returns the result as the base type; withFormatAsStdSerializer
		/// reaches withFormat through this method.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::IKVM.Attributes.LineNumberTableAttribute(41)]
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Protected | global::IKVM.Attributes.Modifiers.Bridge | global::IKVM.Attributes.Modifiers.Synthetic)]
		protected internal virtual global::com.fasterxml.jackson.datatype.jsr310.ser.JSR310FormattedSerializerBase __ne6564ac17c2160ca7724c2d8(global::java.lang.Boolean b, global::java.time.format.DateTimeFormatter dtf, global::com.fasterxml.jackson.annotation.JsonFormat.Shape jfs)
		{
			return this.withFormat(b, dtf, jfs);
		}
		
		#endregion

		/// <summary>
		/// The body is empty on purpose: because the class has an explicit static constructor,
		/// calling any static member such as this one makes the runtime run that constructor first,
		/// so INSTANCE exists afterwards.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void TriggerStaticInitialization()
		{
		}

		/// <summary>
		/// Runs the base class's apzf before building INSTANCE, so that call has finished before
		/// the shared instance is created. INSTANCE is made with the parameterless constructor and
		/// therefore has no formatter.
		/// </summary>
		[global::IKVM.Attributes.LineNumberTableAttribute(45)]
		static MonthDaySerializer()
		{
			global::com.fasterxml.jackson.datatype.jsr310.ser.JSR310FormattedSerializerBase.apzf();
			INSTANCE = new global::com.fasterxml.jackson.datatype.jsr310.ser.MonthDaySerializer();
		}

		/// <summary>
		/// Constructor used by .NET serialization for this [Serializable] type; it passes the
		/// stored info and context on to the base and adds no state of its own.
		/// </summary>
		[global::IKVM.Attributes.HideFromJavaAttribute()]
		protected MonthDaySerializer(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Read-only view of the base's timestamp setting; the copy constructor sets it through the
		/// useTimestamp argument of withFormat.
		/// </summary>
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		protected internal global::java.lang.Boolean _useTimestamp
		{
			[global::IKVM.Attributes.HideFromJavaAttribute()]
			get
			{
				return base._useTimestamp;
			}
		}

		/// <summary>
		/// Read-only view of the base's nanosecond setting. Nothing in this type reads it, since
		/// month and day have no time part.
		/// </summary>
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		protected internal global::java.lang.Boolean _useNanoseconds
		{
			[global::IKVM.Attributes.HideFromJavaAttribute()]
			get
			{
				return base._useNanoseconds;
			}
		}

		/// <summary>
		/// Read-only view of the base's formatter. Both string branches test it for null before
		/// use, so a null value means toString is used.
		/// </summary>
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		protected internal global::java.time.format.DateTimeFormatter _formatter
		{
			[global::IKVM.Attributes.HideFromJavaAttribute()]
			get
			{
				return base._formatter;
			}
		}

		/// <summary>
		/// Read-only view of the base's shape. Copies made by withFormat always pass a null shape
		/// to the base constructor.
		/// </summary>
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		protected internal global::com.fasterxml.jackson.annotation.JsonFormat.Shape _shape
		{
			[global::IKVM.Attributes.HideFromJavaAttribute()]
			get
			{
				return base._shape;
			}
		}

		/// <summary>
		/// Writes the two numbers in a fixed order, month then day, with no brackets; the callers
		/// supply the array start and end. Readers of the array rely on that order, so [12,25] must
		/// not be swapped to [25,12].
		/// </summary>
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 118, 66, 109, 111 })]
		[global::IKVM.Attributes.ThrowsAttribute("java.io.IOException")]
		protected internal virtual void _serializeAsArrayContents(global::java.time.MonthDay value, global::com.fasterxml.jackson.core.JsonGenerator g, global::com.fasterxml.jackson.databind.SerializerProvider provider)
		{
			g.writeNumber(value.getMonthValue());
			g.writeNumber(value.getDayOfMonth());
		}

		/// <summary>
		/// Must return the same choice that serialize makes, because serializeWithType uses it to
		/// pick the wrapper shape: START_ARRAY when _useTimestampExplicitOnly is true, VALUE_STRING
		/// otherwise.
		/// </summary>
		[global::IKVM.Attributes.LineNumberTableAttribute(102)]
		protected internal override global::com.fasterxml.jackson.core.JsonToken serializationShape(global::com.fasterxml.jackson.databind.SerializerProvider provider)
		{
			return !this._useTimestampExplicitOnly(provider) ? global::com.fasterxml.jackson.core.JsonToken.VALUE_STRING : global::com.fasterxml.jackson.core.JsonToken.START_ARRAY;
		}

		/// <summary>
		/// Returns a new serializer and leaves this one unchanged. The timestamp flag and formatter
		/// are passed on, but the shape argument is dropped, because the copy constructor always
		/// passes null for it.
		/// </summary>
		[global::IKVM.Attributes.LineNumberTableAttribute(61)]
		protected new internal virtual global::com.fasterxml.jackson.datatype.jsr310.ser.MonthDaySerializer withFormat(global::java.lang.Boolean useTimestamp, global::java.time.format.DateTimeFormatter formatter, com.fasterxml.jackson.annotation.JsonFormat.Shape shape)
		{
			return new global::com.fasterxml.jackson.datatype.jsr310.ser.MonthDaySerializer(this, useTimestamp, formatter);
		}

		/// <summary>
		/// Getter issues a full memory barrier before reading apze and the setter issues one after
		/// writing it, so a value written on one thread is not read stale on another.
		/// </summary>
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		protected internal global::com.fasterxml.jackson.databind.JavaType f_
		{
			[global::IKVM.Attributes.HideFromJavaAttribute()]
			get
			{
				global::com.fasterxml.jackson.datatype.jsr310.ser.MonthDaySerializer _this = this;
				global::System.Threading.Thread.MemoryBarrier();
				return _this.apze;
			}
			[global::IKVM.Attributes.HideFromJavaAttribute()]
			set
			{
				apze = value;
				global::System.Threading.Thread.MemoryBarrier();
			}
		}

		/// <summary>
		/// Exposes withFormat under the base's name and signature so callers get a StdSerializer;
		/// the work goes through the hashed-name method above to this type's withFormat.
		/// </summary>
		[global::IKVM.Attributes.NameSigAttribute("withFormat", "(Ljava.lang.Boolean;Ljava.time.format.DateTimeFormatter;Lcom.fasterxml.jackson.annotation.JsonFormat$Shape;)" +
			"Lcom.fasterxml.jackson.datatype.jsr310.ser.JSR310FormattedSerializerBase;")]
		[global::IKVM.Attributes.HideFromJavaAttribute()]
		protected internal global::com.fasterxml.jackson.databind.ser.std.StdSerializer withFormatAsStdSerializer(global::java.lang.Boolean useTimestamp, global::java.time.format.DateTimeFormatter formatter, global::com.fasterxml.jackson.annotation.JsonFormat.Shape shape)
		{
			return this.__ne6564ac17c2160ca7724c2d8(useTimestamp, formatter, shape);
		}

		/// <summary>
		/// Goes through the base type's withFeatures with only the timestamp flag; the call
		/// dispatches normally through that member.
		/// </summary>
		[global::IKVM.Attributes.NameSigAttribute("<accessstub>1|withFeatures", "(Ljava.lang.Boolean;)Lcom.fasterxml.jackson.datatype.jsr310.ser.JSR310FormattedSerializerBase;")]
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		protected internal com.fasterxml.jackson.databind.ser.std.StdSerializer withFeatures(global::java.lang.Boolean useTimestamp)
		{
			return ((global::com.fasterxml.jackson.datatype.jsr310.ser.JSR310FormattedSerializerBase)this).withFeatures(useTimestamp);
		}

		/// <summary>
		/// Calls the base implementation directly with base, so no override in this type can run in
		/// place of it.
		/// </summary>
		[global::IKVM.Attributes.HideFromJavaAttribute()]
		protected internal com.fasterxml.jackson.databind.ser.std.StdSerializer baseWithFeatures(global::java.lang.Boolean useTimestamp)
		{
			return base.withFeatures(useTimestamp);
		}

		/// <summary>
		/// Two-flag withFeatures reached through the base type, taking a zone id flag and a
		/// nanosecond flag.
		/// </summary>
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		[global::IKVM.Attributes.NameSigAttribute("<accessstub>2|withFeatures", "(Ljava.lang.Boolean;Ljava.lang.Boolean;)Lcom.fasterxml.jackson.datatype.jsr310.ser.JSR310FormattedSerializerBase;")]
		protected internal com.fasterxml.jackson.databind.ser.std.StdSerializer withFeatures(global::java.lang.Boolean writeZoneId, global::java.lang.Boolean writeNanoseconds)
		{
			return ((global::com.fasterxml.jackson.datatype.jsr310.ser.JSR310FormattedSerializerBase)this).withFeatures(writeZoneId, writeNanoseconds);
		}

		/// <summary>
		/// Non-virtual call to the base's two-flag withFeatures, in the same way baseWithFeatures
		/// bypasses overrides for the one-flag form.
		/// </summary>
		[global::IKVM.Attributes.HideFromJavaAttribute()]
		protected internal com.fasterxml.jackson.databind.ser.std.StdSerializer baseWithFeatures(global::java.lang.Boolean writeZoneId, global::java.lang.Boolean writeNanoseconds)
		{
			return base.withFeatures(writeZoneId, writeNanoseconds);
		}

		/// <summary>
		/// Sends the schema visitor through the base type's timestamp visitor logic with the given
		/// type hint.
		/// </summary>
		[global::IKVM.Attributes.NameSigAttribute("<accessstub>3|_acceptTimestampVisitor", "(Lcom.fasterxml.jackson.databind.jsonFormatVisitors.JsonFormatVisitorWrapper;Lcom.fasterxml.jackson.databind.JavaType;)V")]
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		protected internal void _acceptTimestampVisitor(global::com.fasterxml.jackson.databind.jsonFormatVisitors.JsonFormatVisitorWrapper visitor, global::com.fasterxml.jackson.databind.JavaType typeHint)
		{
			((global::com.fasterxml.jackson.datatype.jsr310.ser.JSR310FormattedSerializerBase)this)._acceptTimestampVisitor(visitor, typeHint);
		}

		/// <summary>
		/// Calls the base timestamp visitor directly and bypasses any override.
		/// </summary>
		[global::IKVM.Attributes.HideFromJavaAttribute()]
		protected internal void baseAcceptTimestampVisitor(global::com.fasterxml.jackson.databind.jsonFormatVisitors.JsonFormatVisitorWrapper visitor, global::com.fasterxml.jackson.databind.JavaType typeHint)
		{
			base._acceptTimestampVisitor(visitor, typeHint);
		}

		/// <summary>
		/// Gets the integer list JavaType from the base type for the given provider.
		/// </summary>
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		[global::IKVM.Attributes.NameSigAttribute("<accessstub>4|_integerListType", "(Lcom.fasterxml.jackson.databind.SerializerProvider;)Lcom.fasterxml.jackson.databind.JavaType;")]
		protected internal com.fasterxml.jackson.databind.JavaType _integerListType(global::com.fasterxml.jackson.databind.SerializerProvider provider)
		{
			return ((global::com.fasterxml.jackson.datatype.jsr310.ser.JSR310FormattedSerializerBase)this)._integerListType(provider);
		}

		/// <summary>
		/// Calls the base integer list type lookup directly.
		/// </summary>
		[global::IKVM.Attributes.HideFromJavaAttribute()]
		protected internal com.fasterxml.jackson.databind.JavaType baseIntegerListType(global::com.fasterxml.jackson.databind.SerializerProvider provider)
		{
			return base._integerListType(provider);
		}

		/// <summary>
		/// Returns the SerializationFeature the base type uses to decide on timestamps.
		/// </summary>
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		[global::IKVM.Attributes.NameSigAttribute("<accessstub>5|getTimestampsFeature", "()Lcom.fasterxml.jackson.databind.SerializationFeature;")]
		protected internal com.fasterxml.jackson.databind.SerializationFeature getTimestampsFeature()
		{
			return ((global::com.fasterxml.jackson.datatype.jsr310.ser.JSR310FormattedSerializerBase)this).getTimestampsFeature();
		}

		/// <summary>
		/// Non-virtual access to the base's timestamp feature.
		/// </summary>
		[global::IKVM.Attributes.HideFromJavaAttribute()]
		protected internal com.fasterxml.jackson.databind.SerializationFeature baseGetTimestampsFeature()
		{
			return base.getTimestampsFeature();
		}

		/// <summary>
		/// Timestamp decision for a provider, reached through the base type.
		/// </summary>
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		[global::IKVM.Attributes.NameSigAttribute("<accessstub>6|useTimestamp", "(Lcom.fasterxml.jackson.databind.SerializerProvider;)Z")]
		protected internal bool useTimestamp(global::com.fasterxml.jackson.databind.SerializerProvider provider)
		{
			return ((global::com.fasterxml.jackson.datatype.jsr310.ser.JSR310FormattedSerializerBase)this).useTimestamp(provider);
		}

		/// <summary>
		/// Calls the base timestamp decision directly.
		/// </summary>
		[global::IKVM.Attributes.HideFromJavaAttribute()]
		protected internal bool baseUseTimestamp(global::com.fasterxml.jackson.databind.SerializerProvider provider)
		{
			return base.useTimestamp(provider);
		}

		/// <summary>
		/// Timestamp decision from global defaults only, reached through the base type.
		/// </summary>
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		[global::IKVM.Attributes.NameSigAttribute("<accessstub>7|useTimestampFromGlobalDefaults", "(Lcom.fasterxml.jackson.databind.SerializerProvider;)Z")]
		protected internal bool useTimestampFromGlobalDefaults(global::com.fasterxml.jackson.databind.SerializerProvider provider)
		{
			return ((global::com.fasterxml.jackson.datatype.jsr310.ser.JSR310FormattedSerializerBase)this).useTimestampFromGlobalDefaults(provider);
		}

		/// <summary>
		/// Non-virtual call to the base's global-default timestamp check.
		/// </summary>
		[global::IKVM.Attributes.HideFromJavaAttribute()]
		protected internal bool baseUseTimestampFromGlobalDefaults(global::com.fasterxml.jackson.databind.SerializerProvider provider)
		{
			return base.useTimestampFromGlobalDefaults(provider);
		}

		/// <summary>
		/// The one check that decides array or string in serialize and serializationShape; both
		/// call this, so changing it moves both paths together.
		/// </summary>
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		[global::IKVM.Attributes.NameSigAttribute("<accessstub>8|_useTimestampExplicitOnly", "(Lcom.fasterxml.jackson.databind.SerializerProvider;)Z")]
		protected internal bool _useTimestampExplicitOnly(global::com.fasterxml.jackson.databind.SerializerProvider provider)
		{
			return ((global::com.fasterxml.jackson.datatype.jsr310.ser.JSR310FormattedSerializerBase)this)._useTimestampExplicitOnly(provider);
		}

		/// <summary>
		/// Calls the base's explicit-only timestamp check directly and skips any override.
		/// </summary>
		[global::IKVM.Attributes.HideFromJavaAttribute()]
		protected internal bool baseUseTimestampExplicitOnly(global::com.fasterxml.jackson.databind.SerializerProvider provider)
		{
			return base._useTimestampExplicitOnly(provider);
		}

		/// <summary>
		/// Nanosecond decision for a provider, reached through the base type; the MonthDay output
		/// paths here never consult it.
		/// </summary>
		[global::IKVM.Attributes.NameSigAttribute("<accessstub>9|useNanoseconds", "(Lcom.fasterxml.jackson.databind.SerializerProvider;)Z")]
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		protected internal bool useNanoseconds(global::com.fasterxml.jackson.databind.SerializerProvider provider)
		{
			return ((global::com.fasterxml.jackson.datatype.jsr310.ser.JSR310FormattedSerializerBase)this).useNanoseconds(provider);
		}

		/// <summary>
		/// Calls the base nanosecond decision directly.
		/// </summary>
		[global::IKVM.Attributes.HideFromJavaAttribute()]
		protected internal bool baseUseNanoseconds(global::com.fasterxml.jackson.databind.SerializerProvider provider)
		{
			return base.useNanoseconds(provider);
		}

		/// <summary>
		/// Resolves a formatter from the provider and a JsonFormat value through the base type's
		/// logic.
		/// </summary>
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		[global::IKVM.Attributes.NameSigAttribute("<accessstub>10|_useDateTimeFormatter", "(Lcom.fasterxml.jackson.databind.SerializerProvider;Lcom.fasterxml.jackson.annotation.JsonFormat$Value;)" +
			"Ljava.time.format.DateTimeFormatter;")]
		protected internal java.time.format.DateTimeFormatter _useDateTimeFormatter(global::com.fasterxml.jackson.databind.SerializerProvider provider, com.fasterxml.jackson.annotation.JsonFormat.Value format)
		{
			return ((global::com.fasterxml.jackson.datatype.jsr310.ser.JSR310FormattedSerializerBase)this)._useDateTimeFormatter(provider, format);
		}

		/// <summary>
		/// Non-virtual call to the base's formatter resolution for the same provider and format
		/// value.
		/// </summary>
		[global::IKVM.Attributes.HideFromJavaAttribute()]
		protected internal java.time.format.DateTimeFormatter baseUseDateTimeFormatter(global::com.fasterxml.jackson.databind.SerializerProvider provider, com.fasterxml.jackson.annotation.JsonFormat.Value format)
		{
			return base._useDateTimeFormatter(provider, format);
		}
	}
}
