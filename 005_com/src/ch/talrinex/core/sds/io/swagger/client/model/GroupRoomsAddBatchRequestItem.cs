/*
 * Carries a room id together with the group permissions to apply to it, as a Jackson-mapped model
 * with the same two fields and behaviour as GroupRoom but as a separate type. Both values are
 * marked required in the Swagger annotations; they still start null, and the chaining methods and
 * setters store what they are given without checks. Equality compares exact runtime types, so an
 * instance never equals a GroupRoom holding the same values, while hashing and text output follow
 * the same pattern as the other models.
 */
using System;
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
    public class GroupRoomsAddBatchRequestItem : Object
    {
        /* Room Id */
        [JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "id" })]
        private global::java.lang.Long _id;
        
        /* Group permissions */
        [JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "permissions" })]
        private NodePermissions _permissions;
        
        /// <summary>
        /// Null becomes the word null; other values have each newline followed by four spaces so
        /// nested output lines up under its label.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] { 57, 99, 134 })]
        private string toIndentedString(object o)
        {
            if (o == null)
            {
                return "null";
            }
            return Object.instancehelper_toString(o).Replace("\n", "\n    ");
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] { 159, 170, 104, 167 })]
        public GroupRoomsAddBatchRequestItem()
        {
            // Both fields start null; a fresh item prints and compares as having no id and no
            // permissions.
            this._id = null;
            this._permissions = null;
        }
        
        /// <summary>
        /// Stores the room id and returns this so the permissions can be set in the same chain.
        /// </summary>
        public virtual GroupRoomsAddBatchRequestItem id(global::java.lang.Long id)
        {
            this._id = id;
            return this;
        }
        
        /// <summary>
        /// The required flag lives only in the Swagger annotation; getId returns null for an item
        /// whose id was never set.
        /// </summary>
        [ApiModelPropertyAttribute(new object[] { (byte)64, "Lio/swagger/annotations/ApiModelProperty;", "required", true, "value", "Room Id" })]
        public virtual global::java.lang.Long getId()
        {
            return this._id;
        }
        
        public virtual void setId(global::java.lang.Long id)
        {
            this._id = id;
        }
        
        /// <summary>
        /// Keeps the given NodePermissions by reference and returns this; passing null clears the
        /// permissions.
        /// </summary>
        public virtual GroupRoomsAddBatchRequestItem permissions(
            NodePermissions permissions)
        {
            this._permissions = permissions;
            return this;
        }
        
        [ApiModelPropertyAttribute(new object[] { (byte)64, "Lio/swagger/annotations/ApiModelProperty;", "required", true, "value", "Group permissions" })]
        public virtual NodePermissions getPermissions()
        {
            return this._permissions;
        }
        
        public virtual void setPermissions(NodePermissions permissions)
        {
            this._permissions = permissions;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] { 24, 100, 130, 113, 130, 103, 127, 0, 43 })]
        public override bool equals(object o)
        {
            if ((object) this == o)
            {
                return true;
            }
            // GetType comparison rejects subclasses and other model types, even when their fields
            // match.
            if (o == null || this.GetType() != o.GetType())
            {
                return false;
            }
            GroupRoomsAddBatchRequestItem other = (GroupRoomsAddBatchRequestItem) o;
            // Null-safe comparison of the id and then the permissions; two items with the same id
            // but different permissions are unequal.
            return (Objects.equals(this._id, (object) other._id) && Objects.equals(this._permissions, (object) other._permissions));
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(87)]
        public override int hashCode()
        {
            // Two arguments already form the params array, so no cast is needed; with both fields
            // null the result is 31 * 31 = 961.
            return Objects.hash(this._id, this._permissions);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] { 43, 102, 140, 127, 8, 127, 8, 108 })]
        public override string toString()
        {
            var sb = new global::java.lang.StringBuilder();
            sb.append("class GroupRoomsAddBatchRequestItem {\n");
            sb.append("    id: ").append(this.toIndentedString(this._id)).append("\n");
            // A multi-line permissions printout is indented four extra spaces per line by
            // toIndentedString.
            sb.append("    permissions: ").append(this.toIndentedString(this._permissions)).append("\n");
            sb.append("}");
            return sb.toString();
        }
    }

}
