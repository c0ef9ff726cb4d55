/*
 * Represents a response that has no properties. Any two instances of exactly this type are equal,
 * all share one hash code, and the debug string is an empty class block.
 */
using System;
using System.Collections.Concurrent;
using System.Text;
using ch.talrinex.core;
using ch.talrinex.core.sds;
using ch.talrinex.core.sds.io.swagger.client;
using ch.talrinex.core.sds.io.swagger.client.model;
using ch.talrinex.core.sds.io.swagger.client.api;
using Object = java.lang.Object;

namespace ch.talrinex.core.sds.io.swagger.client.model
{
    public class InlineResponse401 : java.lang.Object, ch.talrinex.core.sds.io.swagger.client.model.OneOfinlineResponse401
    {
        private string toIndentedString(object o) {
            if (o == null) {
                return "null";
            }
            return o.ToString().Replace("\n", "\n    ");
        }

    
        public override bool equals(object o) {
            if (this == o) {
                return true;
            }
            if (o == null || GetType() != o.GetType()) {
                return false;
            }
            // With no fields to compare, any non-null object of exactly this runtime type counts
            // as equal.
            return true;
        }
    
        public override int hashCode() {
            // Hashing an empty array yields 1, so every instance has hash code 1, which matches
            // equals treating all instances alike.
            return java.util.Objects.hash(new object[0]);
        }
    
    
        public override string toString() {
            java.lang.StringBuilder sb = new java.lang.StringBuilder();
            sb.append("class InlineResponse401 {\n");
            sb.append("}");
            return sb.toString();
        }
}
}
