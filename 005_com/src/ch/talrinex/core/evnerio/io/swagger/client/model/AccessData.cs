/*
 * Holds two lists returned together: access entries of type Access and the permissions available,
 * of type Permission, bound to the JSON keys accesses and availablePermissions. Both lists start
 * null and stay null until set or until an add method first runs; the add methods create an empty
 * ArrayList on that first call and then append. The fluent methods return the same instance for
 * chaining, while the get and set pairs read and replace the fields directly. equals, hashCode and
 * toString each cover both lists, so two instances match only when both lists are equal element by
 * element in order, or both null.
 */
namespace ch.talrinex.core.evnerio.io.swagger.client.model
{
    
    
    /// <summary>
    /// AccessData
    /// </summary>
    public class AccessData : global::java.lang.Object
    {
        
        /// <summary>
        /// Entries of type Access; null until setAccesses, accesses or addAccessesItem assigns it,
        /// so readers of getAccesses must allow a null result.
        /// </summary>
        [global::IKVM.Attributes.SignatureAttribute("Ljava/util/List<Lch/talrinex/core/evnerio/io/swagger/client/model/Access;>;")]
        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
                    ((byte)64),
                    "Lcom/fasterxml/jackson/annotation/JsonProperty;",
                    "value",
                    "accesses"})]
        private global::java.util.List _accesses;
        
        /// <summary>
        /// Permissions on offer, of type Permission; like _accesses it is null until first assigned
        /// or added to.
        /// </summary>
        [global::IKVM.Attributes.SignatureAttribute("Ljava/util/List<Lch/talrinex/core/evnerio/io/swagger/client/model/Permission;>;")]
        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
                    ((byte)64),
                    "Lcom/fasterxml/jackson/annotation/JsonProperty;",
                    "value",
                    "availablePermissions"})]
        private global::java.util.List _availablePermissions;
        
        // <summary>
        // Convert the given object to string with each line indented by 4 spaces
        // (except the first line).
        // </summary>
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                159, 111, 130, 103, 
                135})]
        private string toIndentedString(object o)
        {
            // Null fields, which are the starting state here, print as the text null.
            if ((o == null))
            {
                return "null";
            }
            // Each line after the first gets four extra spaces, so a list of Access objects whose
            // own text spans several lines stays nested under the accesses label.
            return global::java.lang.Object.instancehelper_toString(o).Replace("\n", "\n    ");
        }
        
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                159, 135, 162, 105, 
                168})]
        public AccessData()
        {
            // Both lists start null rather than empty, so an absent list and an empty list are
            // distinct states, and equals treats them as different.
            this._accesses = default(global::java.util.List);
            this._availablePermissions = default(global::java.util.List);
        }
        
        [global::IKVM.Attributes.SignatureAttribute("(Ljava/util/List<Lch/talrinex/core/evnerio/io/swagger/client/model/Access;>;)Lch/talrinex/core/evnerio/io/swagger/client/model/AccessData;")]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                159, 133, 162, 104})]
        public virtual global::ch.talrinex.core.evnerio.io.swagger.client.model.AccessData accesses(global::java.util.List accesses)
        {
            // Stores the caller's list as is, replacing any earlier list, including one built up
            // by addAccessesItem.
            _accesses = accesses;
            return this;
        }
        
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                159, 131, 66, 108, 
                140, 110})]
        public virtual global::ch.talrinex.core.evnerio.io.swagger.client.model.AccessData addAccessesItem(global::ch.talrinex.core.evnerio.io.swagger.client.model.Access accessesItem)
        {
            // Lazy creation: the first addAccessesItem on a null field makes a new ArrayList, so
            // two calls on a new object yield a list of size 2, while getAccesses before any call
            // returns null.
            if ((_accesses == null))
            {
                _accesses = new global::java.util.ArrayList();
            }
            // Appends to the same list object getAccesses returns, so a caller holding that list
            // sees the new item.
            _accesses.add(accessesItem);
            return this;
        }
        
        /// <returns>The accesses.</returns>
        [global::IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lch/talrinex/core/evnerio/io/swagger/client/model/Access;>;")]
        [global::IKVM.Attributes.LineNumberTableAttribute(57)]
        [global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[] {
                    ((byte)64),
                    "Lio/swagger/v3/oas/annotations/media/Schema;",
                    "description",
                    ""})]
        public virtual global::java.util.List getAccesses()
        {
            return _accesses;
        }
        
        [global::IKVM.Attributes.SignatureAttribute("(Ljava/util/List<Lch/talrinex/core/evnerio/io/swagger/client/model/Access;>;)V")]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                159, 127, 98, 104})]
        public virtual void setAccesses(global::java.util.List accesses)
        {
            _accesses = accesses;
        }
        
        [global::IKVM.Attributes.SignatureAttribute("(Ljava/util/List<Lch/talrinex/core/evnerio/io/swagger/client/model/Permission;>;)Lch/talrinex/core/evnerio/io/swagger/client/model/AccessData;")]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                159, 126, 98, 104})]
        public virtual global::ch.talrinex.core.evnerio.io.swagger.client.model.AccessData availablePermissions(global::java.util.List availablePermissions)
        {
            // Fluent replacement of the whole list; passing null returns the field to its unset
            // state.
            _availablePermissions = availablePermissions;
            return this;
        }
        
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                159, 125, 130, 108, 
                140, 110})]
        public virtual global::ch.talrinex.core.evnerio.io.swagger.client.model.AccessData addAvailablePermissionsItem(global::ch.talrinex.core.evnerio.io.swagger.client.model.Permission availablePermissionsItem)
        {
            // Same lazy creation as addAccessesItem: a null field becomes a new ArrayList before
            // the first item is appended.
            if ((_availablePermissions == null))
            {
                _availablePermissions = new global::java.util.ArrayList();
            }
            _availablePermissions.add(availablePermissionsItem);
            return this;
        }
        
        [global::IKVM.Attributes.LineNumberTableAttribute(83)]
        [global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[] {
                    ((byte)64),
                    "Lio/swagger/v3/oas/annotations/media/Schema;",
                    "description",
                    ""})]
        [global::IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lch/talrinex/core/evnerio/io/swagger/client/model/Permission;>;")]
        public virtual global::java.util.List getAvailablePermissions()
        {
            return _availablePermissions;
        }
        
        [global::IKVM.Attributes.SignatureAttribute("(Ljava/util/List<Lch/talrinex/core/evnerio/io/swagger/client/model/Permission;>;)V")]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                159, 121, 162, 104})]
        public virtual void setAvailablePermissions(global::java.util.List availablePermissions)
        {
            _availablePermissions = availablePermissions;
        }
        
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                159, 119, 98, 104, 
                131, 120, 131, 104, 
                127, 4, 50})]
        public override bool equals(object o)
        {
            if (((object)this == o))
            {
                return true;
            }
            // The exact runtime type must match, so a subclass instance never equals an
            // AccessData.
            if (((o == null) 
                        || (this.GetType() != o.GetType())))
            {
                return false;
            }
            global::ch.talrinex.core.evnerio.io.swagger.client.model.AccessData accessData = ((global::ch.talrinex.core.evnerio.io.swagger.client.model.AccessData)(o));
            // Both lists must match under Objects.equals: null equals only null, and non-null
            // lists compare by size and by each element's equals in order.
            return (global::java.util.Objects.equals(_accesses, accessData._accesses) && global::java.util.Objects.equals(_availablePermissions, accessData._availablePermissions));
        }
        
        [global::IKVM.Attributes.LineNumberTableAttribute(106)]
        public override int hashCode()
        {
            // Uses the same two fields as equals, so equal instances give equal hash codes; with
            // both lists null the result is 31 * (31 * 1 + 0) + 0 = 961.
            return global::java.util.Objects.hash(new object[] {
                        _accesses,
                        _availablePermissions});
        }
        
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                159, 114, 66, 103, 
                141, 127, 9, 127, 
                9, 109})]
        public override string toString()
        {
            global::java.lang.StringBuilder sb = new global::java.lang.StringBuilder();
            // Prints one labelled line per list, for example "    accesses: null" when the field
            // was never set.
            sb.append("class AccessData {\n");
            sb.append("    accesses: ").append(toIndentedString(_accesses)).append("\n");
            sb.append("    availablePermissions: ").append(toIndentedString(_availablePermissions)).append("\n");
            sb.append("}");
            return sb.toString();
        }
    }
}
