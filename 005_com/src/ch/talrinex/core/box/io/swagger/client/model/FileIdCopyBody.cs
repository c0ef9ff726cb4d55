/*
 * Describes the body of a file-copy request: an optional new name, an optional version ID and a
 * required parent, mapped to the JSON properties "name", "version" and "parent". Each value has a
 * fluent method that sets the field and returns this, plus a getter and a void setter that write
 * the same field, so fluent and setter calls are interchangeable. Nothing in the class validates
 * the name or checks that parent is set. equals, hashCode and toString all use the three fields in
 * the same order.
 */
using System;
using com.fasterxml.jackson.annotation;
using io.swagger.v3.oas.annotations.media;
using java.lang;
using java.util;
using Object = java.lang.Object;
using String = java.lang.String;

namespace ch.talrinex.core.box.io.swagger.client.model
{
    public class FileIdCopyBody : Object
    {
        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
            64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "name"
        })]
        string copyName;

        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
            64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "version"
        })]
        string copyVersion;

        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
            64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "parent"
        })]
        FilesfileIdcopyParent copyParent;

        public FileIdCopyBody()
        {
            // All three fields start null, which means name, version and parent are unset;
            // toString prints each of them as "null".
            copyName = null;
            copyVersion = null;
            copyParent = null;
        }

        /// <summary>
        /// As an example, new FileIdCopyBody().name("FileCopy.txt").parent(p) sets two fields and
        /// leaves version null.
        /// </summary>
        public virtual FileIdCopyBody name(string name)
        {
            copyName = name;
            return this;
        }

        public virtual FileIdCopyBody parent(FilesfileIdcopyParent parent)
        {
            copyParent = parent;
            return this;
        }

        /// <summary>
        /// Returns "null" for a null input. Otherwise it indents every line after the first by four
        /// spaces, so a nested value such as the parent lines up under its label.
        /// </summary>
        string toIndentedString(object o)
        {
            if (o == null)
            {
                return "null";
            }

            var str = String.valueOf(o);
            return str.Replace("\n", "\n    ");
        }

        [global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[] {
            64, "Lio/swagger/v3/oas/annotations/media/Schema;", "example", "FileCopy.txt",
            "description",
            "An optional new name for the copied file.  There are some restrictions to the file name. Names containing non-printable ASCII characters, forward and backward slashes (`/`, `\\`), and protected names like `.` and `..` are automatically sanitized by removing the non-allowed characters."
        })]
        public virtual string getName()
        {
            return copyName;
        }

        public virtual void setName(string name)
        {
            copyName = name;
        }

        public virtual FileIdCopyBody version(string version)
        {
            copyVersion = version;
            return this;
        }

        /// <summary>
        /// The version is kept as a string, and the example "0" is carried as text without being
        /// parsed into a number.
        /// </summary>
        [global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[] {
            64, "Lio/swagger/v3/oas/annotations/media/Schema;", "example", "0", "description",
            "An optional ID of the specific file version to copy."
        })]
        public virtual string getVersion()
        {
            return copyVersion;
        }

        public virtual void setVersion(string version)
        {
            copyVersion = version;
        }

        [global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[] {
            64, "Lio/swagger/v3/oas/annotations/media/Schema;", "required", true, "description", ""
        })]
        public virtual FilesfileIdcopyParent getParent()
        {
            return copyParent;
        }

        public virtual void setParent(FilesfileIdcopyParent parent)
        {
            copyParent = parent;
        }

        public override bool equals(object o)
        {
            if (this == o)
            {
                return true;
            }

            // Comparing exact runtime types keeps equality symmetric across subclasses.
            if ((o == null) || GetType() != o.GetType())
            {
                return false;
            }

            var fileIdCopyBody = (FileIdCopyBody) o;
            // The fields are compared one by one with Objects.equals. Two bodies that both leave
            // version null still compare equal when their name and parent match.
            return Objects.equals(copyName, fileIdCopyBody.copyName) && Objects.equals(copyVersion, fileIdCopyBody.copyVersion) &&
                   Objects.equals(copyParent, fileIdCopyBody.copyParent);
        }

        public override int hashCode()
        {
            // Hashes the same three fields that equals compares, so equal bodies produce equal
            // hashes. Changing a field after the object has been put into a hash-based collection
            // changes its hash.
            return Objects.hash(copyName, copyVersion, copyParent);
        }

        public override string toString()
        {
            var stringBuilder = new StringBuilder();
            stringBuilder.append("class FileIdCopyBody {\n");
            stringBuilder.append("    name: ").append(toIndentedString(copyName)).append("\n");
            stringBuilder.append("    version: ").append(toIndentedString(copyVersion)).append("\n");
            // The parent's own toString may span several lines, and toIndentedString shifts those
            // lines under the "parent:" label.
            stringBuilder.append("    parent: ").append(toIndentedString(copyParent)).append("\n");
            stringBuilder.append("}");
            return stringBuilder.toString();
        }
    }
}
