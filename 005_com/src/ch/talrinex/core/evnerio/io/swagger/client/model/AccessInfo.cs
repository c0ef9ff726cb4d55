/*
 * Pairs a user identifier string with a single Permission object, under the JSON keys userId and
 * permission. Both fields start null; they are filled either through the chaining methods userId
 * and permission, which return the same instance, or through the get and set pairs. equals and
 * hashCode compare the identifier and the Permission object, so the result for the second field
 * depends on how Permission defines its own equality.
 */
namespace ch.talrinex.core.evnerio.io.swagger.client.model
{
    
    
    /// <summary>
    /// AccessInfo
    /// </summary>
    public class AccessInfo : global::java.lang.Object
    {
        
        /// <summary>
        /// User identifier under the JSON key userId; no format is checked when it is set.
        /// </summary>
        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
                    ((byte)64),
                    "Lcom/fasterxml/jackson/annotation/JsonProperty;",
                    "value",
                    "userId"})]
        private string _userId;
        
        /// <summary>
        /// Held by reference: the object passed in is stored as is, so later changes to it also
        /// show here.
        /// </summary>
        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
                    ((byte)64),
                    "Lcom/fasterxml/jackson/annotation/JsonProperty;",
                    "value",
                    "permission"})]
        private global::ch.talrinex.core.evnerio.io.swagger.client.model.Permission _permission;
        
        // <summary>
        // Convert the given object to string with each line indented by 4 spaces
        // (except the first line).
        // </summary>
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                159, 116, 162, 103, 
                135})]
        private string toIndentedString(object o)
        {
            // Null fields print as null, which is what a new instance shows before any setter
            // runs.
            if ((o == null))
            {
                return "null";
            }
            // A multi-line Permission text gets four spaces on each line after the first, nesting
            // it under the permission label.
            return global::java.lang.Object.instancehelper_toString(o).Replace("\n", "\n    ");
        }
        
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                159, 135, 66, 105, 
                168})]
        public AccessInfo()
        {
            this._userId = default(string);
            _permission = default(global::ch.talrinex.core.evnerio.io.swagger.client.model.Permission);
        }
        
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                159, 133, 66, 104})]
        public virtual global::ch.talrinex.core.evnerio.io.swagger.client.model.AccessInfo userId(string userId)
        {
            // Returns this so a caller can write new AccessInfo().userId(u).permission(p) in one
            // expression.
            _userId = userId;
            return this;
        }
        
        /// <returns>The userId.</returns>
        [global::IKVM.Attributes.LineNumberTableAttribute(46)]
        [global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[] {
                    ((byte)64),
                    "Lio/swagger/v3/oas/annotations/media/Schema;",
                    "description",
                    ""})]
        public virtual string getUserId()
        {
            return _userId;
        }
        
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                159, 130, 130, 104})]
        public virtual void setUserId(string userId)
        {
            _userId = userId;
        }
        
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                159, 129, 130, 104})]
        public virtual global::ch.talrinex.core.evnerio.io.swagger.client.model.AccessInfo permission(global::ch.talrinex.core.evnerio.io.swagger.client.model.Permission permission)
        {
            _permission = permission;
            return this;
        }
        
        /// <returns>The permission.</returns>
        [global::IKVM.Attributes.LineNumberTableAttribute(64)]
        [global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[] {
                    ((byte)64),
                    "Lio/swagger/v3/oas/annotations/media/Schema;",
                    "description",
                    ""})]
        public virtual global::ch.talrinex.core.evnerio.io.swagger.client.model.Permission getPermission()
        {
            return _permission;
        }
        
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                159, 125, 66, 104})]
        public virtual void setPermission(global::ch.talrinex.core.evnerio.io.swagger.client.model.Permission permission)
        {
            _permission = permission;
        }
        
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                159, 124, 130, 104, 
                131, 120, 131, 104, 
                127, 4, 50})]
        public override bool equals(object o)
        {
            if (((object)this == o))
            {
                return true;
            }
            // Exact type match required; a subclass instance is never equal to an AccessInfo.
            if (((o == null) 
                        || (this.GetType() != o.GetType())))
            {
                return false;
            }
            global::ch.talrinex.core.evnerio.io.swagger.client.model.AccessInfo accessInfo = ((global::ch.talrinex.core.evnerio.io.swagger.client.model.AccessInfo)(o));
            // Delegates the second comparison to Permission's equals; nulls on both sides count as
            // equal.
            return (global::java.util.Objects.equals(_userId, accessInfo._userId) && global::java.util.Objects.equals(_permission, accessInfo._permission));
        }
        
        [global::IKVM.Attributes.LineNumberTableAttribute(87)]
        public override int hashCode()
        {
            // Same fields as equals; for example with both fields null the hash is 961, from 1,
            // then 31 * 1 + 0, then 31 * 31 + 0.
            return global::java.util.Objects.hash(new object[] {
                        _userId,
                        _permission});
        }
        
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                159, 119, 98, 103, 
                141, 127, 9, 127, 
                9, 109})]
        public override string toString()
        {
            global::java.lang.StringBuilder sb = new global::java.lang.StringBuilder();
            sb.append("class AccessInfo {\n");
            sb.append("    userId: ").append(toIndentedString(_userId)).append("\n");
            // The permission line shows whatever Permission's toString returns, indented by
            // toIndentedString.
            sb.append("    permission: ").append(toIndentedString(_permission)).append("\n");
            sb.append("}");
            return sb.toString();
        }
    }
}
