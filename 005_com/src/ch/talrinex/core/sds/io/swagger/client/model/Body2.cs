/*
 * Carries one file reference as a request body, exposed to JSON as "file". Callers use either the
 * plain setter or the chaining setter. equals and hashCode both depend only on that file, and
 * toString renders it inside an indented block.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Text;
using ch.talrinex.core;
using ch.talrinex.core.sds;
using ch.talrinex.core.sds.io.swagger.client;
using ch.talrinex.core.sds.io.swagger.client.model;
using ch.talrinex.core.sds.io.swagger.client.api;
using Object = java.lang.Object;

namespace ch.talrinex.core.sds.io.swagger.client.model
{
    public class Body2 : java.lang.Object
    {
        /// <summary>
        /// Null prints as the text "null". Other values have each newline followed by four spaces,
        /// so a two-line value "p\nq" renders as "p\n    q".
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
        /// <summary>
        /// Returns this after assigning, so configuration calls can be chained.
        /// </summary>
        public virtual Body2 @file(java.io.File value) {
            this.fileValue = value;
            return this;
        }
    
        public override bool equals(object o) {
            if (this == o) {
                return true;
            }
            // An exact type check is used rather than a subtype test, so only Body2 instances of
            // the same runtime type can be equal.
            if (o == null || GetType() != o.GetType()) {
                return false;
            }
            Body2 body2 = (Body2)o;
            // Equal when both files are null, or when this file's equals accepts the other's.
            return java.util.Objects.equals(this.fileValue, body2.fileValue);
        }
    
        public override int hashCode() {
            // One element is hashed as 31 plus its hash, so a null file yields 31. This keeps
            // equal instances on equal hash codes.
            return java.util.Objects.hash(new object[] { java.lang.Integer.valueOf(java.util.Objects.hashCode(fileValue)) });
        }
    
    
        public override string toString() {
            java.lang.StringBuilder sb = new java.lang.StringBuilder();
            sb.append("class Body2 {\n");
            // The file's text goes through toIndentedString, so its extra lines stay indented
            // within the braces.
            sb.append("    file: ").append(toIndentedString(fileValue)).append("\n");
            sb.append("}");
            return sb.toString();
        }
}
}
