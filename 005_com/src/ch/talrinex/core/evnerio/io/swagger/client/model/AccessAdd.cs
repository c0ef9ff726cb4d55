/*
 * Holds a request body that pairs one permission identifier with a list of user identifier
 * strings, bound to the JSON keys permissionId and users by the Jackson annotations on its two
 * fields. Callers either chain the fluent methods permissionId, users and addUsersItem, each
 * returning the same instance, or use the get and set pairs; both routes write the same two
 * fields. The users list starts empty rather than null, so addUsersItem can append at once on a
 * new object. equals, hashCode and toString all read just these two fields, so two objects with
 * the same identifier and the same users in the same order compare equal and hash alike.
 */
namespace ch.talrinex.core.evnerio.io.swagger.client.model
{
    
    
    /// <summary>
    /// AccessAdd
    /// </summary>
    public class AccessAdd : global::java.lang.Object
    {
        
        /// <summary>
        /// Serialised under the JSON key permissionId; the schema on getPermissionId marks it
        /// required, yet the constructor leaves it null until a caller sets it.
        /// </summary>
        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
                    ((byte)64),
                    "Lcom/fasterxml/jackson/annotation/JsonProperty;",
                    "value",
                    "permissionId"})]
        private string _permissionId;
        
        /// <summary>
        /// List of user identifier strings under the JSON key users; the signature attribute
        /// records the element type String, which the raw List type here does not enforce.
        /// </summary>
        [global::IKVM.Attributes.SignatureAttribute("Ljava/util/List<Ljava/lang/String;>;")]
        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
                    ((byte)64),
                    "Lcom/fasterxml/jackson/annotation/JsonProperty;",
                    "value",
                    "users"})]
        private global::java.util.List _users;
        
        // <summary>
        // Convert the given object to string with each line indented by 4 spaces
        // (except the first line).
        // </summary>
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                159, 114, 98, 103, 
                135})]
        private string toIndentedString(object o)
        {
            // A null field prints as the text null instead of raising an error, so toString works
            // on a half-filled object.
            if ((o == null))
            {
                return "null";
            }
            // Indents every line after the first by four spaces so nested values line up under
            // their label; for example a value printing as "a\nb" becomes "a\n    b".
            return global::java.lang.Object.instancehelper_toString(o).Replace("\n", "\n    ");
        }
        
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                159, 135, 98, 105, 
                168})]
        public AccessAdd()
        {
            this._permissionId = default(string);
            // A fresh empty ArrayList per instance, so addUsersItem on a new object appends
            // without a null check and no two objects share one list.
            _users = new global::java.util.ArrayList();
        }
        
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                159, 133, 98, 104})]
        public virtual global::ch.talrinex.core.evnerio.io.swagger.client.model.AccessAdd permissionId(string permissionId)
        {
            // Fluent form of setPermissionId: returns this so calls can be chained, for example
            // new AccessAdd().permissionId(p).addUsersItem(u).
            this._permissionId = permissionId;
            return this;
        }
        
        /// <returns>The permissionId.</returns>
        [global::IKVM.Attributes.LineNumberTableAttribute(47)]
        [global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[] {
                    ((byte)64),
                    "Lio/swagger/v3/oas/annotations/media/Schema;",
                    "required",
                    true,
                    "description",
                    ""})]
        public virtual string getPermissionId()
        {
            return this._permissionId;
        }
        
        /// <summary>
        /// Set permissionId
        /// </summary>
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                159, 130, 162, 104})]
        public virtual void setPermissionId(string permissionId)
        {
            this._permissionId = permissionId;
        }
        
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                159, 129, 162, 104})]
        [global::IKVM.Attributes.SignatureAttribute("(Ljava/util/List<Ljava/lang/String;>;)Lch/talrinex/core/evnerio/io/swagger/client/model/AccessAdd;")]
        public virtual global::ch.talrinex.core.evnerio.io.swagger.client.model.AccessAdd users(global::java.util.List users)
        {
            // Keeps the caller's list object itself, not a copy, so later changes to that list
            // show up here, and addUsersItem adds to it.
            _users = users;
            return this;
        }
        
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                159, 127, 66, 110})]
        public virtual global::ch.talrinex.core.evnerio.io.swagger.client.model.AccessAdd addUsersItem(string usersItem)
        {
            // Appends to whatever list _users holds at this moment, which is the constructor's
            // empty list unless users or setUsers replaced it.
            _users.add(usersItem);
            return this;
        }
        
        [global::IKVM.Attributes.LineNumberTableAttribute(70)]
        [global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[] {
                    ((byte)64),
                    "Lio/swagger/v3/oas/annotations/media/Schema;",
                    "required",
                    true,
                    "description",
                    ""})]
        [global::IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Ljava/lang/String;>;")]
        public virtual global::java.util.List getUsers()
        {
            return _users;
        }
        
        [global::IKVM.Attributes.SignatureAttribute("(Ljava/util/List<Ljava/lang/String;>;)V")]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                159, 124, 130, 104})]
        public virtual void setUsers(global::java.util.List users)
        {
            _users = users;
        }
        
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                159, 122, 66, 104, 
                131, 120, 131, 104, 
                127, 4, 50})]
        public override bool equals(object o)
        {
            // The same reference is equal at once, skipping the field comparison.
            if (((object)this == o))
            {
                return true;
            }
            // The exact runtime type must match, so an instance of a subclass never equals a plain
            // AccessAdd even with the same fields.
            if (((o == null) 
                        || (this.GetType() != o.GetType())))
            {
                return false;
            }
            global::ch.talrinex.core.evnerio.io.swagger.client.model.AccessAdd accessAdd = ((global::ch.talrinex.core.evnerio.io.swagger.client.model.AccessAdd)(o));
            // Objects.equals treats two nulls as equal; lists compare element by element in order,
            // so [a, b] and [b, a] differ.
            return (global::java.util.Objects.equals(_permissionId, accessAdd._permissionId) && global::java.util.Objects.equals(_users, accessAdd._users));
        }
        
        [global::IKVM.Attributes.LineNumberTableAttribute(93)]
        public override int hashCode()
        {
            // Objects.hash starts at 1 and folds each field as 31 * result + hash, with null
            // counting 0; for a null identifier and an empty list (hash 1) that gives 31 * 31 + 1
            // = 962. It uses the same fields as equals, so equal objects hash alike.
            return global::java.util.Objects.hash(new object[] {
                        _permissionId,
                        _users});
        }
        
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                159, 118, 162, 103, 
                141, 127, 9, 127, 
                9, 109})]
        public override string toString()
        {
            global::java.lang.StringBuilder sb = new global::java.lang.StringBuilder();
            // Produces multi-line text such as "class AccessAdd {\n    permissionId: p\n    users:
            // [u1, u2]\n}", with each field on its own indented line.
            sb.append("class AccessAdd {\n");
            sb.append("    permissionId: ").append(toIndentedString(_permissionId)).append("\n");
            sb.append("    users: ").append(toIndentedString(_users)).append("\n");
            sb.append("}");
            return sb.toString();
        }
    }
}
