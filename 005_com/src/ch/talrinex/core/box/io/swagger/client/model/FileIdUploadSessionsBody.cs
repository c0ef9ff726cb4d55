/*
 * Carries the body for creating an upload session for a file: a required total byte size held as a
 * boxed Long, and an optional new file name. The two values map to the JSON properties "file_size"
 * and "file_name". Fluent methods return this for chaining, and the plain getters and setters
 * share the same fields. equals, hashCode and toString use both fields.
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
    public class FileIdUploadSessionsBody : Object
    {
        /// <summary>
        /// A boxed Long can stay null, and null here means the size has not been set; the schema's
        /// required flag is not enforced in this class.
        /// </summary>
        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
            64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "file_size"
        })]
        Long uploadFileSize;

        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
            64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "file_name"
        })]
        string uploadFileName;

        string toIndentedString(object o)
        {
            if (o == null)
            {
                return "null";
            }

            // A size value has no line breaks, so a value such as 104857600 passes through
            // unchanged; only multi-line text gets its later lines indented.
            var str = String.valueOf(o);
            return str.Replace("\n", "\n    ");
        }

        public FileIdUploadSessionsBody()
        {
            uploadFileSize = null;
            uploadFileName = null;
        }

        public virtual FileIdUploadSessionsBody fileSize(Long fileSize)
        {
            // Stores the value and returns this, as in new
            // FileIdUploadSessionsBody().fileSize(size).fileName("Project.mov").
            uploadFileSize = fileSize;
            return this;
        }

        [global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[] {
            64, "Lio/swagger/v3/oas/annotations/media/Schema;", "example", "104857600",
            "required", true, "description", "The total number of bytes of the file to be uploaded"
        })]
        public virtual Long getFileSize()
        {
            return uploadFileSize;
        }

        public virtual void setFileSize(Long fileSize)
        {
            uploadFileSize = fileSize;
        }

        public virtual FileIdUploadSessionsBody fileName(string fileName)
        {
            uploadFileName = fileName;
            return this;
        }

        [global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[] {
            64, "Lio/swagger/v3/oas/annotations/media/Schema;", "example", "Project.mov",
            "description", "The optional new name of new file"
        })]
        public virtual string getFileName()
        {
            return uploadFileName;
        }

        public virtual void setFileName(string fileName)
        {
            uploadFileName = fileName;
        }

        public override bool equals(object o)
        {
            if (this == o)
            {
                return true;
            }

            // Exact type comparison means an instance of a subclass never equals an instance of
            // this class.
            if ((o == null) || GetType() != o.GetType())
            {
                return false;
            }

            var fileIdUploadSessionsBody = (FileIdUploadSessionsBody) o;
            // Objects.equals compares the Long by value, so two separately boxed sizes of
            // 104857600 are equal.
            return Objects.equals(uploadFileSize, fileIdUploadSessionsBody.uploadFileSize) &&
                   Objects.equals(uploadFileName, fileIdUploadSessionsBody.uploadFileName);
        }

        public override int hashCode()
        {
            // Hashes the same two fields that equals compares, keeping the two methods consistent.
            return Objects.hash(uploadFileSize, uploadFileName);
        }

        public override string toString()
        {
            var stringBuilder = new StringBuilder();
            stringBuilder.append("class FileIdUploadSessionsBody {\n");
            stringBuilder.append("    fileSize: ").append(toIndentedString(uploadFileSize)).append("\n");
            stringBuilder.append("    fileName: ").append(toIndentedString(uploadFileName)).append("\n");
            stringBuilder.append("}");
            return stringBuilder.toString();
        }
    }
}
