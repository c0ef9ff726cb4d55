/*
 * Models a request body that holds one file reference, bound to the JSON property "file". It
 * offers a getter, a setter and a chaining setter, equality based on that file, and a multi-line
 * debug string.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Text;
using ch.talrinex.core;
using Object = java.lang.Object;

namespace ch.talrinex.core.sds.io.swagger.client.model
{
    public class Body : java.lang.Object
    {
        /// <summary>
        /// A null argument gives "null"; otherwise every line after the first is indented by four
        /// spaces, so "a\nb" becomes "a\n    b" and nested text stays inside the braces.
        /// </summary>
        private string toIndentedString(object o) {
            if (o == null) {
                return "null";
            }
            return o.ToString().Replace("\n", "\n    ");
        }

        [com.fasterxml.jackson.annotation.JsonPropertyAttribute("file")]
        private java.io.File fileValue = null;
    
        /**
         * 
         * @return file
        **/
        [global::io.swagger.v3.oas.annotations.media.Schema()]
        public virtual java.io.File getFile() {
            return fileValue;
        }
        public virtual void setFile(java.io.File value) {
            this.fileValue = value;
        }
        public virtual Body @file(java.io.File value) {
            this.fileValue = value;
            return this;
        }
    
        public override bool equals(object o) {
            if (this == o) {
                return true;
            }
            // The runtime types must match exactly, so a subclass instance never equals a Body,
            // even when it holds the same file.
            if (o == null || GetType() != o.GetType()) {
                return false;
            }
            Body body = (Body)o;
            return java.util.Objects.equals(this.fileValue, body.fileValue);
        }
    
        public override int hashCode() {
            // Hashing one element gives 31 plus the file's hash. A null file hashes as 0, giving
            // 31, which agrees with equals treating two null files as equal.
            return java.util.Objects.hash(new object[] { java.lang.Integer.valueOf(java.util.Objects.hashCode(fileValue)) });
        }
    
    
        public override string toString() {
            java.lang.StringBuilder sb = new java.lang.StringBuilder();
            sb.append("class Body {\n");
            sb.append("    file: ").append(toIndentedString(fileValue)).append("\n");
            sb.append("}");
            return sb.toString();
        }
}
}
