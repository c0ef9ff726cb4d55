/*
 * Represents a list of files together with a separate total count, mapped to the JSON properties
 * "total_count" and "entries". The entries list can be replaced as a whole through entries or
 * setEntries, or grown one item at a time through addEntriesItem, which creates the list on first
 * use. The count is an independent field: adding entries does not change it, so it keeps whatever
 * value the caller or deserialization gave it. equals, hashCode and toString cover both fields.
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
    /// <summary>
    /// A list of files
    /// </summary>
    [global::io.swagger.v3.oas.annotations.media.SchemaAttribute(
        new object[] {64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "A list of files"})]
    public class Files : Object
    {
        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
            64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "total_count"
        })]
        Long fileCount;

        // A raw List of File items. It stays null until entries, setEntries or addEntriesItem
        // supplies one.
        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
            64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "entries"
        })]
        List fileEntries;

        /// <summary>
        /// A list of files
        /// </summary>
        /// <returns>entries</returns>
        [global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[] {
            64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description",
            "A list of files"
        })]
        public virtual List getEntries()
        {
            // Returns the stored list itself, so any change a caller makes to it also shows up in
            // this object.
            return fileEntries;
        }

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
        /// A list of files
        /// </summary>
        public Files()
        {
            // Both fields start null, so getEntries returns null rather than an empty list until
            // something is set.
            fileCount = null;
            fileEntries = null;
        }

        /// <summary>
        /// Gets or Sets totalCount
        /// </summary>
        public virtual Files totalCount(Long totalCount)
        {
            fileCount = totalCount;
            return this;
        }

        /// <summary>
        /// The number of files.
        /// </summary>
        /// <returns>totalCount</returns>
        [global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[] {
            64, "Lio/swagger/v3/oas/annotations/media/Schema;", "example", "1", "description",
            "The number of files."
        })]
        public virtual Long getTotalCount()
        {
            return fileCount;
        }

        public virtual void setTotalCount(Long totalCount)
        {
            fileCount = totalCount;
        }

        public virtual Files entries(List entries)
        {
            // Keeps the caller's list reference, so a later addEntriesItem appends to that same
            // list.
            fileEntries = entries;
            return this;
        }

        public virtual Files addEntriesItem(File entriesItem)
        {
            // The list is created lazily: on a fresh Files, addEntriesItem(a).addEntriesItem(b)
            // builds one ArrayList holding a and then b instead of failing on null.
            if (fileEntries == null)
            {
                fileEntries = new ArrayList();
            }

            fileEntries.add(entriesItem);
            return this;
        }

        public virtual void setEntries(List entries)
        {
            fileEntries = entries;
        }

        public override bool equals(object o)
        {
            if (this == o)
            {
                return true;
            }

            // Exact type comparison means an instance of a subclass never equals a Files.
            if ((o == null) || GetType() != o.GetType())
            {
                return false;
            }

            var files = (Files) o;
            // List equality compares elements in order, so the same files in a different order
            // make the objects unequal. A null list and an empty list also differ.
            return Objects.equals(fileCount, files.fileCount) && Objects.equals(fileEntries, files.fileEntries);
        }

        public override int hashCode()
        {
            // Hashes the same two fields that equals compares, so equal objects hash alike. Adding
            // entries changes the hash.
            return Objects.hash(fileCount, fileEntries);
        }

        public override string toString()
        {
            var stringBuilder = new StringBuilder();
            stringBuilder.append("class Files {\n");
            stringBuilder.append("    totalCount: ").append(toIndentedString(fileCount)).append("\n");
            // The list's toString can contain line breaks from multi-line entries, and
            // toIndentedString shifts those lines under the "entries:" label.
            stringBuilder.append("    entries: ").append(toIndentedString(fileEntries)).append("\n");
            stringBuilder.append("}");
            return stringBuilder.toString();
        }
    }
}
