/*
 * Wraps a list of NotRestoredNode records under the JSON key items. The list starts empty; it can
 * be replaced through items or setItems, or grown one element at a time through addItemsItem.
 * equals, hashCode and toString all delegate to that list.
 */
using System;
using System.Collections.Generic;

namespace ch.talrinex.core.sds.io.swagger.client.model
{
    [global::io.swagger.annotations.ApiModelAttribute(new object[]{(byte)64, "Lio/swagger/annotations/ApiModel;", "description", "List of not restored nodes"})]
    public class NotRestoredNodeList : global::java.lang.Object
    {
        // Raw java.util.List. The signature attribute records NotRestoredNode as the element type,
        // but nothing checks what is passed in through items or setItems.
        [global::IKVM.Attributes.Signature("Ljava/util/List<Lch/talrinex/core/sds/io/swagger/client/model/NotRestoredNode;>;")]
        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "items"})]
        private global::java.util.List itemsValue;

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[]{43, 99, 134})]
        private string toIndentedString(object o)
        {
            // A null list, possible after setItems(null), prints as "null".
            if (o == null)
            {
                return "null";
            }
            return global::java.lang.@Object.instancehelper_toString(o).Replace("\n", "\n    ");
        }

        /// <summary>
        /// Create an instance of NotRestoredNodeList
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[]{159, 174, 104})]
        public NotRestoredNodeList()
        {
            // Starting with an empty ArrayList rather than null lets addItemsItem work on a new
            // instance without a prior setItems call.
            itemsValue = new global::java.util.ArrayList();
        }

        /// <summary>
        /// Set items
        /// </summary>
        /// <param name="items"></param>
        /// <returns>NotRestoredNodeList</returns>
        [global::IKVM.Attributes.Signature("(Ljava/util/List<Lch/talrinex/core/sds/io/swagger/client/model/NotRestoredNode;>;)Lch/talrinex/core/sds/io/swagger/client/model/NotRestoredNodeList;")]
        public virtual global::ch.talrinex.core.sds.io.swagger.client.model.NotRestoredNodeList items(global::java.util.List items)
        {
            // Stores the caller's list reference itself, so later changes to that list show up
            // here. After passing null, addItemsItem has no list to add to.
            this.itemsValue = items;
            return this;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[]{159, 184, 109})]
        public virtual global::ch.talrinex.core.sds.io.swagger.client.model.NotRestoredNodeList addItemsItem(global::ch.talrinex.core.sds.io.swagger.client.model.NotRestoredNode itemsItem)
        {
            // Appends to whichever list is currently held, including one supplied through items or
            // setItems, and returns this for chaining.
            itemsValue.add(itemsItem);
            return this;
        }

        /// <summary>
        /// List of not restored nodes
        /// </summary>
        [global::IKVM.Attributes.Signature("()Ljava/util/List<Lch/talrinex/core/sds/io/swagger/client/model/NotRestoredNode;>;")]
        [global::io.swagger.annotations.ApiModelPropertyAttribute(new object[]{(byte)64, "Lio/swagger/annotations/ApiModelProperty;", "required", true, "value", "List of not restored nodes"})]
        public virtual global::java.util.List getItems()
        {
            // Returns the live list, not a copy, so changes made through it alter this object.
            return itemsValue;
        }

        [global::IKVM.Attributes.Signature("(Ljava/util/List<Lch/talrinex/core/sds/io/swagger/client/model/NotRestoredNode;>;)V")]
        public virtual void setItems(global::java.util.List items)
        {
            this.itemsValue = items;
        }


        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[]{12, 100, 130, 113, 130, 103})]
        public override bool equals(object o)
        {
            if (this == o)
            {
                return true;
            }
            if (o == null || this.GetType() != o.GetType())
            {
                return false;
            }
            global::ch.talrinex.core.sds.io.swagger.client.model.NotRestoredNodeList notRestoredNodeList = (global::ch.talrinex.core.sds.io.swagger.client.model.NotRestoredNodeList)o;
            // Delegates to List.equals, which compares sizes and then elements in order using
            // NotRestoredNode.equals. The same nodes in a different order are therefore unequal.
            return global::java.util.Objects.equals(itemsValue, notRestoredNodeList.itemsValue); 
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(74)]
        public override int hashCode()
        {
            // Wraps the list in a one-element array, so the result differs from the list's own
            // hashCode but is still equal for equal lists.
            return global::java.util.Objects.hash(new object[]{itemsValue});
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[]{30, 102, 140, 127, 8, 108})]
        public override string toString()
        {
            global::java.lang.StringBuilder stringBuilder = new global::java.lang.StringBuilder();
            stringBuilder.append("class NotRestoredNodeList {\n");
            // The list's toString embeds each node's multi-line dump. toIndentedString adds four
            // spaces after each line break, so those lines sit one level deeper.
            stringBuilder.append("    items: ").append(toIndentedString(itemsValue)).append("\n");
            stringBuilder.append("}");
            return stringBuilder.toString();
        } 
    }
}
