/*
 * Carries a single permission identifier under the JSON key permissionId, starting null.
 * permissionId sets it and returns the same instance for chaining, setPermissionId sets it without
 * returning anything, and equals, hashCode and toString compare, hash and print that one field.
 */
namespace ch.talrinex.core.evnerio.io.swagger.client.model
{
    
    
    /// <summary>
    /// AccessUpdate
    /// </summary>
    public class AccessUpdate : global::java.lang.Object
    {
        
        /// <summary>
        /// Unlike the identifier in AccessAdd, the schema on getPermissionId here does not mark it
        /// required.
        /// </summary>
        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
                    ((byte)64),
                    "Lcom/fasterxml/jackson/annotation/JsonProperty;",
                    "value",
                    "permissionId"})]
        private string _permissionId;
        
        // <summary>
        // Convert the given object to string with each line indented by 4 spaces
        // (except the first line).
        // </summary>
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                159, 122, 162, 103, 
                135})]
        private string toIndentedString(object o)
        {
            if ((o == null))
            {
                return "null";
            }
            // An identifier with no line break prints unchanged; null prints as the text null.
            return global::java.lang.Object.instancehelper_toString(o).Replace("\n", "\n    ");
        }
        
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                159, 136, 162, 105})]
        public AccessUpdate()
        {
            this._permissionId = default(string);
        }
        
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                159, 134, 66, 104})]
        public virtual global::ch.talrinex.core.evnerio.io.swagger.client.model.AccessUpdate permissionId(string permissionId)
        {
            // Returns this so the call can be chained, for example new
            // AccessUpdate().permissionId(p).
            _permissionId = permissionId;
            return this;
        }
        
        /// <returns>The permissionId.</returns>
        [global::IKVM.Attributes.LineNumberTableAttribute(42)]
        [global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[] {
                    ((byte)64),
                    "Lio/swagger/v3/oas/annotations/media/Schema;",
                    "description",
                    ""})]
        public virtual string getPermissionId()
        {
            return _permissionId;
        }
        
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                159, 131, 130, 104})]
        public virtual void setPermissionId(string permissionId)
        {
            _permissionId = permissionId;
        }
        
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                159, 129, 66, 104, 
                131, 120, 131, 104})]
        public override bool equals(object o)
        {
            if (((object)this == o))
            {
                return true;
            }
            // Requires the exact same runtime type, so subclass instances never match.
            if (((o == null) 
                        || (this.GetType() != o.GetType())))
            {
                return false;
            }
            global::ch.talrinex.core.evnerio.io.swagger.client.model.AccessUpdate accessUpdate = ((global::ch.talrinex.core.evnerio.io.swagger.client.model.AccessUpdate)(o));
            // Two null identifiers count as equal; otherwise String equality decides, which is
            // case-sensitive.
            return global::java.util.Objects.equals(_permissionId, accessUpdate._permissionId);
        }
        
        [global::IKVM.Attributes.LineNumberTableAttribute(64)]
        public override int hashCode()
        {
            // The hash is 31 plus the string's hash, or 31 when the identifier is null, matching
            // equals.
            return global::java.util.Objects.hash(new object[] {
                        _permissionId});
        }
        
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                159, 125, 130, 103, 
                141, 127, 9, 109})]
        public override string toString()
        {
            global::java.lang.StringBuilder sb = new global::java.lang.StringBuilder();
            sb.append("class AccessUpdate {\n");
            sb.append("    permissionId: ").append(toIndentedString(_permissionId)).append("\n");
            sb.append("}");
            return sb.toString();
        }
    }
}
