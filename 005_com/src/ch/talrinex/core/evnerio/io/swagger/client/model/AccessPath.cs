/*
 * Holds an ordered list of Segment objects under the JSON key path. The list starts null;
 * addPathItem creates an ArrayList on its first call and appends, while path and setPath replace
 * the whole list with the caller's own object. equals, hashCode and toString use that single list,
 * so two paths are equal only when they hold equal segments in the same order, or both lack a
 * list.
 */
namespace ch.talrinex.core.evnerio.io.swagger.client.model
{
    
    
    /// <summary>
    /// AccessPath
    /// </summary>
    public class AccessPath : global::java.lang.Object
    {
        
        /// <summary>
        /// Ordered Segment list; order is part of equality, since list equality compares position
        /// by position.
        /// </summary>
        [global::IKVM.Attributes.SignatureAttribute("Ljava/util/List<Lch/talrinex/core/evnerio/io/swagger/client/model/Segment;>;")]
        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
                    ((byte)64),
                    "Lcom/fasterxml/jackson/annotation/JsonProperty;",
                    "value",
                    "path"})]
        private global::java.util.List _path;
        
        // <summary>
        // Convert the given object to string with each line indented by 4 spaces
        // (except the first line).
        // </summary>
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                159, 119, 130, 103, 
                135})]
        private string toIndentedString(object o)
        {
            if ((o == null))
            {
                return "null";
            }
            // Indents continuation lines of the list text, for example the lines of a Segment
            // whose text spans several lines.
            return global::java.lang.Object.instancehelper_toString(o).Replace("\n", "\n    ");
        }
        
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                159, 135, 130, 105})]
        public AccessPath()
        {
            // Starts null, not empty, so getPath on a new object returns null until something
            // assigns or adds.
            this._path = default(global::java.util.List);
        }
        
        [global::IKVM.Attributes.SignatureAttribute("(Ljava/util/List<Lch/talrinex/core/evnerio/io/swagger/client/model/Segment;>;)Lch/talrinex/core/evnerio/io/swagger/client/model/AccessPath;")]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                159, 134, 162, 104})]
        public virtual global::ch.talrinex.core.evnerio.io.swagger.client.model.AccessPath path(global::java.util.List path)
        {
            // Stores the caller's list object, replacing any list built by addPathItem.
            _path = path;
            return this;
        }
        
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                159, 132, 66, 108, 
                140, 110})]
        public virtual global::ch.talrinex.core.evnerio.io.swagger.client.model.AccessPath addPathItem(global::ch.talrinex.core.evnerio.io.swagger.client.model.Segment pathItem)
        {
            // The first add on a null field creates the list; two calls to addPathItem on a new
            // object leave a list of size 2, segments in the order added.
            if ((_path == null))
            {
                _path = new global::java.util.ArrayList();
            }
            _path.add(pathItem);
            return this;
        }
        
        /// <returns>The path.</returns>
        [global::IKVM.Attributes.LineNumberTableAttribute(53)]
        [global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[] {
                    ((byte)64),
                    "Lio/swagger/v3/oas/annotations/media/Schema;",
                    "description",
                    ""})]
        [global::IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lch/talrinex/core/evnerio/io/swagger/client/model/Segment;>;")]
        public virtual global::java.util.List getPath()
        {
            return _path;
        }
        
        [global::IKVM.Attributes.SignatureAttribute("(Ljava/util/List<Lch/talrinex/core/evnerio/io/swagger/client/model/Segment;>;)V")]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                159, 128, 98, 104})]
        public virtual void setPath(global::java.util.List path)
        {
            _path = path;
        }
        
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                159, 127, 162, 104, 
                131, 120, 131, 104})]
        public override bool equals(object o)
        {
            if (((object)this == o))
            {
                return true;
            }
            // The exact runtime type must match, so subclass instances never equal an AccessPath.
            if (((o == null) 
                        || (this.GetType() != o.GetType())))
            {
                return false;
            }
            global::ch.talrinex.core.evnerio.io.swagger.client.model.AccessPath accessPath = ((global::ch.talrinex.core.evnerio.io.swagger.client.model.AccessPath)(o));
            // Null equals only null; otherwise the lists must have equal size and equal segments
            // at each index.
            return global::java.util.Objects.equals(_path, accessPath._path);
        }
        
        [global::IKVM.Attributes.LineNumberTableAttribute(75)]
        public override int hashCode()
        {
            // With a single field the hash is 31 plus the list's hash, or 31 when the list is
            // null.
            return global::java.util.Objects.hash(new object[] {
                        _path});
        }
        
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                159, 122, 98, 103, 
                141, 127, 9, 109})]
        public override string toString()
        {
            global::java.lang.StringBuilder sb = new global::java.lang.StringBuilder();
            sb.append("class AccessPath {\n");
            // Prints the list through toIndentedString, giving "    path: null" when no list was
            // ever set.
            sb.append("    path: ").append(toIndentedString(_path)).append("\n");
            sb.append("}");
            return sb.toString();
        }
    }
}
