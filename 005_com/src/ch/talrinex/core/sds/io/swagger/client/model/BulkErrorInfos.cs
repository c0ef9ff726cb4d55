/*
 * Holds the list of conflict nodes carried in a bulk error, as a Jackson-mapped model with that
 * single field. The list can be replaced as a whole with the chaining method or the plain setter,
 * or built up item by item with addConflictNodesItem, which creates it on first use. Equality,
 * hashing and the text form all derive from that one field, so two instances whose lists are
 * equal, or both null, compare equal and hash alike.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using com.fasterxml.jackson.annotation;
using java.lang;
using java.util;
using io.swagger.annotations;
using Object = java.lang.Object;
using Integer = java.lang.Integer;
using Long = java.lang.Long;
using Double = java.lang.Double;
using String = java.lang.String;
using Boolean = java.lang.Boolean;


namespace ch.talrinex.core.sds.io.swagger.client.model{
    public class BulkErrorInfos : Object
    {
        /// <summary>
        /// Serialized under the JSON key conflictNodes; it stays null until a list is assigned or
        /// the first item is added, so readers of getConflictNodes must allow for null.
        /// </summary>
        [JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "conflictNodes" })]
        private List _conflictNodes;
        
        /// <summary>
        /// Turns a field value into text for toString: null gives the word null, otherwise every
        /// newline in the value's text gains four spaces after it, so a nested object printing
        /// "class X {\n    a: 1\n}" has its inner lines pushed one level deeper under this class's
        /// label.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] { 44, 99, 134 })]
        private string toIndentedString(object o)
        {
            if (o == null)
            {
                return "null";
            }
            return Object.instancehelper_toString(o).Replace("\n", "\n    ");
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] { 159, 172, 104 })]
        public BulkErrorInfos()
        {
            this._conflictNodes = null;
        }
        
        /// <summary>
        /// Replaces the whole list, null included, and returns this so calls can be chained; the
        /// reference is stored as given, so later changes the caller makes to that list show
        /// through here.
        /// </summary>
        public virtual BulkErrorInfos conflictNodes(global::java.util.List conflictNodes)
        {
            this._conflictNodes = conflictNodes;
            return this;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] { 159, 182, 104, 139, 109 })]
        public virtual BulkErrorInfos addConflictNodesItem(ConflictNode conflictNodesItem)
        {
            // An empty ArrayList is created only when no list exists yet, so adding to a fresh
            // instance works; an existing list, including one the caller passed in, is appended to
            // in place.
            if (this._conflictNodes == null)
            {
                this._conflictNodes = (List) new java.util.ArrayList();
            }
            this._conflictNodes.add(conflictNodesItem);
            return this;
        }
        
        [ApiModelPropertyAttribute(new object[] { (byte)64, "Lio/swagger/annotations/ApiModelProperty;", "value", "" })]
        public virtual List getConflictNodes()
        {
            return this._conflictNodes;
        }
        
        public virtual void setConflictNodes(global::java.util.List conflictNodes)
        {
            this._conflictNodes = conflictNodes;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] { 13, 100, 130, 113, 130, 103 })]
        public override bool equals(object o)
        {
            if ((object) this == o)
            {
                return true;
            }
            // Comparing exact runtime types means an instance of a subclass is never equal to a
            // plain BulkErrorInfos, even with the same list.
            if (o == null || this.GetType() != o.GetType())
            {
                return false;
            }
            BulkErrorInfos other = (BulkErrorInfos) o;
            // Objects.equals treats two null lists as equal and otherwise defers to the list's own
            // equals.
            return Objects.equals(this._conflictNodes, (object) other._conflictNodes);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(75)]
        public override int hashCode()
        {
            // The cast to object makes C# wrap the field in a one-element params array even when
            // it is null, so a null list hashes to 31 (31 * 1 + 0), consistent with equals
            // treating two null lists as equal.
            return Objects.hash((object) this._conflictNodes);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] { 31, 102, 140, 127, 8, 108 })]
        public override string toString()
        {
            var sb = new global::java.lang.StringBuilder();
            sb.append("class BulkErrorInfos {\n");
            sb.append("    conflictNodes: ").append(this.toIndentedString(this._conflictNodes)).append("\n");
            sb.append("}");
            return sb.toString();
        }
    }

}
