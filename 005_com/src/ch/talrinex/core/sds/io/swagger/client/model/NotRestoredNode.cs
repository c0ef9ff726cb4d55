/*
 * Holds one not-restored node record as a mutable data object with five nullable fields, which the
 * Jackson attributes map to the JSON keys parentId, parentPath, name, type and id. Each field can
 * be written through a chaining method that returns the same instance or through a plain setter,
 * and read through a getter. equals, hashCode and toString walk the same five fields in the same
 * order, so a field added to the class has to be added to all three. The nested TypeEnum converts
 * the JSON strings room and folder to its two constants and back.
 */
using System;

namespace ch.talrinex.core.sds.io.swagger.client.model
{
    /// <summary>
    /// The Swagger metadata marks parentId, parentPath, name and type as required and id as
    /// optional, but nothing in this class checks that. A new instance has all five fields null
    /// until a caller or the deserializer fills them.
    /// </summary>
    [global::io.swagger.annotations.ApiModelAttribute(new object[]{(byte)64, "Lio/swagger/annotations/ApiModel;", "description", "Not restored node information"})]
    public class NotRestoredNode : global::java.lang.Object
    {
        // Boxed Long rather than a primitive long, so an unset value is a null reference and stays
        // distinct from zero.
        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "parentId"})]
        private global::java.lang.Long parentIdValue;
        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "parentPath"})]
        private string parentPathValue;
        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "name"})]
        private string nameValue;
        // Holds one of the two TypeEnum constants or null. It is written to JSON through
        // TypeEnum.getValue, so ROOM here serializes as the lowercase text.
        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "type"})]
        private global::ch.talrinex.core.sds.io.swagger.client.model.NotRestoredNode.TypeEnum typeValue;
        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "id"})]
        private global::java.lang.Long idValue;

        // Formats one field value for toString. Null becomes the text "null"; any other value
        // becomes its toString with four spaces added after every line break, so a multi-line
        // value stays indented inside the braces. For example, a value that prints as "a\nb" comes
        // back as "a\n    b".
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[]{160, 98, 99, 134})]
        private string toIndentedString(object o)
        {
            if (o == null)
            {
                return "null";
            }
            return global::java.lang.@Object.instancehelper_toString(o).Replace("\n", "\n    ");
        }

        /// <summary>
        /// Create an instance of NotRestoredNode
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[]{159, 171, 104, 167, 167, 231, 102, 167})]
        public NotRestoredNode()
        {
            // The explicit nulls match the field defaults, so every property starts unset.
            parentIdValue = null;
            parentPathValue = null;
            nameValue = null;
            typeValue = null;
            idValue = null;
        }

        /// <summary>
        /// Set parentId
        /// </summary>
        /// <param name="parentId"></param>
        /// <returns>NotRestoredNode</returns>
        public virtual global::ch.talrinex.core.sds.io.swagger.client.model.NotRestoredNode parentId(global::java.lang.Long parentId)
        {
            // Fluent form of setParentId: it writes the same field and returns this, so calls can
            // chain, as in new NotRestoredNode().name(n).type(TypeEnum.ROOM).
            this.parentIdValue = parentId;
            return this;
        }

        /// <summary>
        /// Parent node ID (room or folder)
        /// </summary>
        /// <returns>long</returns>
        [global::io.swagger.annotations.ApiModelPropertyAttribute(new object[]{(byte)64, "Lio/swagger/annotations/ApiModelProperty;", "required", true, "value", "Parent node ID (room or folder)"})]
        public virtual global::java.lang.Long getParentId()
        {
            return parentIdValue;
        }

        // Plain setter for the same field that the fluent parentId method writes; both accept
        // null.
        public virtual void setParentId(global::java.lang.Long parentId)
        {
            this.parentIdValue = parentId;
        }

        /// <summary>
        /// Set parentPath
        /// </summary>
        /// <param name="parentPath"></param>
        /// <returns>NotRestoredNode</returns>
        public virtual global::ch.talrinex.core.sds.io.swagger.client.model.NotRestoredNode parentPath(string parentPath)
        {
            this.parentPathValue = parentPath;
            return this;
        }

        /// <summary>
        /// Parent node path `/` if node is a root node (room)
        /// </summary>
        /// <returns>string</returns>
        [global::io.swagger.annotations.ApiModelPropertyAttribute(new object[]{(byte)64, "Lio/swagger/annotations/ApiModelProperty;", "required", true, "value", "Parent node path `/` if node is a root node (room)"})]
        public virtual string getParentPath()
        {
            return parentPathValue;
        }

        public virtual void setParentPath(string parentPath)
        {
            this.parentPathValue = parentPath;
        }

        /// <summary>
        /// Set name
        /// </summary>
        /// <param name="name"></param>
        /// <returns>NotRestoredNode</returns>
        public virtual global::ch.talrinex.core.sds.io.swagger.client.model.NotRestoredNode name(string name)
        {
            this.nameValue = name;
            return this;
        }

        /// <summary>
        /// Node name
        /// </summary>
        /// <returns>string</returns>
        [global::io.swagger.annotations.ApiModelPropertyAttribute(new object[]{(byte)64, "Lio/swagger/annotations/ApiModelProperty;", "required", true, "value", "Node name"})]
        public virtual string getName()
        {
            return nameValue;
        }

        public virtual void setName(string name)
        {
            this.nameValue = name;
        }

        /// <summary>
        /// Set type
        /// </summary>
        /// <param name="type"></param>
        /// <returns>NotRestoredNode</returns>
        public virtual global::ch.talrinex.core.sds.io.swagger.client.model.NotRestoredNode type(global::ch.talrinex.core.sds.io.swagger.client.model.NotRestoredNode.TypeEnum type)
        {
            this.typeValue = type;
            return this;
        }

        /// <summary>
        /// Node type
        /// </summary>
        /// <returns>TypeEnum</returns>
        [global::io.swagger.annotations.ApiModelPropertyAttribute(new object[]{(byte)64, "Lio/swagger/annotations/ApiModelProperty;", "example", "file", "required", true, "value", "Node type"})]
        public virtual global::ch.talrinex.core.sds.io.swagger.client.model.NotRestoredNode.TypeEnum getType()
        {
            return typeValue;
        }

        public virtual void setType(global::ch.talrinex.core.sds.io.swagger.client.model.NotRestoredNode.TypeEnum type)
        {
            this.typeValue = type;
        }

        /// <summary>
        /// Set id
        /// </summary>
        /// <param name="id"></param>
        /// <returns>NotRestoredNode</returns>
        public virtual global::ch.talrinex.core.sds.io.swagger.client.model.NotRestoredNode id(global::java.lang.Long id)
        {
            this.idValue = id;
            return this;
        }

        /// <summary>
        /// Not restored node ID
        /// </summary>
        /// <returns>long</returns>
        [global::io.swagger.annotations.ApiModelPropertyAttribute(new object[]{(byte)64, "Lio/swagger/annotations/ApiModelProperty;", "value", "Not restored node ID"})]
        public virtual global::java.lang.Long getId()
        {
            return idValue;
        }

        public virtual void setId(global::java.lang.Long id)
        {
            this.idValue = id;
        }


        // Value equality over all five fields.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[]{123, 100, 130, 113, 130, 103, 127, 0, 115, 115, 115, 235, 60})]
        public override bool equals(object o)
        {
            // The same reference returns true at once, without comparing any fields.
            if (this == o)
            {
                return true;
            }
            // Requires an exact runtime type match, so an instance of a subclass never equals a
            // plain NotRestoredNode even when all fields match. This keeps equals symmetric.
            if (o == null || this.GetType() != o.GetType())
            {
                return false;
            }
            global::ch.talrinex.core.sds.io.swagger.client.model.NotRestoredNode notRestoredNode = (global::ch.talrinex.core.sds.io.swagger.client.model.NotRestoredNode)o;
            // Objects.equals counts two nulls as equal and a null against a value as unequal, so
            // partly filled records still compare field by field. The && chain stops at the first
            // mismatch.
            return global::java.util.Objects.equals(parentIdValue, notRestoredNode.parentIdValue) && global::java.util.Objects.equals(parentPathValue, notRestoredNode.parentPathValue) && global::java.util.Objects.equals(nameValue, notRestoredNode.nameValue) && global::java.util.Objects.equals(typeValue, notRestoredNode.typeValue) && global::java.util.Objects.equals(idValue, notRestoredNode.idValue); 
        }

        // Hashes the same five fields that equals compares, in the same order, so equal records
        // give equal hash codes. Objects.hash accepts null entries.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(189)]
        public override int hashCode()
        {
            return global::java.util.Objects.hash(new object[]{parentIdValue, parentPathValue, nameValue, typeValue, idValue});
        }

        // Builds a multi-line dump with one indented "key: value" line per field, such as "class
        // NotRestoredNode {\n    parentId: 5\n ... }". Unset fields print as null.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[]{160, 81, 102, 140, 127, 8, 127, 8, 127, 8, 127, 8, 127, 8, 108})]
        public override string toString()
        {
            global::java.lang.StringBuilder stringBuilder = new global::java.lang.StringBuilder();
            stringBuilder.append("class NotRestoredNode {\n");
            stringBuilder.append("    parentId: ").append(toIndentedString(parentIdValue)).append("\n");
            stringBuilder.append("    parentPath: ").append(toIndentedString(parentPathValue)).append("\n");
            stringBuilder.append("    name: ").append(toIndentedString(nameValue)).append("\n");
            // The type prints through TypeEnum.toString, so it shows the lowercase JSON text, such
            // as room, rather than the constant name ROOM.
            stringBuilder.append("    type: ").append(toIndentedString(typeValue)).append("\n");
            stringBuilder.append("    id: ").append(toIndentedString(idValue)).append("\n");
            stringBuilder.append("}");
            return stringBuilder.toString();
        }

        /// <summary>
        /// Gets or Sets type
        /// </summary>
        [global::System.Serializable]
        [global::IKVM.Attributes.InnerClass(null, global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        [global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lch/talrinex/core/sds/io/swagger/client/model/NotRestoredNode$TypeEnum;>;")]
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Enum)]
        public sealed class TypeEnum : global::java.lang.Enum
        {
            /// <summary>
            /// Two constants, each pairing a Java enum name (ROOM or FOLDER) and an ordinal with
            /// the lowercase string used in JSON. Both are created once in the static constructor,
            /// and java.lang.Enum compares them by reference.
            /// </summary>
            [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
            internal static global::ch.talrinex.core.sds.io.swagger.client.model.NotRestoredNode.TypeEnum room;
            [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
            internal static global::ch.talrinex.core.sds.io.swagger.client.model.NotRestoredNode.TypeEnum folder;
            /// <summary>
            /// The JSON text for this constant, set once in the constructor.
            /// </summary>
            private string value; 
            /// <summary>
            /// Backing array for values(), in ordinal order: room, then folder.
            /// </summary>
            [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
            private static global::ch.talrinex.core.sds.io.swagger.client.model.NotRestoredNode.TypeEnum[] allValues; 

            /// <summary>
            /// Returns a copy of the constant array, so callers can change the result without
            /// altering the array that fromValue and later values() calls read.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.LineNumberTable(42)]
            public static global::ch.talrinex.core.sds.io.swagger.client.model.NotRestoredNode.TypeEnum[] values()
            {
                return (global::ch.talrinex.core.sds.io.swagger.client.model.NotRestoredNode.TypeEnum[])allValues.Clone();
            }

            /// <summary>
            /// Passes the constant name and ordinal to java.lang.Enum and keeps the JSON text
            /// separately. Because the constructor is private, the only instances are the two that
            /// the static constructor makes.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Signature("(Ljava/lang/String;)V")]
            [global::IKVM.Attributes.LineNumberTable(new byte[]{159, 191, 106, 103})]
            private TypeEnum(string name, int ordinal, string value) : base(name, ordinal)
            {
                this.value = value;
                global::System.GC.KeepAlive(this);
            }

            /// <summary>
            /// Looks up a constant by its name, not by its JSON text. valueOf("ROOM") returns the
            /// room constant, but java.lang.Enum.valueOf rejects valueOf("room"); use fromValue for
            /// strings from JSON.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.LineNumberTable(42)]
            public static global::ch.talrinex.core.sds.io.swagger.client.model.NotRestoredNode.TypeEnum valueOf(string name)
            {
                return (global::ch.talrinex.core.sds.io.swagger.client.model.NotRestoredNode.TypeEnum)global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<global::ch.talrinex.core.sds.io.swagger.client.model.NotRestoredNode.TypeEnum>.Value, name);
            }

            /// <summary>
            /// Json value
            /// </summary>
            [global::com.fasterxml.jackson.annotation.JsonValueAttribute(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonValue;"})]
            public string getValue()
            {
                // Marked as the JSON value, so a constant serializes as this lowercase text rather
                // than as its constant name.
                return value;
            }

            /// <summary>
            /// Prints the JSON text instead of the constant name, so FOLDER.toString() gives
            /// folder.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.LineNumberTable(60)]
            public override string toString()
            {
                return global::java.lang.String.valueOf(value);
            }

            /// <summary>
            /// Marked as the JSON creator, so reading the type field from JSON goes through this
            /// method. It scans values() in order and returns the constant whose text matches.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.LineNumberTable(new byte[]{15, 115, 115, 2, 230, 69})]
            [global::com.fasterxml.jackson.annotation.JsonCreatorAttribute(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonCreator;"})]
            public static global::ch.talrinex.core.sds.io.swagger.client.model.NotRestoredNode.TypeEnum fromValue(string text)
            {
                global::ch.talrinex.core.sds.io.swagger.client.model.NotRestoredNode.TypeEnum[] enums = values();
                int len = enums.Length;
                int i = 0;
                while (i < len)
                {
                    global::ch.talrinex.core.sds.io.swagger.client.model.NotRestoredNode.TypeEnum typeEnum = enums[i];
                    // The match is exact and case-sensitive. "folder" returns FOLDER at i = 1,
                    // while "Folder" or a null text matches nothing, because String.equals with
                    // null is false.
                    if (global::java.lang.String.instancehelper_equals(global::java.lang.String.valueOf(typeEnum.value), (object)text))
                    {
                        return typeEnum;
                    }
                    i++;
                }
                // Unknown text returns null rather than throwing, so an unrecognized type string
                // yields a null type instead of an error.
                return null;
            }

            /// <summary>
            /// Runs before the type is first used. room and folder must be built before allValues
            /// so the array holds both, and their ordinals 0 and 1 match their positions in it.
            /// </summary>
            [global::IKVM.Attributes.LineNumberTable(new byte[]{159, 185, 149, 245, 61})]
            static TypeEnum()
            {
                room = new global::ch.talrinex.core.sds.io.swagger.client.model.NotRestoredNode.TypeEnum("ROOM", 0, "room");
                folder = new global::ch.talrinex.core.sds.io.swagger.client.model.NotRestoredNode.TypeEnum("FOLDER", 1, "folder");
                allValues = new global::ch.talrinex.core.sds.io.swagger.client.model.NotRestoredNode.TypeEnum[]{room, folder};
            }

            /// <summary>
            /// Read-only property that exposes the room constant under its enum name.
            /// </summary>
            [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
            public static global::ch.talrinex.core.sds.io.swagger.client.model.NotRestoredNode.TypeEnum ROOM
            {
                [global::IKVM.Attributes.HideFromJava]
                get
                {
                    return global::ch.talrinex.core.sds.io.swagger.client.model.NotRestoredNode.TypeEnum.room;
                }
            }

            [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
            public static global::ch.talrinex.core.sds.io.swagger.client.model.NotRestoredNode.TypeEnum FOLDER
            {
                [global::IKVM.Attributes.HideFromJava]
                get
                {
                    return global::ch.talrinex.core.sds.io.swagger.client.model.NotRestoredNode.TypeEnum.folder;
                }
            }

            /// <summary>
            /// Plain .NET enum that lists the same two names, in the same order as the ordinals.
            /// </summary>
            [global::System.Serializable]
            [global::IKVM.Attributes.HideFromJava]
            public enum __Enum
            {
                ROOM,
                FOLDER
            }
        } 
    }
}
