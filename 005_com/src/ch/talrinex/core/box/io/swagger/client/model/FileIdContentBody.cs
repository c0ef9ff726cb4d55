/*
 * Holds the two parts of a file-content request body, the attributes and the file itself, under
 * the JSON properties "attributes" and "file". Each part has a fluent method that stores the value
 * and returns this, plus a getter and a plain setter over the same field. The schema annotations
 * mark both parts as required, but nothing in this class checks that they are set. equals,
 * hashCode and toString cover exactly these two fields.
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
    public class FileIdContentBody : Object
    {
        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
            64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "attributes"
        })]
        FilesfileIdcontentAttributes fileAttributes;

        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
            64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "file"
        })]
        File fileContent;

        /// <summary>
        /// Gives "null" for a null input. Otherwise it pushes each line after the first four spaces
        /// right, so "x\ny" becomes "x\n    y" beneath its label.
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

        public FileIdContentBody()
        {
            // Both parts start null, and the class accepts a body whose required parts are still
            // unset.
            fileAttributes = null;
            fileContent = null;
        }

        public virtual FileIdContentBody attributes(FilesfileIdcontentAttributes attributes)
        {
            // Stores the reference as given and returns this, which allows new
            // FileIdContentBody().attributes(a).file(f).
            fileAttributes = attributes;
            return this;
        }

        [global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[] {
            64, "Lio/swagger/v3/oas/annotations/media/Schema;", "required", true, "description", ""
        })]
        public virtual FilesfileIdcontentAttributes getAttributes()
        {
            return fileAttributes;
        }

        public virtual void setAttributes(FilesfileIdcontentAttributes attributes)
        {
            fileAttributes = attributes;
        }

        public virtual FileIdContentBody file(File file)
        {
            fileContent = file;
            return this;
        }

        /// <summary>
        /// The content of the file to upload to Box.  <Message warning>    The `attributes` part of the body must come **before** the   `file` part. Requests that do not follow this format when   uploading the file will receive a HTTP `400` error with a   `metadata_after_file_contents` error code.  </Message>
        /// </summary>
        /// <returns>file</returns>
        [global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[] {
            64, "Lio/swagger/v3/oas/annotations/media/Schema;", "required", true, "description",
            "The content of the file to upload to Box.  <Message warning>    The `attributes` part of the body must come **before** the   `file` part. Requests that do not follow this format when   uploading the file will receive a HTTP `400` error with a   `metadata_after_file_contents` error code.  </Message>"
        })]
        public virtual File getFile()
        {
            return fileContent;
        }

        public virtual void setFile(File file)
        {
            fileContent = file;
        }

        public override bool equals(object o)
        {
            if (this == o)
            {
                return true;
            }

            // Exact type comparison means an instance of a subclass never equals a
            // FileIdContentBody.
            if ((o == null) || GetType() != o.GetType())
            {
                return false;
            }

            var fileIdContentBody = (FileIdContentBody) o;
            // Two bodies are equal only when both parts match under Objects.equals, where two
            // nulls count as equal.
            return Objects.equals(fileAttributes, fileIdContentBody.fileAttributes) && Objects.equals(fileContent, fileIdContentBody.fileContent);
        }

        public override int hashCode()
        {
            // Objects.hashCode yields 0 for a null file. That value is boxed to join the
            // attributes in the varargs, so equal bodies hash alike.
            return Objects.hash(fileAttributes, Integer.valueOf(Objects.hashCode(fileContent)));
        }

        public override string toString()
        {
            var stringBuilder = new StringBuilder();
            stringBuilder.append("class FileIdContentBody {\n");
            // Each part is printed on its own labelled line, and toIndentedString indents any
            // multi-line output from a part.
            stringBuilder.append("    attributes: ").append(toIndentedString(fileAttributes)).append("\n");
            stringBuilder.append("    file: ").append(toIndentedString(fileContent)).append("\n");
            stringBuilder.append("}");
            return stringBuilder.toString();
        }
    }
}
