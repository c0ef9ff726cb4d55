/*
 * Carries two optional yes-or-no flags, canDelete and canEdit, under those JSON keys. The fields
 * use the boxed java.lang.Boolean type, so each can be true, false or null, and a new instance
 * starts with both null. The chaining methods return the same instance, the is and set pairs read
 * and write directly, and equals, hashCode and toString all compare or print both flags.
 */
namespace ch.talrinex.core.evnerio.io.swagger.client.model
{
    
    
    /// <summary>
    /// AccessPolicy
    /// </summary>
    public class AccessPolicy : global::java.lang.Object
    {
        
        /// <summary>
        /// Boxed Boolean: null means the value was not given, which is separate from false; callers
        /// reading isCanDelete must allow null before unboxing.
        /// </summary>
        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
                    ((byte)64),
                    "Lcom/fasterxml/jackson/annotation/JsonProperty;",
                    "value",
                    "canDelete"})]
        private global::java.lang.Boolean _canDelete;
        
        /// <summary>
        /// Same three-state rule as _canDelete.
        /// </summary>
        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
                    ((byte)64),
                    "Lcom/fasterxml/jackson/annotation/JsonProperty;",
                    "value",
                    "canEdit"})]
        private global::java.lang.Boolean _canEdit;
        
        // <summary>
        // Convert the given object to string with each line indented by 4 spaces
        // (except the first line).
        // </summary>
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                159, 116, 130, 103, 
                135})]
        private string toIndentedString(object o)
        {
            if ((o == null))
            {
                // An unset flag prints as null, distinguishing it from false in the output.
                return "null";
            }
            return global::java.lang.Object.instancehelper_toString(o).Replace("\n", "\n    ");
        }
        
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                159, 136, 162, 105, 
                168})]
        public AccessPolicy()
        {
            // Both flags start null, not false.
            this._canDelete = default(global::java.lang.Boolean);
            this._canEdit = default(global::java.lang.Boolean);
        }
        
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                159, 134, 162, 104})]
        public virtual global::ch.talrinex.core.evnerio.io.swagger.client.model.AccessPolicy canDelete(global::java.lang.Boolean canDelete)
        {
            // Returns this for chaining, for example new
            // AccessPolicy().canDelete(Boolean.TRUE).canEdit(Boolean.FALSE).
            _canDelete = canDelete;
            return this;
        }
        
        /// <returns>The canDelete.</returns>
        [global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[] {
                    ((byte)64),
                    "Lio/swagger/v3/oas/annotations/media/Schema;",
                    "description",
                    ""})]
        [global::IKVM.Attributes.LineNumberTableAttribute(45)]
        public virtual global::java.lang.Boolean isCanDelete()
        {
            // Returns the boxed value as stored, possibly null.
            return _canDelete;
        }
        
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                159, 130, 98, 104})]
        public virtual void setCanDelete(global::java.lang.Boolean canDelete)
        {
            _canDelete = canDelete;
        }
        
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                159, 129, 98, 104})]
        public virtual global::ch.talrinex.core.evnerio.io.swagger.client.model.AccessPolicy canEdit(global::java.lang.Boolean canEdit)
        {
            _canEdit = canEdit;
            return this;
        }
        
        /// <returns>The canEdit.</returns>
        [global::IKVM.Attributes.LineNumberTableAttribute(63)]
        [global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[] {
                    ((byte)64),
                    "Lio/swagger/v3/oas/annotations/media/Schema;",
                    "description",
                    ""})]
        public virtual global::java.lang.Boolean isCanEdit()
        {
            return _canEdit;
        }
        
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                159, 126, 162, 104})]
        public virtual void setCanEdit(global::java.lang.Boolean canEdit)
        {
            _canEdit = canEdit;
        }
        
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                159, 124, 98, 104, 
                131, 120, 131, 104, 
                127, 4, 50})]
        public override bool equals(object o)
        {
            if (((object)this == o))
            {
                return true;
            }
            // The exact runtime type must match, so a subclass instance never equals an
            // AccessPolicy.
            if (((o == null) 
                        || (this.GetType() != o.GetType())))
            {
                return false;
            }
            global::ch.talrinex.core.evnerio.io.swagger.client.model.AccessPolicy accessPolicy = ((global::ch.talrinex.core.evnerio.io.swagger.client.model.AccessPolicy)(o));
            // Objects.equals makes null match only null, so an unset flag does not equal false.
            return (global::java.util.Objects.equals(_canDelete, accessPolicy._canDelete) && global::java.util.Objects.equals(_canEdit, accessPolicy._canEdit));
        }
        
        [global::IKVM.Attributes.LineNumberTableAttribute(86)]
        public override int hashCode()
        {
            // Boolean hash codes are 1231 for true and 1237 for false; with canDelete true and
            // canEdit null the result is 31 * (31 + 1231) + 0 = 39122.
            return global::java.util.Objects.hash(new object[] {
                        _canDelete,
                        _canEdit});
        }
        
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                159, 119, 66, 103, 
                141, 127, 9, 127, 
                9, 109})]
        public override string toString()
        {
            global::java.lang.StringBuilder sb = new global::java.lang.StringBuilder();
            sb.append("class AccessPolicy {\n");
            // Each flag prints as true, false or null on its own labelled line.
            sb.append("    canDelete: ").append(toIndentedString(_canDelete)).append("\n");
            sb.append("    canEdit: ").append(toIndentedString(_canEdit)).append("\n");
            sb.append("}");
            return sb.toString();
        }
    }
}
