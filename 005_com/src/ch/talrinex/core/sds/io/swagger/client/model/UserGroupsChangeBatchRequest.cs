/*
 * Carries a list of ids in a Jackson-mapped request model. Unlike the other list models here, the
 * list is created empty in the constructor, so addIdsItem appends without any null check. The list
 * can also be swapped wholesale through ids or setIds, which accept any list, null included, and
 * equality, hashing and text output all derive from that single field.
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
    public class UserGroupsChangeBatchRequest : Object
    {
        /// <summary>
        /// Serialized under the JSON key ids; it starts as an empty list rather than null, so an
        /// unset request serializes with an empty list.
        /// </summary>
        [JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "ids" })]
        private List _ids;
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] { 40, 99, 134 })]
        private string toIndentedString(object o)
        {
            if (o == null)
            {
                return "null";
            }
            return Object.instancehelper_toString(o).Replace("\n", "\n    ");
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] { 159, 171, 104 })]
        public UserGroupsChangeBatchRequest()
        {
            // Creating the list here is what lets addIdsItem append directly; a fresh instance
            // hashes to 32 (31 * 1 + 1, the hash of an empty list).
            this._ids = (List) new java.util.ArrayList();
        }
        
        /// <summary>
        /// Replaces the list by reference and returns this; after ids(null) there is no list left
        /// for addIdsItem to append to.
        /// </summary>
        public virtual UserGroupsChangeBatchRequest ids(global::java.util.List ids)
        {
            this._ids = ids;
            return this;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] { 159, 181, 109 })]
        public virtual UserGroupsChangeBatchRequest addIdsItem(global::java.lang.Long idsItem)
        {
            // Appends to whatever list is currently held, in place; nothing here removes duplicate
            // ids, and the call depends on the list not having been replaced with null.
            this._ids.add(idsItem);
            return this;
        }
        
        /// <summary>
        /// Returns the live list, so callers that add to it change this request directly.
        /// </summary>
        [ApiModelPropertyAttribute(new object[] { (byte)64, "Lio/swagger/annotations/ApiModelProperty;", "required", true, "value", "" })]
        public virtual List getIds()
        {
            return this._ids;
        }
        
        public virtual void setIds(global::java.util.List ids)
        {
            this._ids = ids;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] { 9, 100, 130, 113, 130, 103 })]
        public override bool equals(object o)
        {
            if ((object) this == o)
            {
                return true;
            }
            if (o == null || this.GetType() != o.GetType())
            {
                return false;
            }
            UserGroupsChangeBatchRequest other = (UserGroupsChangeBatchRequest) o;
            // A list with the same ids in a different order is unequal, since list equality
            // compares position by position.
            return Objects.equals(this._ids, (object) other._ids);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(71)]
        public override int hashCode()
        {
            // The cast to object keeps a null list as a single null element in the params array,
            // giving a hash of 31 rather than passing null as the array itself.
            return Objects.hash((object) this._ids);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] { 27, 102, 140, 127, 8, 108 })]
        public override string toString()
        {
            var sb = new global::java.lang.StringBuilder();
            sb.append("class UserGroupsChangeBatchRequest {\n");
            // Prints the list's own text after the label, indented by toIndentedString if it spans
            // lines.
            sb.append("    ids: ").append(this.toIndentedString(this._ids)).append("\n");
            sb.append("}");
            return sb.toString();
        }
    }

}
