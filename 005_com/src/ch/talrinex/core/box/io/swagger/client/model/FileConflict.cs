/*
 * Models a file record that extends File with a SHA1 hash, stored under the JSON property "sha1".
 * The fluent fileConflictSha1 method and the plain setter write the same field, so callers can use
 * either one. equals, hashCode and toString each combine the sha1 field with the File base-class
 * result.
 */
using System;
using System.IO;
using com.fasterxml.jackson.annotation;
using io.swagger.v3.oas.annotations.media;
using java.lang;
using java.util;
using Object = java.lang.Object;
using String = java.lang.String;

namespace ch.talrinex.core.box.io.swagger.client.model
{
    /// <summary>
    /// A representation of a file that is used to show
    /// </summary>
    [global::io.swagger.v3.oas.annotations.media.SchemaAttribute(
        new object[] {64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description",
            "A representation of a file that is used to show"
        })]
    public class FileConflict : File
    {
        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
            64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "sha1"
        })]
        string sha1;

        // Returns the text "null" for a null input. Otherwise it shifts every line after the first
        // four spaces right, so "a\nb" becomes "a\n    b" and nested output lines up under its
        // label in toString.
        string toIndentedString(object o)
        {
            if (o == null)
            {
                return "null";
            }

            var str = String.valueOf(o);
            return str.Replace("\n", "\n    ");
        }

        /// <summary>
        /// A representation of a file that is used to show
        /// </summary>
        public FileConflict()
        {
            sha1 = null;
        }

        /// <summary>
        /// Gets or Sets fileConflictSha1
        /// </summary>
        public virtual FileConflict fileConflictSha1(string fileConflictSha1)
        {
            // Returning this lets calls chain, as in new FileConflict().fileConflictSha1(hash).
            sha1 = fileConflictSha1;
            return this;
        }

        /// <summary>
        /// The SHA1 hash of the file.
        /// </summary>
        /// <returns>fileConflictSha1</returns>
        [global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[] {
            64, "Lio/swagger/v3/oas/annotations/media/Schema;", "example",
            "85136C79CBF9FE36BB9D05D0639C70C265C18D37", "description", "The SHA1 hash of the file."
        })]
        public virtual string getFileConflictSha1()
        {
            return sha1;
        }

        public virtual void setFileConflictSha1(string fileConflictSha1)
        {
            sha1 = fileConflictSha1;
        }

        public override bool equals(object o)
        {
            if (this == o)
            {
                return true;
            }

            // Comparing exact runtime types keeps equality symmetric: a FileConflict never equals
            // a plain File or another subclass.
            if ((o == null) || GetType() != o.GetType())
            {
                return false;
            }

            var fileConflict = (FileConflict) o;
            // Objects.equals treats two null hashes as equal, and the base call then compares the
            // inherited File state.
            return Objects.equals(sha1, fileConflict.sha1) && base.equals(o);
        }

        public override int hashCode()
        {
            // The base hash is boxed so it can join sha1 in the Objects.hash varargs; objects that
            // are equal by equals get equal values here.
            return Objects.hash(sha1, Integer.valueOf(base.hashCode()));
        }

        public override string toString()
        {
            var stringBuilder = new StringBuilder();
            stringBuilder.append("class FileConflict {\n");
            // The base description is indented as a whole, so its inner lines sit four spaces
            // deeper than the class header.
            stringBuilder.append("    ").append(toIndentedString(base.toString())).append("\n");
            stringBuilder.append("    fileConflictSha1: ").append(toIndentedString(sha1)).append("\n");
            stringBuilder.append("}");
            return stringBuilder.toString();
        }
    }
}
